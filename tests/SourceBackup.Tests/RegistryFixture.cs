using System;
using Microsoft.Win32;
using Xunit;

// The tests share the per-user registry and settings file.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SourceBackup.Tests
{
    /// <summary>
    /// Creates an edition's External Tools key the way Visual Studio does, and removes the
    /// edition's key afterwards.
    /// </summary>
    public abstract class RegistryFixture : IDisposable
    {
        private readonly string editionKey;

        protected RegistryFixture(string edition)
        {
            editionKey = @"Software\Microsoft\" + edition;
            Set("ToolNumKeys", 0);
        }

        protected void Set(string name, object value)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(editionKey + @"\External Tools"))
            {
                key.SetValue(name, value);
            }
        }

        protected object Value(string name)
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(editionKey + @"\External Tools"))
            {
                return key.GetValue(name);
            }
        }

        public void Dispose()
        {
            Registry.CurrentUser.DeleteSubKeyTree(editionKey, false);
        }
    }
}
