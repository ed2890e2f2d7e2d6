// Stands in for the installer host: runs RemoveFiles after an uninstall of the folder given.
using System.Configuration.Install;
using System.Reflection;

namespace Telrerix.NET.SetupLibrary
{
    public class Example
    {
        public static void Main(string[] args)
        {
            RemoveFiles removeFiles = new RemoveFiles();
            removeFiles.Context = new InstallContext();
            removeFiles.Context.Parameters["path"] = args[0];
            typeof(Installer).GetMethod("OnAfterUninstall", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(removeFiles, new object[] { null });
        }
    }
}
