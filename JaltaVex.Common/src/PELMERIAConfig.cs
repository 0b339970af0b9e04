/*
 * Data-contract types describing a named configuration made of items, each carrying name, value,
 * title and type strings. KnownType registers the item type with the serializer.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace JaltaVex.Common
{
    [DataContract]
    [KnownType(typeof(PELMERIAConfigItem))]
    public class PELMERIAConfig
    {
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public List<PELMERIAConfigItem> Items { get; set; }
    }

    public class PELMERIAConfigItem
    {
        [DataMember]
        public string Name { get; set;}
        [DataMember]
        public string Value { get; set;}
        [DataMember]
        public string Title { get; set;}
        [DataMember]
        public string Type { get; set;}
    }
}
