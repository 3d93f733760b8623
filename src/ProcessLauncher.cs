using System;
using System.Diagnostics;

namespace BlobBrowser
{
    /// <summary>
    /// Runs an external program with redirected output, blocking the caller until it exits or times
    /// out.
    /// </summary>
    public class ProcessLauncher
    {
        /// <summary>
        /// Event Handler Function Signature for process stdout
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public delegate void OutputReceivedHandler(object sender, DataReceivedEventArgs e);

        /// <summary>
        /// Event Handler Function Signature for process stderr
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public delegate void ErrorReceivedHandler(object sender, DataReceivedEventArgs e);

        /// <summary>
        /// Event Handler Function Signature for process exit
        /// </summary>
        /// <param name="ret"></param>
        public delegate void ProcessExitedHandler(int ret);

        /// <summary>
        /// Fifteen minutes in milliseconds: 15 * 60 * 1000 = 900000.
        /// </summary>
        private const int ProcessTimeout = 15 * 60 * 1000;

        /// <summary>
        /// Start a process and asynchronously handle process output, error and exit.
        /// </summary>
        public int Run(string fileName, string arguments, OutputReceivedHandler outputReceivedHandler,
                                  ErrorReceivedHandler errorReceivedHandler, ProcessExitedHandler processExited)
        {

            ProcessStartInfo processStartInfo = new ProcessStartInfo
            {
                FileName = fileName,
                Arguments = arguments,

                CreateNoWindow = true,
                WindowStyle = ProcessWindowStyle.Hidden,

                UseShellExecute = false,
                RedirectStandardError = true,
                RedirectStandardOutput = true
            };

            Process process;
            try
            {
                process = Process.Start(processStartInfo);
            }
            catch (Exception)
            {
                // -2 means the process could not be started; the exit callback still fires, so
                // callers always get exactly one exit notification.
                processExited(-2);
                return -2;
            }

            // Handlers are attached before the asynchronous reads begin so that no line of output
            // is missed.
            process.OutputDataReceived += new DataReceivedEventHandler(outputReceivedHandler);
            process.ErrorDataReceived += new DataReceivedEventHandler(errorReceivedHandler);

            process.BeginOutputReadLine();
            process.BeginErrorReadLine();

            // Blocks the calling thread, so this should not run on the UI thread.
            process.WaitForExit(ProcessTimeout);

            if (process.HasExited)
            {
                // The timed wait does not wait for the redirected output; this one returns once
                // every line has reached the handlers, so the exit callback comes after the last.
                process.WaitForExit();
                int exitCode = process.ExitCode;
                process.Dispose();
                processExited(exitCode);
                return exitCode;
            }
            // On timeout the process is killed and -1 is reported, keeping it apart from the
            // utility's own exit codes.
            process.Kill();
            process.Dispose();
            processExited(-1);
            return -1;
        }
    }
}
