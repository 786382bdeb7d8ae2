// Replacement of OpenJigWare's CPython: runs a script with the python command in the current
// folder and hands each line it prints to the console.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;

namespace OpenJigWare
{
    public static partial class Ojw
    {
        public class CPython
        {
            private bool m_bDebug;
            private Process m_CProcess;
            private List<string> m_lstResult;

            // With debug on, the console also shows the command and the exit code
            public void SetDebugMode(bool bDebug)
            {
                m_bDebug = bDebug;
            }

            // Saves strCode as a script here and runs it without a window; the script file goes once it ended
            public void Run(string strCode, bool bWait)
            {
                string strFile = "ojw_" + Guid.NewGuid().ToString("N") + ".py";
                File.WriteAllText(strFile, strCode);

                Process CProcess = new Process();
                CProcess.StartInfo.FileName = "python";
                CProcess.StartInfo.Arguments = "-u " + strFile;
                CProcess.StartInfo.UseShellExecute = false;
                CProcess.StartInfo.CreateNoWindow = true;
                CProcess.StartInfo.RedirectStandardOutput = true;
                CProcess.StartInfo.RedirectStandardError = true;
                CProcess.StartInfo.StandardOutputEncoding = Encoding.UTF8;
                CProcess.StartInfo.StandardErrorEncoding = Encoding.UTF8;
                CProcess.StartInfo.EnvironmentVariables["PYTHONIOENCODING"] = "utf-8";
                CProcess.EnableRaisingEvents = true;

                List<string> lstResult = new List<string>();
                DataReceivedEventHandler OnLine = (s, e) =>
                {
                    if (e.Data != null)
                    {
                        lock (lstResult)
                        {
                            lstResult.Add(e.Data);
                        }
                        printf(e.Data + "\r\n");
                    }
                };
                CProcess.OutputDataReceived += OnLine;
                CProcess.ErrorDataReceived += OnLine;
                CProcess.Exited += (s, e) =>
                {
                    CProcess.WaitForExit();
                    File.Delete(strFile);
                    if (m_bDebug)
                    {
                        printf("[python] exit code {0}\r\n", CProcess.ExitCode);
                    }
                };

                if (m_bDebug)
                {
                    printf("[python] {0} {1}\r\n", CProcess.StartInfo.FileName, CProcess.StartInfo.Arguments);
                }
                CProcess.Start();
                CProcess.BeginOutputReadLine();
                CProcess.BeginErrorReadLine();
                m_CProcess = CProcess;
                m_lstResult = lstResult;
                if (bWait)
                {
                    CProcess.WaitForExit();
                }
            }

            // Waits up to nMs for the last script to end; the lines it printed, or null when none by then
            public string[] WaitResult(int nMs)
            {
                if (m_CProcess == null)
                {
                    return null;
                }
                Stopwatch CWatch = Stopwatch.StartNew();
                while (!m_CProcess.HasExited && CWatch.ElapsedMilliseconds < nMs)
                {
                    CTimer.Wait(10);
                }
                if (m_CProcess.HasExited)
                {
                    m_CProcess.WaitForExit();
                }
                lock (m_lstResult)
                {
                    return (m_lstResult.Count > 0) ? m_lstResult.ToArray() : null;
                }
            }
        }
    }
}
