/*
 * The main window of a robot design tool. Lines of DH parameters in txtDesign drive a 3D skeleton
 * view, a Python editor runs scripts through CPython, and a serial motor link plus a local socket
 * let scripts move motors. Mouse, keyboard, side controls and joystick all edit txtDesign through
 * ChangeDhLine, btnAdd or btnDelete, and MakeSkeleton then rebuilds the model from the full text.
 * m_nLine names the line the side controls change, while the joystick keeps its own m_nSelected.
 * The Load handler must run first: it points console output at txtPrint, sets up the view and
 * joysticks, and opens the port-5000 socket the socket examples use.
 */
using OpenJigWare;
using System;
using System.CodeDom;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;
using static OpenJigWare.Ojw;

namespace RobotDesigner
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Number of joystick slots. Load creates a CJoystick for each index 0 to 3, and the timer
        /// reads them all on every tick.
        /// </summary>
        const int _CNT = 4;
        CJoystick[] m_aCJoy = new CJoystick[_CNT];

        /// <summary>
        /// The 3D view. Load attaches it to pnDraw, and MakeSkeleton rebuilds its model from the
        /// design text on each call.
        /// </summary>
        C3d m_C3d = new C3d();
        /// <summary>
        /// Motor link shared by the serial Connect button and by the local socket on port 5000 that
        /// Load opens.
        /// </summary>
        CProtocol2 m_CMot = new CProtocol2();
        /// <summary>
        /// Design line picked by mouse or keyboard, counted from 0. With -1 no line matches, so
        /// ChangeDhLine rewrites the text unchanged; btnAdd sets -1 briefly so its control resets
        /// change nothing.
        /// </summary>
        int m_nLine = -1;
        int m_nSelected = -1;
        /// <summary>
        /// Null while no stick tilt is held. The first qualifying tick only creates it, so a change
        /// needs the tilt to last at least two ticks.
        /// </summary>
        CTimer m_CTmr_D;

        /// <summary>
        /// Script file written by testPython1 and deleted by timer1_Tick once that process has
        /// exited.
        /// </summary>
        string virtualFileName = "";
        /// <summary>
        /// Python runner used by testPython4 and by the voice path. Its debug mode is switched by
        /// the two Run buttons.
        /// </summary>
        CPython COjwPython = new CPython();
        /// <summary>
        /// Process started by testPython1 and read by timer1_Tick while m_nExit is 1.
        /// </summary>
        private System.Diagnostics.Process process;
        /// <summary>
        /// Editor text at the last highlight, so TextChanged events that leave the text as it was
        /// skip the colouring work.
        /// </summary>
        string m_strOld = "";
        /// <summary>
        /// Set by each path that starts a CPython run; FormClosing then ends programs named python.
        /// </summary>
        bool m_bPythonRun;
        /// <summary>
        /// Run state of testPython1's process: 0 idle, 1 running (timer1 prints its output), 2
        /// exited (timer1 deletes the script file and returns to 0).
        /// </summary>
        int m_nExit = 0;
        private System.Net.HttpListener httpListener;
        private System.Threading.CancellationTokenSource cancellationTokenSource;
        CCamera m_CCam = new CCamera();
        CFile m_CFile = new CFile();

        public frmMain()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Adds one text box named txtMot0 at the top left of the third tab. i stays 0, so the name
        /// always ends in 0.
        /// </summary>
        private void MakeButtons()
        {
            int i = 0;
            TextBox txt = new TextBox();
            txt.Text = "";
            txt.Name = "txtMot" + CConvert.IntToStr(i);
            txt.Height = 50;
            txt.Width = 150;
            txt.Top = 10;
            txt.Left = 10;
            this.tabControl1.TabPages[2].Controls.Add(txt);
        }
        private void frmMain_Load(object sender, EventArgs e)
        {
            MakeButtons();
            
            // This has to come before any Ojw.printf, since it points the console output at
            // txtPrint.
            Ojw.printf_Init(txtPrint);// 콘솔 화면 초기화

            // Setting these indexes fires their SelectedIndexChanged handlers. Because item 0 is
            // None, those handlers clear the design and Python boxes.
            this.cmbExample_Dh.SelectedIndex = 0;
            this.cmbExample.SelectedIndex = 0;

            // 오디오 장비 리스트
            cmbAudio.Items.Clear();
            // Each WaveIn device number from 0 to DeviceCount - 1 becomes one cmbAudio item in the
            // same order. That is why cmbAudio.SelectedIndex can be passed straight to CRecorder_t
            // as the device number.
            int waveInDevices = NAudio.Wave.WaveInEvent.DeviceCount; // Find out how many WaveIn devices are available
            Ojw.printf("Number of recording devices: " + waveInDevices.ToString());
            Ojw.newline();// Enumerate them:
            for (int device = 0; device < waveInDevices; device++)
            {
                var capabilities = NAudio.Wave.WaveInEvent.GetCapabilities(device);
                cmbAudio.Items.Add(capabilities.ProductName);
                Ojw.printf("Recording device name: [{0}]{1}\r\n", device, capabilities.ProductName);
            }
            // With no recording device the combo stays unselected, and its SelectedIndex remains
            // -1.
            if (cmbAudio.Items.Count > 0)
            {
                cmbAudio.SelectedIndex = 0;
            }

            m_CMot.SyncRendering(m_C3d);

            cmbCom.Items.Clear();
            // Port names become numbers so they sort numerically: COM10, COM3 and COM1 become 1,
            // 3, 10 rather than the text order 1, 10, 3. btnConnect reads the chosen number back
            // with StrToInt.
            int[] aInt = CSerial.GetPortNames().Select(s => CConvert.StrToInt(CConvert.RemoveString(s.ToUpper(), "COM"))).ToArray();
            Array.Sort(aInt);
            cmbCom.Items.AddRange(aInt.Select(s => CConvert.IntToStr(s)).ToArray());


            // Attaches the view to pnDraw and starts it with 100 as the Run argument. The calls
            // below set the axis guide, skeleton mode, camera offset, viewing angle, scale 0.4 and
            // background.
            m_C3d.Init(this.pnDraw);
            m_C3d.Run(100);
            m_C3d.SetStandardAxis(true);
            m_C3d.SetStandardAxisParam(true, 1, 5, 10000);
            m_C3d.SetSkeletonView(true);
            m_C3d.SetPos_Display(0, -230, 0);
            m_C3d.SetAngle_Display(-25, 10, 0);
            m_C3d.SetScale(0.4f);
            m_C3d.SetBackColor(Color.LightGray);


            // A CJoystick is made for each slot before the timer is enabled, because
            // tmrJoystick_Tick calls Update on every entry of the array.
            for (int i = 0; i < m_aCJoy.Length; i++)
            {
                m_aCJoy[i] = new CJoystick(i);
            }
            this.tmrJoystick.Enabled = true;
            // -1 lets Set3DMoving read the radio buttons rather than forcing a mode.
            Set3DMoving(-1);
            m_CMot.Open_Socket(5000, "127.0.0.1", false);

            // Zero clears every RichTextBoxLanguageOptions flag, so the editor does no automatic
            // font or keyboard switching while the highlighter recolours text.
            this.rtxtPython.LanguageOption = 0;
            
        }
        private void btnDrawVisible_Click(object sender, EventArgs e)
        {
            // The Draw buttons are hidden; they rebuild the model from the text with the balls
            // shown or hidden.
            bool bVisible = true;
            this.MakeSkeleton(bVisible);
        }

        private void btnDrawInvisible_Click(object sender, EventArgs e)
        {
            bool bVisible = false;
            this.MakeSkeleton(bVisible);
        }

        private void MakeSkeleton(bool bVisible)
        {
            bool bDestroy = false;
            float fRadius = 10;
            Color ballColor = Color.Red;
            int windowType = 0;
            TextBox textBox = null;
            // Rebuilds the whole skeleton from the full design text on each call, with red balls
            // of radius 10. The null text box is passed by reference as the call requires, and the
            // zeros are passed as they stand.
            m_C3d.MakeDHSkeleton(false, bDestroy, bVisible, fRadius, ballColor, txtDesign.Text, windowType, 0, 0, 0, 0, 0, 0, ref textBox);
        }

        private void txtDesign_TextChanged(object sender, EventArgs e)
        {
            // Only typing redraws here. Code that sets txtDesign.Text while the box lacks focus
            // calls MakeSkeleton itself.
            if (txtDesign.Focused)
            {
                this.MakeSkeleton(true);
            }
        }

        private void txtDesign_MouseDown(object sender, MouseEventArgs e)
        {
            // The caret has already moved to the click point when MouseDown runs, so this reads
            // the clicked line.
            int nLine = this.GetDesignLine();

            // Stored for the +/- buttons and for the Axis, Dir, Init and Function handlers, which
            // all change this line.
            this.m_nLine = nLine;
            SelectDhLine(nLine);
        }
        private void SelectDhLine(int nLine)
        {
            // Walks every user object in the 3D model. For each one whose DH line equals nLine it
            // calls User_ShowDhBall with nLine - 1. With no match nothing is shown, and several
            // matches repeat the same call.
            int nCnt = m_C3d.User_GetCnt();
            for (int i = 0; i < nCnt; i++)
            {
                if (m_C3d.User_Get(i).GetDhLine() == nLine)
                {
                    m_C3d.User_ShowDhBall(nLine - 1);
                }
            }

        }

        /// <summary>
        /// The caret's line in txtDesign, counted from 0. Mono's TextBox.GetLineFromCharIndex counts
        /// from 1, so the line breaks before the line's first character are counted instead.
        /// </summary>
        private int GetDesignLine()
        {
            return this.txtDesign.Text.Substring(0, this.txtDesign.GetFirstCharIndexOfCurrentLine()).Count(c => c == '\n');
        }

        /// <summary>
        /// KeyDown runs before the caret moves, so the target line is predicted. Up and Down move
        /// it one line, and the line is clamped to the first and last lines. Any other key keeps
        /// the current line.
        /// </summary>
        private void txtDesign_KeyDown(object sender, KeyEventArgs e)
        {
            // Starts from the line the caret is on before the key takes effect.
            int nLine = this.GetDesignLine();
            if (e.KeyCode == Keys.Up)
            {
                nLine--;
                if (nLine < 0)
                {
                    nLine = 0;
                }
            }
            else if (e.KeyCode == Keys.Down)
            {
                nLine++;
                if (nLine >= this.txtDesign.Lines.Length)
                {
                    nLine = this.txtDesign.Lines.Length - 1;
                }
            }


            // This handler shares m_nLine with the mouse handler, so the +/- buttons follow
            // whichever of the two ran last.
            this.m_nLine = nLine;
            SelectDhLine(nLine);
        }

        private string[] SeparateArgs(string strLines)
        {
            // Turns each text line into a bare comma list. CConvert.RemoveCaption runs first, then
            // brackets and CR/LF are removed, so "[200,0,90,90],[-1,0,0]" becomes
            // "200,0,90,90,-1,0,0". A line with a function group ",[2,5]" adds fields 7 and 8, "2"
            // and "5".
            List<string> lstRet = new List<string>();

            // Splitting on '\n' gives one entry per line, plus an empty last entry when the text
            // ends with a line break.
            string[] strTemp = strLines.Split(new char[] { '\n' });
            foreach (string strLine in strTemp)
            {
                string strRet = CConvert.RemoveCaption(strLine, true, true);
                strRet = CConvert.RemoveChar(strRet, '[');
                strRet = CConvert.RemoveChar(strRet, ']');
                strRet = CConvert.RemoveChar(strRet, '\r');
                strRet = CConvert.RemoveChar(strRet, '\n');
                lstRet.Add(strRet);
            }

            return lstRet.ToArray();
        }

        /// <summary>
        /// Rewrites design line nLine with one field changed, leaves every other line as typed,
        /// then redraws. nDhIndex 0 to 7 is A, D, Theta, Alpha, Axis, Dir, Init, Function; after
        /// SeparateArgs the Function is field 8, behind the group's type 2.
        /// </summary>
        private void ChangeDhLine(int nLine, int nDhIndex, string strVal)
        {
            // The step is rounded to 3 decimals once. A, D, Theta and Alpha add it to their
            // current value, while Axis, Dir, Init and Function are replaced by it rounded to a
            // whole number.
            float fVal = (float)Math.Round(CConvert.StrToFloat(strVal), 3);
            string strRet = "";

            // aStr and txtDesign.Lines are indexed alike, one entry per line, so i matches the
            // text box line that entry came from.
            string[] aStr = SeparateArgs(this.txtDesign.Text);
            for (int i = 0; i < aStr.Length; i++)
            {
                if (i == nLine)
                {
                    // Missing fields come back empty from getStringValue, so a short line still
                    // rebuilds. Empty numeric fields go through StrToFloat before the step is
                    // added.
                    string[] aStr2 = aStr[i].Split(',');
                    string strA = getStringValue(0, aStr2);
                    string strD = getStringValue(1, aStr2);
                    string strTheta = getStringValue(2, aStr2);
                    string strAlpha = getStringValue(3, aStr2);
                    string strAxis = getStringValue(4, aStr2);
                    string strDir = getStringValue(5, aStr2);
                    string strInit = getStringValue(6, aStr2);
                    // Field 7 is the group type that MakeDh writes, and it is not read back; only
                    // the function number at field 8 is kept.
                    string strFunction = getStringValue(8, aStr2);

                    switch (nDhIndex)
                    {
                        case 0:
                            // Example: strA "200" with a step of -10 gives 190, formatted by
                            // FloatToStr with 3 as its precision argument.
                            strA = CConvert.FloatToStr((float)(Math.Round(CConvert.StrToFloat(strA) + fVal, 3)), 3);
                            break;
                        case 1:
                            strD = CConvert.FloatToStr((float)(Math.Round(CConvert.StrToFloat(strD) + fVal, 3)), 3);
                            break;
                        case 2:
                            strTheta = CConvert.FloatToStr((float)(Math.Round(CConvert.StrToFloat(strTheta) + fVal, 3)), 3);
                            break;
                        case 3:
                            strAlpha = CConvert.FloatToStr((float)(Math.Round(CConvert.StrToFloat(strAlpha) + fVal, 3)), 3);
                            break;
                        case 4:
                            strAxis = CConvert.IntToStr((int)(Math.Round(fVal)));
                            break;
                        case 5:
                            strDir = CConvert.IntToStr((int)(Math.Round(fVal)));
                            break;
                        case 6:
                            strInit = CConvert.IntToStr((int)(Math.Round(fVal)));
                            break;
                        case 7:
                            strFunction = CConvert.IntToStr((int)(Math.Round(fVal)));
                            break;
                        default:
                            break;
                    }
                    // The changed line is rebuilt from its fields alone. A caption such as " // -
                    // Axis1" on that line is dropped, while other lines keep theirs.
                    string strDH = MakeDh(strA, strD, strTheta, strAlpha, strAxis, CConvert.StrToInt(strDir), CConvert.StrToInt(strInit), strFunction);
                    strRet += strDH;
                }
                else
                {
                    // Unchanged lines are copied as typed. The bound check covers the case where
                    // the split yields more entries than Lines.
                    if (i < this.txtDesign.Lines.Count())
                    {
                        strRet += this.txtDesign.Lines[i] + "\r\n";
                    }
                }
            }
            // Setting Text fires txtDesign_TextChanged, which also redraws if the box has focus.
            // The explicit redraw below covers calls from buttons and the joystick while the box
            // is unfocused.
            this.txtDesign.Text = strRet;

            this.MakeSkeleton(true);
        }

        private void btnMinus_Alpha_Click(object sender, EventArgs e)
        {
            // The step box is negated, so "90" subtracts 90 from the picked line's Alpha; the plus
            // button passes it as is.
            float fAlpha = CConvert.StrToFloat(this.txtAlpha.Text) * -1;
            ChangeDhLine(this.m_nLine, 3, CConvert.FloatToStr(fAlpha));
        }
        private string getStringValue(int nIndex, string[] pstrVals)
        {
            // Returns pstrVals[nIndex], or an empty string when the index is negative or past the
            // end.
            string strRet = "";
            try
            {
                if (pstrVals.Length <= nIndex || nIndex < 0)
                {
                    return strRet;
                }
                strRet = pstrVals[nIndex];
            }
            catch (Exception)
            {
                strRet = "";
            }
            return strRet;
        }

        private string MakeDh(string strA, string strD, string strTheta, string strAlpha, string strAxis, int nDir, int nInit, string strFunctionNumber)
        {
            string strArg = "";
            // Writes one design line in the format SeparateArgs reads. Example:
            // ("50","0","90","90","11",0,0,"3") gives "[50,0,90,90],[11,0,0],[2,3]" plus CR/LF. A
            // function number below 0 or equal to 255 leaves out the third group; -1 is the
            // fallback argument to StrToInt.
            int nFunctionNumber = CConvert.StrToInt(strFunctionNumber, -1);
            if (nFunctionNumber >= 0 && nFunctionNumber != 255)
            {
                strArg = $"],[2,{nFunctionNumber}";
            }
            string strLine = $"[{strA},{strD},{strTheta},{strAlpha}],[{strAxis},{nDir},{nInit}{strArg}]\r\n";
            return strLine;
        }

        private void btnPlus_Alpha_Click(object sender, EventArgs e)
        {
            float fAlpha = CConvert.StrToFloat(this.txtAlpha.Text) * 1;
            ChangeDhLine(this.m_nLine, 3, CConvert.FloatToStr(fAlpha));
        }

        private void btnMinus_Theta_Click(object sender, EventArgs e)
        {
            // Same pattern as the Alpha buttons, for field 2, Theta; txtTheta starts at 90.
            float fTheta = CConvert.StrToFloat(this.txtTheta.Text) * -1;
            ChangeDhLine(this.m_nLine, 2, CConvert.FloatToStr(fTheta));

        }

        private void btnPlus_Theta_Click(object sender, EventArgs e)
        {
            float fTheta = CConvert.StrToFloat(this.txtTheta.Text) * 1;
            ChangeDhLine(this.m_nLine, 2, CConvert.FloatToStr(fTheta));
        }

        private void btnMinus_A_Click(object sender, EventArgs e)
        {
            // Field 0, A, stepped by txtA, which starts at 10.
            float fA = CConvert.StrToFloat(this.txtA.Text) * -1;
            ChangeDhLine(this.m_nLine, 0, CConvert.FloatToStr(fA));
        }

        private void btnPlus_A_Click(object sender, EventArgs e)
        {
            float fA = CConvert.StrToFloat(this.txtA.Text) * 1;
            ChangeDhLine(this.m_nLine, 0, CConvert.FloatToStr(fA));
        }

        private void btnMinus_D_Click(object sender, EventArgs e)
        {
            // Field 1, D, stepped by txtD, which starts at 10.
            float fD = CConvert.StrToFloat(this.txtD.Text) * -1;
            ChangeDhLine(this.m_nLine, 1, CConvert.FloatToStr(fD));
        }

        private void btnPlus_D_Click(object sender, EventArgs e)
        {
            float fD = CConvert.StrToFloat(this.txtD.Text) * 1;
            ChangeDhLine(this.m_nLine, 1, CConvert.FloatToStr(fD));
        }

        private void tmrJoystick_Tick(object sender, EventArgs e)
        {
            string str = "";
            // Each slot is polled on every tick. Only slots that report IsValid after Update are
            // read, and each valid one can change the design and the labels.
            for (int i = 0; i < m_aCJoy.Length; i++)
            {
                m_aCJoy[i].Update(false);
                if (m_aCJoy[i].IsValid)
                {
                    str = "";

                    // Holding button 3 changes D, and holding button 2 changes A, of line
                    // m_nSelected. Button 3 wins when both are held.
                    if (m_aCJoy[i].IsDown(3))
                    {
                        // Axis 1 is read as an offset from 0.5, and only offsets of at least 0.3
                        // count. A reading of 0.85 gives 0.35 and changes the line; 0.6 gives 0.1
                        // and does nothing.
                        float x = (float)m_aCJoy[i].GetPos(1) - 0.5f;
                        if (Math.Abs(x) >= 0.3)
                        {
                            // A timer that already exists means the tilt was there on an earlier
                            // tick, so the step applies now. On the first tick the timer is only
                            // created.
                            if (this.m_CTmr_D != null)
                            {
                                this.m_CTmr_D.Set();
                                float fD = CConvert.StrToFloat(this.txtD.Text);
                                // A positive offset negates the step. With txtD at "10", pushing
                                // past 0.8 subtracts 10 from D, and pulling below 0.2 adds 10.
                                if (x > 0)
                                {
                                    fD = fD * (-1);
                                }
                                ChangeDhLine(this.m_nSelected, 1, CConvert.FloatToStr(fD));
                            }
                            else
                            {
                                this.m_CTmr_D = new CTimer();
                            }
                            this.m_CTmr_D.Set();

                        }
                    }
                    else if (m_aCJoy[i].IsDown(2))
                    {
                        float fx = (float)m_aCJoy[i].GetPos(1) - 0.5f;
                        if (Math.Abs(fx) >= 0.3)
                        {
                            if (this.m_CTmr_D != null)
                            {
                                this.m_CTmr_D.Set();
                                float fA = CConvert.StrToFloat(this.txtA.Text);
                                if (fx > 0)
                                {
                                    fA = fA * (-1);
                                }
                                ChangeDhLine(this.m_nSelected, 0, CConvert.FloatToStr(fA));
                            }
                            else
                            {
                                this.m_CTmr_D = new CTimer();
                            }
                            this.m_CTmr_D.Set();
                        }
                    }
                    else
                    {
                        // Releasing both buttons clears the timer, so the next hold again waits
                        // one tick before changing anything.
                        this.m_CTmr_D = null;
                    }
                    // Button 5 moves the joystick selection up one line, never below 0, and marks
                    // that line in the 3D view and in the text box.
                    if (m_aCJoy[i].IsDown_Event(5))
                    {
                        this.m_nSelected--;
                        if (this.m_nSelected <= 0)
                        {
                            this.m_nSelected = 0;
                        }

                        Ojw.printf("Select {0}\r\n", this.m_nSelected);
                        this.SelectDhLine(this.m_nSelected);

                        {
                            int nStart = 0;
                            int nLen = 0;
                            for (int j = 0; j < this.txtDesign.Lines.Length; j++)
                            {
                                nLen = this.txtDesign.Lines[j].Length;
                                if (j >= this.m_nSelected)
                                {
                                    break;
                                }
                                nStart = nStart + this.txtDesign.Lines[j].Length + 2;
                            }
                            this.txtDesign.Select(nStart, nLen);
                        }

                    }
                    if (m_aCJoy[i].IsDown_Event(6))
                    {
                        this.m_nSelected = this.m_nSelected + 1;
                        // Button 6 moves the selection down one line, up to one past the last DH
                        // line the 3D model reports.
                        if (m_nSelected > this.m_C3d.User_Get_LastDhLine())
                        {
                            this.m_nSelected = this.m_C3d.User_Get_LastDhLine() + 1;
                        }
                        this.SelectDhLine(this.m_nSelected);
                        {
                            int nStart = 0;
                            int nLen = 0;
                            for (int j = 0; j < this.txtDesign.Lines.Length; j++)
                            {
                                nLen = this.txtDesign.Lines[j].Length;
                                if (j >= this.m_nSelected)
                                {
                                    break;
                                }
                                nStart = nStart + this.txtDesign.Lines[j].Length + 2;
                            }
                            this.txtDesign.Select(nStart, nLen);
                            Ojw.printf("Select {0}\r\n", this.m_nSelected);
                        }
                    }
                    // Labels lbJ0 to lbJ5 show axes 0 to 5 rounded to 3 places. With several valid
                    // sticks, the last one read leaves its values.
                    for (int j = 0; j < 6; j++)
                    {
                        Label lb = (Label)CSystem.FindControl(this, "lbJ" + j);
                        lb.Text = Math.Round(m_aCJoy[i].GetPos(j), 3).ToString();
                    }

                    if (str.Length > 0)
                    {
                        str = $"[ID: {m_aCJoy[i].nID}, PID: 0x{CConvert.IntToHex(m_aCJoy[i]._PID, 4)}, VID: 0x{CConvert.IntToHex(m_aCJoy[i]._VID, 4)}, Name: {m_aCJoy[i].caps}] KeyDown: " + str + " Click";
                        Ojw.printf(str);
                        Ojw.newline();
                        str = "";
                    }
                }
            }
        }

        /// <summary>
        /// This fires on every keystroke, including when btnAdd resets the box, and each time it
        /// rewrites line m_nLine, which btnAdd sets to -1 (no line) while it resets.
        /// </summary>
        private void txtAxis_TextChanged(object sender, EventArgs e)
        {
            int nAxis = CConvert.StrToInt(this.txtAxis.Text);
            // The value goes to field 4 and replaces the line's axis number rather than stepping
            // it.
            ChangeDhLine(this.m_nLine, 4, CConvert.IntToStr(nAxis));
        }
        private void cmbDir_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex 0 or 1 is written into the direction field as it is, matching the
            // items "0: Forward" and "1: Inverse".
            int nDir = this.cmbDir.SelectedIndex;
            ChangeDhLine(this.m_nLine, 5, CConvert.IntToStr(nDir));
        }

        private void cmbInit_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same as Dir, for the init field: 0 for "0: None", 1 for "1: Initialize".
            int nInit = this.cmbInit.SelectedIndex;
            ChangeDhLine(this.m_nLine, 6, CConvert.IntToStr(nInit));
        }

        private void txtFunction_TextChanged(object sender, EventArgs e)
        {
            // The function number goes to index 7. MakeDh writes it as a ",[2,n]" group only for
            // values of 0 or more, other than 255.
            int nFunction = CConvert.StrToInt(this.txtFunction.Text);
            ChangeDhLine(this.m_nLine, 7, CConvert.IntToStr(nFunction));
        }

        private void Set3DMoving(int nType = -1)
        {
            // nType 0 makes the mouse move the 3D camera, and any other value selects control
            // mode. A negative value reads rdMove to choose.
            if (nType < 0)
            {
                nType = this.rdMove.Checked == true ? 0 : 1;
            }
            if (nType == 0)
            {
                this.m_C3d.SetMouseMode_Move();
            }
            else
            {
                m_C3d.SetMouseMode_Control();
            }
        }


        private void rdMove_CheckedChanged(object sender, EventArgs e)
        {
            // Each radio handler forces its own mode rather than reading the buttons.
            Set3DMoving(0);
        }

        private void rdControl_CheckedChanged(object sender, EventArgs e)
        {
            Set3DMoving(1);
        }

        private void btnRunPython_Click(object sender, EventArgs e)
        {
            // Debug mode is off for the normal Run button; btnRunPython_Quick runs the same text
            // with it on.
            COjwPython.SetDebugMode(false);
            // Recorded so that FormClosing ends python programs when the form closes.
            m_bPythonRun = true;
            testPython4();
        }


        private void testPython4()
        {
            // Hands the editor's whole text to CPython, with false as the second argument.
            COjwPython.Run(this.rtxtPython.Text, false);
        }

        private void testPython3()
        {
            string pythonCode = @"
#import time
#
#for i in range(5):
#    print('Hello, World!')
#    time.sleep(1)
import socket
ip = '127.0.0.1'
port = 8080
client = socket.socket()
client.connect((ip,port))
print(""connected"");

client.send(b'testtttt')

print('send')
msg = ''
while(len(msg) == 0):
  msg = client.recv(1024)
print(msg)
client.close()
";

            // The script is written to test.py in the working directory, replacing any file of
            // that name, and is run by the python found on the path.
            string pythonFileName = "test.py";
            File.WriteAllText(pythonFileName, pythonCode);

            ProcessStartInfo psi = new ProcessStartInfo();
            psi.FileName = "python"; // Python 실행 파일 경로 또는 명령어를 지정합니다.
            // The interpolation adds an empty string, so the arguments are "-u test.py " with a
            // trailing space.
            psi.Arguments = $"-u {pythonFileName} {""}";
            psi.UseShellExecute = false;
            psi.RedirectStandardOutput = true; // 출력을 읽기 위해 설정
            psi.CreateNoWindow = true;
            // The -u option forces the output to be unbuffered, which ensures that the output is immediately available on the stdout stream.
            // This can be useful when running Python scripts in a subprocess and capturing their output in real-time.

            using (Process process = Process.Start(psi))
            {
                using (StreamReader reader = process.StandardOutput)
                {
                    string result;
                    // Lines are printed as the script writes them, because -u stops Python from
                    // buffering its output. ReadLine returns null once the script closes its
                    // output. The loop runs on the calling thread until then.
                    while ((result = reader.ReadLine()) != null)
                    {
                        Ojw.printf(result);
                        Ojw.CTimer.Wait(1);
                    }
                }
            }
        }

        private void testPython2()
        {
            string pythonCode = @"
import time

for i in range(5):
    print('Hello, World!')
    time.sleep(1)
";

            string pythonFileName = "test.py";
            File.WriteAllText(pythonFileName, pythonCode);

            ProcessStartInfo psi = new ProcessStartInfo();
            psi.FileName = "python"; // Python 실행 파일 경로 또는 명령어를 지정합니다.
            psi.Arguments = pythonFileName;
            psi.UseShellExecute = false;
            psi.RedirectStandardOutput = true; // 출력을 읽기 위해 설정
            psi.CreateNoWindow = true;

            using (Process process = Process.Start(psi))
            {
                using (StreamReader reader = process.StandardOutput)
                {
                    // ReadToEnd returns only after the script ends, so all five greetings appear
                    // at once, unlike the line-by-line reading in testPython3.
                    string result = reader.ReadToEnd();
                    Ojw.printf(result);

                }

            }
        }

        private void testPython1()
        {
            virtualFileName = "virtual_file.txt";
            string pythonCode = rtxtPython.Text;
            // The editor text is saved to virtual_file.txt and run without waiting. timer1_Tick
            // handles the output and the clean-up through m_nExit.
            File.WriteAllText(virtualFileName, pythonCode);
            this.process = new Process();
            this.process.StartInfo.FileName = "python";
            this.process.StartInfo.Arguments = virtualFileName;
            this.process.StartInfo.UseShellExecute = false;
            this.process.StartInfo.RedirectStandardOutput = true;
            this.process.Start();
            this.process.Exited += Process_Exited;
            this.process.EnableRaisingEvents = true;

            // 1 tells timer1_Tick to read the process output on its next tick.
            this.m_nExit = 1;
        }

        private void Process_Exited(object sender, EventArgs e)
        {
            // 2 tells timer1_Tick to delete the script file and go back to idle.
            this.m_nExit = 2;
            Ojw.printf("Exit\r\n");
        }

        private async void button1_Click(object sender, EventArgs e)
        {
            // The receiver runs while the window is open; a second one on the port would fail.
            this.button1.Enabled = false;
            string url = "http://127.0.0.1:8000/";
            using (var httpListener = new System.Net.HttpListener())
            {
                httpListener.Prefixes.Add(url);
                httpListener.Start();

                // Console output goes to the process console, not to txtPrint.
                Console.WriteLine("Listening for requests...");

                while (true)
                {
                    // Each awaited request resumes on the UI thread, so the window keeps
                    // responding between requests.
                    var context = await httpListener.GetContextAsync();
                    var request = context.Request;
                    var response = context.Response;

                    // Only POST bodies are read, and they are answered with a fixed UTF-8 text and
                    // its length. Other methods get an empty reply when the response is closed.
                    if (request.HttpMethod == "POST")
                    {
                        using (var reader = new StreamReader(request.InputStream))
                        {
                            var body = reader.ReadToEnd();
                            Console.WriteLine("Received JSON: " + body);

                            // Prepare the response
                            var responseString = "Data received successfully!";
                            var buffer = System.Text.Encoding.UTF8.GetBytes(responseString);
                            response.ContentLength64 = buffer.Length;
                            using (var output = response.OutputStream)
                            {
                                output.Write(buffer, 0, buffer.Length);
                            }
                        }
                    }

                    response.Close();
                }
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // While m_nExit is 1, each tick prints whatever ReadToEnd returns from the process's
            // standard output.
            if (this.m_nExit == 1)
            {
                Ojw.printf(process.StandardOutput.ReadToEnd());
            }
            if (this.m_nExit == 2)
            {
                this.m_nExit = 0;
                File.Delete(virtualFileName);
            }
        }

        string GetExample_Dh(int nIndex)
        {
            string strRet = "";
            // Returns a stock design for index 0 or 1, and an empty string for any other index.
            // Each row is [A,D,Theta,Alpha],[Axis,Dir,Init]. Rows with axis -1 are fixed links,
            // and rows naming a motor axis carry a caption in the " - AxisN" form that
            // MakeDhString writes.
            switch (nIndex)
            {
                case 0:
                    // Three axes, 1 to 3, each followed by a link row of length 200, 150 and 100.
                    strRet = @"// 3Dof
[0,0,0,-90],[-1,0,0]
[0,0,0,90],[1,0,0] // - Axis1 
[200,0,90,90],[-1,0,0]
[0,0,0,0],[2,0,0] // - Axis2
[150,0,0,0],[-1,0,0]
[0,0,0,0],[3,0,0] // - Axis3
[100,0,0,0],[-1,0,0]
";
                    break;
                case 1:
                    // Four axes, 11 to 14, the same IDs that open txtSyncRead's default list.
                    strRet = @"// OpenManipulator
[0,0,0,-90],[-1,0,0]
[0,0,0,90],[11,0,0] // - Axis11
[50,0,90,90],[-1,0,0]
[0,0,0,0],[12,0,0] // - Axis12
[150,0,0,0],[-1,0,0]
[0,0,90,0],[13,0,0] // - Axis13
[100,0,0,0],[-1,0,0]
[0,0,0,0],[14,0,0] // - Axis14
[50,0,0,0],[-1,0,0]
";
                    break;
            }
            return strRet;
        }
        /// <summary>
        /// Design - Example1
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExample1_Click(object sender, EventArgs e)
        {
            // Loads stock design 0, and btnExample2 loads design 1. Both buttons are hidden;
            // cmbExample_Dh does the same job.
            this.txtDesign.Text = this.GetExample_Dh(0);
            this.MakeSkeleton(true);
            return;
        }

        private void btnExample2_Click(object sender, EventArgs e)
        {
            this.txtDesign.Text = this.GetExample_Dh(1);
            this.MakeSkeleton(true);
        }


        void rtxtPython_TextChanged(object sender, EventArgs e)
        {
            // Changes made by code are skipped here, because the code that sets the text calls
            // HighlightPython itself.
            if (!this.rtxtPython.Focused)
            {
                return;
            }
            string strNew = this.rtxtPython.Text;
            if (strNew == m_strOld)
            {
                return;
            }

            // Text equal to the clipboard is taken as a paste of the whole script, which can span
            // many lines, so every line is coloured. Otherwise only the caret's line is.
            if (Clipboard.GetText() == strNew)
            {
                HighlightPython(sender, true);
            }
            else
            {
                HighlightPython(sender);
            }
            m_strOld = strNew;
        }
        /// <summary>
        /// True while the highlighter moves the selection, so rtxtPython_SelectionChanged ignores
        /// the selection events that colouring raises.
        /// </summary>
        private bool m_bEditingLine = false;
        private void HighlightPython(object sender, bool bAll = false)
        {
            m_bEditingLine = true;


            RichTextBox rtb = (RichTextBox)sender;
            // -1 asks HighlightPythonSyntax for the whole text; otherwise this is the caret's line
            // number, counted from 0.
            int nLine = bAll ? -1 : rtb.GetLineFromCharIndex(rtb.GetFirstCharIndexOfCurrentLine());

            HighlightPythonSyntax(rtb, nLine);

            m_bEditingLine = false;
        }

        /// <summary>
        /// Whole-word Python keywords. The word boundaries keep "format" or "inline" from matching
        /// "for" or "in".
        /// </summary>
        private static readonly Regex pythonKeywordRegex = new Regex(@"\b(and|as|assert|break|class|continue|def|del|elif|else|except|finally|for|from|global|if|import|in|is|lambda|not|or|pass|print|raise|return|try|while|with|yield|True|False|None)\b");
        /// <summary>
        /// Matches from # to the end of each line, because Multiline lets $ match before each line
        /// break.
        /// </summary>
        private static readonly Regex pythonCommentRegex = new Regex(@"#.*$", RegexOptions.Multiline);
        /// <summary>
        /// Double- or single-quoted strings with backslash escapes, so 'it\'s' matches as one
        /// string.
        /// </summary>
        private static readonly Regex pythonStringRegex = new Regex("\"([^\"\\\\]|\\\\.)*\"|'([^'\\\\]|\\\\.)*'");

        private static readonly Color keywordColor = Color.FromArgb(128, 0, 128);
        private static readonly Color commentColor = Color.FromArgb(0, 128, 0);
        private static readonly Color stringColor = Color.FromArgb(163, 21, 21);

        private void HighlightPythonSyntax(RichTextBox richTextBox, int nLine = -1)
        {
            m_bEditingLine = true;

            // Save the current font, text position, and selection length
            Font originalFont = richTextBox.Font;
            int originalSelectionStart = richTextBox.SelectionStart;
            int originalSelectionLength = richTextBox.SelectionLength;

            // The caret is put back at the end of the old selection once colouring is done.
            int selectionStart = richTextBox.SelectionStart + richTextBox.SelectionLength;

            // The passes run keywords, then comments, then strings, and each later pass overwrites
            // earlier colours. In "# if x" the whole line ends green, and a keyword inside quotes
            // ends string-coloured.
            if (nLine < 0)
            {

                // Reset the text color
                richTextBox.SelectAll();
                // Everything is reset to white first, so text that no longer matches loses its old
                // colour.
                richTextBox.SelectionColor = Color.White;

                // Highlight keywords
                foreach (Match match in pythonKeywordRegex.Matches(richTextBox.Text))
                {
                    richTextBox.Select(match.Index, match.Length);
                    richTextBox.SelectionColor = keywordColor;
                }

                // Highlight comments
                foreach (Match match in pythonCommentRegex.Matches(richTextBox.Text))
                {
                    richTextBox.Select(match.Index, match.Length);
                    richTextBox.SelectionColor = commentColor;
                }

                // Highlight strings
                foreach (Match match in pythonStringRegex.Matches(richTextBox.Text))
                {
                    richTextBox.Select(match.Index, match.Length);
                    richTextBox.SelectionColor = stringColor;
                }
                // Restore the selection
                richTextBox.Select(originalSelectionStart, originalSelectionLength);

                // Restore the text position
                richTextBox.SelectionStart = selectionStart;
                // With the caret moved to the end of the old selection, clearing the length
                // collapses any selection made before colouring.
                richTextBox.SelectionLength = 0; // Clear the selection
                // Sets the colours that typed text will get at the caret.
                richTextBox.SelectionColor = Color.White; // Set the default text color
                richTextBox.SelectionBackColor = Color.Black; // Set the default background color

            }
            else
            {
                // A line past the end is ignored; rtxtPython_SelectionChanged can ask for the line
                // below the last one.
                if (nLine >= richTextBox.Lines.Length)
                {
                    m_bEditingLine = false;
                    return;
                }

                // 텍스트가 변경된 줄 처리
                // Highlight the current line
                int lineStart = richTextBox.GetFirstCharIndexFromLine(nLine);
                if (lineStart < 0)
                {
                    lineStart = 0;
                }
                // The next line's start marks the end of this line. On the last line
                // GetFirstCharIndexFromLine returns -1, and the text length is used instead.
                int lineEnd = richTextBox.GetFirstCharIndexFromLine(nLine + 1);
                if (lineEnd == -1)
                {
                    lineEnd = richTextBox.Text.Length;
                }

                richTextBox.Select(lineStart, lineEnd - lineStart);
                richTextBox.SelectionColor = Color.White;


                // Highlight keywords
                foreach (Match match in pythonKeywordRegex.Matches(richTextBox.Lines[nLine]))
                {
                    // Matches run on Lines[nLine], so their indexes are shifted by lineStart.
                    // RichTextBox separates lines with a single \n, so the offsets line up.
                    richTextBox.Select(lineStart + match.Index, match.Length);
                    richTextBox.SelectionColor = keywordColor;
                }

                // Highlight comments
                foreach (Match match in pythonCommentRegex.Matches(richTextBox.Lines[nLine]))
                {
                    richTextBox.Select(lineStart + match.Index, match.Length);
                    richTextBox.SelectionColor = commentColor;
                }

                // Highlight strings
                foreach (Match match in pythonStringRegex.Matches(richTextBox.Lines[nLine]))
                {
                    richTextBox.Select(lineStart + match.Index, match.Length);
                    richTextBox.SelectionColor = stringColor;
                }

                richTextBox.SelectionStart = selectionStart;
                // Puts the user's selection back after the Select calls made for each match.
                richTextBox.Select(originalSelectionStart, originalSelectionLength);
            }

            m_bEditingLine = false;
        }

        private void btnConnect_Click(object sender, EventArgs e)
        {
            if (!m_CMot.IsOpen())
            {
                // This array must stay in the same order as cmbBaud's items, since the selected
                // index picks the rate: index 2 gives 115200.
                int[] aBaud = new int[] { 9600, 57600, 115200, 1000000, 2000000, 3000000, 4000000, 4500000 };
                int nBaudIndex = this.cmbBaud.SelectedIndex;
                if (nBaudIndex < 0)
                {
                    return;
                }
                // cmbCom holds bare port numbers; a number of 0 or less stops here and nothing is
                // opened.
                int nComport = CConvert.StrToInt(this.cmbCom.Text);
                if (nComport <= 0)
                {
                    return;
                }
                int nBaud = aBaud[nBaudIndex];

                m_CMot.Open(nComport, nBaud);
                if (m_CMot.IsOpen())
                {
                    Ojw.printf("연결성공\r\n");
                    this.btnConnect.Text = "Disconnect";


                    // Sync Read
                    m_CMot.SetTorq(true);

                    // Torque is switched on first. Then the comma list in txtSyncRead,
                    // 11,12,13,14,15 by default, becomes the IDs passed to SyncRead; each entry is
                    // parsed with StrToInt as it stands.
                    if (this.txtSyncRead.Text.Length > 0)
                    {
                        List<int> ids = new List<int>();
                        string[] aId = this.txtSyncRead.Text.Split(',');
                        for (int i = 0; i < aId.Length; i++)
                        {
                            ids.Add(CConvert.StrToInt(aId[i]));
                        }
                        m_CMot.SyncRead(ids.ToArray());
                    }
                }
                else
                {
                    Ojw.printf("연결실패\r\n");
                    this.btnConnect.Text = "Connect";
                }
            }
            else
            {
                // Pressing the button again while the link is open closes the serial link; the
                // socket opened in Load stays open.
                m_CMot.Close();
                Ojw.printf("연결종료\r\n");
                this.btnConnect.Text = "Connect";
            }
        }
        /// <summary>
        /// A new recorder is made on each press and stopped on release; MouseUp relies on a
        /// MouseDown having set it.
        /// </summary>
        CRecorder_t m_CRec;
        private void btnRecordAudio_Click(object sender, EventArgs e)
        {
        }

        private void btnRecordAudio_MouseDown(object sender, MouseEventArgs e)
        {
            Ojw.printf("Down\r\n");

            // Records from the cmbAudio device into ./test.wav, the file that Example 5 and the
            // recognizer code read.
            m_CRec = new CRecorder_t(cmbAudio.SelectedIndex, "./", "test.wav");
            m_CRec.Start();
        }

        private void btnRecordAudio_MouseUp(object sender, MouseEventArgs e)
        {
            m_CRec.Stop();
            Ojw.printf("Up\r\n");

            m_bPythonRun = true;
            // Runs Python Example 5 on the new recording, then waits for its output with 10000 as
            // the limit and logs each returned line.
            COjwPython.Run(GetExample(5), false);

            Ojw.Log("Result ===========> ");
            string[] strRet = COjwPython.WaitResult(10000);
            if (strRet != null)
            {
                foreach (string s in strRet)
                {
                    Ojw.Log(s);
                }
            }
            else
            {
                Ojw.Log("Return Null");
            }
        }

        private void Stt()
        {
            //https://cloud.google.com/speech-to-text?hl=ko#libraries-client-csharp
            //https://cloud.google.com/speech-to-text/docs/tutorial?hl=ko
            //Prerequisites
            //Console에서 API 생성
            //https://console.cloud.google.com/
            //Google cloud들어간다.
            //Google계정 필요하다.Api, Speex를 선택한다.
            //document 검색해서 'Speech-To-Text API'를 선택
            //-Enable API 버튼을 클릭하여 사용할 수 있는 API로 추가한다.

            //Windows용 Visual Studio를 시작합니다.
            //VisualStudioInstaller.exe를 실행한 다음 Windows용 데스크톱 개발을 선택합니다.

            //Nuget package를 설치한다.열린 소스 : https://github.com/GoogleCloudPlatform/dotnet-docs-samples/tree/main/speech/api
            //https://googleapis.github.io/google-cloud-dotnet/docs/Google.Cloud.Speech.V1/
            //Solution Explorer, right - click the project, and click Manage NuGet Packages...
            var speech = Google.Cloud.Speech.V1.SpeechClient.Create();
            // Reads the whole WAV file into memory and sends it in one Recognize call as 16000 Hz
            // Linear16 audio in Korean. Each alternative transcript of each result is logged.
            var audioBytes = File.ReadAllBytes("test.wav");
            var request = new Google.Cloud.Speech.V1.RecognizeRequest
            {
                Config = new Google.Cloud.Speech.V1.RecognitionConfig
                {
                    Encoding = Google.Cloud.Speech.V1.RecognitionConfig.Types.AudioEncoding.Linear16,
                    SampleRateHertz = 16000,
                    LanguageCode = "ko-KR"
                },
                Audio = Google.Cloud.Speech.V1.RecognitionAudio.FromBytes(audioBytes)
            };
            var response = speech.Recognize(request);
            foreach (var result in response.Results)
            {
                foreach (var alternative in result.Alternatives)
                {
                    Ojw.Log("Transcript: " + alternative.Transcript);
                }
            }
        }
        private void btnRec_Google_Click(object sender, EventArgs e)
        {
            //https://cloud.google.com/speech-to-text?hl=ko#libraries-client-csharp
            //https://cloud.google.com/speech-to-text/docs/tutorial?hl=ko
            //https://googleapis.github.io/google-cloud-dotnet/docs/Google.Cloud.Speech.V1/
            //https://github.com/GoogleCloudPlatform/dotnet-docs-samples/tree/main/speech/api

            string filePath = "test.wav";

            // Same request as Stt, but for US English, with the file read by
            // RecognitionAudio.FromFile. Transcripts go to the console rather than txtPrint. This
            // button also carries the recording MouseDown and MouseUp handlers.
            var speechClient = Google.Cloud.Speech.V1.SpeechClient.Create();
            var audioSource = Google.Cloud.Speech.V1.RecognitionAudio.FromFile(filePath);
            string languageCode = "en-US"; // Replace with the desired language code

            var config = new Google.Cloud.Speech.V1.RecognitionConfig
            {
                Encoding = Google.Cloud.Speech.V1.RecognitionConfig.Types.AudioEncoding.Linear16,
                SampleRateHertz = 16000,
                LanguageCode = languageCode,
                // Additional configuration parameters can be set here
            };
            var response = speechClient.Recognize(config, audioSource);

            foreach (var result in response.Results)
            {
                foreach (var alternative in result.Alternatives)
                {
                    Console.WriteLine(alternative.Transcript);
                }
            }
        }

        private string GetExample(int nIndex)
        {
            // Returns Python example text for the indexes listed below, or an empty string for any
            // other index; cmbExample item n asks for index n - 1.
            string strRet = "";
            switch (nIndex)
            {
                case 0:
                    strRet = @"# Example 0 - Time Delay
import time

for i in range(5):
    print('Hello, World!' + str(i))
    time.sleep(1)
print('Done')
";
                    break;
                case 1:
                    strRet = @"# Example 1 - Socket
import socket
ip = '127.0.0.1'
port = 8080
client = socket.socket()
client.connect((ip,port))
print('connected');

client.send(b'testtttt')

print('send')
msg = ''
while(len(msg) == 0):
  msg = client.recv(1024)
print(msg)
client.close()
";
                    break;
                case 2:
                    // Sends motor commands to the socket Load opened on port 5000. Send packs play
                    // time, delay and id:angle pairs into an "s2,..." text, framed by control
                    // bytes, and the script pauses one second between poses.
                    strRet = @"# Example 2 - Dynamixel
import time
import socket

client = None
def Connect():
    global client
    ip = '127.0.0.1'
    port = 5000
    client = socket.socket()
    client.connect((ip, port))
    print('connected');
def Disconnect():
    global client
    client.close()
def Send(timePlay, timeDelay, strData):
    strData = 's2,' + str(timePlay) + ',' + str(timeDelay) + ',' + strData
    client.send(b'\x02' + strData.encode('utf-8') + b'\x03')

Connect()

Send(1000, 0, '12:-10,13:10,14:-30')
time.sleep(1)
Send(1000, 0, '12:-20,13:20,14:-20')
time.sleep(1)
Send(1000, 0, '12:-30,13:30,14:-10')
time.sleep(1)
Send(1000, 0, '12:-40,13:40,14:-20')
time.sleep(1)
Send(1000, 0, '12:-50,13:50,14:-30')
time.sleep(1)
Send(1000, 0, '12:0,13:0,14:0')
time.sleep(1)

# client.send(b'\x02' + 's2,1000,0,1:10,2:10,3:30'.encode('utf-8')+b'\x03')
# time.sleep(1)
Disconnect()
";
                    break;
                case 3:
                    // Physics demo: opens the simulator window, loads a ground plane and a sample
                    // robot, and steps 10000 times at 1/200 s each, about 50 seconds.
                    strRet = @"# Example3 - Pybullet
#[출처] PyBullet 물리 시뮬레이션 기초 사용법 강좌|작성자 홍길동
# > pip install pybullet
import pybullet as p
import time
import pybullet_data
physicsClient = p.connect(p.GUI)
p.setAdditionalSearchPath(pybullet_data.getDataPath())
print(pybullet_data.getDataPath())
p.setGravity(0, 0, -9.8)
p.setTimeStep(1/200)
planeID = p.loadURDF('plane.urdf')
cubeStartPos = [2, -1, 1]
cubeStartOrientation = p.getQuaternionFromEuler([0, 0, 3.14])
robotID = p.loadURDF('r2d2.urdf', cubeStartPos, cubeStartOrientation)
for i in range(10000):
    p.stepSimulation()
    time.sleep(1 / 200)
p.disconnect(physicsClient)
";
                    break;
                case 4:
                    strRet = @"#Example4 - whisper
# > pip install openai
# > pip install pytube
# > pip install moviepy
from pytube import YouTube
import openai

# 발급받은 API 키 설정
OPENAI_API_KEY = '{Your Key value}'

# openai API 키 인증
openai.api_key = OPENAI_API_KEY
DOWNLOAD_FOLDER = ""./whisper""

url = ""https://www.youtube.com/watch?v=""
yt = YouTube(url)
stream = yt.streams.get_highest_resolution()
stream.download(DOWNLOAD_FOLDER)
audio_file = open(""./whisper/audio.mp3"", ""rb"")
transcript = openai.Audio.transcribe(""whisper-1"", audio_file)
text = transcript['text']
print(text)
";
                    break;
                case 5:
                    // Sends ./test.wav, the file the record button writes, to a speech-to-text
                    // call and prints the text; btnRecordAudio_MouseUp runs this example.
                    strRet = @"#Example5 - STT
# > pip install openai
# > pip install pytube
# > pip install moviepy
# from pytube import YouTube
import openai

# 발급받은 API 키 설정
OPENAI_API_KEY = '{Your Key value}'

# openai API 키 인증
openai.api_key = OPENAI_API_KEY
audio_file = open(""./test.wav"", ""rb"")
transcript = openai.Audio.transcribe(""whisper-1"", audio_file)
text = transcript['text']
print(text)
";
                    break;
                case 7:
                    // Pose demo: reads camera 0, finds 15 body points per frame, joins the pairs
                    // with lines, and loops until a key is pressed.
                    strRet = @"# https://blog.example/149
# ===========================


import cv2
from pathlib import Path

# MPII에서 각 파트 번호, 선으로 연결될 POSE_PAIRS
BODY_PARTS = { ""Head"": 0, ""Neck"": 1, ""RShoulder"": 2, ""RElbow"": 3, ""RWrist"": 4,
                ""LShoulder"": 5, ""LElbow"": 6, ""LWrist"": 7, ""RHip"": 8, ""RKnee"": 9,
                ""RAnkle"": 10, ""LHip"": 11, ""LKnee"": 12, ""LAnkle"": 13, ""Chest"": 14,
                ""Background"": 15 }

POSE_PAIRS = [ [""Head"", ""Neck""], [""Neck"", ""RShoulder""], [""RShoulder"", ""RElbow""],
                [""RElbow"", ""RWrist""], [""Neck"", ""LShoulder""], [""LShoulder"", ""LElbow""],
                [""LElbow"", ""LWrist""], [""Neck"", ""Chest""], [""Chest"", ""RHip""], [""RHip"", ""RKnee""],
                [""RKnee"", ""RAnkle""], [""Chest"", ""LHip""], [""LHip"", ""LKnee""], [""LKnee"", ""LAnkle""] ]
    
# 각 파일 path
BASE_DIR=Path(__file__).resolve().parent
protoFile = str(BASE_DIR)+""\\pose_deploy_linevec_faster_4_stages.prototxt""
weightsFile = str(BASE_DIR)+""\\pose_iter_160000.caffemodel""
 
# 위의 path에 있는 network 모델 불러오기
net = cv2.dnn.readNetFromCaffe(protoFile, weightsFile)

# 쿠다 사용 안하면 밑에 이미지 크기를 줄이는게 나을 것이다
# net.setPreferableBackend(cv2.dnn.DNN_BACKEND_CUDA) #벡엔드로 쿠다를 사용하여 속도향상을 꾀한다
# net.setPreferableTarget(cv2.dnn.DNN_TARGET_CUDA) # 쿠다 디바이스에 계산 요청


###카메라랑 연결...?
capture = cv2.VideoCapture(0) #카메라 정보 받아옴
# capture.set(cv2.CAP_PROP_FRAME_WIDTH, 640) #카메라 속성 설정
# capture.set(cv2.CAP_PROP_FRAME_HEIGHT, 480) # width:너비, height: 높이

inputWidth=320;
inputHeight=240;
inputScale=1.0/255;

 
# 반복문을 통해 카메라에서 프레임을 지속적으로 받아옴
while cv2.waitKey(1) <0:  #아무 키나 누르면 끝난다.
# 웹캠으로부터 영상 가져옴
    hasFrame, frame = capture.read()  
    
# 영상이 커서 느리면 사이즈를 줄이자
# frame=cv2.resize(frame,dsize=(320,240),interpolation=cv2.INTER_AREA)
    
# 웹캠으로부터 영상을 가져올 수 없으면 웹캠 중지
    if not hasFrame:
        cv2.waitKey()
        break
    
# 
    frameWidth = frame.shape[1]
    frameHeight = frame.shape[0]
    
    inpBlob = cv2.dnn.blobFromImage(frame, inputScale, (inputWidth, inputHeight), (0, 0, 0), swapRB=False, crop=False)
    
    imgb=cv2.dnn.imagesFromBlob(inpBlob)
# cv2.imshow(""motion"",(imgb[0]*255.0).astype(np.uint8))
    
# network에 넣어주기
    net.setInput(inpBlob)

# 결과 받아오기
    output = net.forward()


# 키포인트 검출시 이미지에 그려줌
    points = []
    for i in range(0,15):
# 해당 신체부위 신뢰도 얻음.
        probMap = output[0, i, :, :]
    
# global 최대값 찾기
        minVal, prob, minLoc, point = cv2.minMaxLoc(probMap)

# 원래 이미지에 맞게 점 위치 변경
        x = (frameWidth * point[0]) / output.shape[3]
        y = (frameHeight * point[1]) / output.shape[2]

# 키포인트 검출한 결과가 0.1보다 크면(검출한곳이 위 BODY_PARTS랑 맞는 부위면) points에 추가, 검출했는데 부위가 없으면 None으로    
        if prob > 0.1 :    
            cv2.circle(frame, (int(x), int(y)), 3, (0, 255, 255), thickness=-1, lineType=cv2.FILLED) # circle(그릴곳, 원의 중심, 반지름, 색)
            cv2.putText(frame, ""{}"".format(i), (int(x), int(y)), cv2.FONT_HERSHEY_SIMPLEX, 0.5, (0, 0, 255), 1, lineType=cv2.LINE_AA)
            points.append((int(x), int(y)))
        else :
            points.append(None)
    
    

# 각 POSE_PAIRS별로 선 그어줌 (머리 - 목, 목 - 왼쪽어깨, ...)
    for pair in POSE_PAIRS:
        partA = pair[0]             # Head
        partA = BODY_PARTS[partA]   # 0
        partB = pair[1]             # Neck
        partB = BODY_PARTS[partB]   # 1
        
# partA와 partB 사이에 선을 그어줌 (cv2.line)
        if points[partA] and points[partB]:
            cv2.line(frame, points[partA], points[partB], (0, 255, 0), 2)
    
            
    cv2.imshow(""Output-Keypoints"",frame)
 
capture.release()  #카메라 장치에서 받아온 메모리 해제
cv2.destroyAllWindows() #모든 윈도우 창 닫음
";
                    break;
                case 6:
                    // Uses an installed pojw module for Connect, Send and wait. Send gets its id
                    // and angle pairs in three forms: separate arguments, colon pairs and comma
                    // pairs.
                    strRet = @"# Example 6 - OpenManipulator
# pip install pojw
from pojw.ojw import *
import math
################################################
Connect()
################################################
Send(1000, 0, 12,-10, 13,10, 14,-30)
wait()
Send(1000, 0, 12,-20, 13,20, 14,-20)
wait()
Send(1000, 0, 12,-30, 13,30, 14,-10)
wait()
Send(1000, 0, '12:-40,13:40,14:-20')
wait()
Send(1000, 0, '12,-50,13,50,14,-30')
wait()
Send(1000, 0, '12:0,13:0,14:0')
wait()
################################################
Disconnect()
################################################
";
                    break;
            }
            return strRet;
        }
        private void btnPythonEx0_Click(object sender, EventArgs e)
        {
            // Each example button loads one script and colours all of it, since setting Text from
            // code skips the TextChanged highlighter.
            this.rtxtPython.Text = GetExample(0);
            HighlightPython(this.rtxtPython, true);
        }

        private void btnPythonEx1_Click(object sender, EventArgs e)
        {
            this.rtxtPython.Text = GetExample(1);
            HighlightPython(this.rtxtPython, true);
        }

        private void btnPython_Ex2_Click(object sender, EventArgs e)
        {
            this.rtxtPython.Text = GetExample(2);
            HighlightPython(this.rtxtPython, true);
        }

        private void btnPython_Ex3_Click(object sender, EventArgs e)
        {
            this.rtxtPython.Text = GetExample(3);
            HighlightPython(this.rtxtPython, true);
        }

        private void btnSock_Open_Click(object sender, EventArgs e)
        {
            // Reopens the same port-5000 socket that Load opens.
            m_CMot.Open_Socket(5000, "127.0.0.1", false);
        }

        private void btnSock_Close_Click(object sender, EventArgs e)
        {
            m_CMot.Close_Socket();
        }

        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Shuts down in order: the camera if it is running, the socket, the serial link, then
            // python programs if any CPython run was started.
            if (this.m_CCam.IsRunning())
            {
                m_CCam.Stop();
            }
            m_CMot.Close_Socket();
            m_CMot.Close();
            if (m_bPythonRun)
            {
                CSystem.KillProgram("python");
            }
        }

        private void btnCameraOn_Click(object sender, EventArgs e)
        {
            if (!this.m_CCam.IsRunning())
            {
                // The input box starts at "2". On OK the camera panel is shown, and the camera
                // draws into it at the panel's own size.
                string strIndex = "2";
                if (CInputBox.Show("Camera Index", "카메라의 번호를 입력하시오", ref strIndex) == DialogResult.OK)
                {
                    int nIndex = CConvert.StrToInt(strIndex);
                    this.pnCam.Visible = true;
                    m_CCam.Init(this.pnCam, nIndex, this.pnCam.Width, this.pnCam.Height);
                    m_CCam.Start();
                }
            }
        }

        private void btnCameraOff_Click(object sender, EventArgs e)
        {
            // The panel is hidden only when a running camera was stopped.
            if (this.m_CCam.IsRunning())
            {
                m_CCam.Stop();
                this.pnCam.Visible = false;
            }
        }

        private void btnPythonOpenFile_Click(object sender, EventArgs e)
        {
            // Opens in the program's folder and lists .py files. The chosen file replaces the
            // editor text and is coloured in full.
            string path = System.Windows.Forms.Application.StartupPath;
            var dialog = new System.Windows.Forms.OpenFileDialog();
            dialog.DefaultExt = "py";
            dialog.Filter = "(python)|*.py";
            dialog.InitialDirectory = path;

            // OpenFileDialog 띄우기
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                string strCode = System.IO.File.ReadAllText(dialog.FileName);
                this.rtxtPython.Text = strCode;
                HighlightPython(this.rtxtPython, true);
            }
        }

        /// <summary>
        /// Combo item n loads example n-1, because item 0 is "None". Item 0 clears the box instead.
        /// </summary>
        private void cmbExample_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex - 1 maps item "Example 0 : Delay" at index 1 to GetExample(0).
            if (this.cmbExample.SelectedIndex == 0)
            {
                this.rtxtPython.Text = "";
            }
            else
            {
                this.rtxtPython.Text = GetExample(this.cmbExample.SelectedIndex - 1);// except first item(None).
            }
            HighlightPython(this.rtxtPython, true);
        }

        private void cmbExample_Dh_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Item 0 clears the design, and item n loads stock design n - 1. Either way the
            // skeleton is redrawn, so an empty design draws an empty model.
            if (this.cmbExample_Dh.SelectedIndex == 0)
            {
                this.txtDesign.Text = "";
            }
            else
            {
                this.txtDesign.Text = this.GetExample_Dh(this.cmbExample_Dh.SelectedIndex - 1);// except first item(None).
            }
            this.MakeSkeleton(true);
        }

        private void btnURDF_Show_Click(object sender, EventArgs e)
        {
            // Writes the URDF box to my_robot.urdf one folder above the working directory. The
            // script below loads that same relative path, so both resolve it from the same working
            // directory.
            System.IO.File.WriteAllText("../my_robot.urdf", rtxtURDF.Text);

            string code = @"# Example3 - Pybullet
#[출처] PyBullet 물리 시뮬레이션 기초 사용법 강좌|작성자 홍길동
# > pip install pybullet
import pybullet as p
import time
import pybullet_data
physicsClient = p.connect(p.GUI)
p.setAdditionalSearchPath(pybullet_data.getDataPath())
print(pybullet_data.getDataPath())
p.setGravity(0, 0, -9.8)
p.setTimeStep(1/200)
planeID = p.loadURDF('plane.urdf')

p.setAdditionalSearchPath('.')
cubeStartPos = [2, -1, 1]
cubeStartOrientation = p.getQuaternionFromEuler([0, 0, 3.14])
robotID = p.loadURDF('../my_robot.urdf', cubeStartPos, cubeStartOrientation)
for i in range(10000):
    p.stepSimulation()
    time.sleep(1 / 200)
p.disconnect(physicsClient)

";

            this.rtxtPython.Text = code;
            HighlightPython(this.rtxtPython, true);
            this.m_bPythonRun = true;
            // Shows the script in the editor and runs it through CPython, like the Run button.
            testPython4();
        }

        private void btnURDF_Open_Click(object sender, EventArgs e)
        {
            // Counts byte positions that differ over the shorter file's length: "abc" against
            // "abd" gives 1, and extra bytes in the longer file are not counted.
            byte[] aByte1 = System.IO.File.ReadAllBytes("../my_robot.urdf");
            byte[] aByte2 = System.IO.File.ReadAllBytes("../cartpole.urdf");

            int nCnt = 0;
            for (int i = 0; i < aByte1.Length && i < aByte2.Length; i++)
            {
                if (aByte1[i] != aByte2[i])
                {
                    nCnt = nCnt + 1;
                }
            }

            Ojw.Log("nCnt -> {0}", nCnt);
        }

        private void btnRunPython_Quick_Click(object sender, EventArgs e)
        {
            // Debug mode on; otherwise this is the same run as btnRunPython_Click.
            COjwPython.SetDebugMode(true);
            m_bPythonRun = true;
            testPython4();
        }

        private void btnDelta_F_Click(object sender, EventArgs e)
        {
        }

        private void btnDelta_L_Click(object sender, EventArgs e)
        {
        }

        private void btnDelta_B_Click(object sender, EventArgs e)
        {
        }

        private void btnDelta_R_Click(object sender, EventArgs e)
        {
        }

        private void btnDelta_Up_Click(object sender, EventArgs e)
        {
            CMonster monster = new CMonster();
        }

        private void btnDelta_Down_Click(object sender, EventArgs e)
        {
        }

        string MakeDhString(CDhParam CDh)
        {
            // Appends " - AxisN" to the caption when the axis is 0 or more, the caption form used
            // in the stock designs, then serialises the parameters. It changes the caption of the
            // object passed in.
            int nAxis = CDh.nAxisNum;
            if (nAxis >= 0)
            {
                CDh.strCaption = CDh.strCaption + " - Axis" + CConvert.IntToStr(nAxis);
            }
            return CKinematics.CForward.ClassToString_DHParam(CDh);
        }
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // The caret line is read before the control resets below run.
            int nLine = this.GetDesignLine();

            CDhParam cDh = new CDhParam();
            cDh.InitData();

            // An index above 0 means 1, so an unselected combo (-1) counts as 0.
            cDh.nInit = this.cmbInit.SelectedIndex > 0 ? 1 : 0;
            cDh.nAxisDir = this.cmbDir.SelectedIndex > 0 ? 1 : 0;
            // A new row starts with zero geometry; only axis, direction, init and function come
            // from the side controls.
            cDh.dA = 0;
            cDh.dD = 0;
            cDh.dTheta = 0;
            cDh.dAlpha = 0;
            cDh.nAxisNum = CConvert.StrToInt(this.txtAxis.Text);
            cDh.nFunctionNumber = CConvert.StrToInt(this.txtFunction.Text);

            string strNew = MakeDhString(cDh);


            // These resets fire the change handlers; with no line picked meanwhile, they rewrite
            // none, so the picked line keeps its values.
            int nPicked = this.m_nLine;
            this.m_nLine = -1;
            this.cmbInit.SelectedIndex = 0;
            this.cmbDir.SelectedIndex = 0;
            this.txtAxis.Text = "-1";
            this.txtFunction.Text = "-1";
            this.m_nLine = nPicked;

            List<string> lstNew = new List<string>();
            lstNew.Clear();
            lstNew.AddRange(this.txtDesign.Lines);
            if (nLine + 1 < lstNew.Count)
            {

                nLine++;
                lstNew.Insert(nLine, strNew);
            }
            else
            {
                lstNew.Add(strNew);
            }
            // Joining with CR/LF keeps the 2-character line breaks that the joystick selection
            // code counts.
            this.txtDesign.Text = string.Join("\r\n", lstNew);
            this.MakeSkeleton(true);
        }

        /// <summary>
        /// Removes the caret line, the counterpart of btnAdd.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (this.txtDesign.TextLength == 0)
            {
                return;
            }
            // Example: lines A, B, C with the caret on B leaves A, C. The bound check keeps an
            // index past the end from failing.
            int nLine = this.GetDesignLine();
            List<string> lstNew = new List<string>(this.txtDesign.Lines);
            if (nLine < lstNew.Count)
            {
                lstNew.RemoveAt(nLine);
            }
            this.txtDesign.Text = string.Join("\r\n", lstNew);
            this.MakeSkeleton(true);
        }


        private void rtxtPython_SelectionChanged(object sender, EventArgs e)
        {
            if (!this.rtxtPython.Focused)
            {
                return;
            }
            // Selection moves made by the highlighter itself are ignored.
            if (m_bEditingLine)
            { return; }

            int sel = this.rtxtPython.SelectionStart;
            int nLine = this.rtxtPython.GetLineFromCharIndex(sel);
            // Column is the caret's offset from the start of its line; both line and column are
            // shown counted from 1.
            int nColumn = sel - this.rtxtPython.GetFirstCharIndexFromLine(nLine);


            CMessage.Write2(string.Format("Cursor Position: Line {0}, Column {1}\r\n", nLine + 1, nColumn + 1));
            // Passes nLine + 1, the index of the line below the caret, for recolouring.
            HighlightPythonSyntax(this.rtxtPython, nLine + 1);
        }

        public string MakeUrdf()
        {
            // Create an XML document for the URDF
            XmlDocument doc = new XmlDocument();

            // Create the root <robot> element
            XmlElement robotElement = doc.CreateElement("robot");
            // Builds a fixed three-link URDF, not one taken from the design text, and returns it
            // as one XML string.
            robotElement.SetAttribute("name", "simple_2dof_arm");
            doc.AppendChild(robotElement);
            // Shared with CreateLink through the closure. Each call takes the next colour, so
            // base_link, link1 and link2 get red, green and blue.
            string[] colors = new string[] { "1 0 0", "0 1 0", "0 0 1" };
            int colorIndex = 0;

            // Create color materials
            XmlElement CreateMaterial(string name, string color)
            {
                XmlElement materialElement = doc.CreateElement("material");
                materialElement.SetAttribute("name", name);
                XmlElement colorElement = doc.CreateElement("color");
                // Adds alpha 1.0 to the RGB text, so "0 1 0" becomes rgba "0 1 0 1.0".
                colorElement.SetAttribute("rgba", color + " 1.0");
                materialElement.AppendChild(colorElement);
                return materialElement;
            }

            // Create visual link for each cylinder
            XmlElement CreateLink(string name, double radius, double length, double mass, string xyz, string rpy)
            {
                // Each link gets the same cylinder for its visual and collision geometry, the
                // given mass, and a fixed unit inertia.
                XmlElement linkElement = doc.CreateElement("link");
                linkElement.SetAttribute("name", name);

                // Set the pose (xyz and rpy) of the link relative to its parent
                XmlElement originElement = doc.CreateElement("origin");
                originElement.SetAttribute("xyz", xyz);
                originElement.SetAttribute("rpy", rpy);
                linkElement.AppendChild(originElement);

                XmlElement visualElement = doc.CreateElement("visual");
                XmlElement geometryElement = doc.CreateElement("geometry");
                XmlElement cylinderElement = doc.CreateElement("cylinder");
                cylinderElement.SetAttribute("radius", radius.ToString());
                cylinderElement.SetAttribute("length", length.ToString());
                geometryElement.AppendChild(cylinderElement);
                visualElement.AppendChild(geometryElement);

                XmlElement materialElement = CreateMaterial("mat_" + name, colors[colorIndex]);
                visualElement.AppendChild(materialElement);

                linkElement.AppendChild(visualElement);

                // Add collision geometry
                XmlElement collisionElement = doc.CreateElement("collision");
                XmlElement collisionGeometryElement = doc.CreateElement("geometry");
                XmlElement collisionCylinderElement = doc.CreateElement("cylinder");
                collisionCylinderElement.SetAttribute("radius", radius.ToString());
                collisionCylinderElement.SetAttribute("length", length.ToString());
                collisionGeometryElement.AppendChild(collisionCylinderElement);
                collisionElement.AppendChild(collisionGeometryElement);
                linkElement.AppendChild(collisionElement);

                // Add inertial properties
                XmlElement inertialElement = doc.CreateElement("inertial");
                XmlElement massElement = doc.CreateElement("mass");
                massElement.SetAttribute("value", mass.ToString());
                inertialElement.AppendChild(massElement);
                XmlElement inertiaElement = doc.CreateElement("inertia");
                inertiaElement.SetAttribute("ixx", "1.0");
                inertiaElement.SetAttribute("ixy", "0.0");
                inertiaElement.SetAttribute("ixz", "0.0");
                inertiaElement.SetAttribute("iyy", "1.0");
                inertiaElement.SetAttribute("iyz", "0.0");
                inertiaElement.SetAttribute("izz", "1.0");
                inertialElement.AppendChild(inertiaElement);
                linkElement.AppendChild(inertialElement);

                // Advances the shared colour index after each link, wrapping after the third
                // colour.
                colorIndex = (colorIndex + 1) % 3; // Cycle through the colors

                return linkElement;
            }

            // Create joint
            XmlElement CreateJoint(string type, string name, string parent, string child, double axisX, double axisY, double axisZ, string xyz, string rpy, double? lowerLimit = null, double? upperLimit = null, double? effort = null, double? velocity = null)
            {
                XmlElement jointElement = doc.CreateElement("joint");
                jointElement.SetAttribute("name", name);
                jointElement.SetAttribute("type", type);

                XmlElement originElement = doc.CreateElement("origin");
                originElement.SetAttribute("xyz", xyz);
                originElement.SetAttribute("rpy", rpy);
                jointElement.AppendChild(originElement);

                XmlElement parentElement = doc.CreateElement("parent");
                parentElement.SetAttribute("link", parent);
                jointElement.AppendChild(parentElement);

                XmlElement childElement = doc.CreateElement("child");
                childElement.SetAttribute("link", child);
                jointElement.AppendChild(childElement);

                XmlElement axisElement = doc.CreateElement("axis");
                axisElement.SetAttribute("xyz", $"{axisX} {axisY} {axisZ}");
                jointElement.AppendChild(axisElement);

                // Limits are written only for revolute and prismatic joints with all four values
                // given. joint1 is fixed, so its limit arguments are dropped.
                if (type == "revolute" || type == "prismatic")
                {
                    if (lowerLimit != null && upperLimit != null && effort != null && velocity != null)
                    {
                        XmlElement limitElement = doc.CreateElement("limit");
                        limitElement.SetAttribute("lower", lowerLimit.ToString());
                        limitElement.SetAttribute("upper", upperLimit.ToString());
                        limitElement.SetAttribute("effort", effort.ToString());
                        limitElement.SetAttribute("velocity", velocity.ToString());
                        jointElement.AppendChild(limitElement);
                    }
                }

                return jointElement;
            }

            // Add the cylinders and the joints between them
            robotElement.AppendChild(CreateLink("base_link", 0.1, 0.1, 1.0, "0 0 0", "0 0 0"));
            robotElement.AppendChild(CreateLink("link1", 0.05, 1.0, 1.0, "0 0 0.1", "0 0 0"));
            robotElement.AppendChild(CreateLink("link2", 0.05, 0.8, 1.0, "0 0 1.0", "0 0 0"));
            robotElement.AppendChild(CreateJoint("fixed", "joint1", "base_link", "link1", 0, 1, 0, "0 0 0.1", "0 0 0", -Math.PI / 2, Math.PI / 2, 100, 1));
            // joint2 slides link2 along z between 0 and 1, with effort 50 and velocity 0.5.
            robotElement.AppendChild(CreateJoint("prismatic", "joint2", "link1", "link2", 0, 0, 1, "0 0 0", "0 0 0", 0, 1, 50, 0.5));

            return doc.OuterXml;
        }
        void ShowUrdf()
        {
            string urdfString = MakeUrdf();
            Console.WriteLine(urdfString);

            // Written to my_robot2.urdf one folder up, and loaded by that path in the script
            // below.
            System.IO.File.WriteAllText("../my_robot2.urdf", urdfString);
            rtxtURDF.Text = urdfString;

            string code = @"# Example3 - Pybullet
#[출처] PyBullet 물리 시뮬레이션 기초 사용법 강좌|작성자 홍길동
# > pip install pybullet
import pybullet as p
import time
import pybullet_data
physicsClient = p.connect(p.GUI)
p.setAdditionalSearchPath(pybullet_data.getDataPath())
print(pybullet_data.getDataPath())
p.setGravity(0, 0, -9.8)
p.setTimeStep(1/200)
planeID = p.loadURDF('plane.urdf')

p.setAdditionalSearchPath('.')
cubeStartPos = [2, -1, 1]
cubeStartOrientation = p.getQuaternionFromEuler([0, 0, 3.14])
robotID = p.loadURDF('../my_robot2.urdf', cubeStartPos, cubeStartOrientation)
for i in range(10000):
    p.stepSimulation()
    time.sleep(1 / 200)
p.disconnect(physicsClient)

";

            this.rtxtPython.Text = code;
            HighlightPython(this.rtxtPython, true);
            this.m_bPythonRun = true;
            testPython4();
        }
        private void btnMakeUrdf_Click(object sender, EventArgs e)
        {
            // Builds the URDF, shows it in the URDF box, and runs the simulator script on it.
            ShowUrdf();
        }
    }
}
