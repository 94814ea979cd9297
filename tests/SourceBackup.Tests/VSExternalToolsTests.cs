/*
 * Exercises VSExternalTools against a VisualStudio\8.0 External Tools key that the fixture creates
 * fresh for each test and that VS2005 is expected to find: appending a tool, updating one in
 * place, matching registered tools and detecting installed editions.
 */
using Xunit;

namespace SourceBackup.Tests
{
    public class VSExternalToolsTests : RegistryFixture
    {
        public VSExternalToolsTests() : base(@"VisualStudio\8.0") { }

        [Fact]
        public void SetToolAppendsANewTitleAtToolNumKeys()
        {
            // Entries are numbered 0 to ToolNumKeys-1, so with a count of 1 the new tool is
            // expected at index 1.
            Set("ToolNumKeys", 1);
            Set("ToolTitle0", "Other");
            Set("ToolCmd0", "other.exe");
            // A leftover past the count is not in the list.
            Set("ToolTitle1", "Source Backup");

            // The command is passed in quotes, and ToolCmd1 is expected without them.
            VSExternalTools.SetTool("Source Backup", "\"C:\\Tools\\SourceBackup.exe\"", "$(SolutionDir)", "C:\\", 0,
                                    VSVersion.VS2005);

            Assert.Equal(2, Value("ToolNumKeys"));
            Assert.Equal("Other", Value("ToolTitle0"));
            Assert.Equal("Source Backup", Value("ToolTitle1"));
            Assert.Equal("C:\\Tools\\SourceBackup.exe", Value("ToolCmd1"));
            Assert.Equal("$(SolutionDir)", Value("ToolArg1"));
            Assert.Equal("C:\\", Value("ToolDir1"));
            Assert.Equal("", Value("ToolSourceKey1"));
            Assert.Equal(0, Value("ToolOpt1"));
        }

        [Fact]
        public void SetToolUpdatesAnExistingTitleInPlace()
        {
            Set("ToolNumKeys", 2);
            Set("ToolTitle0", "Other");
            Set("ToolTitle1", "Source Backup");
            Set("ToolCmd1", "old.exe");
            Set("ToolSourceKey1", "kept");

            // The title differs only in case, so index 1 is rewritten while its stored title, its
            // ToolSourceKey and the count of 2 stay as they were.
            VSExternalTools.SetTool("SOURCE BACKUP", "new.exe", "$(SolutionDir)", "C:\\", 16, VSVersion.VS2005);

            Assert.Equal(2, Value("ToolNumKeys"));
            Assert.Equal("Source Backup", Value("ToolTitle1"));
            Assert.Equal("new.exe", Value("ToolCmd1"));
            Assert.Equal("$(SolutionDir)", Value("ToolArg1"));
            Assert.Equal(16, Value("ToolOpt1"));
            Assert.Equal("kept", Value("ToolSourceKey1"));
            Assert.Null(Value("ToolCmd2"));
        }

        [Fact]
        public void IsToolRegisteredMatchesTitleInAnyCaseButCommandExactly()
        {
            VSExternalTools.SetTool("Source Backup", "C:\\SourceBackup.exe", "", "", 0, VSVersion.VS2005);

            Assert.True(VSExternalTools.IsToolRegistered("source backup", "C:\\SourceBackup.exe", VSVersion.VS2005));
            // Only the command's case differs here, and that is expected to fail the match.
            Assert.False(VSExternalTools.IsToolRegistered("Source Backup", "c:\\sourcebackup.exe", VSVersion.VS2005));
            Assert.False(VSExternalTools.IsToolRegistered("Other", "C:\\SourceBackup.exe", VSVersion.VS2005));
        }

        [Fact]
        public void IsVSInstalledOnlyWhereTheEditionsKeyExists()
        {
            Assert.True(VSExternalTools.IsVSInstalled(VSVersion.VS2005));
            // Nothing in the test has created the WDExpress\12.0 key before this check.
            Assert.False(VSExternalTools.IsVSInstalled(VSVersion.VS2013EFD));
            // Creates WDExpress\12.0 only for the using block; its Dispose deletes that key again.
            using (new ExpressEdition())
            {
                Assert.True(VSExternalTools.IsVSInstalled(VSVersion.VS2013EFD));
            }
        }

        private class ExpressEdition : RegistryFixture
        {
            public ExpressEdition() : base(@"WDExpress\12.0") { }
        }
    }
}
