using System;
using System.Configuration;
using System.IO;
using System.IO.Ports;
using System.Text;
using System.Windows.Forms;

namespace SyveTro
{
    // Reading the recorded data from the radio (the models' "read record data" button).
    //
    // The exchange on the serial line (stubs/radio_standin.py plays the radio):
    //   program -> radio: the 4 ASCII bytes "RREC";
    //   radio -> program: N as 4 bytes, unsigned little-endian, then N bytes, the
    //   recording file (a WAV): its head, then the sound data. N = 0: no recording.
    // The record data's head is everything up to and including the 8-byte header
    // of the WAV's "data" chunk (44 bytes for a plain PCM WAV); with
    // RemoveRECORDDataHead set, only that chunk's contents are saved.
    // Port, baud rate and read timeout come from SyveTro.exe.config (appSettings
    // RadioPortName, RadioBaudRate, RadioReadTimeoutMs).
    public partial class MainForm
    {
        public bool RemoveRECORDDataHead;

        static readonly byte[] RecordRequest = Encoding.ASCII.GetBytes("RREC");
        const int MaxRecordLength = 64 * 1024 * 1024;

        public void READRECORDDATA()
        {
            string path;
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Title = "保存录音数据";
                dialog.Filter = RemoveRECORDDataHead
                    ? "录音数据 (*.pcm)|*.pcm|所有文件 (*.*)|*.*"
                    : "录音文件 (*.wav)|*.wav|所有文件 (*.*)|*.*";
                if (dialog.ShowDialog(this) != DialogResult.OK)
                    return;
                path = dialog.FileName;
            }
            string error = null;
            Cursor = Cursors.WaitCursor;
            try
            {
                SaveRecordData(path);
            }
            catch (RecordReadException ex)
            {
                error = ex.Message;
            }
            finally
            {
                Cursor = Cursors.Default;
            }
            if (error != null)
                MessageBox.Show(this, error, "读取录音数据", MessageBoxButtons.OK, MessageBoxIcon.Error);
            else
                MessageBox.Show(this, "录音数据已保存到 " + path, "读取录音数据", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        // Reads the recording through the port named in the settings file into path.
        public void SaveRecordData(string path)
        {
            string port = ConfigurationManager.AppSettings["RadioPortName"];
            int baudRate, timeoutMs;
            if (!int.TryParse(ConfigurationManager.AppSettings["RadioBaudRate"], out baudRate) || baudRate <= 0)
                baudRate = 115200;
            if (!int.TryParse(ConfigurationManager.AppSettings["RadioReadTimeoutMs"], out timeoutMs) || timeoutMs <= 0)
                timeoutMs = 3000;
            if (string.IsNullOrEmpty(port))
                throw new RecordReadException("没有设置串口 (SyveTro.exe.config 中的 RadioPortName)。");
            SaveRecordData(port, baudRate, timeoutMs, RemoveRECORDDataHead, path);
        }

        // Reads the recording from the radio and writes it to path, without its head when
        // removeHead is set. On any failure it throws RecordReadException and writes no file.
        public static void SaveRecordData(string portName, int baudRate, int timeoutMs, bool removeHead, string path)
        {
            byte[] record;
            using (SerialPort port = new SerialPort(portName, baudRate))
            {
                port.ReadTimeout = timeoutMs;
                port.WriteTimeout = timeoutMs;
                try
                {
                    port.Open();
                }
                catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException
                                           || ex is ArgumentException || ex is InvalidOperationException)
                {
                    throw new RecordReadException("串口 " + portName + " 无法打开: " + ex.Message, ex);
                }
                try
                {
                    port.DiscardInBuffer();
                    port.Write(RecordRequest, 0, RecordRequest.Length);
                    int length = BitConverter.ToInt32(ReadBytes(port, 4), 0);
                    if (length < 0 || length > MaxRecordLength)
                        throw new RecordReadException("对讲机的应答不是录音数据 (长度 " + (uint)length + ")。");
                    if (length == 0)
                        throw new RecordReadException("对讲机中没有录音数据。");
                    record = ReadBytes(port, length);
                }
                catch (TimeoutException ex)
                {
                    throw new RecordReadException("对讲机在 " + portName + " 上应答超时。", ex);
                }
                catch (IOException ex)
                {
                    throw new RecordReadException("从 " + portName + " 读取失败: " + ex.Message, ex);
                }
            }

            int offset = 0, count = record.Length;
            if (removeHead)
                FindRecordData(record, out offset, out count);
            try
            {
                using (FileStream file = new FileStream(path, FileMode.Create, FileAccess.Write))
                    file.Write(record, offset, count);
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
            {
                throw new RecordReadException("文件 " + path + " 无法写入: " + ex.Message, ex);
            }
        }

        static byte[] ReadBytes(SerialPort port, int count)
        {
            byte[] buffer = new byte[count];
            for (int done = 0; done < count; )
                done += port.Read(buffer, done, count - done);
            return buffer;
        }

        // The sound data of a WAV recording: the contents of its "data" chunk, past the head.
        static void FindRecordData(byte[] record, out int offset, out int count)
        {
            if (record.Length >= 12 && Encoding.ASCII.GetString(record, 0, 4) == "RIFF"
                && Encoding.ASCII.GetString(record, 8, 4) == "WAVE")
            {
                long pos = 12;
                while (pos + 8 <= record.Length)
                {
                    uint size = BitConverter.ToUInt32(record, (int)pos + 4);
                    if (Encoding.ASCII.GetString(record, (int)pos, 4) == "data")
                    {
                        offset = (int)pos + 8;
                        count = (int)Math.Min(size, record.Length - offset);
                        return;
                    }
                    pos += 8L + size + (size & 1);
                }
            }
            throw new RecordReadException("录音数据没有可去除的文件头 (不是 WAV 录音)。");
        }
    }

    // Reading the recorded data failed; the message is for the user.
    public class RecordReadException : Exception
    {
        public RecordReadException(string message, Exception inner = null) : base(message, inner) { }
    }
}
