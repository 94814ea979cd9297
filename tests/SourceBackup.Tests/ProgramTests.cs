/*
 * Runs the program's entry point twice against the VisualStudio\9.0 key the fixture creates, then
 * checks the tool registration and the saved settings.
 */
using System;
using System.IO;
using SourceBackup.Properties;
using Xunit;

namespace SourceBackup.Tests
{
    public class ProgramTests : RegistryFixture
    {
        public ProgramTests() : base(@"VisualStudio\9.0") { }

        [Fact]
        public void MainRegistersTheToolOnceAndKeepsItsFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            DateTime before = DateTime.Now.AddSeconds(-1);

            // Main takes one string[] parameter, so the array is wrapped as the sole argument; the
            // second run must find the tool already registered and add none.
            typeof(VSExternalTools).Assembly.EntryPoint.Invoke(null, new object[] { new[] { folder } });
            typeof(VSExternalTools).Assembly.EntryPoint.Invoke(null, new object[] { new[] { folder } });

            Assert.Equal(1, Value("ToolNumKeys"));
            Assert.Equal("Source Backup", Value("ToolTitle0"));
            Assert.Equal("$(SolutionDir)", Value("ToolArg0"));
            Settings saved = new Settings();
            Assert.Equal(folder, saved.LastRoot);
            Assert.True(saved.LastRun > before);
        }
    }
}
