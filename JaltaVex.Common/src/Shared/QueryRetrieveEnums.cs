/*
 * Groups string key constants for job fields and WADO retrieve fields, and the MWLQueryCode result
 * enum.
 */
using System.Runtime.Serialization;

namespace JaltaVex.Common.Shared
{
    public static class QRJobKey
    {
        /// <summary>
        /// Each key's text equals its member name, for example QRJobKey.Status is "Status", so
        /// renaming a member does not change the stored key unless its string changes too.
        /// </summary>
        public const string JobID = "JobID";
        public const string Status = "Status";
        public const string Progress = "Progress";
        public const string StudyOUID = "StudyOUID";
        public const string AccessionNumber = "AccessionNumber";
        public const string DuplicateJobID = "DuplicateJobID";
    }

    public static class WadoRetrieveKey
    {
        public const string IsWadoRequest = "IsWadoRequest";
        public const string KosDocumentUniqueId = "KosDocumentUniqueId";
        public const string KosRepositoryUniqueId = "KosRepositoryUniqueId";
        public const string KosHomeCommunityId = "KosHomeCommunityId";
        public const string RepositoryUrl = "RepositoryUrl";
        public const string ImagingDocumentSourceUrl = "ImagingDocumentSourceUrl";
    }

    /// <summary>
    /// Zero is Success and every nonzero code names a distinct failure kind, with 1 as the unknown
    /// case.
    /// </summary>
    public enum MWLQueryCode
    {
        [EnumMember]
        Success = 0,
        [EnumMember]
        UnknownError = 1,
        [EnumMember]
        HostNameNotKnownError = 2,
        [EnumMember]
        UnableToConnectNoValidAddressError = 3,
        [EnumMember]
        TimeoutWhileAttemptingToConnectError = 4,
        [EnumMember]
        DicomDataError = 5
    }
}
