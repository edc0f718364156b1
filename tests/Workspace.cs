using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace NORVEVEX.Tests
{
    // Each test runs in a new empty working folder: the local database and C:/NORVEVEX start empty.
    public class Workspace : IDisposable
    {
        private readonly string previous = Environment.CurrentDirectory;
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "norvevex-" + Guid.NewGuid().ToString("N"));

        public Workspace()
        {
            Directory.CreateDirectory(Folder);
            Environment.CurrentDirectory = Folder;
            // Mono's file dialog opens in its last folder (on a fresh machine, the working folder): an
            // empty one, so that it makes no thumbnails of the test's photos; Mono deadlocks when Open
            // is clicked while it makes them.
            typeof(Form).Assembly.GetType("System.Windows.Forms.MWFConfig").GetMethod("SetValue")
                .Invoke(null, new object[] { "FileDialog", "LastFolder", Directory.CreateDirectory(Path.Combine(Folder, "desktop")).FullName });
        }

        // A fake xdg-open first on PATH: each call adds a line to the file returned, the number of
        // arguments it got and then the arguments.
        protected string XdgOpen()
        {
            var opened = Path.GetFullPath("opened.txt");
            Directory.CreateDirectory("bin");
            File.WriteAllText("bin/xdg-open", "#!/bin/sh\necho \"$# $*\" >> " + opened + "\n");
            System.Diagnostics.Process.Start("chmod", "+x bin/xdg-open").WaitForExit();
            Environment.SetEnvironmentVariable("PATH", Path.GetFullPath("bin") + ":" + Environment.GetEnvironmentVariable("PATH"));
            return opened;
        }

        public virtual void Dispose()
        {
            Environment.CurrentDirectory = previous;
            try { Directory.Delete(Folder, true); } catch (IOException) { }
        }
    }
}
