// Replacement of the OpenJigWare library's plain helpers (console, timer, converters, system,
// input box), written from what frmMain calls. Not the maker's code.
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace OpenJigWare
{
    public static partial class Ojw
    {
        private static TextBox m_txtPrint;

        // Names the console box
        public static void printf_Init(TextBox txtPrint)
        {
            m_txtPrint = txtPrint;
        }
        // Formats only when arguments are given: script output may hold braces
        public static void printf(string strFormat, params object[] aArgs)
        {
            string strText = (aArgs.Length > 0) ? string.Format(strFormat, aArgs) : strFormat;
            TextBox txt = m_txtPrint;
            if (txt == null)
            {
                return;
            }
            if (txt.InvokeRequired)
            {
                txt.BeginInvoke(new Action(() => txt.AppendText(strText)));
            }
            else
            {
                txt.AppendText(strText);
            }
        }
        public static void newline()
        {
            printf("\r\n");
        }
        // One line on the console
        public static void Log(string strFormat, params object[] aArgs)
        {
            printf(strFormat, aArgs);
            newline();
        }

        public class CTimer
        {
            private Stopwatch m_CWatch = Stopwatch.StartNew();

            public void Set()
            {
                m_CWatch.Restart();
            }
            // Waits while the window stays responsive
            public static void Wait(long lMs)
            {
                Stopwatch CWatch = Stopwatch.StartNew();
                while (CWatch.ElapsedMilliseconds < lMs)
                {
                    Application.DoEvents();
                    Thread.Sleep(1);
                }
            }
        }

        // Numbers are written and read with '.' whatever the culture
        public static class CConvert
        {
            public static string IntToStr(int nVal)
            {
                return nVal.ToString(CultureInfo.InvariantCulture);
            }
            public static string IntToHex(int nVal, int nDigits)
            {
                return nVal.ToString("X" + nDigits, CultureInfo.InvariantCulture);
            }
            public static int StrToInt(string strVal)
            {
                return StrToInt(strVal, 0);
            }
            public static int StrToInt(string strVal, int nDefault)
            {
                int nRet;
                return int.TryParse(strVal, NumberStyles.Integer, CultureInfo.InvariantCulture, out nRet) ? nRet : nDefault;
            }
            public static float StrToFloat(string strVal)
            {
                float fRet;
                return float.TryParse(strVal, NumberStyles.Float, CultureInfo.InvariantCulture, out fRet) ? fRet : 0;
            }
            public static string FloatToStr(float fVal)
            {
                return fVal.ToString(CultureInfo.InvariantCulture);
            }
            // Rounded to nDigits decimals, no trailing zeros
            public static string FloatToStr(float fVal, int nDigits)
            {
                return Math.Round(fVal, nDigits).ToString(CultureInfo.InvariantCulture);
            }
            public static string RemoveString(string strVal, string strRemove)
            {
                return strVal.Replace(strRemove, "");
            }
            public static string RemoveChar(string strVal, char cRemove)
            {
                return strVal.Replace(cRemove.ToString(), "");
            }
            // The line without its "// caption", trimmed at either end on request
            public static string RemoveCaption(string strLine, bool bTrimStart, bool bTrimEnd)
            {
                int nPos = strLine.IndexOf("//");
                string strRet = (nPos >= 0) ? strLine.Substring(0, nPos) : strLine;
                strRet = bTrimStart ? strRet.TrimStart() : strRet;
                return bTrimEnd ? strRet.TrimEnd() : strRet;
            }
        }

        public static class CSerial
        {
            // Mono names the ports /dev/ttyS0 and up: they are COM1 and up, as Wine counts them
            public static string[] GetPortNames()
            {
                return SerialPort.GetPortNames().Select(s => s.StartsWith("/dev/ttyS") ? "COM" + (CConvert.StrToInt(s.Substring(9)) + 1) : s).ToArray();
            }
        }

        public static class CSystem
        {
            // The control of that name anywhere below parent, or null
            public static Control FindControl(Control ctrlParent, string strName)
            {
                return ctrlParent.Controls.Find(strName, true).FirstOrDefault();
            }
            // Ends every process named strName. Mono names a process by its executable's path, so
            // where /proc/<pid>/comm exists, the name the system gives is read there.
            public static void KillProgram(string strName)
            {
                foreach (Process CProcess in Process.GetProcesses())
                {
                    try
                    {
                        string strComm = "/proc/" + CProcess.Id + "/comm";
                        if ((File.Exists(strComm) ? File.ReadAllText(strComm).TrimEnd('\n') : CProcess.ProcessName) == strName)
                        {
                            CProcess.Kill();
                        }
                    }
                    catch (Exception ex) when (ex is InvalidOperationException || ex is IOException)
                    {
                        // already ended
                    }
                }
            }
        }

        public static class CInputBox
        {
            // A modal box: OK writes the text back
            public static DialogResult Show(string strTitle, string strPrompt, ref string strValue)
            {
                using (Form frm = new Form())
                {
                    frm.Text = strTitle;
                    frm.FormBorderStyle = FormBorderStyle.FixedDialog;
                    frm.StartPosition = FormStartPosition.CenterParent;
                    frm.MinimizeBox = false;
                    frm.MaximizeBox = false;
                    frm.ClientSize = new System.Drawing.Size(320, 110);
                    Label lb = new Label() { Text = strPrompt, Left = 10, Top = 10, Width = 300 };
                    TextBox txt = new TextBox() { Text = strValue, Left = 10, Top = 35, Width = 300 };
                    Button btnOk = new Button() { Text = "OK", DialogResult = DialogResult.OK, Left = 130, Top = 70 };
                    Button btnCancel = new Button() { Text = "Cancel", DialogResult = DialogResult.Cancel, Left = 230, Top = 70 };
                    frm.Controls.AddRange(new Control[] { lb, txt, btnOk, btnCancel });
                    frm.AcceptButton = btnOk;
                    frm.CancelButton = btnCancel;

                    DialogResult dlgRet = frm.ShowDialog();
                    if (dlgRet == DialogResult.OK)
                    {
                        strValue = txt.Text;
                    }
                    return dlgRet;
                }
            }
        }

        public static class CMessage
        {
            public static void Write2(string strText)
            {
                Console.Write(strText);
            }
        }

        // Only constructed by frmMain
        public class CFile
        {
        }

        public class CMonster
        {
        }
    }
}
