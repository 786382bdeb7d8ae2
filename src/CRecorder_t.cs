using NAudio.Wave;
using static OpenJigWare.Ojw;

namespace RobotDesigner
{
    /// <summary>
    /// Records from one WaveIn device into a WAV file as 16 kHz, 16-bit, mono PCM, the format that
    /// Stt and Example 5 expect.
    /// </summary>
    public class CRecorder_t
    {
        private int m_nDevice;
        private string m_strPath;
        private WaveInEvent m_CWaveIn;
        private WaveFileWriter m_CWriter;
        private volatile bool m_bStopped;

        public CRecorder_t(int nDevice, string strFolder, string strFile)
        {
            m_nDevice = nDevice;
            m_strPath = strFolder + strFile;
        }

        public void Start()
        {
            m_CWaveIn = new WaveInEvent();
            m_CWaveIn.DeviceNumber = m_nDevice;
            m_CWaveIn.WaveFormat = new WaveFormat(16000, 16, 1);
            m_CWriter = new WaveFileWriter(m_strPath, m_CWaveIn.WaveFormat);
            m_CWaveIn.DataAvailable += (s, e) => m_CWriter.Write(e.Buffer, 0, e.BytesRecorded);
            m_CWaveIn.RecordingStopped += (s, e) =>
            {
                m_CWriter.Dispose();
                m_CWaveIn.Dispose();
                m_bStopped = true;
            };
            m_bStopped = false;
            m_CWaveIn.StartRecording();
        }

        // Returns once the file is complete: the end of the recording may come on the window's thread
        public void Stop()
        {
            m_CWaveIn.StopRecording();
            while (!m_bStopped)
            {
                CTimer.Wait(1);
            }
        }
    }
}
