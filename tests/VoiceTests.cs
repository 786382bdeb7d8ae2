using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static OpenJigWare.Ojw;

namespace RobotDesigner.Tests
{
    [Collection("window")]
    public class VoiceTests
    {
        private CWindow m_CWin;

        public VoiceTests(CWindow CWin)
        {
            m_CWin = CWin;
        }

        // Holds the button for nMs, then releases it
        private string Hold(int nMs)
        {
            MouseEventArgs e = new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0);
            m_CWin.Get<CPython>("COjwPython").SetDebugMode(false);
            int nFrom = m_CWin.ConsoleText().Length;
            m_CWin.Call("btnRecordAudio_MouseDown", m_CWin.m_frmMain, e);
            Thread.Sleep(nMs);
            m_CWin.Call("btnRecordAudio_MouseUp", m_CWin.m_frmMain, e);
            return m_CWin.ConsoleText().Substring(nFrom);
        }

        [Fact]
        public void VoiceStt_RecordsTestWav_ThenLogsWhatExample5Printed()
        {
            string strText = Hold(150);
            byte[] abyWav = File.ReadAllBytes("test.wav");
            Assert.Equal("RIFF", System.Text.Encoding.ASCII.GetString(abyWav, 0, 4));
            Assert.Equal("WAVE", System.Text.Encoding.ASCII.GetString(abyWav, 8, 4));
            Assert.Equal(1, BitConverter.ToInt16(abyWav, 22));
            Assert.Equal(16000, BitConverter.ToInt32(abyWav, 24));
            Assert.Equal(16, BitConverter.ToInt16(abyWav, 34));
            // silence for the time held (150 ms at 32000 bytes a second), at most the three 100 ms buffers
            Assert.Equal("data", System.Text.Encoding.ASCII.GetString(abyWav, 38, 4));
            int nData = BitConverter.ToInt32(abyWav, 42);
            Assert.InRange(nData, 4800, 9600);
            Assert.Equal(abyWav.Length - 46, nData);

            Assert.StartsWith("Down\r\nUp\r\nResult ===========> \r\n", strText);
            // Example 5 ran to its print: the stand-in's empty transcript, an empty line, logged (and shown
            // live); no traceback, no error, no "Return Null"
            string strResult = strText.Substring(strText.IndexOf("Result"));
            Assert.Matches(@"^Result ===========> (\r\n){2,3}$", strResult);
        }

        [Fact]
        public void ChatGpt_RecordsThenSendsTestWavToSpeechRecognition()
        {
            File.Delete("test.wav");
            Assert.StartsWith("Down\r\nUp\r\nResult", Hold(50));
            m_CWin.Call("btnRec_Google_Click");
            Assert.True(File.Exists("test.wav"));
        }
    }
}
