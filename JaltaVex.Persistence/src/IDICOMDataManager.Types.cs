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
        /// <summary>
        /// Holds exactly 32 study database IDs as separate fields instead of a collection, so the
        /// same fixed number of values is always available to read.
        /// </summary>
        public class MyStudyDBIDs
        {
            /// <summary>
            /// -1 is the value a slot keeps only when the constructor receives an empty list.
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
            /// Fills all 32 slots from the list in order; when the list has fewer than 32 entries,
            /// the remaining slots repeat its last ID, so every slot holds a real ID from the list.
            /// Example: input {7, 9} gives studyDBID0 = 7 and studyDBID1 through studyDBID31 = 9.
            /// </summary>
            public MyStudyDBIDs(List<long> myInput)
            {
                // An empty list leaves every slot at -1; without this check the index Count - 1
                // would be -1 and throw. A null list throws on Count.
                if (myInput.Count > 0)
                {
                    // Each line uses the entry at its own index when the list is long enough, and
                    // otherwise uses the last entry. Entries beyond index 31 are ignored.
                    studyDBID0 = myInput.Count > 0 ? myInput[0] : myInput[myInput.Count - 1];
                    studyDBID1 = myInput.Count > 1 ? myInput[1] : myInput[myInput.Count - 1];
                    studyDBID2 = myInput.Count > 2 ? myInput[2] : myInput[myInput.Count - 1];
                    studyDBID3 = myInput.Count > 3 ? myInput[3] : myInput[myInput.Count - 1];
                    studyDBID4 = myInput.Count > 4 ? myInput[4] : myInput[myInput.Count - 1];
                    studyDBID5 = myInput.Count > 5 ? myInput[5] : myInput[myInput.Count - 1];
                    studyDBID6 = myInput.Count > 6 ? myInput[6] : myInput[myInput.Count - 1];
                    studyDBID7 = myInput.Count > 7 ? myInput[7] : myInput[myInput.Count - 1];
                    studyDBID8 = myInput.Count > 8 ? myInput[8] : myInput[myInput.Count - 1];
                    studyDBID9 = myInput.Count > 9 ? myInput[9] : myInput[myInput.Count - 1];
                    studyDBID10 = myInput.Count > 10 ? myInput[10] : myInput[myInput.Count - 1];
                    studyDBID11 = myInput.Count > 11 ? myInput[11] : myInput[myInput.Count - 1];
                    studyDBID12 = myInput.Count > 12 ? myInput[12] : myInput[myInput.Count - 1];
                    studyDBID13 = myInput.Count > 13 ? myInput[13] : myInput[myInput.Count - 1];
                    studyDBID14 = myInput.Count > 14 ? myInput[14] : myInput[myInput.Count - 1];
                    studyDBID15 = myInput.Count > 15 ? myInput[15] : myInput[myInput.Count - 1];
                    studyDBID16 = myInput.Count > 16 ? myInput[16] : myInput[myInput.Count - 1];
                    studyDBID17 = myInput.Count > 17 ? myInput[17] : myInput[myInput.Count - 1];
                    studyDBID18 = myInput.Count > 18 ? myInput[18] : myInput[myInput.Count - 1];
                    studyDBID19 = myInput.Count > 19 ? myInput[19] : myInput[myInput.Count - 1];
                    studyDBID20 = myInput.Count > 20 ? myInput[20] : myInput[myInput.Count - 1];
                    studyDBID21 = myInput.Count > 21 ? myInput[21] : myInput[myInput.Count - 1];
                    studyDBID22 = myInput.Count > 22 ? myInput[22] : myInput[myInput.Count - 1];
                    studyDBID23 = myInput.Count > 23 ? myInput[23] : myInput[myInput.Count - 1];
                    studyDBID24 = myInput.Count > 24 ? myInput[24] : myInput[myInput.Count - 1];
                    studyDBID25 = myInput.Count > 25 ? myInput[25] : myInput[myInput.Count - 1];
                    studyDBID26 = myInput.Count > 26 ? myInput[26] : myInput[myInput.Count - 1];
                    studyDBID27 = myInput.Count > 27 ? myInput[27] : myInput[myInput.Count - 1];
                    studyDBID28 = myInput.Count > 28 ? myInput[28] : myInput[myInput.Count - 1];
                    studyDBID29 = myInput.Count > 29 ? myInput[29] : myInput[myInput.Count - 1];
                    studyDBID30 = myInput.Count > 30 ? myInput[30] : myInput[myInput.Count - 1];
                    studyDBID31 = myInput.Count > 31 ? myInput[31] : myInput[myInput.Count - 1];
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
        /// Pairs a study with the organisation node it belongs to; OrgNodeInfo can be null until a
        /// caller assigns it.
        /// </summary>
        public class MyStudyNodeListInfo
        {
            public long StudyDBID { get; set; }

            public string StudyOUID { get; set; }

            public DateTime StDate { get; set; }

            public MyOrgNodeInfo OrgNodeInfo { get; set; }
        }

        public class SyncInfo
        {
            public bool IsSyncToDC { get; set; }
            public bool IsOrderSyncToDC { get; set; }
            public bool IsReportSyncToDC { get; set; }
        }

        /// <summary>
        /// The numeric values are explicit, so reordering or renaming members keeps the stored or
        /// passed numbers unchanged.
        /// </summary>
        public enum GetStudyReportDetailsFilter
        {
            Any = 0,
            Signed = 1,
            NonDraft = 2
        }

        public class OrgInfoSettings
        {
            public OrgSetting OrgSetting { get; set; }
            public OrgAddress OrgAddress { get; set; }
        }

        /// <summary>
        /// Private, so it is only used inside IDICOMDataManager.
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
            /// Binary is the LINQ to SQL type for a varbinary column; the headers stay compressed
            /// here, and callers decompress them.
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
        /// Nullable because a patient record may have no date of birth.
        /// </summary>
        public DateTime? DOB { get; set; }
        public string Sex { get; set; }
        public string Breed { get; set; }
        public string Species { get; set; }
        public string InstitutionID { get; set; }
        public string IssuerOfPatientID { get; set; }
    }
}
