/*
 * Processing states of a study; each serialized value is its number as text, for example Volumised
 * is "3". No member uses 2.
 */
using System;
using System.Runtime.Serialization;

namespace JaltaVex.Common
{
    [DataContract]
    public enum StudyEntityStatus
    {
        [EnumMember(Value = "-1")]
        NoImages = -1,
        [EnumMember(Value = "0")]
        New = 0,
        [EnumMember(Value = "1")]
        Processing = 1,
        [EnumMember(Value = "3")]
        Volumised = 3,
        [EnumMember(Value = "4")]
        Truncated = 4,
        [EnumMember(Value = "5")]
        [Obsolete]
        Broken = 5,        
    }
}
