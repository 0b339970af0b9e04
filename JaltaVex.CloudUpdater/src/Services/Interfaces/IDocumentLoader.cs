/*
 * Declares loading a document of type T from a file path.
 */
namespace JaltaVex.CloudUpdater.Services.Interfaces;

public interface IDocumentLoader<T> where T : class
{
    T Load(string path);
}
