/*
 * Saves two settings, then reads them through a new Settings instance, which loads from the saved
 * store rather than reusing Settings.Default.
 */
using System;
using System.Drawing;
using SourceBackup.Properties;
using Xunit;

namespace SourceBackup.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void SavedValuesAndUnsetDefaultsAreKeptForTheNextRun()
        {
            string folder = Guid.NewGuid().ToString();
            // A fresh GUID keeps this value from matching anything an earlier run saved.
            Settings.Default.LastMoveToDir = folder;
            Settings.Default.MainFormSize = new Size(640, 480);
            Settings.Default.Save();

            Settings nextRun = new Settings();
            Assert.Equal(folder, nextRun.LastMoveToDir);
            Assert.Equal(new Size(640, 480), nextRun.MainFormSize);
            // These settings were never assigned, so the test expects their defaults to survive
            // the Save.
            Assert.True(nextRun.NewVersion);
            Assert.False(nextRun.AppendDate);
            Assert.Equal(Point.Empty, nextRun.MainFormLocation);
            Assert.StartsWith("*.AddIn;*.asax;", nextRun.DefaultFilters);
            Assert.EndsWith(";Settings.settings", nextRun.DefaultFilters);
        }
    }
}
