using System;
using System.IO;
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
            // Mono's file dialog opens in the desktop folder, which a fresh machine may lack; an empty
            // one, so that the dialog makes no thumbnails of the test's photos.
            Environment.SetEnvironmentVariable("XDG_DESKTOP_DIR", Directory.CreateDirectory(Path.Combine(Folder, "desktop")).FullName);
        }

        public virtual void Dispose()
        {
            Environment.CurrentDirectory = previous;
            try { Directory.Delete(Folder, true); } catch (IOException) { }
        }
    }
}
