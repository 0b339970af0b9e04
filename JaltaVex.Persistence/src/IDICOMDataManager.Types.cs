/*
 * Declares the plain data holders used by the IDICOMDataManager partial class, plus one top-level
 * patient search result type. All but one are property bags with no logic. MyStudyDBIDs turns a
 * variable-length list of study IDs into exactly 32 named fields, so each slot can be referenced
 * on its own. Short lists are padded by repeating their last element. Fields of the nested types
 * start at their language defaults; only the MyStudyDBIDs slots start at -1.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using JaltaVex.Common;

#pragma warning disable 676

namespace JaltaVex.Persistence
{
#pragma warning restore 676

    public partial class IDICOMDataManager : IDisposable
    {
        #region
        public class MyStudyDBIDs
        {
            /// <summary>
            /// Each slot keeps this -1 only when the constructor receives an empty list; any
            /// non-empty list overwrites all 32 slots.
            /// </summary>
            public long studyDBID0 = -1L;
            public long studyDBID1 = -1L;
            public long studyDBID2 = -1L;
            public long studyDBID3 = -1L;
            public long studyDBID4 = -1L;
            public long studyDBID5 = -1L;
            public long studyDBID6 = -1L;
            public long studyDBID7 = -1L;
            public long studyDBID8 = -1L;
            public long studyDBID9 = -1L;
            public long studyDBID10 = -1L;
            public long studyDBID11 = -1L;
            public long studyDBID12 = -1L;
            public long studyDBID13 = -1L;
            public long studyDBID14 = -1L;
            public long studyDBID15 = -1L;
            public long studyDBID16 = -1L;
            public long studyDBID17 = -1L;
            public long studyDBID18 = -1L;
            public long studyDBID19 = -1L;
            public long studyDBID20 = -1L;
            public long studyDBID21 = -1L;
            public long studyDBID22 = -1L;
            public long studyDBID23 = -1L;
            public long studyDBID24 = -1L;
            public long studyDBID25 = -1L;
            public long studyDBID26 = -1L;
            public long studyDBID27 = -1L;
            public long studyDBID28 = -1L;
            public long studyDBID29 = -1L;
            public long studyDBID30 = -1L;
            public long studyDBID31 = -1L;

            /// <summary>
            /// Copies up to the first 32 entries in order and fills every remaining slot with the
            /// last entry. For example, [5, 9, 12] gives studyDBID0 = 5, studyDBID1 = 9, and
            /// studyDBID2 through studyDBID31 all = 12. Entries past index 31 are ignored, and a
            /// null list throws NullReferenceException when Count is read.
            /// </summary>
            public MyStudyDBIDs(List<long> studyDBIDs)
            {
                // Without this guard the fallback index Count - 1 would be -1 for an empty list,
                // and the indexer would throw ArgumentOutOfRangeException.
                if (studyDBIDs.Count > 0)
                {
                    // Inside the guard Count is at least 1, so this first condition always takes
                    // the studyDBIDs[0] branch.
                    studyDBID0 = studyDBIDs.Count > 0 ? studyDBIDs[0] : studyDBIDs[studyDBIDs.Count - 1];
                    studyDBID1 = studyDBIDs.Count > 1 ? studyDBIDs[1] : studyDBIDs[studyDBIDs.Count - 1];
                    studyDBID2 = studyDBIDs.Count > 2 ? studyDBIDs[2] : studyDBIDs[studyDBIDs.Count - 1];
                    studyDBID3 = studyDBIDs.Count > 3 ? studyDBIDs[3] : studyDBIDs[studyDBIDs.Count - 1];
                    studyDBID4 = studyDBIDs.Count > 4 ? studyDBIDs[4] : studyDBIDs[studyDBIDs.Count - 1];
                    studyDBID5 = studyDBIDs.Count > 5 ? studyDBIDs[5] : studyDBIDs[studyDBIDs.Count - 1];
                    studyDBID6 = studyDBIDs.Count > 6 ? studyDBIDs[6] : studyDBIDs[studyDBIDs.Count - 1];
                    studyDBID7 = studyDBIDs.Count > 7 ? studyDBIDs[7] : studyDBIDs[studyDBIDs.Count - 1];
                    studyDBID8 = studyDBIDs.Count > 8 ? studyDBIDs[8] : studyDBIDs[studyDBIDs.Count - 1];
                    studyDBID9 = studyDBIDs.Count > 9 ? studyDBIDs[9] : studyDBIDs[studyDBIDs.Count - 1];
                    studyDBID10 = studyDBIDs.Count > 10 ? studyDBIDs[10] : studyDBIDs[studyDBIDs.Count - 1];
                    studyDBID11 = studyDBIDs.Count > 11 ? studyDBIDs[11] : studyDBIDs[studyDBIDs.Count - 1];
                    studyDBID12 = studyDBIDs.Count > 12 ? studyDBIDs[12] : studyDBIDs[studyDBIDs.Count - 1];
                    studyDBID13 = studyDBIDs.Count > 13 ? studyDBIDs[13] : studyDBIDs[studyDBIDs.Count - 1];
                    studyDBID14 = studyDBIDs.Count > 14 ? studyDBIDs[14] : studyDBIDs[studyDBIDs.Count - 1];
                    studyDBID15 = studyDBIDs.Count > 15 ? studyDBIDs[15] : studyDBIDs[studyDBIDs.Count - 1];
                    studyDBID16 = studyDBIDs.Count > 16 ? studyDBIDs[16] : studyDBIDs[studyDBIDs.Count - 1];
                    studyDBID17 = studyDBIDs.Count > 17 ? studyDBIDs[17] : studyDBIDs[studyDBIDs.Count - 1];
                    studyDBID18 = studyDBIDs.Count > 18 ? studyDBIDs[18] : studyDBIDs[studyDBIDs.Count - 1];
                    studyDBID19 = studyDBIDs.Count > 19 ? studyDBIDs[19] : studyDBIDs[studyDBIDs.Count - 1];
                    studyDBID20 = studyDBIDs.Count > 20 ? studyDBIDs[20] : studyDBIDs[studyDBIDs.Count - 1];
                    studyDBID21 = studyDBIDs.Count > 21 ? studyDBIDs[21] : studyDBIDs[studyDBIDs.Count - 1];
                    studyDBID22 = studyDBIDs.Count > 22 ? studyDBIDs[22] : studyDBIDs[studyDBIDs.Count - 1];
                    studyDBID23 = studyDBIDs.Count > 23 ? studyDBIDs[23] : studyDBIDs[studyDBIDs.Count - 1];
                    studyDBID24 = studyDBIDs.Count > 24 ? studyDBIDs[24] : studyDBIDs[studyDBIDs.Count - 1];
                    studyDBID25 = studyDBIDs.Count > 25 ? studyDBIDs[25] : studyDBIDs[studyDBIDs.Count - 1];
                    studyDBID26 = studyDBIDs.Count > 26 ? studyDBIDs[26] : studyDBIDs[studyDBIDs.Count - 1];
                    studyDBID27 = studyDBIDs.Count > 27 ? studyDBIDs[27] : studyDBIDs[studyDBIDs.Count - 1];
                    studyDBID28 = studyDBIDs.Count > 28 ? studyDBIDs[28] : studyDBIDs[studyDBIDs.Count - 1];
                    studyDBID29 = studyDBIDs.Count > 29 ? studyDBIDs[29] : studyDBIDs[studyDBIDs.Count - 1];
                    studyDBID30 = studyDBIDs.Count > 30 ? studyDBIDs[30] : studyDBIDs[studyDBIDs.Count - 1];
                    studyDBID31 = studyDBIDs.Count > 31 ? studyDBIDs[31] : studyDBIDs[studyDBIDs.Count - 1];
                }
            }
        }
        public class MyOrgNodeInfo
        {
            public string ID { get; set; }
            public string PublicName { get; set; }
            public string GridIISPublicName { get; set; }
            public string RenIISPublicName { get; set; }
        }

        /// <summary>
        /// Pairs a study's numeric ID, its OUID string and its date with the organization node it
        /// belongs to. OrgNodeInfo is null until it is assigned.
        /// </summary>
        public class MyStudyNodeListInfo
        {
            public long StudyDBID { get; set; }

            public string StudyOUID { get; set; }

            /// <summary>
            /// A non-nullable DateTime, so an unset value reads as DateTime.MinValue rather than
            /// null.
            /// </summary>
            public DateTime StDate { get; set; }

            public MyOrgNodeInfo OrgNodeInfo { get; set; }
        }

        /// <summary>
        /// All three flags default to false until set.
        /// </summary>
        public class SyncInfo
        {
            public bool IsSyncToDC { get; set; }
            public bool IsOrderSyncToDC { get; set; }
            public bool IsReportSyncToDC { get; set; }
        }

        /// <summary>
        /// The numeric values are explicit, so default(GetStudyReportDetailsFilter) is Any, and the
        /// integer values stay fixed if the members are reordered.
        /// </summary>
        public enum GetStudyReportDetailsFilter
        {
            Any = 0,
            Signed = 1,
            NonDraft = 2
        }

        /// <summary>
        /// Groups an OrgSetting and an OrgAddress so they can be passed together. Either property
        /// may be null if not set.
        /// </summary>
        public class OrgInfoSettings
        {
            public OrgSetting OrgSetting { get; set; }
            public OrgAddress OrgAddress { get; set; }
        }

        /// <summary>
        /// Private, so this type can only be used from inside IDICOMDataManager.
        /// </summary>
        private class OrgTimeZoneInfo
        {
            public string Country { get; set; }
            public string TimeZoneId { get; set; }
        }

        public class SeriesOUIDAndCompressedImageHeader
        {
            public string SeriesOUID { get; set; }
            /// <summary>
            /// System.Data.Linq.Binary wraps a byte array; this holds the series image headers in
            /// their compressed form, keyed by the SeriesOUID above.
            /// </summary>
            public Binary CompressedSeriesImageHeaders { get; set; }
        }
        #endregion
    }

    /// <summary>
    /// This class contains patient search result information
    /// </summary>
    public class PatientQryResult
    {
        public string PatientID { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Nullable, so a patient with no recorded birth date gives null here instead of
        /// DateTime.MinValue.
        /// </summary>
        public DateTime? DOB { get; set; }
        public string Sex { get; set; }
        public string Breed { get; set; }
        public string Species { get; set; }
        /// <summary>
        /// Stored as a plain string alongside IssuerOfPatientID; PatientID alone is not combined
        /// with either into a single key by this type.
        /// </summary>
        public string InstitutionID { get; set; }
        public string IssuerOfPatientID { get; set; }
    }
}
