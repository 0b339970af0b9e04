/*
 * Holds the settings for one DICOM endpoint: network address, AE title and port, gateway and
 * organisation IDs, receive and forward folders, timings in seconds, priority and an enabled flag.
 * DeepCopy gives callers an independent instance to change.
 */
namespace JaltaVex.Common
{
    public class DicomInfo
    {
        public string IPAddress { get; set; }

        public string OrgId { get; set; }
        public string AETTitle { get; set; }
        public int Port { get; set; }
        public string GatewayID { get; set; }
        public string DicomReceivePath { get; set; }
        public string DicomForwardPath { get; set; }
        public int Priority { get; set; }
        public double WaitSeriesReadyToUploadInSec { get; set; }
        public double WaitFolderCleanupInSec { get; set; }
        public double DicomInsertThreadFrequencyInSec { get; set; }
        public string Description { get; set; }
        public bool Enabled { get; set; }

        public string ConfigName { get; set; }

        /// <summary>
        /// Copies all fourteen properties one by one. Each is a value type or an immutable string,
        /// so the copy shares no mutable state with the source. Any new property must be added here
        /// or copies will silently leave it at its default.
        /// </summary>
        public DicomInfo DeepCopy()
        {
            return new DicomInfo
            {
                AETTitle = this.AETTitle,
                ConfigName = this.ConfigName,
                Description = this.Description,
                DicomForwardPath = this.DicomForwardPath,
                DicomInsertThreadFrequencyInSec = this.DicomInsertThreadFrequencyInSec,
                DicomReceivePath = this.DicomReceivePath,
                Enabled = this.Enabled,
                GatewayID = this.GatewayID,
                IPAddress = this.IPAddress,
                OrgId = this.OrgId,
                Port = this.Port,
                Priority = this.Priority,
                WaitFolderCleanupInSec = this.WaitFolderCleanupInSec,
                WaitSeriesReadyToUploadInSec = this.WaitSeriesReadyToUploadInSec
            };
        }
    }
}
