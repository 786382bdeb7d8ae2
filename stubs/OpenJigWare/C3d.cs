// Stand-in for OpenJigWare's 3D renderer (C3d): no 3D engine, a wireframe of the DH skeleton
// drawn with System.Drawing. The DH design text is read and written for real (CDhParam,
// CKinematics), as frmMain writes it.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Reflection;
using System.Windows.Forms;

namespace OpenJigWare
{
    public static partial class Ojw
    {
        public class CDhParam
        {
            public double dA;
            public double dD;
            public double dTheta;
            public double dAlpha;
            public int nAxisNum;
            public int nAxisDir;
            public int nInit;
            public int nFunctionNumber;
            public string strCaption;

            public void InitData()
            {
                dA = 0;
                dD = 0;
                dTheta = 0;
                dAlpha = 0;
                nAxisNum = -1;
                nAxisDir = 0;
                nInit = 0;
                nFunctionNumber = -1;
                strCaption = "";
            }
        }

        public class CKinematics
        {
            public class CForward
            {
                // One design line: [A,D,Theta,Alpha],[Axis,Dir,Init], then ,[2,Function] and " //caption"
                public static string ClassToString_DHParam(CDhParam CDh)
                {
                    string strRet = "[" + CConvert.FloatToStr((float)CDh.dA) + "," + CConvert.FloatToStr((float)CDh.dD) + ","
                        + CConvert.FloatToStr((float)CDh.dTheta) + "," + CConvert.FloatToStr((float)CDh.dAlpha) + "],["
                        + CConvert.IntToStr(CDh.nAxisNum) + "," + CConvert.IntToStr(CDh.nAxisDir) + "," + CConvert.IntToStr(CDh.nInit) + "]";
                    if (CDh.nFunctionNumber >= 0 && CDh.nFunctionNumber != 255)
                    {
                        strRet += ",[2," + CConvert.IntToStr(CDh.nFunctionNumber) + "]";
                    }
                    if (!string.IsNullOrEmpty(CDh.strCaption))
                    {
                        strRet += " //" + CDh.strCaption;
                    }
                    return strRet;
                }
                // Reads one design line back; null when the line is no DH row
                internal static CDhParam StringToClass_DHParam(string strLine)
                {
                    string strRow = CConvert.RemoveCaption(strLine, true, true);
                    string[] aStr = CConvert.RemoveChar(CConvert.RemoveChar(strRow, '['), ']').Split(',');
                    if (!strRow.StartsWith("[") || aStr.Length < 7)
                    {
                        return null;
                    }
                    CDhParam CDh = new CDhParam();
                    CDh.InitData();
                    CDh.dA = CConvert.StrToFloat(aStr[0]);
                    CDh.dD = CConvert.StrToFloat(aStr[1]);
                    CDh.dTheta = CConvert.StrToFloat(aStr[2]);
                    CDh.dAlpha = CConvert.StrToFloat(aStr[3]);
                    CDh.nAxisNum = CConvert.StrToInt(aStr[4], -1);
                    CDh.nAxisDir = CConvert.StrToInt(aStr[5]);
                    CDh.nInit = CConvert.StrToInt(aStr[6]);
                    if (aStr.Length >= 9)
                    {
                        CDh.nFunctionNumber = CConvert.StrToInt(aStr[8], -1);
                    }
                    int nCaption = strLine.IndexOf("//");
                    if (nCaption >= 0)
                    {
                        CDh.strCaption = strLine.Substring(nCaption + 2);
                    }
                    return CDh;
                }
            }
        }

        public class C3d
        {
            // One user object a DH row, with the text line it stands on
            public class CUser
            {
                public CDhParam CDh;
                public int nDhLine;

                public int GetDhLine()
                {
                    return nDhLine;
                }
            }

            private Control m_ctrlDraw;
            private Timer m_tmrDraw;
            private bool m_bStandardAxis;
            private float m_fAxisWidth = 1;
            private float m_fOriginSize = 5;
            private float m_fAxisLength = 1000;
            private bool m_bSkeleton;
            private float[] m_afPos = new float[3];
            private float[] m_afAngle = new float[3];
            private float m_fScale = 1;
            private Color m_colorBack = Color.White;
            private bool m_bMouseMove;
            private Point m_ptMouse;

            private List<CUser> m_lstUser = new List<CUser>();
            private bool m_bVisible;
            private float m_fRadius;
            private Color m_colorBall;
            private int m_nBall = -1;
            private ConcurrentDictionary<int, float> m_afAxisAngle = new ConcurrentDictionary<int, float>();

            // Draws into that control from now on, double-buffered
            public void Init(Control ctrlDraw)
            {
                m_ctrlDraw = ctrlDraw;
                typeof(Control).GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(ctrlDraw, true, null);
                ctrlDraw.Paint += OnPaint;
                ctrlDraw.MouseDown += (s, e) => m_ptMouse = e.Location;
                ctrlDraw.MouseMove += OnMouseMove;
            }
            // Repaints every nMs
            public void Run(int nMs)
            {
                m_tmrDraw = new Timer();
                m_tmrDraw.Interval = nMs;
                m_tmrDraw.Tick += (s, e) => m_ctrlDraw.Invalidate();
                m_tmrDraw.Start();
            }
            public void SetStandardAxis(bool bVisible)
            {
                m_bStandardAxis = bVisible;
            }
            public void SetStandardAxisParam(bool bVisible, float fWidth, float fOriginSize, float fLength)
            {
                m_bStandardAxis = bVisible;
                m_fAxisWidth = fWidth;
                m_fOriginSize = fOriginSize;
                m_fAxisLength = fLength;
            }
            public void SetSkeletonView(bool bVisible)
            {
                m_bSkeleton = bVisible;
            }
            public void SetPos_Display(float fX, float fY, float fZ)
            {
                m_afPos = new float[] { fX, fY, fZ };
            }
            // Degrees about x, y and z
            public void SetAngle_Display(float fX, float fY, float fZ)
            {
                m_afAngle = new float[] { fX, fY, fZ };
            }
            public void SetScale(float fScale)
            {
                m_fScale = fScale;
            }
            public void SetBackColor(Color colorBack)
            {
                m_colorBack = colorBack;
            }
            // Dragging with the left button turns the view
            public void SetMouseMode_Move()
            {
                m_bMouseMove = true;
            }
            // Dragging leaves the view alone
            public void SetMouseMode_Control()
            {
                m_bMouseMove = false;
            }

            // Replaces the user objects with one per DH row of strDh, and draws the chain when bVisible.
            // frmMain passes false for bAdd and bDestroy and the base at 0: the chain starts at the origin.
            public void MakeDHSkeleton(bool bAdd, bool bDestroy, bool bVisible, float fRadius, Color colorBall, string strDh, int nWindowType,
                float fX, float fY, float fZ, float fPan, float fTilt, float fSwing, ref TextBox txtMessage)
            {
                m_lstUser.Clear();
                string[] aLines = strDh.Replace("\r", "").Split('\n');
                for (int i = 0; i < aLines.Length; i++)
                {
                    CDhParam CDh = CKinematics.CForward.StringToClass_DHParam(aLines[i]);
                    if (CDh != null)
                    {
                        m_lstUser.Add(new CUser() { CDh = CDh, nDhLine = i });
                    }
                }
                m_bVisible = bVisible;
                m_fRadius = fRadius;
                m_colorBall = colorBall;
                Repaint();
            }
            public int User_GetCnt()
            {
                return m_lstUser.Count;
            }
            public CUser User_Get(int nIndex)
            {
                return m_lstUser[nIndex];
            }
            // The text line of the last row, -1 when there is none
            public int User_Get_LastDhLine()
            {
                return (m_lstUser.Count > 0) ? m_lstUser[m_lstUser.Count - 1].nDhLine : -1;
            }
            // Ball nIndex is highlighted until another is shown
            public void User_ShowDhBall(int nIndex)
            {
                m_nBall = nIndex;
                Repaint();
            }
            // The angle of an axis number in degrees; CProtocol2 sets it from any thread
            public void SetAxisAngle(int nAxis, float fAngle)
            {
                m_afAxisAngle[nAxis] = fAngle;
                Repaint();
            }

            private void Repaint()
            {
                if (m_ctrlDraw == null)
                {
                    return;
                }
                if (m_ctrlDraw.InvokeRequired)
                {
                    m_ctrlDraw.BeginInvoke(new Action(m_ctrlDraw.Invalidate));
                }
                else
                {
                    m_ctrlDraw.Invalidate();
                }
            }

            // Where each row starts, then where the last ends: Rz(Theta + joint), move D along z, A along x, Rx(Alpha)
            private List<double[]> GetDhPoints()
            {
                List<double[]> lstPoint = new List<double[]>();
                double[,] aT = Translate(0, 0, 0);
                foreach (CUser CObj in m_lstUser)
                {
                    lstPoint.Add(new double[] { aT[0, 3], aT[1, 3], aT[2, 3] });
                    CDhParam CDh = CObj.CDh;
                    double dTheta = CDh.dTheta;
                    float fAngle;
                    if (CDh.nAxisNum >= 0 && m_afAxisAngle.TryGetValue(CDh.nAxisNum, out fAngle))
                    {
                        dTheta += (CDh.nAxisDir == 1) ? -fAngle : fAngle;
                    }
                    aT = Multiply(aT, Rotate(2, dTheta));
                    aT = Multiply(aT, Translate(CDh.dA, 0, CDh.dD));
                    aT = Multiply(aT, Rotate(0, CDh.dAlpha));
                }
                lstPoint.Add(new double[] { aT[0, 3], aT[1, 3], aT[2, 3] });
                return lstPoint;
            }

            private static double[,] Translate(double dX, double dY, double dZ)
            {
                return new double[,] { { 1, 0, 0, dX }, { 0, 1, 0, dY }, { 0, 0, 1, dZ }, { 0, 0, 0, 1 } };
            }
            // About axis 0 (x), 1 (y) or 2 (z), in degrees
            private static double[,] Rotate(int nAxis, double dDeg)
            {
                double dC = Math.Cos(dDeg * Math.PI / 180.0);
                double dS = Math.Sin(dDeg * Math.PI / 180.0);
                int nA = (nAxis + 1) % 3;
                int nB = (nAxis + 2) % 3;
                double[,] aR = Translate(0, 0, 0);
                aR[nA, nA] = dC;
                aR[nA, nB] = -dS;
                aR[nB, nA] = dS;
                aR[nB, nB] = dC;
                return aR;
            }
            private static double[,] Multiply(double[,] aA, double[,] aB)
            {
                double[,] aRet = new double[4, 4];
                for (int i = 0; i < 4; i++)
                {
                    for (int j = 0; j < 4; j++)
                    {
                        for (int k = 0; k < 4; k++)
                        {
                            aRet[i, j] += aA[i, k] * aB[k, j];
                        }
                    }
                }
                return aRet;
            }

            private PointF Project(double[,] aView, double[] aPoint)
            {
                double[] aRet = new double[2];
                for (int i = 0; i < 2; i++)
                {
                    aRet[i] = aView[i, 0] * aPoint[0] + aView[i, 1] * aPoint[1] + aView[i, 2] * aPoint[2] + aView[i, 3];
                }
                return new PointF(m_ctrlDraw.Width / 2f + (float)aRet[0] * m_fScale, m_ctrlDraw.Height / 2f - (float)aRet[1] * m_fScale);
            }

            private void OnPaint(object sender, PaintEventArgs e)
            {
                Graphics g = e.Graphics;
                g.Clear(m_colorBack);
                g.SmoothingMode = SmoothingMode.AntiAlias;
                double[,] aView = Multiply(Multiply(Multiply(Rotate(0, m_afAngle[0]), Rotate(1, m_afAngle[1])), Rotate(2, m_afAngle[2])),
                    Translate(m_afPos[0], m_afPos[1], m_afPos[2]));
                PointF ptOrigin = Project(aView, new double[3]);
                if (m_bStandardAxis)
                {
                    Color[] aColor = new Color[] { Color.Red, Color.Green, Color.Blue };
                    for (int i = 0; i < 3; i++)
                    {
                        double[] aEnd = new double[3];
                        aEnd[i] = m_fAxisLength;
                        using (Pen pen = new Pen(aColor[i], m_fAxisWidth))
                        {
                            g.DrawLine(pen, ptOrigin, Project(aView, aEnd));
                        }
                    }
                    g.FillEllipse(Brushes.Black, ptOrigin.X - m_fOriginSize / 2, ptOrigin.Y - m_fOriginSize / 2, m_fOriginSize, m_fOriginSize);
                }
                if (!m_bVisible)
                {
                    return;
                }
                List<double[]> lstPoint = GetDhPoints();
                if (m_bSkeleton)
                {
                    for (int i = 0; i + 1 < lstPoint.Count; i++)
                    {
                        g.DrawLine(Pens.Black, Project(aView, lstPoint[i]), Project(aView, lstPoint[i + 1]));
                    }
                }
                float fRadius = m_fRadius * m_fScale;
                for (int i = 0; i < m_lstUser.Count; i++)
                {
                    PointF pt = Project(aView, lstPoint[i]);
                    using (Brush brush = new SolidBrush((i == m_nBall) ? Color.Yellow : m_colorBall))
                    {
                        g.FillEllipse(brush, pt.X - fRadius, pt.Y - fRadius, fRadius * 2, fRadius * 2);
                    }
                }
            }

            private void OnMouseMove(object sender, MouseEventArgs e)
            {
                if (m_bMouseMove && e.Button == MouseButtons.Left)
                {
                    m_afAngle[1] += (e.X - m_ptMouse.X) * 0.5f;
                    m_afAngle[0] += (e.Y - m_ptMouse.Y) * 0.5f;
                    m_ctrlDraw.Invalidate();
                }
                m_ptMouse = e.Location;
            }
        }
    }
}
