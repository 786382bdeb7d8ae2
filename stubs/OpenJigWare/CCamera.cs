// Stand-in for OpenJigWare's camera (CCamera), a device: Start shows a blank placeholder frame.
using System.Drawing;
using System.Windows.Forms;

namespace OpenJigWare
{
    public static partial class Ojw
    {
        public class CCamera
        {
            private Control m_ctrlView;
            private int m_nIndex;
            private int m_nWidth;
            private int m_nHeight;
            private bool m_bRunning;

            public void Init(Control ctrlView, int nIndex, int nWidth, int nHeight)
            {
                m_ctrlView = ctrlView;
                m_nIndex = nIndex;
                m_nWidth = nWidth;
                m_nHeight = nHeight;
            }
            public void Start()
            {
                // The frame is drawn once and never refreshed, while a running camera keeps
                // delivering new frames.
                Bitmap bmpFrame = new Bitmap(m_nWidth, m_nHeight);
                using (Graphics g = Graphics.FromImage(bmpFrame))
                {
                    g.Clear(Color.Black);
                    g.DrawString("Camera " + m_nIndex, SystemFonts.DefaultFont, Brushes.White, 5, 5);
                }
                m_ctrlView.BackgroundImage = bmpFrame;
                m_bRunning = true;
            }
            public void Stop()
            {
                m_ctrlView.BackgroundImage = null;
                m_bRunning = false;
            }
            public bool IsRunning()
            {
                return m_bRunning;
            }
        }
    }
}
