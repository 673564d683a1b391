namespace Shared.ServiceInterfaces
{
    /// <summary>
    /// The app's data folder, implemented by each platform and fetched through DependencyService.
    /// File names passed in are full paths under Path.
    /// </summary>
    public interface IFileSystem
    {
        string Path { get; }
        bool FileExists(string fileName);
        void Delete(string fileName);
        string ReadAllText(string fileName);
        void WriteAllText(string fileName, string text);
    }
}
