/*
 * Builds one frmMain that every test class in the "window" collection shares. The constructor
 * climbs from the test output folder to the first folder holding stubs, copies src/cartpole.urdf
 * beside the binaries, makes a run subfolder the current directory and points PYTHONPATH at
 * stubs/python. It then starts the window on its own thread and waits for Shown. Tests reach the
 * window through Do, which marshals onto the window thread with Invoke, and through the reflection
 * helpers Get, Set and Call built on it; WaitConsole polls the console box, and Answer handles
 * modal boxes.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using RobotDesigner;
using Xunit;

namespace RobotDesigner.Tests
{
    /// <summary>
    /// With ICollectionFixture, xunit builds a single CWindow for all classes marked
    /// [Collection("window")] and runs their tests one after another, not in parallel, so a test
    /// may find state left by another.
    /// </summary>
    [CollectionDefinition("window")]
    public class CWindowCollection : ICollectionFixture<CWindow>
    {
    }

    /// <summary>
    /// One frmMain on its own window thread, started as Program does, from a folder whose parent
    /// holds cartpole.urdf. Its tests share it, and port 5000 with it.
    /// </summary>
    public class CWindow
    {
        /// <summary>
        /// Assigned on the window thread and safe to use only after the constructor's wait on Shown
        /// has succeeded.
        /// </summary>
        public frmMain m_frmMain;
        public string m_strRoot;
        /// <summary>
        /// Texts of the console, design box and script box as they were once the window was shown,
        /// read on its thread.
        /// </summary>
        public string m_strStartConsole;
        public string m_strStartDesign;
        public string m_strStartPython;

        public CWindow()
        {
            string strBase = AppDomain.CurrentDomain.BaseDirectory;
            m_strRoot = strBase;
            // Each pass goes up one folder; the trailing '/' is trimmed first so that
            // GetDirectoryName drops the last folder rather than only the separator, as
            // ".../bin/Debug/" gives ".../bin".
            while (!Directory.Exists(Path.Combine(m_strRoot, "stubs")))
            {
                m_strRoot = Path.GetDirectoryName(m_strRoot.TrimEnd('/'));
            }
            // Overwrites any earlier copy; since the window runs from run, tests reach this file
            // as "../cartpole.urdf".
            File.Copy(Path.Combine(m_strRoot, "src", "cartpole.urdf"), Path.Combine(strBase, "cartpole.urdf"), true);
            Directory.CreateDirectory(Path.Combine(strBase, "run"));
            // Process-wide and set before frmMain is built, so relative paths used by the window
            // and the tests, such as opened.py and ../my_robot2.urdf, resolve against run.
            Directory.SetCurrentDirectory(Path.Combine(strBase, "run"));
            // Set in this process's environment, which Python processes started from it inherit,
            // so they load modules from stubs/python.
            Environment.SetEnvironmentVariable("PYTHONPATH", Path.Combine(m_strRoot, "stubs", "python"));

            ManualResetEvent evtShown = new ManualResetEvent(false);
            Thread thWindow = new Thread(() =>
            {
                Application.EnableVisualStyles();
                m_frmMain = new frmMain();
                m_frmMain.Shown += (s, e) => evtShown.Set();
                Application.Run(m_frmMain);
            });
            // WinForms windows and common dialogs need a single-threaded apartment; the background
            // flag keeps this thread from holding the test process open once the tests end.
            thWindow.SetApartmentState(ApartmentState.STA);
            thWindow.IsBackground = true;
            thWindow.Start();
            // WaitOne returns false after 60 s without Shown, and the failed assert aborts
            // building the fixture.
            Assert.True(evtShown.WaitOne(60000));
            Do(() =>
            {
                m_strStartConsole = Get<TextBox>("txtPrint").Text;
                m_strStartDesign = Get<TextBox>("txtDesign").Text;
                m_strStartPython = Get<RichTextBox>("rtxtPython").Text;
            });
        }

        // Runs on the window's thread
        public T Do<T>(Func<T> fn)
        {
            // Control.Invoke blocks until fn has run on the window thread, returns its result as
            // object and passes an exception from fn back to this caller.
            return (T)m_frmMain.Invoke(fn);
        }
        public void Do(Action fn)
        {
            m_frmMain.Invoke(fn);
        }
        // A private field of the window, or of one of its parts
        public T Get<T>(string strName, object obj = null)
        {
            obj = obj ?? m_frmMain;
            // Looks only at fields declared on the runtime type; a wrong name gives a null
            // FieldInfo and a NullReferenceException. The read itself is not marshaled, so members
            // of a control got this way must be used inside Do.
            return (T)obj.GetType().GetField(strName, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(obj);
        }
        public void Set(string strName, object value, object obj = null)
        {
            obj = obj ?? m_frmMain;
            // Unlike Get, only non-public fields are found here, and the write happens on the
            // calling thread.
            obj.GetType().GetField(strName, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(obj, value);
        }
        // Calls a handler of the window on its thread, as its control would
        public object Call(string strMethod, params object[] aArgs)
        {
            MethodInfo CMethod = typeof(frmMain).GetMethod(strMethod, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            // A two-parameter handler called with no arguments gets (window, EventArgs.Empty), as
            // a control's event would pass.
            if (CMethod.GetParameters().Length == 2 && aArgs.Length == 0)
            {
                aArgs = new object[] { m_frmMain, EventArgs.Empty };
            }
            try
            {
                return Do(() => CMethod.Invoke(m_frmMain, aArgs));
            }
            catch (TargetInvocationException ex)
            {
                // MethodInfo.Invoke wraps what the handler throws, so the inner exception is
                // rethrown for tests to see the handler's own error; the return value is null for
                // void handlers.
                throw ex.InnerException;
            }
        }
        public string ConsoleText()
        {
            return Do(() => Get<TextBox>("txtPrint").Text);
        }
        // The console's text from nFrom on, once it holds strText, or what it holds after nMs
        public string WaitConsole(int nFrom, string strText, int nMs = 20000)
        {
            DateTime dtEnd = DateTime.Now.AddMilliseconds(nMs);
            // nFrom is a console length taken earlier, and Substring throws if the text has since
            // become shorter than that.
            string strRet = ConsoleText().Substring(nFrom);
            // Polls every 50 ms and returns whatever follows nFrom even on timeout, so the
            // caller's assert shows what did arrive.
            while (!strRet.Contains(strText) && DateTime.Now < dtEnd)
            {
                Thread.Sleep(50);
                strRet = ConsoleText().Substring(nFrom);
            }
            return strRet;
        }
        // Answers the next modal box titled strTitle: fn gets it on the window's thread
        public void Answer(string strTitle, Action<Form> fn)
        {
            // Must be called before the call that opens the box, because Call blocks in Invoke
            // until the modal box closes.
            new Thread(() =>
            {
                bool bDone = false;
                while (!bDone)
                {
                    Thread.Sleep(100);
                    // The posted lookup still runs while the window thread sits in the box's modal
                    // loop; several may be queued before one finds the box.
                    m_frmMain.BeginInvoke(new Action(() =>
                    {
                        Form frm = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == strTitle && f.Visible);
                        // bDone is read and set on the window thread, so fn runs once even when
                        // queued lookups run after the match; the watcher stops on its next pass.
                        if (frm != null && !bDone)
                        {
                            bDone = true;
                            fn(frm);
                        }
                    }));
                }
            }) { IsBackground = true }.Start();
        }
    }
}
