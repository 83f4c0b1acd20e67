using System;
using System.IO;
using System.Threading.Tasks;
using Xamarin.Forms;

[assembly: Dependency(typeof(DerivativeSteps.FileService))]
namespace DerivativeSteps
{
    /// <summary>
    /// Saves and loads text files by name in the app's own folder, Personal (made where it does not exist yet).
    /// </summary>
    public class FileService : ISaveAndLoad
    {
        static string PathOf(string filename)
        {
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal, Environment.SpecialFolderOption.Create), filename);
        }

        /// <summary>
        /// Never complete on return: Task.Yield hands the rest to the caller's UI loop, after the caller's
        /// current work (MainPage's constructor starts LoadHelp before StackLayoutCode creates browser, which
        /// LoadHelp reads after this save). The write itself runs off the UI thread.
        /// </summary>
        public async Task SaveTextAsync(string filename, string text)
        {
            await Task.Yield();
            await Task.Run(() => File.WriteAllText(PathOf(filename), text));
        }

        public Task<string> LoadTextAsync(string filename)
        {
            return Task.Run(() => File.ReadAllText(PathOf(filename)));
        }
    }
}
