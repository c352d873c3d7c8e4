using System;
using System.Collections.Generic;
using System.Configuration;
using System.Windows.Forms;
using SyveTro.Tests;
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

    // The read-record button of the A12D window, as the program joins it to the main window. The
    // designer keeps the button and its check box hidden; the test shows them to press them.
    List<string> PressReadRecord(bool removeHead, string saveAs)
    {
        List<string> shown = null;
        Ui.Run(() =>
        {
            MainForm.isMainFormExits = false;
            MainForm main = new MainForm();
            main.Show();
            A12DForm form = main.NewA12DForm();
            TreeView tree = Ui.Find<TreeView>(form, "treeView1");
            tree.SelectedNode = Ui.Node(tree, "BasicPra");
            CheckBox box = Ui.Find<CheckBox>(form, "checkBox1");
            Button button = Ui.Find<Button>(form, "button1");
            box.Visible = button.Visible = true;
            box.Checked = removeHead;
            Ui.FileNames.Enqueue(saveAs);
            shown = Ui.Answering(() => button.PerformClick());
            MainForm.isMainFormExits = true;
            main.Close();
        });
        return shown;
    }

    [Fact]
    public void WholeRecordingIsSaved()
    {
        byte[] wav = Wav(new byte[] { 1, 2, 3, 4, 5, 6, 7, 8 }, listChunk: false);
        StartRadio(wav, ConfiguredPort());
        string saved = Path.Combine(dir, "rec.wav");

        PressReadRecord(false, saved);

        Assert.Equal(wav, File.ReadAllBytes(saved));
    }

    [Fact]
    public void HeadIsRemoved()
    {
        byte[] samples = Enumerable.Range(0, 300).Select(i => (byte)i).ToArray();
        StartRadio(Wav(samples, listChunk: true), ConfiguredPort());
        string saved = Path.Combine(dir, "rec.pcm");

        PressReadRecord(true, saved);

        Assert.Equal(samples, File.ReadAllBytes(saved));
    }

    [Fact]
    public void NothingAnsweringGivesTheMessageAndNoFile()
    {
        StartLine(ConfiguredPort());
        string saved = Path.Combine(dir, "rec.wav");

        List<string> shown = PressReadRecord(false, saved);

        Assert.Contains("应答超时", Assert.Single(shown));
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

    static string ConfiguredPort() { return ConfigurationManager.AppSettings["RadioPortName"]; }

    // A socat pty pair; returns the program's end (pc, else dir/pc). The radio's end is dir/radio.
    string StartLine(string pc = null)
    {
        pc = pc ?? Path.Combine(dir, "pc");
        File.Delete(pc);
        string far = Path.Combine(dir, "radio");
        socat = Start("socat", "pty,raw,echo=0,link=" + pc + " pty,raw,echo=0,link=" + far);
        for (int i = 0; i < 100 && !(File.Exists(pc) && File.Exists(far)); i++) Thread.Sleep(50);
        Assert.True(File.Exists(pc) && File.Exists(far), "socat made no pty pair");
        return pc;
    }

    // A pty pair with the stand-in radio on its far end, handing out this recording.
    string StartRadio(byte[] recording, string pc = null)
    {
        pc = StartLine(pc);
        string file = Path.Combine(dir, "radio.wav");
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
