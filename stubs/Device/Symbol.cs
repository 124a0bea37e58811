// Stand-in for the handheld's barcode reader library (namespaces Symbol.Generic, Symbol.Barcode,
// Symbol.StandardForms). It has only the members src/App_Code/Scanning.cs uses.
//
// Scans come from a text file, one label per line, appended while the program runs: the path in
// the environment variable NORNEZO_SCANS, or else scans.txt beside the running program. Lines
// already in the file when the Reader is created are skipped. A label (from the file, or passed
// to Reader.Scan directly) waits in a queue until a read is pending (Actions.Read); it then
// completes that read, is queued for GetNextReaderData, and ReadNotify is raised from a
// background thread (a ~200 ms polling timer), off the UI thread as on the real device.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading;

namespace Symbol.Generic
{
    public abstract class Device { }
}

namespace Symbol.StandardForms
{
    public static class SelectDevice
    {
        // No chooser off the device: the first available device, or null when there is none.
        public static Symbol.Generic.Device Select(string title, Symbol.Generic.Device[] devices)
        {
            return devices != null && devices.Length > 0 ? devices[0] : null;
        }
    }
}

namespace Symbol.Barcode
{
    public class Device : Symbol.Generic.Device
    {
        private Device() { }

        public static string Title { get { return "Barcode Reader"; } }

        // One built-in scanner.
        public static Device[] AvailableDevices { get { return new[] { new Device() }; } }
    }

    public enum ReaderDataTypes { Text }

    public enum ReaderDataLengths { MaximumLabel }

    public class ReaderData : IDisposable
    {
        public ReaderData(ReaderDataTypes type, ReaderDataLengths length) { }

        internal ReaderData(string text) { Text = text; }

        public bool IsPending { get; internal set; }

        // The scanned label.
        public string Text { get; internal set; }

        public void Dispose() { IsPending = false; }
    }

    // One class for every symbology.
    public class Decoder
    {
        public bool Enabled { get; set; }
        public int MinimumLength { get; set; }
        public int MaximumLength { get; set; }
    }

    public class Decoders
    {
        public Decoder CODABAR { get; } = new Decoder();
        public Decoder CODE11 { get; } = new Decoder();
        public Decoder CODE39 { get; } = new Decoder();
        public Decoder CODE93 { get; } = new Decoder();
        public Decoder CODE128 { get; } = new Decoder();
        public Decoder DATAMATRIX { get; } = new Decoder();
        public Decoder D2OF5 { get; } = new Decoder();
        public Decoder I2OF5 { get; } = new Decoder();
        public Decoder EAN13 { get; } = new Decoder();
        public Decoder EAN8 { get; } = new Decoder();
        public Decoder PDF417 { get; } = new Decoder();
        public Decoder UPCA { get; } = new Decoder();
        public Decoder UPCE1 { get; } = new Decoder();
        public Decoder UPCE0 { get; } = new Decoder();
    }

    public class FeedbackSettings
    {
        public int BeepTime { get; set; }
        public int BeepFrequency { get; set; }
        public string WaveFile { get; set; }
    }

    public class Feedback
    {
        public FeedbackSettings Success { get; } = new FeedbackSettings();
    }

    public class Parameters
    {
        public Feedback Feedback { get; } = new Feedback();
    }

    public class Actions
    {
        private readonly Reader _reader;

        internal Actions(Reader reader) { _reader = reader; }

        public void Enable() { _reader.Enable(); }
        public void Disable() { _reader.Disable(); }
        public void Read(ReaderData data) { _reader.Read(data); }
        public void Flush() { _reader.Flush(); }
        public void ToggleSoftTrigger() { _reader.Kick(); }
    }

    public class Reader : IDisposable
    {
        private const int PollMilliseconds = 200;

        private readonly object _lock = new object();
        private readonly object _tickGate = new object();
        private readonly Queue<string> _waiting = new Queue<string>();
        private readonly Queue<ReaderData> _completed = new Queue<ReaderData>();
        private readonly string _path;
        private long _offset;              // bytes of the scans file already taken
        private Timer _timer;              // non-null while enabled
        private ReaderData _pending;
        private bool _disposed;

        public Reader(Symbol.Generic.Device device)
        {
            if (device == null)
                throw new ArgumentNullException("device");
            _path = Environment.GetEnvironmentVariable("NORNEZO_SCANS");
            if (string.IsNullOrEmpty(_path))
                _path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "scans.txt");
            // Lines already there are not replayed.
            _offset = File.Exists(_path) ? new FileInfo(_path).Length : 0;
            Actions = new Actions(this);
        }

        public Actions Actions { get; }
        public Decoders Decoders { get; } = new Decoders();
        public Parameters Parameters { get; } = new Parameters();

        public event EventHandler ReadNotify;

        /// <summary>Next completed read, or null when there is none.</summary>
        public ReaderData GetNextReaderData()
        {
            lock (_lock)
                return _completed.Count > 0 ? _completed.Dequeue() : null;
        }

        /// <summary>
        /// Feeds one scanned label, as a line appended to the scans file does (the file polling
        /// calls this). It completes the pending read, or the next one, from the polling thread.
        /// </summary>
        public void Scan(string label)
        {
            if (label == null)
                throw new ArgumentNullException("label");
            lock (_lock)
            {
                _waiting.Enqueue(label);
                Kick();
            }
        }

        public void Dispose()
        {
            lock (_lock)
            {
                if (_disposed)
                    return;
                Disable();
                _disposed = true;
            }
        }

        internal void Enable()
        {
            lock (_lock)
            {
                if (_disposed)
                    throw new ObjectDisposedException("Reader");
                if (_timer == null)
                    _timer = new Timer(Tick, null, 0, PollMilliseconds);
            }
        }

        internal void Disable()
        {
            lock (_lock)
            {
                Flush();
                if (_timer != null)
                {
                    _timer.Dispose();
                    _timer = null;
                }
            }
        }

        internal void Read(ReaderData data)
        {
            if (data == null)
                throw new ArgumentNullException("data");
            lock (_lock)
            {
                if (_disposed)
                    throw new ObjectDisposedException("Reader");
                if (_timer == null)
                    throw new InvalidOperationException("The reader is not enabled.");
                if (_pending != null)
                    throw new InvalidOperationException("A read is already pending.");
                data.IsPending = true;
                _pending = data;
                if (_waiting.Count > 0)
                    Kick();
            }
        }

        internal void Flush()
        {
            lock (_lock)
            {
                if (_pending != null)
                    _pending.IsPending = false;
                _pending = null;
            }
        }

        // Runs the polling step now rather than at the next tick.
        internal void Kick()
        {
            lock (_lock)
            {
                if (_timer != null)
                    _timer.Change(0, PollMilliseconds);
            }
        }

        private void Tick(object state)
        {
            if (!Monitor.TryEnter(_tickGate))
                return;
            try
            {
                foreach (string line in ReadNewLines())
                    Scan(line);
                while (CompleteOne())
                {
                }
            }
            finally
            {
                Monitor.Exit(_tickGate);
            }
        }

        // Completes the pending read with the first waiting label and raises ReadNotify.
        private bool CompleteOne()
        {
            lock (_lock)
            {
                if (_timer == null || _pending == null || _waiting.Count == 0)
                    return false;
                string label = _waiting.Dequeue();
                _pending.Text = label;
                _pending.IsPending = false;
                _pending = null;
                _completed.Enqueue(new ReaderData(label));
            }
            EventHandler handler = ReadNotify;
            if (handler != null)
                handler(this, EventArgs.Empty);
            return true;
        }

        // Complete lines appended since the last poll; a partly written last line waits.
        private List<string> ReadNewLines()
        {
            var lines = new List<string>();
            if (!File.Exists(_path))
                return lines;
            byte[] bytes;
            try
            {
                using (var stream = new FileStream(_path, FileMode.Open, FileAccess.Read,
                    FileShare.ReadWrite | FileShare.Delete))
                {
                    if (stream.Length < _offset)
                        _offset = 0; // the file was replaced or truncated: start over
                    stream.Seek(_offset, SeekOrigin.Begin);
                    var buffer = new MemoryStream();
                    stream.CopyTo(buffer);
                    bytes = buffer.ToArray();
                }
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
            {
                return lines; // try again next tick
            }
            int end = Array.LastIndexOf(bytes, (byte)'\n');
            if (end < 0)
                return lines;
            _offset += end + 1;
            foreach (string line in Encoding.UTF8.GetString(bytes, 0, end).Split('\n'))
            {
                string label = line.TrimEnd('\r').TrimStart('\uFEFF');
                if (label.Trim().Length > 0)
                    lines.Add(label);
            }
            return lines;
        }
    }
}
