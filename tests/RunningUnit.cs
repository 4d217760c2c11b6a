using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The stand-in unit (stubs/start-unit.sh) for the tests of one class: started when it does not run,
    /// and then stopped again at the end.
    /// </summary>
    public class RunningUnit : IDisposable
    {
        private readonly bool started;

        public RunningUnit()
        {
            started = Unit("status") != 0;
            if (started)
                Assert.Equal(0, Unit("start"));
        }

        private static int Unit(string command)
        {
            string script = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "stubs", "start-unit.sh");
            using (Process process = Process.Start(new ProcessStartInfo("bash", "\"" + script + "\" " + command) { UseShellExecute = false }))
            {
                process.WaitForExit();
                return process.ExitCode;
            }
        }

        /// <summary>
        /// Runs action with no unit answering at the address it is given: the unit stopped, and started
        /// again after, when this fixture started it; else (a unit someone else runs is left alone) an
        /// address where no unit runs, where the unit's stand-in answers as a stopped unit does: not at all.
        /// </summary>
        public void WithoutUnit(Action<string> action)
        {
            if (!started)
            {
                action("127.0.0.2");
                return;
            }
            Assert.Equal(0, Unit("stop"));
            try
            {
                action("127.0.0.1");
            }
            finally
            {
                Assert.Equal(0, Unit("start"));
            }
        }

        public void Dispose()
        {
            if (started)
                Unit("stop");
        }
    }
}
