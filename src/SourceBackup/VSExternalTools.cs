/*
 * Adds, updates and looks up Visual Studio external tool entries stored under the current user's
 * registry hive. SetTool, IsVSInstalled and IsToolRegistered each map a VSVersion to a key path
 * with the same switch, and any unlisted value falls back to the 10.0 key. Tools are kept as
 * numbered value families (ToolTitle0, ToolCmd0, and so on), with ToolNumKeys holding the count.
 * ToolExists searches those titles and drives both SetTool's choice between appending and updating
 * and IsToolRegistered's command check. Every public method opens the key itself and closes it in
 * a finally block, and none of them creates the key when it is absent.
 */
using System;
using Microsoft.Win32;

namespace SourceBackup
{
    class VSExternalTools
    {
        /// <summary>
        /// The private constructor prevents instances, because every member is static.
        /// </summary>
        private VSExternalTools() { }

        /// <summary>
        /// These paths are relative to Registry.CurrentUser, and each is opened as is without being
        /// created.
        /// </summary>
        private static string VS2005Key = @"Software\Microsoft\VisualStudio\8.0\External Tools";
        private static string VS2008Key = @"Software\Microsoft\VisualStudio\9.0\External Tools";
        private static string VS2010Key = @"Software\Microsoft\VisualStudio\10.0\External Tools";
        private static string VS2012Key = @"Software\Microsoft\VisualStudio\11.0\External Tools";
        private static string VS2013Key = @"Software\Microsoft\VisualStudio\12.0\External Tools";
        private static string VS2012ExpressForDesktopKey = @"Software\Microsoft\WDExpress\11.0\External Tools";
        private static string VS2013ExpressForDesktopKey = @"Software\Microsoft\WDExpress\12.0\External Tools";

        /// <summary>
        /// Uses the VS2010 key when no version is given.
        /// </summary>
        public static void SetTool(string toolTitle, string toolCmd, string toolArg, 
                                    string initialDir,int toolOpt)
        {
            SetTool(toolTitle, toolCmd, toolArg, initialDir, toolOpt, VSVersion.VS2010);
        }

        /// <summary>
        /// Opens the key for writing; if it does not exist the method returns without writing
        /// anything.
        /// </summary>
        public static void SetTool(string toolTitle, string toolCmd, string toolArg, 
                                    string initialDir, int toolOpt, VSVersion vsVersion)
        {
            Int32 pos;
            Int32 toolIndex = 0;
            RegistryKey key = null;

            string visualStudioKey;
            switch (vsVersion)
            {
                case VSVersion.VS2005: visualStudioKey = VS2005Key; break;
                case VSVersion.VS2008: visualStudioKey = VS2008Key; break;
                case VSVersion.VS2010: visualStudioKey = VS2010Key; break;
                case VSVersion.VS2012: visualStudioKey = VS2012Key; break;
                case VSVersion.VS2013: visualStudioKey = VS2013Key; break;
                case VSVersion.VS2012EFD: visualStudioKey = VS2012ExpressForDesktopKey; break;
                case VSVersion.VS2013EFD: visualStudioKey = VS2013ExpressForDesktopKey; break;
                default: visualStudioKey = VS2010Key; break;
            }
            try
            {
                key = Registry.CurrentUser.OpenSubKey(visualStudioKey, true);
                if (key != null)
                {
                    // A result of -1 means no entry has this title, so a new numbered entry is
                    // appended; otherwise the existing index is updated in place.
                    toolIndex = ToolExists(key, toolTitle);
                    if (toolIndex == -1)
                    {
                        // Requires ToolNumKeys to already hold an integer; it is the next free
                        // index. For example, 3 means entries 0 to 2 exist, so values ToolTitle3
                        // and the rest are written here.
                        pos = (Int32)key.GetValue("ToolNumKeys");
                        key.SetValue("ToolTitle" + pos.ToString(), toolTitle);
                        // Quote characters are stripped from the command before it is stored,
                        // while the argument and directory are stored as given.
                        key.SetValue("ToolCmd" + pos.ToString(), toolCmd.Replace("\"", ""));
                        key.SetValue("ToolArg" + pos.ToString(), toolArg);
                        key.SetValue("ToolDir" + pos.ToString(), initialDir);
                        key.SetValue("ToolSourceKey" + pos.ToString(), "");
                        key.SetValue("ToolOpt" + pos.ToString(), toolOpt);

                        // The count is raised only after all six values for the new index have
                        // been written.
                        key.SetValue("ToolNumKeys", pos + 1);
                    }
                    else
                    {
                        // An existing entry keeps its title and ToolSourceKey, and only its
                        // command, argument, directory and option flags are overwritten.
                        key.SetValue("ToolCmd" + toolIndex.ToString(), toolCmd.Replace("\"", ""));
                        key.SetValue("ToolArg" + toolIndex.ToString(), toolArg);
                        key.SetValue("ToolDir" + toolIndex.ToString(), initialDir);
                        key.SetValue("ToolOpt" + toolIndex.ToString(), toolOpt);
                    }

                    // Flush pushes the changes to the registry before the key is closed in
                    // finally.
                    key.Flush();
                }
            }
            finally
            {
                if (key != null)
                {
                    key.Close();
                }
            }
        }

        /// <summary>
        /// Returns the index of the first entry whose title matches toolTitle, ignoring case, or -1
        /// if there is none.
        /// </summary>
        private static Int32 ToolExists(RegistryKey key, string toolTitle)
        {
            string titleValue;

            Int32 toolNumKeys = (Int32)key.GetValue("ToolNumKeys");

            try
            {
                for (Int32 i = 0; i < toolNumKeys; i++)
                {
                    // If a numbered ToolTitle value is missing, the exception is swallowed by the
                    // catch below, so the search stops and reports -1 even when a later index
                    // would match.
                    titleValue = key.GetValue("ToolTitle" + i.ToString()).ToString();

                    if (titleValue.ToUpper() == toolTitle.ToUpper())
                    {
                        return i;
                    }
                }
            }
            catch { }

            return -1;
        }

        /// <summary>
        /// Reports only whether the edition's External Tools key exists for the current user; no
        /// tool entries are inspected.
        /// </summary>
        public static bool IsVSInstalled(VSVersion vsVersion)
        {
            bool bRslt = false;

            string visualStudioKey;
            switch (vsVersion)
            {
                case VSVersion.VS2005: visualStudioKey = VS2005Key; break;
                case VSVersion.VS2008: visualStudioKey = VS2008Key; break;
                case VSVersion.VS2010: visualStudioKey = VS2010Key; break;
                case VSVersion.VS2012: visualStudioKey = VS2012Key; break;
                case VSVersion.VS2013: visualStudioKey = VS2013Key; break;
                case VSVersion.VS2012EFD: visualStudioKey = VS2012ExpressForDesktopKey; break;
                case VSVersion.VS2013EFD: visualStudioKey = VS2013ExpressForDesktopKey; break;
                default: visualStudioKey = VS2010Key; break;
            }
            RegistryKey key = null;
            try
            {
                // Opened read-only, since this method only checks that the key exists.
                key = Registry.CurrentUser.OpenSubKey(visualStudioKey);
                if (key != null)
                {
                    bRslt = true;
                }
            }
            finally
            {
                if (key != null)
                {
                    key.Close();
                }
            }
            return bRslt;
        }

        /// <summary>
        /// Uses the VS2010 key when no version is given.
        /// </summary>
        public static bool IsToolRegistered(string toolTitle, string toolCmd)
        {
            return IsToolRegistered(toolTitle, toolCmd, VSVersion.VS2010);
        }
        
        /// <summary>
        /// True only when an entry with this title exists and its stored command equals toolCmd
        /// exactly.
        /// </summary>
        public static bool IsToolRegistered(string toolTitle, string toolCmd, VSVersion vsVersion)
        {
            bool bRslt = false;

            Int32 toolIndex = 0;
            string visualStudioKey;
            switch (vsVersion)
            {
                case VSVersion.VS2005: visualStudioKey = VS2005Key; break;
                case VSVersion.VS2008: visualStudioKey = VS2008Key; break;
                case VSVersion.VS2010: visualStudioKey = VS2010Key; break;
                case VSVersion.VS2012: visualStudioKey = VS2012Key; break;
                case VSVersion.VS2013: visualStudioKey = VS2013Key; break;
                case VSVersion.VS2012EFD: visualStudioKey = VS2012ExpressForDesktopKey; break;
                case VSVersion.VS2013EFD: visualStudioKey = VS2013ExpressForDesktopKey; break;
                default: visualStudioKey = VS2010Key; break;
            }

            RegistryKey key = null;
            try
            {
                key = Registry.CurrentUser.OpenSubKey(visualStudioKey);
                if (key != null)
                {
                    toolIndex = ToolExists(key, toolTitle);
                    if (toolIndex > -1)
                    {
                        string val = key.GetValue("ToolCmd" + toolIndex.ToString()).ToString();
                        // Unlike the title match, this comparison is case-sensitive, and toolCmd
                        // is compared as passed, without the quote stripping SetTool applies.
                        if (val == toolCmd)
                        {
                            bRslt = true;
                        }
                    }
                }
            }
            finally
            {
                if (key != null)
                {
                    key.Close();
                }
            }
            return bRslt;
        }
    }
}
