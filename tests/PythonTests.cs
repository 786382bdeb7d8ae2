/*
 * Covers the script tab of the shared window. Examples, the combo and Open load scripts into
 * rtxtPython with syntax colours, and Open uses a file dialog answered through CWindow.Answer.
 * Caret moves are written to standard output. Runs start python as a child process whose output
 * reaches the console line by line. Python finds the viewer modules in stubs/python and works in
 * the run folder that CWindow sets up. The URDF tests compare the generated XML with the box and
 * the saved file, and check the viewer's loadURDF line.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace RobotDesigner.Tests
{
    [Collection("window")]
    public class PythonTests
    {
        private CWindow m_CWin;
        private RichTextBox m_rtxtPython;

        public PythonTests(CWindow CWin)
        {
            m_CWin = CWin;
            m_rtxtPython = CWin.Get<RichTextBox>("rtxtPython");
        }

        private string Script()
        {
            return m_CWin.Do(() => m_rtxtPython.Text);
        }
        private int ColorAt(string strText)
        {
            return m_CWin.Do(() =>
            {
                // Selects the first character of the first match, so strText must be in the
                // script, or Select throws on index -1.
                m_rtxtPython.Select(m_rtxtPython.Text.IndexOf(strText), 1);
                return m_rtxtPython.SelectionColor.ToArgb();
            });
        }

        [Fact]
        public void ExamplesComboAndOpen_LoadTheScriptsColoured()
        {
            m_CWin.Call("btnPythonEx0_Click");
            Assert.StartsWith("# Example 0 - Time Delay", Script());
            // Keywords purple, comments green, strings dark red.
            Assert.Equal(Color.FromArgb(128, 0, 128).ToArgb(), ColorAt("import"));
            Assert.Equal(Color.FromArgb(0, 128, 0).ToArgb(), ColorAt("# Example"));
            Assert.Equal(Color.FromArgb(163, 21, 21).ToArgb(), ColorAt("'Hello"));
            m_CWin.Call("btnPythonEx1_Click");
            Assert.StartsWith("# Example 1 - Socket", Script());
            m_CWin.Call("btnPython_Ex2_Click");
            Assert.StartsWith("# Example 2 - Dynamixel", Script());
            m_CWin.Call("btnPython_Ex3_Click");
            Assert.StartsWith("# Example3 - Pybullet", Script());

            ComboBox cmb = m_CWin.Get<ComboBox>("cmbExample");
            // Combo index n loads example n - 1, and index 0 clears the script.
            m_CWin.Do(() => cmb.SelectedIndex = 1);
            Assert.StartsWith("# Example 0 - Time Delay", Script());
            m_CWin.Do(() => cmb.SelectedIndex = 7);
            Assert.StartsWith("# Example 6 - OpenManipulator", Script());
            m_CWin.Do(() => cmb.SelectedIndex = 0);
            Assert.Equal("", Script());

            File.WriteAllText("opened.py", "import time\nprint('opened')\n");
            m_CWin.Answer("Open", frm =>
            {
                // The file name field is taken as the first plain ComboBox, not a derived type,
                // whose text is empty.
                frm.Controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.Text == "").Text = Path.GetFullPath("opened.py");
                frm.AcceptButton.PerformClick();
            });
            m_CWin.Call("btnPythonOpenFile_Click");
            Assert.Equal("import time\nprint('opened')\n", Script());
            Assert.Equal(Color.FromArgb(128, 0, 128).ToArgb(), ColorAt("import"));
            // Cancel leaves the script as it was.
            m_CWin.Answer("Open", frm => frm.Controls.OfType<Button>().First(b => b.Text == "Cancel").PerformClick());
            m_CWin.Call("btnPythonOpenFile_Click");
            Assert.Equal("import time\nprint('opened')\n", Script());
        }

        [Fact]
        public void MovingTheCaret_WritesItsPosition()
        {
            m_CWin.Call("btnPythonEx0_Click");
            StringWriter CWriter = new StringWriter();
            TextWriter COut = Console.Out;
            // Captures what the window writes to standard output; the writer is put back in
            // finally even if Do throws.
            Console.SetOut(CWriter);
            try
            {
                m_CWin.Do(() =>
                {
                    // The script tab is shown and the box focused before the caret moves.
                    m_CWin.Get<TabControl>("tabControl1").SelectedIndex = 1;
                    m_rtxtPython.Focus();
                    m_rtxtPython.Select(m_rtxtPython.GetFirstCharIndexFromLine(1) + 3, 0);
                });
            }
            finally
            {
                Console.SetOut(COut);
            }
            Assert.Contains("Cursor Position: Line 2, Column 4\r\n", CWriter.ToString());
        }

        [Fact]
        public void RunPython_Example0_PrintsEachLineAsItComes()
        {
            m_CWin.Call("btnPythonEx0_Click");
            int nFrom = m_CWin.ConsoleText().Length;
            m_CWin.Call("btnRunPython_Click");
            m_CWin.WaitConsole(nFrom, "Hello, World!0");
            // Done not yet being printed once the first line is in shows that output arrives while
            // the script runs, not after it ends.
            Assert.DoesNotContain("Done", m_CWin.ConsoleText().Substring(nFrom));
            // other tests' viewer scripts may still print
            string strOwn = string.Concat(Regex.Matches(m_CWin.WaitConsole(nFrom, "Done\r\n"), @"(Hello, World!\d|Done)\r\n").Cast<Match>().Select(m => m.Value));
            Assert.Equal("Hello, World!0\r\nHello, World!1\r\nHello, World!2\r\nHello, World!3\r\nHello, World!4\r\nDone\r\n", strOwn);
        }

        [Fact]
        public void RunPython_ShowsErrors_QuickShowsTheCommandAndExitCode_ScriptFileGoes()
        {
            // The braces in the printed text are kept, and the error ends the script with code 1.
            m_CWin.Do(() => m_rtxtPython.Text = "print('{before}')\nraise ValueError('boom')\n");
            int nFrom = m_CWin.ConsoleText().Length;
            m_CWin.Call("btnRunPython_Quick_Click");
            string strText = m_CWin.WaitConsole(nFrom, "exit code 1");
            // The run is shown as python -u with a temporary ojw_ file; -u keeps Python's output
            // unbuffered.
            Match CMatch = Regex.Match(strText, @"\[python\] python -u (ojw_\w+\.py)\r\n");
            Assert.True(CMatch.Success, strText);
            Assert.Contains("{before}\r\n", strText);
            Assert.Contains("Traceback (most recent call last):", strText);
            Assert.Contains("ValueError: boom\r\n", strText);
            Assert.Contains("[python] exit code 1\r\n", strText);
            // Relative to the run folder, the temporary script is gone once the exit code is
            // shown.
            Assert.False(File.Exists(CMatch.Groups[1].Value));
        }

        [Fact]
        public void RunPython_Example2_SendsItsSixMotions()
        {
            m_CWin.Call("btnPython_Ex2_Click");
            int nFrom = m_CWin.ConsoleText().Length;
            m_CWin.Call("btnRunPython_Click");
            // Up to 30 s for the last motion, which puts all three axes back to 0.
            string strText = m_CWin.WaitConsole(nFrom, "12:0,13:0,14:0", 30000);
            Assert.Equal(6, Regex.Matches(strText, @"Socket: s2,1000,0,12:-?\d+,13:\d+,14:-?\d+\r\n").Count);
        }

        [Fact]
        public void UrdfMake_ShowsSavesAndViewsTheArm()
        {
            int nFrom = m_CWin.ConsoleText().Length;
            m_CWin.Call("btnMakeUrdf_Click");
            // Called through reflection for the XML; the button should already have put the same
            // text in the box and the file.
            string strXml = (string)m_CWin.Call("MakeUrdf");
            Assert.Equal(strXml, m_CWin.Do(() => m_CWin.Get<RichTextBox>("rtxtURDF").Text));
            // ../my_robot2.urdf is the output folder beside run.
            Assert.Equal(strXml, File.ReadAllText("../my_robot2.urdf"));
            Assert.Contains("loadURDF: simple_2dof_arm, 3 links, 2 joints\r\n", m_CWin.WaitConsole(nFrom, "simple_2dof_arm"));
        }

        [Fact]
        public void UrdfShowThenOpen_CountsTheBytesThatDiffer()
        {
            RichTextBox rtxtURDF = m_CWin.Get<RichTextBox>("rtxtURDF");
            // The box's design-time text from frmMain's resources must equal the cartpole.urdf
            // copied in by CWindow.
            string strCartPole = new ComponentResourceManager(typeof(frmMain)).GetString("rtxtURDF.Text");
            Assert.Equal(File.ReadAllText("../cartpole.urdf"), strCartPole);
            m_CWin.Do(() => rtxtURDF.Text = strCartPole);

            int nFrom = m_CWin.ConsoleText().Length;
            m_CWin.Call("btnURDF_Show_Click");
            Assert.Contains("loadURDF: cartpole, 3 links, 2 joints\r\n", m_CWin.WaitConsole(nFrom, "cartpole"));
            m_CWin.Call("btnURDF_Open_Click");
            // The box matches the file, so no byte differs.
            Assert.EndsWith("nCnt -> 0\r\n", m_CWin.ConsoleText());

            // Each quoted "cart" changes a single byte, so a count of 3 means the text holds three
            // of them.
            m_CWin.Do(() => rtxtURDF.Text = strCartPole.Replace("\"cart\"", "\"Cart\""));
            m_CWin.Call("btnURDF_Show_Click");
            m_CWin.Call("btnURDF_Open_Click");
            Assert.EndsWith("nCnt -> 3\r\n", m_CWin.ConsoleText());
        }
    }
}
