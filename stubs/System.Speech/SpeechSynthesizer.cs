// Stand-in for the framework's System.Speech, which Mono lacks: only the member that
// TextReadingForm calls. It hands the text to espeak-ng with the Mandarin voice and does not
// wait for it; where the setting SPEECH_WAV names a file, the speech is written there instead.
using System.Diagnostics;
using System.Text;
namespace System.Speech.Synthesis
{
    public class SpeechSynthesizer
    {
        public void SpeakAsync(string textToSpeak)
        {
            string wav = Environment.GetEnvironmentVariable("SPEECH_WAV");
            Process p = new Process();
            p.StartInfo.FileName = "espeak-ng";
            p.StartInfo.Arguments = "-v cmn -b 1 --stdin" + (string.IsNullOrEmpty(wav) ? "" : " -w \"" + wav + "\"");
            p.StartInfo.UseShellExecute = false;
            p.StartInfo.RedirectStandardInput = true;
            p.Start();
            byte[] text = Encoding.UTF8.GetBytes(textToSpeak);
            p.StandardInput.BaseStream.Write(text, 0, text.Length);
            p.StandardInput.Close();
        }
    }
}
