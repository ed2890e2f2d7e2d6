/*
 * After uninstall, empties the folder named by the "path" install parameter, recursively deleting
 * its subfolders and then deleting its top-level files, except any file whose path contains
 * "SetupLibrary.dll".
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Configuration.Install;
using System.IO;

namespace Telrerix.NET.SetupLibrary
{
    [RunInstaller(true)]
    public class RemoveFiles : Installer
    {
        protected override void OnAfterUninstall(IDictionary savedState)
        {
            // Any exception, such as a missing "path" parameter or a locked file, stops the
            // cleanup silently and leaves the remaining items in place.
            try
            {
                string path = Context.Parameters["path"];

                string[] directories = Directory.GetDirectories(path);
                foreach (string d in directories)
                {
                    Directory.Delete(d, true);
                }

                string[] files = Directory.GetFiles(path);
                foreach (string f in files)
                {
                    // This is a substring match on the full path, so any file whose path includes
                    // this text is kept.
                    if (!f.Contains("SetupLibrary.dll"))
                    {
                        File.Delete(f);
                    }
                }
            }
            catch
            {
                //ignored
            }
        }
    }
}
