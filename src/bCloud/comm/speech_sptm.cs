/*
 * Speaks text once through a new synthesizer; SpeakAsync returns at once, and rate must lie in
 * −10..10 and volume in 0..100, or the setters throw.
 */
using System.Speech.Synthesis;

namespace SptmApp.bCloud.comm
{
    public class speech_sptm
    {
        public void SpeechVideo_Read(int rate, int volume, string text)
        {
            SpeechSynthesizer speech = new SpeechSynthesizer();
            speech.Rate = rate;
            speech.Volume = volume;
            speech.SpeakAsync(text);
        }
    }
}
