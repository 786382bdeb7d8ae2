// Stand-in for OpenJigWare's joystick (CJoystick), a device: no joystick is attached on these
// machines, so IsValid stays false. Only a test's own call attaches one (Attach, SetButton, SetPos).
namespace OpenJigWare
{
    public static partial class Ojw
    {
        public class CJoystick
        {
            public int nID;
            public int _PID;
            public int _VID;
            public string caps = "";
            public bool IsValid;

            private bool m_bAttached;
            private bool[] m_abButton = new bool[32];
            private bool[] m_abDown = new bool[32];
            private bool[] m_abDownEvent = new bool[32];
            private double[] m_adPos = new double[] { 0.5, 0.5, 0.5, 0.5, 0.5, 0.5 };

            public CJoystick(int nDevice)
            {
                nID = nDevice;
            }
            // Reads the device: buttons that went down since the last Update give an event
            public void Update(bool bForce)
            {
                IsValid = m_bAttached;
                for (int i = 0; i < m_abDown.Length; i++)
                {
                    m_abDownEvent[i] = m_abButton[i] && !m_abDown[i];
                    m_abDown[i] = m_abButton[i];
                }
            }
            public bool IsDown(int nButton)
            {
                return m_abDown[nButton];
            }
            public bool IsDown_Event(int nButton)
            {
                return m_abDownEvent[nButton];
            }
            // 0 to 1, 0.5 centred
            public double GetPos(int nAxis)
            {
                return m_adPos[nAxis];
            }

            public void Attach()
            {
                m_bAttached = true;
            }
            public void SetButton(int nButton, bool bDown)
            {
                m_abButton[nButton] = bDown;
            }
            public void SetPos(int nAxis, double dPos)
            {
                m_adPos[nAxis] = dPos;
            }
        }
    }
}
