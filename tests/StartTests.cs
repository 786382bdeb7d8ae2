/*
 * Tests drive the designer's main window through a shared CWindow object: Get and Set reach
 * members by name, Call invokes event handlers by name, and Answer registers a reply for a dialog
 * of a given title before the call that opens it. The tests check the window at start, the camera
 * buttons, console output, text and number conversion, what closing releases, the HTTP receiver
 * and ending processes by name. Some tests change the window's state, so they restore it
 * afterwards for the tests that follow.
 */
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static OpenJigWare.Ojw;

namespace RobotDesigner.Tests
{
    /// <summary>
    /// xUnit runs test classes of one collection one after another rather than in parallel, so this
    /// class and any other class in the "window" collection act on the window in turn.
    /// </summary>
    [Collection("window")]
    public class StartTests
    {
        private CWindow m_CWin;

        public StartTests(CWindow CWin)
        {
            m_CWin = CWin;
        }

        [Fact]
        public void Start_OpensTheWindowWithDevicesPortsAndEmptyBoxes()
        {
            Assert.Equal("Robot Designer", m_CWin.Do(() => m_CWin.m_frmMain.Text));
            Assert.Equal(5, m_CWin.Do(() => m_CWin.Get<TabControl>("tabControl1").TabCount));
            // The start-up console must report exactly one recording device, listed as index 0,
            // which the audio box then selects.
            Assert.Contains("Number of recording devices: 1\r\nRecording device name: [0]Stand-in microphone\r\n", m_CWin.m_strStartConsole);
            Assert.Equal(0, m_CWin.Do(() => m_CWin.Get<ComboBox>("cmbAudio").SelectedIndex));
            // ControlCollection's string indexer searches only direct children, so txtMot0 must
            // sit directly on the third tab page (index 2), not inside a nested container.
            Assert.NotNull(m_CWin.Do(() => m_CWin.Get<TabControl>("tabControl1").TabPages[2].Controls["txtMot0"]));
            // the machine's ports, by number
            int[] anPort = m_CWin.Do(() => m_CWin.Get<ComboBox>("cmbCom").Items.Cast<string>().Select(int.Parse).ToArray());
            // int.Parse fails the test on any item that is not a bare number, and the count must
            // match the serial ports the system reports.
            Assert.Equal(System.IO.Ports.SerialPort.GetPortNames().Length, anPort.Length);
            // The order is checked on the parsed numbers, so 10 must come after 9, not after 1 as
            // it would in string order.
            Assert.Equal(anPort.OrderBy(n => n), anPort);
            Assert.All(anPort, n => Assert.True(n > 0));
            Assert.Equal("", m_CWin.m_strStartDesign);
            Assert.Equal("", m_CWin.m_strStartPython);
        }

        [Fact]
        public void CameraOn_AsksTheIndexAndShowsTheFrame_CameraOff_HidesIt()
        {
            Panel pnCam = m_CWin.Get<Panel>("pnCam");
            CCamera CCam = m_CWin.Get<CCamera>("m_CCam");
            // The reply is registered before the click. Cancelling must leave the camera stopped
            // and its panel hidden.
            m_CWin.Answer("Camera Index", frm => frm.CancelButton.PerformClick());
            m_CWin.Call("btnCameraOn_Click");
            Assert.False(CCam.IsRunning());
            Assert.False(m_CWin.Do(() => pnCam.Visible));

            m_CWin.Answer("Camera Index", frm =>
            {
                // The first text box in the dialog gets "0", and the test later expects the
                // camera's private m_nIndex to hold that value.
                frm.Controls.OfType<TextBox>().First().Text = "0";
                frm.AcceptButton.PerformClick();
            });
            m_CWin.Call("btnCameraOn_Click");
            Assert.True(CCam.IsRunning());
            Assert.True(m_CWin.Do(() => pnCam.Visible && pnCam.BackgroundImage != null));
            Assert.Equal(0, m_CWin.Get<int>("m_nIndex", CCam));

            m_CWin.Call("btnCameraOff_Click");
            Assert.False(CCam.IsRunning());
            Assert.False(m_CWin.Do(() => pnCam.Visible));
        }

        [Fact]
        public void Console_FormatsOnlyWithArguments_FromAnyThread()
        {
            // Only console text written after this length is compared, so earlier output from
            // other tests does not matter.
            int nFrom = m_CWin.ConsoleText().Length;
            m_CWin.Do(() =>
            {
                // With no arguments, printf writes the braces literally and does not treat them as
                // a format item. Log formats its argument and ends the line, giving "n -> 5\r\n".
                printf("{x}");
                Log("n -> {0}", 5);
            });
            // Text printed from a thread other than the window's must also reach the console.
            // WaitConsole waits until "[other]" appears after nFrom.
            Thread thOther = new Thread(() => printf("[{0}]", "other"));
            thOther.Start();
            thOther.Join();
            Assert.Equal("{x}n -> 5\r\n[other]", m_CWin.WaitConsole(nFrom, "[other]"));
        }

        [Fact]
        public void Convert_ReadsAndWritesWithAPointInAnyCulture()
        {
            CultureInfo CCulture = Thread.CurrentThread.CurrentCulture;
            // de-DE uses a comma as its decimal separator, so these checks show that conversion
            // still reads and writes a point.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                Assert.Equal(12, CConvert.StrToInt(" 12 "));
                // Unparsable text gives the default, 0. An empty string with a default of -1 gives
                // -1.
                Assert.Equal(0, CConvert.StrToInt("1x"));
                Assert.Equal(-1, CConvert.StrToInt("", -1));
                Assert.Equal(-2.5f, CConvert.StrToFloat(" -2.5 "));
                Assert.Equal(0f, CConvert.StrToFloat("abc"));
                // 1.23456 rounded to 3 decimals gives "1.235". 2.5 gives "2.5", so trailing zeros
                // are dropped.
                Assert.Equal("1.235", CConvert.FloatToStr(1.23456f, 3));
                Assert.Equal("2.5", CConvert.FloatToStr(2.5f, 3));
                Assert.Equal("-0.25", CConvert.FloatToStr(-0.25f));
                Assert.Equal("00FF", CConvert.IntToHex(255, 4));
                Assert.Equal("1,2", CConvert.RemoveString("COM1,COM2", "COM"));
                // The surrounding spaces are trimmed and everything from the first "//" onward is
                // cut away.
                Assert.Equal("[1,2]", CConvert.RemoveCaption("  [1,2] // cap // more ", true, true));
            }
            finally
            {
                // The saved culture is restored so that later tests running on this thread are not
                // affected.
                Thread.CurrentThread.CurrentCulture = CCulture;
            }
        }

        [Fact]
        public void Closing_StopsTheCameraAndClosesTheBusAndTheSocket()
        {
            CProtocol2 CMot = m_CWin.Get<CProtocol2>("m_CMot");
            // Accepting the dialog without typing anything must still start the camera.
            m_CWin.Answer("Camera Index", frm => frm.AcceptButton.PerformClick());
            m_CWin.Call("btnCameraOn_Click");
            m_CWin.Do(() =>
            {
                m_CWin.Get<ComboBox>("cmbCom").Text = "3";
                m_CWin.Get<ComboBox>("cmbBaud").SelectedIndex = 2;
            });
            m_CWin.Call("btnConnect_Click");
            Assert.True(m_CWin.Get<CCamera>("m_CCam").IsRunning() && CMot.IsOpen());
            // no script runs, so no python process of the machine is ended
            m_CWin.Set("m_bPythonRun", false);
            try
            {
                // The closing handler is called directly with a user close, so the window itself
                // stays open for the other tests.
                m_CWin.Call("frmMain_FormClosing", m_CWin.m_frmMain, new FormClosingEventArgs(CloseReason.UserClosing, false));
                Assert.False(m_CWin.Get<CCamera>("m_CCam").IsRunning());
                Assert.False(CMot.IsOpen());
                // A refused connection to port 5000 shows that the listening socket was closed.
                Assert.Throws<SocketException>(() => new TcpClient("127.0.0.1", 5000));
            }
            finally
            {
                // as the other tests expect the window: camera hidden, bus disconnected, socket open
                m_CWin.Do(() =>
                {
                    m_CWin.Get<Panel>("pnCam").Visible = false;
                    m_CWin.Get<Button>("btnConnect").Text = "Connect";
                });
                m_CWin.Call("btnSock_Open_Click");
            }
        }

        [Fact]
        public void Button1_AnswersPostedJson_WhileTheWindowStaysLive()
        {
            // The click is posted to the window's thread without waiting for it to finish.
            m_CWin.m_frmMain.BeginInvoke(new System.Action(() => m_CWin.Call("button1_Click")));
            // the window's thread answers again once the click has started the receiver
            Assert.True(m_CWin.m_frmMain.BeginInvoke(new System.Action(() => { })).AsyncWaitHandle.WaitOne(5000));
            // The button stays disabled while the receiver runs.
            Assert.False(m_CWin.Do(() => m_CWin.Get<Button>("button1").Enabled));
            using (System.Net.WebClient CWeb = new System.Net.WebClient())
            {
                // Two posts in a row must each get the reply, so the receiver handles more than
                // one request.
                Assert.Equal("Data received successfully!", CWeb.UploadString("http://127.0.0.1:8000/", "{\"nId\":1}"));
                Assert.Equal("Data received successfully!", CWeb.UploadString("http://127.0.0.1:8000/", "{\"nId\":2}"));
            }
            Assert.True(m_CWin.m_frmMain.BeginInvoke(new System.Action(() => { })).AsyncWaitHandle.WaitOne(5000));
        }

        [Fact]
        public void KillProgram_EndsTheProcessesOfThatNameOnly()
        {
            // a program of a name that only this test uses, started through a link of another name,
            // as python runs python3.11: the system names the process by the link
            string strDir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(strDir);
            string strFile = Path.Combine(strDir, "rd_kill_test");
            // A copy of /bin/sleep under a unique name serves as the program to end.
            File.Copy("/bin/sleep", strFile + "_bin");
            Process.Start("ln", "-s " + strFile + "_bin " + strFile).WaitForExit();
            Process CProcess = Process.Start(new ProcessStartInfo(strFile, "30") { UseShellExecute = false });
            try
            {
                // A name that is only a prefix of the program's name must not end it.
                CSystem.KillProgram("rd_kill_tes");
                Assert.False(CProcess.WaitForExit(500));
                CSystem.KillProgram("rd_kill_test");
                Assert.True(CProcess.WaitForExit(5000));
            }
            finally
            {
                // The process is killed here if an assertion failed before KillProgram ended it.
                if (!CProcess.HasExited)
                {
                    CProcess.Kill();
                }
                Directory.Delete(strDir, true);
            }
        }
    }
}
