// Stand-in for the program's installer, the file the update server hands out and
// frmUpdateGarmeroOnline runs: it installs nothing and only writes "<its own file>.installed",
// so that it is seen to have been started.
using System;
using System.IO;
using System.Reflection;

namespace Stubs
{
    internal static class UpdateInstaller
    {
        private static void Main()
        {
            File.WriteAllText(Assembly.GetEntryAssembly().Location + ".installed", DateTime.Now.ToString("o"));
        }
    }
}
