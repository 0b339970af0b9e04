/*
 * Kinds of system virtual folder, with Undefined as the zero default.
 */
using System.Runtime.Serialization;

namespace JaltaVex.Common
{ 
    [DataContract]
    public enum SystemVirtualFolderType
    {
        [EnumMember]
        Undefined = 0,
        [EnumMember]
        AssignedToMe = 1,
        [EnumMember]
        SharedToMe = 2,
        [EnumMember]
        MyFolders = 3
    }
}
