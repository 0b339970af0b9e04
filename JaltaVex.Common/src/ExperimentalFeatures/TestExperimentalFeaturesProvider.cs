/*
 * Answers feature-flag lookups from a dictionary passed to the constructor; a null or omitted
 * argument becomes an empty dictionary, so every lookup then returns the caller's default.
 */
using System.Collections.Generic;

namespace JaltaVex.Common.ExperimentalFeatures
{
    public class TestExperimentalFeaturesProvider : IExperimentalFeaturesProvider
    {
        private readonly Dictionary<string, bool> _features;

        public TestExperimentalFeaturesProvider(Dictionary<string, bool> features = null)
        {
            _features = features ?? new Dictionary<string, bool>();
        }

        public bool IsEnabled(string id, bool defaultValue)
        {
            if (!_features.TryGetValue(id, out var isEnabled)) return defaultValue;
            return isEnabled;
        }
    }
}
