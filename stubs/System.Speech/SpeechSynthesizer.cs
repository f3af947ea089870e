// Stand-in for System.Speech.Synthesis.SpeechSynthesizer, which Mono doesn't have: it hands the
// text to Debian's espeak-ng with its Mandarin voice and doesn't wait for it to finish.
using System.Diagnostics;

namespace System.Speech.Synthesis
{
    public class SpeechSynthesizer
    {
        // -10 (slowest) to 10 (fastest); 0 is espeak-ng's own speed of 175 words a minute.
        public int Rate { get; set; }

        // 0 to 100; 100 is espeak-ng's own amplitude.
        public int Volume { get; set; } = 100;

        public void SpeakAsync(string textToSpeak)
        {
            ProcessStartInfo info = new ProcessStartInfo("espeak-ng");
            info.Arguments = "-v cmn -s " + (175 + Rate * 15) + " -a " + Volume + " \"" + textToSpeak.Replace("\"", "\\\"") + "\"";
            info.UseShellExecute = false;
            Process.Start(info);
        }
    }
}
