using System.Collections.Generic;
using System.Linq;

namespace JaltaVex.Common.ExperimentalFeatures
{
    public static class ExperimentalFeatureExtensions
    {
        public static Dictionary<string, bool> ToExperimentalFeatureOverridesDictionary(this IEnumerable<ExperimentalFeature> experimentalFeatures)
        {
            // Duplicate IDs among modified features make ToDictionary throw ArgumentException.
            return experimentalFeatures
                .Where(xf => xf.IsModified)     // Filter to modified to minimise bytes passed over the network etc.
                .ToDictionary(xf => xf.ID, xf => xf.IsEnabled);
        }
    }
}
