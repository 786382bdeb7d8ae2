/*
 * Drives the Denavit–Hartenberg design box of the shared window. Each test loads an example and
 * calls the window's handlers through CWindow.Call. It then checks the rows of txtDesign and the
 * skeleton that C3d, read through reflection, rebuilds from them. Combo boxes and step fields keep
 * their values between tests, so tests that depend on them set them first or put them back. The
 * last test builds its own C3d to check the parsing of rows and the points that forward kinematics
 * gives.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static OpenJigWare.Ojw;

namespace RobotDesigner.Tests
{
    [Collection("window")]
    public class DesignTests
    {
        private CWindow m_CWin;
        /// <summary>
        /// The window's own C3d, fetched once per test since xunit makes a new instance of this
        /// class for each test.
        /// </summary>
        private C3d m_C3d;

        public DesignTests(CWindow CWin)
        {
            m_CWin = CWin;
            m_C3d = CWin.Get<C3d>("m_C3d");
        }

        private TextBox Design()
        {
            return m_CWin.Get<TextBox>("txtDesign");
        }
        private string[] Lines()
        {
            return m_CWin.Do(() => Design().Lines);
        }
        private void Caret(int nLine)
        {
            // An empty selection at the first character of line nLine, so the caret sits on that
            // line.
            m_CWin.Do(() => Design().Select(Design().GetFirstCharIndexFromLine(nLine), 0));
        }
        // Picks a line as a click on it does: the caret moves first
        private void Pick(int nLine)
        {
            Caret(nLine);
            // The event's coordinates are zero, and the test expects the picked line to be the
            // caret's line.
            m_CWin.Call("txtDesign_MouseDown", m_CWin.m_frmMain, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
        }
        private int Ball()
        {
            // C3d's private index of the highlighted ball.
            return m_CWin.Get<int>("m_nBall", m_C3d);
        }

        [Fact]
        public void Examples_FillTheBoxAndDrawTheArm()
        {
            ComboBox cmb = m_CWin.Get<ComboBox>("cmbExample_Dh");
            m_CWin.Do(() => cmb.SelectedIndex = 0);
            // Index 0 loads no rows, so the skeleton is empty.
            Assert.Equal(0, m_C3d.User_GetCnt());
            m_CWin.Do(() => cmb.SelectedIndex = 1);
            Assert.Equal("// 3Dof", Lines()[0]);
            Assert.Equal(7, m_C3d.User_GetCnt());
            Assert.Equal(7, m_C3d.User_Get_LastDhLine());
            m_CWin.Do(() => cmb.SelectedIndex = 2);
            Assert.Equal(9, m_C3d.User_GetCnt());
            Assert.Equal(9, m_C3d.User_Get_LastDhLine());

            // The two example buttons load the same texts as combo indices 1 and 2.
            m_CWin.Call("btnExample1_Click");
            Assert.Equal(7, m_C3d.User_GetCnt());
            m_CWin.Call("btnExample2_Click");
            Assert.Equal("// OpenManipulator", Lines()[0]);
            Assert.Equal(9, m_C3d.User_GetCnt());
        }

        [Fact]
        public void TypingAndDraw_RebuildTheSkeleton()
        {
            m_CWin.Call("btnExample1_Click");
            m_CWin.Do(() =>
            {
                Design().Focus();
                // The count goes from 7 to 8 with no button pressed, so a change of the text alone
                // rebuilds the skeleton and the typed text becomes a row of its own.
                Design().AppendText("[10,0,0,0],[-1,0,0]");
            });
            Assert.Equal(8, m_C3d.User_GetCnt());
            Assert.Equal(8, m_C3d.User_Get_LastDhLine());

            m_CWin.Call("btnDrawInvisible_Click");
            // Drawing invisible keeps every row and only clears C3d's visible flag.
            Assert.Equal(8, m_C3d.User_GetCnt());
            Assert.False(m_CWin.Get<bool>("m_bVisible", m_C3d));
            m_CWin.Call("btnDrawVisible_Click");
            Assert.True(m_CWin.Get<bool>("m_bVisible", m_C3d));

            m_CWin.Do(() => Design().Text = "");
            Assert.Equal(0, m_C3d.User_GetCnt());
            // With no rows left, -1 is the last DH line.
            Assert.Equal(-1, m_C3d.User_Get_LastDhLine());
        }

        [Fact]
        public void PickingALine_HighlightsItsBall_AndArrowsAreClamped()
        {
            m_CWin.Call("btnExample1_Click");
            Pick(3);
            Assert.Equal(3, m_CWin.Get<int>("m_nLine"));
            Assert.Equal(2, Ball());

            m_CWin.Call("txtDesign_KeyDown", m_CWin.m_frmMain, new KeyEventArgs(Keys.Up));
            Assert.Equal(2, m_CWin.Get<int>("m_nLine"));
            Assert.Equal(1, Ball());
            m_CWin.Call("txtDesign_KeyDown", m_CWin.m_frmMain, new KeyEventArgs(Keys.Down));
            Assert.Equal(4, m_CWin.Get<int>("m_nLine"));

            Caret(0);
            m_CWin.Call("txtDesign_KeyDown", m_CWin.m_frmMain, new KeyEventArgs(Keys.Up));
            Assert.Equal(0, m_CWin.Get<int>("m_nLine"));
            int nLast = Lines().Length - 1;
            Caret(nLast);
            m_CWin.Call("txtDesign_KeyDown", m_CWin.m_frmMain, new KeyEventArgs(Keys.Down));
            Assert.Equal(nLast, m_CWin.Get<int>("m_nLine"));
        }

        [Fact]
        public void PlusAndMinus_StepThePickedLineOnly()
        {
            m_CWin.Call("btnExample1_Click");
            string[] aBefore = Lines();
            // -1 stands for no picked line, and a step then changes none of the eight lines.
            m_CWin.Set("m_nLine", -1);
            m_CWin.Call("btnPlus_A_Click");
            Assert.Equal(aBefore.Take(8), Lines().Take(8));

            Pick(3);
            m_CWin.Call("btnPlus_A_Click");
            string[] aAfter = Lines();
            // Row fields are [a,d,theta,alpha]: with step fields at 10, +A turns 200 into 210 and
            // leaves the other lines alone.
            Assert.Equal("[210,0,90,90],[-1,0,0]", aAfter[3]);
            Assert.Equal(aBefore.Take(3), aAfter.Take(3));
            Assert.Equal(aBefore.Skip(4).Take(4), aAfter.Skip(4).Take(4));

            m_CWin.Call("btnMinus_D_Click");
            m_CWin.Call("btnPlus_Theta_Click");
            m_CWin.Call("btnMinus_Alpha_Click");
            // -D takes d from 0 to -10, +Theta takes theta from 90 to 180 and -Alpha takes alpha
            // from 90 to 0, which fits a step of 90 degrees for the angles.
            Assert.Equal("[210,-10,180,0],[-1,0,0]", Lines()[3]);

            // a fractional step is kept
            m_CWin.Do(() => m_CWin.Get<TextBox>("txtA").Text = "0.5");
            m_CWin.Call("btnPlus_A_Click");
            // Put back before the assert, so later tests get the step of 10 even when it fails.
            m_CWin.Do(() => m_CWin.Get<TextBox>("txtA").Text = "10");
            // 210 + 0.5 is written with '.', not rounded to a whole number.
            Assert.Equal("[210.5,-10,180,0],[-1,0,0]", Lines()[3]);
        }

        [Fact]
        public void FieldsRewriteThePickedLine_AddInsertsBelow_DeleteRemoves()
        {
            m_CWin.Do(() =>
            {
                // Both combos keep earlier tests' choices, so they are reset before the picked
                // line is rewritten.
                m_CWin.Get<ComboBox>("cmbDir").SelectedIndex = 0;
                m_CWin.Get<ComboBox>("cmbInit").SelectedIndex = 0;
            });
            m_CWin.Call("btnExample1_Click");
            Pick(3);
            m_CWin.Do(() => m_CWin.Get<TextBox>("txtAxis").Text = "7");
            // Editing a field rewrites the picked row at once: axis 7 replaces -1 in the second
            // bracket.
            Assert.Equal("[200,0,90,90],[7,0,0]", Lines()[3]);
            m_CWin.Do(() => m_CWin.Get<ComboBox>("cmbDir").SelectedIndex = 1);
            m_CWin.Do(() => m_CWin.Get<ComboBox>("cmbInit").SelectedIndex = 1);
            m_CWin.Do(() => m_CWin.Get<TextBox>("txtFunction").Text = "3");
            // Direction 1 and init 1 fill the second bracket, and a function number adds a third
            // bracket ending in that number.
            Assert.Equal("[200,0,90,90],[7,1,1],[2,3]", Lines()[3]);
            // a step keeps the function number
            m_CWin.Call("btnPlus_A_Click");
            Assert.Equal("[210,0,90,90],[7,1,1],[2,3]", Lines()[3]);

            Caret(3);
            m_CWin.Call("btnAdd_Click");
            string[] aLines = Lines();
            // the picked line keeps its values when Add resets the fields
            Assert.Equal("[210,0,90,90],[7,1,1],[2,3]", aLines[3]);
            Assert.Equal("[0,0,0,0],[7,1,1],[2,3] // - Axis7", aLines[4]);
            Assert.Equal("[0,0,0,0],[2,0,0] // - Axis2", aLines[5]);
            Assert.Equal(8, m_C3d.User_GetCnt());

            Caret(4);
            m_CWin.Call("btnDelete_Click");
            Assert.Equal("[0,0,0,0],[2,0,0] // - Axis2", Lines()[4]);
            Assert.Equal(7, m_C3d.User_GetCnt());
        }

        [Fact]
        public void Joystick_StepsDAndA_AndMovesTheSelectionWithinBounds()
        {
            // The first joystick is taken from the window's array, and its timer is stopped so
            // that ticks happen only when the test calls the handler.
            CJoystick CJoy = m_CWin.Get<CJoystick[]>("m_aCJoy")[0];
            Timer tmr = m_CWin.Get<Timer>("tmrJoystick");
            m_CWin.Do(() => tmr.Enabled = false);
            m_CWin.Call("btnExample1_Click");
            CJoy.Attach();
            void Tick() => m_CWin.Call("tmrJoystick_Tick");
            void Press(int nButton)
            {
                // A press is a down tick and an up tick, and button 6 moves the selection from 2
                // to 3.
                CJoy.SetButton(nButton, true);
                Tick();
                CJoy.SetButton(nButton, false);
                Tick();
            }

            m_CWin.Set("m_nSelected", 2);
            Press(6);
            Assert.Equal(3, m_CWin.Get<int>("m_nSelected"));
            CJoy.SetPos(1, 0.9);
            CJoy.SetButton(3, true);
            Tick();
            Assert.Equal("[200,0,90,90],[-1,0,0]", Lines()[3]);
            Tick();
            Assert.Equal("[200,-10,90,90],[-1,0,0]", Lines()[3]);
            CJoy.SetButton(3, false);
            Tick();
            CJoy.SetButton(2, true);
            Tick();
            Tick();
            // With button 2 held, two ticks take 10 off a, 200 to 190.
            Assert.Equal("[190,-10,90,90],[-1,0,0]", Lines()[3]);
            CJoy.SetButton(2, false);
            // 0.5 puts axis 1 back at rest before the selection checks.
            CJoy.SetPos(1, 0.5);

            m_CWin.Set("m_nSelected", 0);
            Press(5);
            // Button 5 lowers the selection, but it stops at 0.
            Assert.Equal(0, m_CWin.Get<int>("m_nSelected"));
            m_CWin.Set("m_nSelected", 7);
            Press(6);
            Press(6);
            // From 7, two presses of button 6 stop at 8.
            Assert.Equal(8, m_CWin.Get<int>("m_nSelected"));
            m_CWin.Do(() => tmr.Enabled = true);
        }

        [Fact]
        public void ControlThen3DView_EndsInTheCheckedMode()
        {
            m_CWin.Do(() => m_CWin.Get<RadioButton>("rdControl").Checked = true);
            // Control mode turns off C3d's mouse movement, and the 3D view mode turns it back on.
            Assert.False(m_CWin.Get<bool>("m_bMouseMove", m_C3d));
            m_CWin.Do(() => m_CWin.Get<RadioButton>("rdMove").Checked = true);
            Assert.True(m_CWin.Get<bool>("m_bMouseMove", m_C3d));
        }

        [Fact]
        public void DhRows_ChainTheirTransforms_JointsAddTheirAngle_LinesReadBack()
        {
            CDhParam CDh = new CDhParam();
            CDh.InitData();
            CDh.nAxisNum = 2;
            CDh.nFunctionNumber = 0;
            CDh.strCaption = " - Axis2";
            string strLine = CKinematics.CForward.ClassToString_DHParam(CDh);
            // InitData gives zero DH values; function number 0 adds "[2,0]" and the caption
            // follows "//".
            Assert.Equal("[0,0,0,0],[2,0,0],[2,0] // - Axis2", strLine);
            CDh.nFunctionNumber = 255;
            CDh.strCaption = "";
            // Function number 255 and an empty caption drop the third bracket and the caption.
            Assert.Equal("[0,0,0,0],[2,0,0]", CKinematics.CForward.ClassToString_DHParam(CDh));

            C3d C3dTest = new C3d();
            TextBox txt = null;
            string strDh = "// title\r\n[0,30,0,90],[-1,0,0] // base\r\n\r\n[100,0,0,0],[1,0,0]\r\n[50,0,0,0],[2,1,0]\r\n" + strLine;
            C3dTest.MakeDHSkeleton(false, false, true, 10, Color.Red, strDh, 0, 0, 0, 0, 0, 0, 0, ref txt);
            Assert.Equal(new[] { 1, 3, 4, 5 }, Enumerable.Range(0, C3dTest.User_GetCnt()).Select(i => C3dTest.User_Get(i).GetDhLine()));
            CDhParam CRead = C3dTest.User_Get(3).CDh;
            Assert.Equal(strLine, CKinematics.CForward.ClassToString_DHParam(CRead));

            MethodInfo CPoints = typeof(C3d).GetMethod("GetDhPoints", BindingFlags.Instance | BindingFlags.NonPublic);
            // Rounds to 6 places and adds 0, which turns -0 into 0 so every point prints the same
            // way.
            string Points() => string.Join(" ", ((List<double[]>)CPoints.Invoke(C3dTest, null)).Select(a => string.Join(",", a.Select(d => System.Math.Round(d, 6) + 0))));
            // The origin, then one point per row: base d = 30 lifts to z 30, a = 100 and a = 50 go
            // along x, and the zero row repeats the last point.
            Assert.Equal("0,0,0 0,0,30 100,0,30 150,0,30 150,0,30", Points());
            C3dTest.SetAxisAngle(1, 90);
            C3dTest.SetAxisAngle(2, 90);
            // The base's alpha of 90 lays joint 1's axis level, so 90 degrees on axis 1 turns the
            // 100 link upright (z 130). Axis 2's 90 turns the 50 link back along x, which fits the
            // 1 in that row's middle bracket reversing its sense.
            Assert.Equal("0,0,0 0,0,30 0,0,130 50,0,130 50,0,130", Points());
        }
    }
}
