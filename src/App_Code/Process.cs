/*
 * Lists running processes by executable file name. Where /proc exists, the name comes from the
 * process's command line, skipping mono and its options so the name is that of the program mono
 * runs. Elsewhere it is the process name plus ".exe".
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace NorneZo.App_Code
{
    /// <summary>
    /// A running process, named by its executable's file name (e.g. "NorneZo.exe"), also when
    /// the program runs under mono.
    /// </summary>
    public class Process
    {
        public string ProcessName { get; private set; }

        public static Process[] GetProcesses()
        {
            List<Process> processes = new List<Process>();
            foreach (System.Diagnostics.Process p in System.Diagnostics.Process.GetProcesses())
            {
                string name;
                try
                {
                    name = p.ProcessName + ".exe";
                    string cmdline = "/proc/" + p.Id + "/cmdline";
                    if (File.Exists(cmdline))
                    {
                        // cmdline holds NUL-separated arguments:
                        // "mono\0--debug\0app/NorneZo.exe\0" splits to mono, --debug, the exe path
                        // and a trailing "". The loop stops at index 2, giving "NorneZo.exe".
                        string[] args = File.ReadAllText(cmdline).Split('\0');
                        int i = 0;
                        if (Path.GetFileName(args[0]).StartsWith("mono"))
                        {
                            for (i = 1; i < args.Length - 1 && args[i].StartsWith("-"); i++) { }
                        }
                        name = Path.GetFileName(args[i]);
                    }
                }
                catch (Exception ex) when (ex is IOException || ex is InvalidOperationException)
                {
                    // The process ended while it was being read.
                    continue;
                }
                processes.Add(new Process { ProcessName = name });
            }
            return processes.ToArray();
        }
    }
}
