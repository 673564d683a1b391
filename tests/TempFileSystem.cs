using System;
using System.IO;
using Shared.ServiceInterfaces;

namespace Tests
{
    /// <summary>
    /// The app's file system on a new temporary folder, so tests never write to the user's own.
    /// </summary>
    public class TempFileSystem : IFileSystem
    {
        public TempFileSystem(string prefix)
        {
            Path = Directory.CreateDirectory(System.IO.Path.Combine(System.IO.Path.GetTempPath(), prefix + Guid.NewGuid().ToString("N"))).FullName;
        }

        public string Path { get; }
        public bool FileExists(string fileName) => File.Exists(fileName);
        public void Delete(string fileName) => File.Delete(fileName);
        public string ReadAllText(string fileName) => File.ReadAllText(fileName);
        public void WriteAllText(string fileName, string text) => File.WriteAllText(fileName, text);
    }
}
