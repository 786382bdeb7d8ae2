// Stand-in for OpenJigWare's Dynamixel protocol 2.0 driver (CProtocol2). The motors are a device,
// so the bus is a stand-in that answers on any port and moves a motor at once; the motion socket
// server, which takes frames from scripts, is real.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace OpenJigWare
{
    public static partial class Ojw
    {
        public class CProtocol2
        {
            private const byte _STX = 0x02;
            private const byte _ETX = 0x03;

            private bool m_bOpen;
            private int m_nBaud;
            private bool m_bTorq;
            private int[] m_anSyncRead = new int[0];
            private C3d m_C3d;

            private TcpListener m_CListener;
            private List<TcpClient> m_lstClient = new List<TcpClient>();

            // Every motor move also turns that axis number on the skeleton
            public void SyncRendering(C3d C3dView)
            {
                m_C3d = C3dView;
            }
            public void Open(int nPort, int nBaud)
            {
                m_nBaud = nBaud;
                m_bOpen = true;
            }
            public bool IsOpen()
            {
                return m_bOpen;
            }
            public void Close()
            {
                m_bOpen = false;
            }
            public void SetTorq(bool bOn)
            {
                // Only stores the flag: no torque-enable write goes to any motor, as it would from
                // a Dynamixel driver.
                m_bTorq = bOn;
            }
            // The motors whose positions the bus reads back
            public void SyncRead(int[] anIds)
            {
                // Only keeps the ids: no Sync Read instruction goes out on the bus, so no motor
                // positions come back.
                m_anSyncRead = anIds;
            }

            // Listens on strIp:nPort, closing the listener it had, and serves clients in the background
            public void Open_Socket(int nPort, string strIp, bool bWait)
            {
                Close_Socket();
                TcpListener CListener = new TcpListener(IPAddress.Parse(strIp), nPort);
                CListener.Server.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
                try
                {
                    CListener.Start();
                }
                catch (SocketException ex)
                {
                    printf("Socket {0}:{1} - {2}\r\n", strIp, nPort, ex.Message);
                    return;
                }
                m_CListener = CListener;
                new Thread(() => Accept(CListener)) { IsBackground = true }.Start();
            }
            // Stops listening and drops the clients
            public void Close_Socket()
            {
                if (m_CListener != null)
                {
                    m_CListener.Stop();
                    m_CListener = null;
                }
                lock (m_lstClient)
                {
                    foreach (TcpClient CClient in m_lstClient)
                    {
                        CClient.Close();
                    }
                    m_lstClient.Clear();
                }
            }

            private void Accept(TcpListener CListener)
            {
                try
                {
                    while (true)
                    {
                        TcpClient CClient = CListener.AcceptTcpClient();
                        lock (m_lstClient)
                        {
                            m_lstClient.Add(CClient);
                        }
                        new Thread(() => Receive(CClient)) { IsBackground = true }.Start();
                    }
                }
                catch (SocketException)
                {
                    // the listener was stopped
                }
                catch (ObjectDisposedException)
                {
                }
            }

            // Reads the frames between STX and ETX
            private void Receive(TcpClient CClient)
            {
                List<byte> lstFrame = null;
                byte[] abyBuf = new byte[1024];
                try
                {
                    NetworkStream CStream = CClient.GetStream();
                    int nLen;
                    while ((nLen = CStream.Read(abyBuf, 0, abyBuf.Length)) > 0)
                    {
                        for (int i = 0; i < nLen; i++)
                        {
                            if (abyBuf[i] == _STX)
                            {
                                lstFrame = new List<byte>();
                            }
                            else if (abyBuf[i] == _ETX && lstFrame != null)
                            {
                                Play(Encoding.UTF8.GetString(lstFrame.ToArray()));
                                lstFrame = null;
                            }
                            else if (lstFrame != null)
                            {
                                lstFrame.Add(abyBuf[i]);
                            }
                        }
                    }
                }
                catch (Exception ex) when (ex is System.IO.IOException || ex is ObjectDisposedException || ex is InvalidOperationException)
                {
                    // the client or the server closed the link
                }
                lock (m_lstClient)
                {
                    m_lstClient.Remove(CClient);
                }
                CClient.Close();
            }

            // s2,<play ms>,<delay ms>,<id>:<angle>,... moves each motor id to angle
            private void Play(string strFrame)
            {
                string[] aStr = strFrame.Split(',');
                List<KeyValuePair<int, float>> lstMove = new List<KeyValuePair<int, float>>();
                for (int i = 3; i < aStr.Length; i++)
                {
                    string[] aItem = aStr[i].Split(':');
                    int nId = CConvert.StrToInt(aItem[0], -1);
                    float fAngle;
                    if (aItem.Length != 2 || nId < 0 || !float.TryParse(aItem[1], System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out fAngle))
                    {
                        break;
                    }
                    lstMove.Add(new KeyValuePair<int, float>(nId, fAngle));
                }
                if (aStr[0] != "s2" || aStr.Length < 4 || lstMove.Count != aStr.Length - 3)
                {
                    printf("Socket: not understood [{0}]\r\n", strFrame);
                    return;
                }
                foreach (KeyValuePair<int, float> CMove in lstMove)
                {
                    if (m_C3d != null)
                    {
                        m_C3d.SetAxisAngle(CMove.Key, CMove.Value);
                    }
                }
                printf("Socket: {0}\r\n", strFrame);
            }
        }
    }
}
