/*
 * Checks the motor bus and the socket server of the shared window. Connect and disconnect go
 * through btnConnect_Click, and the tests check the button caption, the console status line and
 * the window's CProtocol2, read through reflection. Socket tests open a TCP connection to port
 * 5000 on this machine, send frames framed by \x02 and \x03, and wait on the console for the
 * window to echo them from the thread that serves the socket.
 */
using System.Collections.Concurrent;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static OpenJigWare.Ojw;

namespace RobotDesigner.Tests
{
    [Collection("window")]
    public class DynamixelTests
    {
        private CWindow m_CWin;
        private CProtocol2 m_CMot;

        public DynamixelTests(CWindow CWin)
        {
            m_CWin = CWin;
            m_CMot = CWin.Get<CProtocol2>("m_CMot");
        }

        private void Send(params string[] aPart)
        {
            // Each call opens a new connection and closes it on dispose; a refused connection
            // makes the TcpClient constructor throw SocketException.
            using (TcpClient CClient = new TcpClient("127.0.0.1", 5000))
            {
                foreach (string strPart in aPart)
                {
                    // The byte count is the string's length, which matches its UTF-8 bytes for
                    // ASCII only, as every frame here is; the 50 ms pause lets the server receive
                    // each part in its own read.
                    CClient.GetStream().Write(Encoding.UTF8.GetBytes(strPart), 0, strPart.Length);
                    Thread.Sleep(50);
                }
            }
        }

        [Fact]
        public void ConnectAndDisconnect_SwitchTheBus()
        {
            Button btn = m_CWin.Get<Button>("btnConnect");
            m_CWin.Do(() =>
            {
                m_CWin.Get<ComboBox>("cmbCom").Text = "3";
                m_CWin.Get<ComboBox>("cmbBaud").SelectedIndex = 2;
            });
            int nFrom = m_CWin.ConsoleText().Length;
            m_CWin.Call("btnConnect_Click");
            // Only the connected status line (Korean for connection success) is written, and baud
            // index 2 is expected to give 115200.
            Assert.Equal("연결성공\r\n", m_CWin.ConsoleText().Substring(nFrom));
            Assert.Equal("Disconnect", m_CWin.Do(() => btn.Text));
            Assert.True(m_CWin.Get<bool>("m_bTorq", m_CMot));
            Assert.Equal(new[] { 11, 12, 13, 14, 15 }, m_CWin.Get<int[]>("m_anSyncRead", m_CMot));
            Assert.Equal(115200, m_CWin.Get<int>("m_nBaud", m_CMot));

            // The button now reads Disconnect, so a second click closes the bus.
            m_CWin.Call("btnConnect_Click");
            Assert.EndsWith("연결종료\r\n", m_CWin.ConsoleText());
            Assert.Equal("Connect", m_CWin.Do(() => btn.Text));
            Assert.False(m_CMot.IsOpen());
        }

        [Fact]
        public void Connect_WithoutBaudOrPort_DoesNothing()
        {
            int nFrom = m_CWin.ConsoleText().Length;
            m_CWin.Do(() =>
            {
                m_CWin.Get<ComboBox>("cmbCom").Text = "3";
                m_CWin.Get<ComboBox>("cmbBaud").SelectedIndex = -1;
            });
            m_CWin.Call("btnConnect_Click");
            m_CWin.Do(() =>
            {
                m_CWin.Get<ComboBox>("cmbCom").Text = "";
                m_CWin.Get<ComboBox>("cmbBaud").SelectedIndex = 2;
            });
            m_CWin.Call("btnConnect_Click");
            Assert.False(m_CMot.IsOpen());
            Assert.Equal("Connect", m_CWin.Do(() => m_CWin.Get<Button>("btnConnect").Text));
            // A missing baud or an empty port leaves the bus closed and writes nothing at all.
            Assert.Equal("", m_CWin.ConsoleText().Substring(nFrom));
        }

        [Fact]
        public void SocketFrame_MovesTheMotorsAndTheArm()
        {
            // Example 2 is loaded so that the arm has axes 12 to 14 for the frame to move.
            m_CWin.Call("btnExample2_Click");
            int nFrom = m_CWin.ConsoleText().Length;
            Send("\x02s2,1000,0,12:-10,13:10,14:-30\x03");
            // Waits for the last axis of the frame, since the echo comes from the socket thread
            // after the send returns.
            Assert.Contains("s2,1000,0,12:-10,13:10,14:-30", m_CWin.WaitConsole(nFrom, "14:-30"));
            // C3d keys the angles by axis number.
            ConcurrentDictionary<int, float> afAngle = m_CWin.Get<ConcurrentDictionary<int, float>>("m_afAxisAngle", m_CWin.Get<C3d>("m_C3d"));
            Assert.Equal(-10, afAngle[12]);
            Assert.Equal(10, afAngle[13]);
            Assert.Equal(-30, afAngle[14]);
        }

        [Fact]
        public void SocketFrames_SplitOrJoined_AreRead_OthersNotUnderstood()
        {
            int nFrom = m_CWin.ConsoleText().Length;
            // The first frame is split across two writes, the second write also holds a whole
            // frame, and the third holds two frames; text before \x02 is dropped.
            Send("noise\x02s2,500,0,", "12:5\x03\x02s2,500,0,13:6\x03", "\x02x9,1\x03\x02s2,1,0,12\x03");
            string strText = m_CWin.WaitConsole(nFrom, "[s2,1,0,12]");
            Assert.Contains("s2,500,0,12:5\r\n", strText);
            Assert.Contains("s2,500,0,13:6\r\n", strText);
            // An unknown command and an s2 entry with no ":angle" are both echoed as not
            // understood.
            Assert.Contains("not understood [x9,1]", strText);
            Assert.Contains("not understood [s2,1,0,12]", strText);
            Assert.DoesNotContain("noise", strText);
        }

        [Fact]
        public void SockClose_RefusesClients_SockOpen_ServesAgain()
        {
            m_CWin.Call("btnSock_Close_Click");
            // With the server closed the connection is refused.
            Assert.Throws<SocketException>(() => Send("\x02s2,1,0,15:1\x03"));
            m_CWin.Call("btnSock_Open_Click");
            // Opening again while open is expected to leave the server serving.
            m_CWin.Call("btnSock_Open_Click");
            int nFrom = m_CWin.ConsoleText().Length;
            Send("\x02s2,1,0,15:2\x03");
            Assert.Contains("s2,1,0,15:2", m_CWin.WaitConsole(nFrom, "15:2"));
        }
    }
}
