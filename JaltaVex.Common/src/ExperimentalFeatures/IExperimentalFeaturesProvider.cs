/*
 * Answers whether a feature id is on, falling back to the caller's default.
 */
namespace JaltaVex.Common.ExperimentalFeatures
{
    public interface IExperimentalFeaturesProvider
    {
        bool IsEnabled(string id, bool defaultValue);
    }
}
