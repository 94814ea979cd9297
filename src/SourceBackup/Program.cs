using System;
using System.Windows.Forms;
using SourceBackup.Properties;

namespace SourceBackup
{
    static class Program
    {
        /// <summary>
        /// Registers the program as an External Tool of each installed edition, then keeps the
        /// folder Visual Studio hands on as the last root.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            foreach (VSVersion vsVersion in Enum.GetValues(typeof(VSVersion)))
            {
                if (VSExternalTools.IsVSInstalled(vsVersion)
                    && !VSExternalTools.IsToolRegistered("Source Backup", Application.ExecutablePath, vsVersion))
                {
                    VSExternalTools.SetTool("Source Backup", Application.ExecutablePath, "$(SolutionDir)",
                                            "$(SolutionDir)", 0, vsVersion);
                }
            }

            if (args.Length > 0)
            {
                Settings.Default.LastRoot = args[0];
            }
            Settings.Default.LastRun = DateTime.Now;
            Settings.Default.Save();
        }
    }
}
