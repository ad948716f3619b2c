using System.IO;
using System.Diagnostics;

namespace RegisterComponents
{
    public class Components
    {
        ProcessStartInfo startInfo = new ProcessStartInfo();
        Process process = new Process();
        public string path = string.Empty;

        /// <summary>
        /// Constructing an instance runs the registration at once and blocks until the batch
        /// process exits.
        /// </summary>
        public Components()
        {
            ExecuteBat();
        }

        /// <summary>
        /// this method registers the components by running the registration batch file
        /// </summary>
        public static void ExecuteBat()
        {
            var startInfo = new ProcessStartInfo();
            using var process = new Process();

            var path = string.Empty;

            path = @"C:\Program Files (x86)\Common Files\LORBERIA\";

            // CreateDirectory raises no error if the folder already exists.
            Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "Test"));

            startInfo.WindowStyle = ProcessWindowStyle.Minimized;
            startInfo.FileName = "cmd.exe";
            startInfo.CreateNoWindow = true;
            // CreateNoWindow only takes effect when UseShellExecute is false.
            startInfo.UseShellExecute = false;
            // The /c switch makes cmd exit after the batch returns, and the inner quotes keep the
            // folder and the file name, both containing spaces, as one path.
            startInfo.Arguments = @"/c call """ + path + @"com-objekte registrieren.bat""";
            process.StartInfo = startInfo;
            process.Start();
            // Waiting here means the using declaration disposes the process only after the batch
            // completes.
            process.WaitForExit();
        }
    }
}
