/*
 * Checks two things: settings survive a reload and unknown keys read as empty, and a line appended
 * to the scans file reaches the handler set on Scanning. The scan test points NORNEZO_SCANS at a
 * temporary file before the reader is created. It waits up to five seconds because the
 * notification comes from the reader's polling thread, and it restores the variable and the reader
 * state afterwards.
 */
using System;
using System.IO;
using System.Threading;
using NorneZo.App_Code;
using NorneZo.App_Code.Global;
using Xunit;

namespace NorneZo.Tests
{
    public class DeviceTests
    {
        [Fact]
        public void SettingsSurviveARestartAndUnknownKeysAreEmpty()
        {
            string value = "Dock " + Guid.NewGuid().ToString("N");
            using (new TempSetting("Location", value))
            {
                Settings.Load();
                Assert.Equal(value, Settings.GetString("Location"));
                Assert.Equal("", Settings.GetString("NoSuchKey" + value));
            }
        }

        [Fact]
        public void AScanReachesTheScanningHandler()
        {
            string file = Path.GetTempFileName(), old = Environment.GetEnvironmentVariable("NORNEZO_SCANS"), label = null;
            ManualResetEvent read = new ManualResetEvent(false);
            try
            {
                Environment.SetEnvironmentVariable("NORNEZO_SCANS", file);
                // The reader takes its file path when it is constructed, so it is recreated after
                // the variable changes.
                Scanning.TermReader();
                Scanning.MyEventHandler = delegate { label = Scanning.MyReaderData.Text; read.Set(); };
                Assert.True(Scanning.InitReader());
                Scanning.StartRead();
                // The trailing newline matters: a last line without one is held back.
                File.AppendAllText(file, "ZA-001\n");
                Assert.True(read.WaitOne(5000), "no scan reached the handler");
                Assert.Equal("ZA-001", label);
            }
            finally
            {
                Scanning.StopRead();
                Scanning.TermReader();
                Scanning.MyEventHandler = null;
                Environment.SetEnvironmentVariable("NORNEZO_SCANS", old);
                File.Delete(file);
            }
        }
    }
}
