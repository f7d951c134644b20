using System.Diagnostics;
using System.IO;
using System.Threading;

namespace JaldaRo
{
    /// <summary>
    /// Runs a command line in the folder dir: its first word, or quoted text, is the program, found
    /// in dir or on the path, and the rest its arguments. No shell reads the line, so text put into
    /// it runs no further command.
    /// </summary>
    public class ExecuteCmd
    {
        public string dir = "";

        private Process Start(string command, bool readOutput)
        {
            string line = command.Trim();
            int end = line.StartsWith("\"") ? line.IndexOf('"', 1) + 1 : line.IndexOf(' ');
            if (end <= 0)
            {
                end = line.Length;
            }
            string program = line.Substring(0, end).Trim('"');
            if (File.Exists(Path.Combine(dir, program)))
            {
                program = Path.Combine(dir, program);
            }
            ProcessStartInfo info = new ProcessStartInfo(program, line.Substring(end).Trim());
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
            // A program that cannot be started ends only this thread, as a shell's "not found" did.
            new Thread(() => { try { ExecuteCommandSync(command); } catch { } }) { IsBackground = true }.Start();
        }
    }
}
