/*
 * Runs a command line without a window, through cmd.exe on Windows NT or /bin/sh elsewhere, in the
 * working folder dir. The synchronous form that returns output reads all of stdout and then waits.
 * The plain synchronous form only waits. The asynchronous form runs the plain one on a background
 * thread and returns nothing.
 */
using System;
using System.Diagnostics;
using System.Threading;

namespace JaldaRo
{
    /// <summary>
    /// Runs a command line through the system's shell, in the folder dir.
    /// </summary>
    public class ExecuteCmd
    {
        /// <summary>
        /// An empty value makes the child start in the current folder.
        /// </summary>
        public string dir = "";

        private Process Start(string command, bool readOutput)
        {
            bool windows = Environment.OSVersion.Platform == PlatformID.Win32NT;
            // For sh, the whole command is wrapped in single quotes and each inner quote becomes
            // '\'' so it stays one -c argument: echo it's becomes 'echo it'\''s'. On Windows it
            // follows /c unquoted.
            ProcessStartInfo info = new ProcessStartInfo(windows ? "cmd.exe" : "/bin/sh", (windows ? "/c " : "-c ") + (windows ? command : "'" + command.Replace("'", "'\\''") + "'"));
            info.WorkingDirectory = dir;
            info.UseShellExecute = false;
            info.CreateNoWindow = true;
            info.RedirectStandardOutput = readOutput;
            return Process.Start(info);
        }

        /// <summary>
        /// Waits for the command and returns what it printed.
        /// </summary>
        public string ExecuteCommandSyncReturn(string command)
        {
            using (Process process = Start(command, true))
            {
                // Output is drained before WaitForExit so a child that fills the pipe cannot block
                // while this side waits.
                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                return output;
            }
        }

        public void ExecuteCommandSync(string command)
        {
            using (Process process = Start(command, false))
            {
                process.WaitForExit();
            }
        }

        public void ExecuteCommandAsync(string command)
        {
            // Being a background thread, it does not keep the program alive, and nothing reports
            // when the command ends.
            new Thread(() => ExecuteCommandSync(command)) { IsBackground = true }.Start();
        }
    }
}
