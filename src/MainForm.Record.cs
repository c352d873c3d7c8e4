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
                dialog.Title = "Save the recorded data";
                dialog.Filter = RemoveRECORDDataHead
                    ? "Sound data (*.pcm)|*.pcm|All files (*.*)|*.*"
                    : "Recording (*.wav)|*.wav|All files (*.*)|*.*";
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
                MessageBox.Show(this, error, "Read recorded data", MessageBoxButtons.OK, MessageBoxIcon.Error);
            else
                MessageBox.Show(this, "The recorded data is saved in " + path, "Read recorded data", MessageBoxButtons.OK, MessageBoxIcon.Information);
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
                throw new RecordReadException("No serial port is set (RadioPortName in SyveTro.exe.config).");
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
                    throw new RecordReadException("The serial port " + portName + " cannot be opened: " + ex.Message, ex);
                }
                try
                {
                    port.DiscardInBuffer();
                    port.Write(RecordRequest, 0, RecordRequest.Length);
                    int length = BitConverter.ToInt32(ReadBytes(port, 4), 0);
                    if (length < 0 || length > MaxRecordLength)
                        throw new RecordReadException("The radio's answer is not a recording (length " + (uint)length + ").");
                    if (length == 0)
                        throw new RecordReadException("The radio holds no recording.");
                    record = ReadBytes(port, length);
                }
                catch (TimeoutException ex)
                {
                    throw new RecordReadException("The radio did not answer in time on " + portName + ".", ex);
                }
                catch (IOException ex)
                {
                    throw new RecordReadException("Reading from " + portName + " failed: " + ex.Message, ex);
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
                throw new RecordReadException("The file " + path + " cannot be written: " + ex.Message, ex);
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
            throw new RecordReadException("The radio's recording has no head to remove (it is not a WAV recording).");
        }
    }

    // Reading the recorded data failed; the message is for the user.
    public class RecordReadException : Exception
    {
        public RecordReadException(string message, Exception inner = null) : base(message, inner) { }
    }
}
