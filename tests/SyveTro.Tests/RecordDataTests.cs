using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using SyveTro;
using Xunit;

// Reading the recorded data (MainForm.READRECORDDATA without its dialogs) from the stand-in
// radio stubs/radio_standin.py. Each test starts its own socat pty pair (and stand-in) and
// ends them. Needs socat and python3 on PATH, and the runner started with
// LD_PRELOAD=<stubs/ptyfix.so> so that Mono's SerialPort opens a pty.
public class RecordDataTests : IDisposable
{
    readonly string dir = Path.Combine(Path.GetTempPath(), "syvetro-rec-" + Guid.NewGuid().ToString("N"));
    Process socat, radio;

    public RecordDataTests() { Directory.CreateDirectory(dir); }

    public void Dispose()
    {
        foreach (Process p in new[] { radio, socat })
            if (p != null) { try { p.Kill(); p.WaitForExit(5000); } catch (InvalidOperationException) { } p.Dispose(); }
        Directory.Delete(dir, true);
    }

    [Fact]
    public void WholeRecordingIsSaved()
    {
        byte[] wav = Wav(new byte[] { 1, 2, 3, 4, 5, 6, 7, 8 }, listChunk: false);
        string port = StartRadio(wav), saved = Path.Combine(dir, "rec.wav");

        MainForm.SaveRecordData(port, 115200, 3000, false, saved);

        Assert.Equal(wav, File.ReadAllBytes(saved));
    }

    [Fact]
    public void HeadIsRemoved()
    {
        byte[] samples = Enumerable.Range(0, 300).Select(i => (byte)i).ToArray();
        string port = StartRadio(Wav(samples, listChunk: true)), saved = Path.Combine(dir, "rec.pcm");

        MainForm.SaveRecordData(port, 115200, 3000, true, saved);

        Assert.Equal(samples, File.ReadAllBytes(saved));
    }

    [Fact]
    public void NothingAnsweringFailsAndWritesNoFile()
    {
        string port = StartLine(), saved = Path.Combine(dir, "rec.wav");

        var ex = Assert.Throws<RecordReadException>(() => MainForm.SaveRecordData(port, 115200, 500, false, saved));

        Assert.IsType<TimeoutException>(ex.InnerException);
        Assert.False(File.Exists(saved));
    }

    [Fact]
    public void MissingPortFailsAndWritesNoFile()
    {
        string saved = Path.Combine(dir, "rec.wav");

        Assert.Throws<RecordReadException>(() => MainForm.SaveRecordData(Path.Combine(dir, "no-port"), 115200, 500, false, saved));

        Assert.False(File.Exists(saved));
    }

    // A WAV recording: its head (RIFF, fmt, optionally a LIST chunk, the data chunk's header), then the samples.
    static byte[] Wav(byte[] samples, bool listChunk)
    {
        var s = new MemoryStream();
        var w = new BinaryWriter(s, Encoding.ASCII);
        w.Write("RIFF".ToCharArray()); w.Write(0); w.Write("WAVE".ToCharArray());
        w.Write("fmt ".ToCharArray()); w.Write(16); w.Write((short)1); w.Write((short)1);
        w.Write(8000); w.Write(8000); w.Write((short)1); w.Write((short)8);
        if (listChunk) { w.Write("LIST".ToCharArray()); w.Write(5); w.Write("INFOx".ToCharArray()); w.Write((byte)0); }
        w.Write("data".ToCharArray()); w.Write(samples.Length); w.Write(samples);
        w.Flush();
        byte[] wav = s.ToArray();
        BitConverter.GetBytes(wav.Length - 8).CopyTo(wav, 4);
        return wav;
    }

    // A socat pty pair; returns the program's end. The radio's end is dir/radio.
    string StartLine()
    {
        string pc = Path.Combine(dir, "pc"), far = Path.Combine(dir, "radio");
        socat = Start("socat", "pty,raw,echo=0,link=" + pc + " pty,raw,echo=0,link=" + far);
        for (int i = 0; i < 100 && !(File.Exists(pc) && File.Exists(far)); i++) Thread.Sleep(50);
        Assert.True(File.Exists(pc) && File.Exists(far), "socat made no pty pair");
        return pc;
    }

    // A pty pair with the stand-in radio on its far end, handing out this recording.
    string StartRadio(byte[] recording)
    {
        string pc = StartLine(), file = Path.Combine(dir, "radio.wav");
        File.WriteAllBytes(file, recording);
        radio = Start("python3", Path.Combine(StubsDir(), "radio_standin.py") + " " + Path.Combine(dir, "radio") + " " + file);
        Task<string> ready = radio.StandardOutput.ReadLineAsync();
        Assert.True(ready.Wait(10000) && ready.Result == "ready", "the stand-in radio did not start");
        return pc;
    }

    static Process Start(string file, string args)
    {
        var info = new ProcessStartInfo(file, args) { UseShellExecute = false, RedirectStandardOutput = true };
        return Process.Start(info);
    }

    static string StubsDir()
    {
        for (var d = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory); d != null; d = d.Parent)
            if (File.Exists(Path.Combine(d.FullName, "stubs", "radio_standin.py")))
                return Path.Combine(d.FullName, "stubs");
        throw new DirectoryNotFoundException("stubs/ not found above " + AppDomain.CurrentDomain.BaseDirectory);
    }
}
