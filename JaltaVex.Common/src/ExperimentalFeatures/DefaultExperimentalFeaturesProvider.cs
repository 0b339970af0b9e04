/*
 * Answers feature-flag lookups from ConfigHolder.ExperimentalFeatures, returning the caller's
 * default for an unknown id; Instance is one shared object.
 */
namespace JaltaVex.Common.ExperimentalFeatures
{
    internal class DefaultExperimentalFeaturesProvider : IExperimentalFeaturesProvider
    {
        public static readonly DefaultExperimentalFeaturesProvider Instance = new DefaultExperimentalFeaturesProvider();
        public bool IsEnabled(string id, bool defaultValue)
        {
            if (!ConfigHolder.ExperimentalFeatures.TryGetValue(id, out var isEnabled)) return defaultValue;
            return isEnabled;
        }
    }
}
