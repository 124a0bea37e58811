using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using NorneZo.App_Code;
using NorneZo.App_Code.Global;
using Newtonsoft.Json.Linq;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace NorneZo.Tests
{
    /// <summary>
    /// The server stand-in, started once for the test run on a free loopback port with its own
    /// copy of the data file; ServerIpAddress points at it.
    /// </summary>
    public sealed class ServerFixture : IDisposable
    {
        private readonly System.Diagnostics.Process server;
        public readonly string DataFile;
        public readonly string Address;

        public ServerFixture() : this(null)
        {
        }

        /// <summary>
        /// A server whose latest version is the one given, when not null.
        /// </summary>
        internal ServerFixture(string latestVersion)
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            DataFile = Path.Combine(Path.GetTempPath(), "nornezo-data-" + Guid.NewGuid().ToString("N") + ".json");
            File.Copy(Path.Combine(dir, "data.json"), DataFile);
            if (latestVersion != null)
                File.WriteAllText(DataFile, File.ReadAllText(DataFile).Replace("\"latestversion\": \"2.4.6\"", "\"latestversion\": \"" + latestVersion + "\""));
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            server = System.Diagnostics.Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(dir, "ConnectServer.exe") + "\" " + port + " \"" + DataFile + "\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            });
            server.StandardOutput.ReadLine();
            Address = "127.0.0.1:" + port;
            Settings.SetValue("ServerIpAddress", Address);
        }

        /// <summary>
        /// Logs in as the program does: the settings that frmLogin stores.
        /// </summary>
        public void SignIn(string userName, string password, string location)
        {
            Settings.SetValue("ServerIpAddress", Address);
            Settings.SetValue("UserName", userName);
            Settings.SetValue("Password", password);
            Settings.SetValue("Location", location);
            Settings.SetValue("Mode", "Online");
            CommonFunctions.blConnection = true;
        }

        /// <summary>
        /// The server's data file as it stands: what the requests have changed.
        /// </summary>
        public JObject Data()
        {
            return JObject.Parse(File.ReadAllText(DataFile));
        }

        public void Dispose()
        {
            server.Kill();
            server.WaitForExit();
            File.Delete(DataFile);
        }
    }

    [CollectionDefinition("server")]
    public class ServerCollection : ICollectionFixture<ServerFixture>
    {
    }

    /// <summary>
    /// Runs screen code while closing every message box it shows, keeping their texts.
    /// </summary>
    public static class Ui
    {
        public static List<string> Run(Action action)
        {
            List<string> texts = new List<string>();
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += delegate
            {
                foreach (Form form in new List<Form>(ApplicationOpenForms()))
                {
                    if (form.GetType().Name != "MessageBoxForm")
                        continue;
                    texts.Add(MessageText(form));
                    form.Close();
                }
            };
            timer.Start();
            try
            {
                action();
                Application.DoEvents();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            return texts;
        }

        /// <summary>
        /// A screen's private field: a control, or what it works with.
        /// </summary>
        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        /// <summary>
        /// A stroke on a pen control: pressed at the first point, dragged through the rest,
        /// lifted at the last.
        /// </summary>
        public static void Stroke(Control pad, params int[] xy)
        {
            for (int i = 0; i <= xy.Length; i += 2)
            {
                string step = i == 0 ? "OnMouseDown" : i == xy.Length ? "OnMouseUp" : "OnMouseMove";
                int at = Math.Min(i, xy.Length - 2);
                typeof(Control).GetMethod(step, BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(pad, new object[] { new MouseEventArgs(MouseButtons.Left, 1, xy[at], xy[at + 1], 0) });
                Application.DoEvents();
            }
        }

        private static IEnumerable<Form> ApplicationOpenForms()
        {
            foreach (Form form in Application.OpenForms)
                yield return form;
        }

        private static string MessageText(Form box)
        {
            foreach (FieldInfo field in box.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic))
            {
                if (field.FieldType == typeof(string) && field.Name.Contains("text"))
                    return (string)field.GetValue(box);
            }
            return box.Text;
        }
    }
}
