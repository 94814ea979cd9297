// Stand-in for Visual Studio, which can't be had here. Visual Studio owns the per-user key
// Software\Microsoft\<edition>\External Tools: "install EDITION" creates it with ToolNumKeys 0 as
// an installation does, keeping one that exists; "tools EDITION" lists the tools in it as the
// Tools menu would show them. EDITION is for example VisualStudio\10.0 or WDExpress\12.0.
using System;
using Microsoft.Win32;

namespace VisualStudio
{
    static class Program
    {
        static int Main(string[] args)
        {
            if (args.Length != 2 || (args[0] != "install" && args[0] != "tools"))
            {
                Console.Error.WriteLine(@"usage: VisualStudio install|tools EDITION (for example VisualStudio\10.0)");
                return 1;
            }
            string keyName = @"Software\Microsoft\" + args[1] + @"\External Tools";

            if (args[0] == "install")
            {
                using (RegistryKey key = Registry.CurrentUser.CreateSubKey(keyName))
                {
                    if (key.GetValue("ToolNumKeys") == null)
                    {
                        key.SetValue("ToolNumKeys", 0);
                    }
                }
                return 0;
            }

            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(keyName))
            {
                if (key == null)
                {
                    Console.Error.WriteLine(args[1] + " is not installed");
                    return 1;
                }
                Int32 toolNumKeys = (Int32)key.GetValue("ToolNumKeys", 0);
                for (Int32 i = 0; i < toolNumKeys; i++)
                {
                    Console.WriteLine("{0}\t{1}\t{2}\t{3}", key.GetValue("ToolTitle" + i), key.GetValue("ToolCmd" + i),
                                      key.GetValue("ToolArg" + i), key.GetValue("ToolDir" + i));
                }
            }
            return 0;
        }
    }
}
