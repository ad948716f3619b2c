/*
 * Checks that constructing Components runs a batch script, placed under a temporary drive tree, to
 * completion; the script creates a marker file only after a delay.
 */
using System;
using System.IO;
using Xunit;

namespace RegisterComponents.Tests
{
    public class ComponentsTests
    {
        [Fact]
        public void ConstructorRunsTheRegistrationScriptToItsEnd()
        {
            var drives = Directory.CreateTempSubdirectory().FullName;
            var folder = Directory.CreateDirectory(Path.Combine(drives, "C", "Program Files (x86)", "Common Files", "LORBERIA"));
            var marker = Path.Combine(drives, "registered");
            File.WriteAllText(Path.Combine(folder.FullName, "com-objekte registrieren.bat"), "sleep 1\ntouch '" + marker + "'\n");
            Environment.SetEnvironmentVariable("DRIVES", drives);

            new Components();

            // The marker appears only after the script's one-second sleep, so this fails unless
            // the constructor waits for the script to finish.
            Assert.True(File.Exists(marker));
        }
    }
}
