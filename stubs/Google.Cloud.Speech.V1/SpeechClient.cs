// Stand-in for the Google.Cloud.Speech.V1 package (not served; a cloud service behind sign-in).
// It reads the audio it is given and recognises no speech, so every response has no results.
using System.Collections.Generic;
using System.IO;

namespace Google.Cloud.Speech.V1
{
    public class SpeechClient
    {
        /// <summary>
        /// Always succeeds without credentials, while the library's Create builds a client from the
        /// default Google credentials.
        /// </summary>
        public static SpeechClient Create()
        {
            return new SpeechClient();
        }
        public RecognizeResponse Recognize(RecognizeRequest CRequest)
        {
            return Recognize(CRequest.Config, CRequest.Audio);
        }
        public RecognizeResponse Recognize(RecognitionConfig CConfig, RecognitionAudio CAudio)
        {
            return new RecognizeResponse();
        }
    }

    public class RecognizeRequest
    {
        public RecognitionConfig Config { get; set; }
        public RecognitionAudio Audio { get; set; }
    }

    public class RecognitionConfig
    {
        public Types.AudioEncoding Encoding { get; set; }
        public int SampleRateHertz { get; set; }
        public string LanguageCode { get; set; }

        public static class Types
        {
            public enum AudioEncoding
            {
                EncodingUnspecified = 0,
                Linear16 = 1
            }
        }
    }

    public class RecognitionAudio
    {
        /// <summary>
        /// The library holds this content as a protobuf ByteString, not a byte array.
        /// </summary>
        public byte[] Content { get; private set; }

        public static RecognitionAudio FromBytes(byte[] abyContent)
        {
            return new RecognitionAudio() { Content = abyContent };
        }
        // A missing file throws FileNotFoundException
        public static RecognitionAudio FromFile(string strPath)
        {
            return FromBytes(File.ReadAllBytes(strPath));
        }
    }

    public class RecognizeResponse
    {
        public List<SpeechRecognitionResult> Results { get; } = new List<SpeechRecognitionResult>();
    }

    public class SpeechRecognitionResult
    {
        public List<SpeechRecognitionAlternative> Alternatives { get; } = new List<SpeechRecognitionAlternative>();
    }

    public class SpeechRecognitionAlternative
    {
        public string Transcript { get; set; }
    }
}
