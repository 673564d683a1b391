/*
 * Implements IFileSystem on Android by passing each call straight to System.IO, and registers
 * itself with the Xamarin.Forms DependencyService so shared code can reach it. Path gives the
 * Personal special folder; the other members use the file name exactly as given and never combine
 * it with Path.
 */
using System;
using System.IO;
using Shared.ServiceInterfaces;

[assembly: Xamarin.Forms.Dependency(typeof(Shared.Droid.Objects.FileSystem))]
namespace Shared.Droid.Objects
{
    /// <summary>
    /// The app's private data folder, where the databases, settings and downloaded assets live.
    /// </summary>
    public class FileSystem : IFileSystem
    {
        public string Path
        {
            get
            {
                return Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            }
        }

        public bool FileExists(string fileName)
        {
            return File.Exists(fileName);
        }

        public void Delete(string fileName)
        {
            // File.Delete does not treat a missing file as an error.
            File.Delete(fileName);
        }

        public string ReadAllText(string fileName)
        {
            return File.ReadAllText(fileName);
        }

        public void WriteAllText(string fileName, string text)
        {
            File.WriteAllText(fileName, text);
        }
    }
}
