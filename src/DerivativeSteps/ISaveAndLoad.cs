/*
 * Declares an asynchronous contract for saving and loading text under a filename.
 */
using System.Threading.Tasks;

namespace DerivativeSteps
{
    public interface ISaveAndLoad
    {
        Task SaveTextAsync(string filename, string text);
        Task<string> LoadTextAsync(string filename);
    }
}
