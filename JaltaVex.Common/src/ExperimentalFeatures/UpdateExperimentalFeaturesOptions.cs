/*
 * Carries three save switches and is serializable through DataContract, with each property marked
 * as a DataMember. The dictionary constructor sets a switch only when its key is found and the
 * value is a boxed bool; a missing key, a non-bool value such as the string "true", or a null
 * dictionary leaves that switch false.
 */
using System.Runtime.Serialization;

namespace JaltaVex.Common.ExperimentalFeatures
{
    [DataContract]
    public class UpdateExperimentalFeaturesOptions
    {
        public UpdateExperimentalFeaturesOptions() { } 
        public UpdateExperimentalFeaturesOptions(System.Collections.Generic.Dictionary<string, object> options)
        {
            if (options == null) return;

            if (options.TryGetValue("SaveToAppConfigFiles", out var saveToAppValue) && saveToAppValue is bool s1)
            {
                SaveToAppConfigFiles = s1;
            }

            if (options.TryGetValue("SaveToWebConfigFiles", out var saveToWebValue) && saveToWebValue is bool s2)
            {
                SaveToWebConfigFiles = s2;
            }

            if (options.TryGetValue("LinkWebConfigToExternalFile", out var linkValue) && linkValue is bool s3)
            {
                LinkWebConfigToExternalFile = s3;
            }
        }

        [DataMember]
        public bool SaveToAppConfigFiles { get; set; }

        [DataMember]
        public bool SaveToWebConfigFiles { get; set; }

        [DataMember]
        public bool LinkWebConfigToExternalFile { get; set; }
    }
}
