/*
 * Holds the settings for one HL7 gateway: network endpoints, acknowledgement timeouts, encodings,
 * SFTP transfer options, share credentials and Semble use. One instance can also act as a Semble
 * parent that keeps a private list of attached gateway configs. The expected order is to add each
 * attached config, give it a token with SetOrgSembleToken, then call GetSembleAttachedGateways.
 * That call builds new objects that take each entry's identity fields and this object's transport
 * settings. GetSembleAttachedGatewayConfigOrgGatewayIds reads the same list to report org and
 * gateway pairs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;

namespace JaltaVex.Common
{
    public class HL7ServerInfo
    {
        public string OrgId { get; set; }

        public string GatewayId { get; set; }

        public string Description { get; set; }

        public IPAddress HL7IPAddress { get; set; }

        public int HL7Port { get; set; }

        public string HL7SaveDir { get; set; }

        public bool Enabled { get; set; }

        public int HL7UploadInterval { get; set; }

        /// <summary>
        /// Only use in SiteObjectHandler
        /// Used for ReProcessHL7. 
        /// </summary>
        public string HL7ShareDirPath { get; set; }

        /// <summary>
        /// Only use in SiteObjectHandler
        /// Share dir user. 
        /// </summary> 
        public string HL7ShareDirUser { get; set; }

        /// <summary>
        /// Only use in SiteObjectHandler
        /// Share dir domain. 
        /// </summary> 
        public string HL7ShareDirDomain { get; set; }

        /// <summary>
        /// Only use in SiteObjectHandler
        /// Share dir pass. 
        /// </summary>
        public string HL7ShareDirPass { get; set; }

        public string HttpScheme { get; set; }

        public string RemoteHost { get; set; }

        public string HL7TargetHost { get; set; }

        public int HL7TargetPort { get; set; }

        public int HL7CharacterEncodingNumberOutbound { get; set; }

        public int HL7ACKSendTimeoutInSeconds { get; set; }

        public int HL7ACKReceiveTimeoutInSeconds { get; set; }

        public bool UseSFtp { get; set; }

        public string SFtpHost { get; set; }

        public int SFtpPort { get; set; }

        public string SFtpUsername { get; set; }

        public string SFtpPassword { get; set; }

        public string SFtpPrivateKeyFile { get; set; }

        public string SFtpPasswordPhrase { get; set; }

        public string SFtpUploadFolder { get; set; }

        public List<string> SFtpDownloadFolderList { get; set; }

        public int SftpOperationTimeoutInSec { get; set; }

        public int HL7CharacterEncodingNumber { get; set; }

        public int SFtpDownloadIntervalInSecond { get; set; }

        public bool SFtpDisableRemoveFileAfterDownload { get; set; }

        public int HeartBeatIntervalInSecond { get; set; }

        public int SFtpFileAgeBeforeDownloadingInSec { get; set; }

        public int SFtpMaxDownloadFileSizeInMB { get; set; }

        public bool UseSemble { get; set; }

        public string OrgSembleToken { get; set; }

        public bool DisableReceive { get; set; }

        #region Semble specifics
        /// <summary>
        /// Starts as an empty list, so the add and read methods work before any gateway is
        /// attached; it only changes through AddSembleAttachedGatewayConfig and SetOrgSembleToken.
        /// </summary>
        private List<HL7ServerInfo> _sembleAttachedGatewayConfigs { get; set; } = new List<HL7ServerInfo>();
        /// <summary>
        /// Reference comparison, not value comparison: true only when this exact instance is the
        /// one stored in ConfigHolder.Hl7SembleServerInformation, so a copy with identical values
        /// returns false.
        /// </summary>
        public bool IsSembleConfig => this == ConfigHolder.Hl7SembleServerInformation;

        /// <summary>
        /// Runs eagerly through ToList, so a missing token throws here at call time and not later
        /// during enumeration. Each result is a new object, so changing a result's scalar fields
        /// leaves the stored entries unchanged. SFtpDownloadFolderList is assigned by reference, so
        /// every result shares that one list with this object.
        /// </summary>
        public IReadOnlyCollection<HL7ServerInfo> GetSembleAttachedGateways()
        {
            // Make copies rather then return references... 
            return _sembleAttachedGatewayConfigs.Select(attachedGateway =>
            {
                // Null entries pass through as null results, so callers must expect null elements.
                if (attachedGateway != null)
                {
                    // A token is required on every non-null entry, so SetOrgSembleToken must have
                    // run for each attached gateway before this is called.
                    if (string.IsNullOrEmpty(attachedGateway.OrgSembleToken))
                        throw new InvalidOperationException("HLS - GetSembleAttachedGateways: SembleToken cannot be null or empty. " + attachedGateway.GatewayId);

                    // OrgId, Description, HL7SaveDir, GatewayId and OrgSembleToken come from the
                    // attached entry. The share-directory fields are forced to null, UseSemble is
                    // forced to true, and every other setting comes from this parent config.
                    return new HL7ServerInfo()
                    {
                        OrgId = attachedGateway.OrgId,
                        Description = attachedGateway.Description,
                        HL7SaveDir = attachedGateway.HL7SaveDir,
                        GatewayId = attachedGateway.GatewayId,
                        OrgSembleToken = attachedGateway.OrgSembleToken,

                        // Cannot do:
                        HL7ShareDirPath = null,
                        HL7ShareDirUser = null,
                        HL7ShareDirDomain = null,
                        HL7ShareDirPass = null,

                        Enabled = this.Enabled,
                        HttpScheme = this.HttpScheme,
                        RemoteHost = this.RemoteHost,
                        HL7UploadInterval = this.HL7UploadInterval,
                        HL7IPAddress = this.HL7IPAddress,
                        HL7Port = this.HL7Port,
                        HL7TargetHost = this.HL7TargetHost,
                        HL7TargetPort = this.HL7TargetPort,
                        HL7CharacterEncodingNumberOutbound = this.HL7CharacterEncodingNumberOutbound,
                        HL7CharacterEncodingNumber = this.HL7CharacterEncodingNumber,
                        HL7ACKReceiveTimeoutInSeconds = this.HL7ACKReceiveTimeoutInSeconds,
                        HL7ACKSendTimeoutInSeconds = this.HL7ACKSendTimeoutInSeconds,
                        UseSFtp = this.UseSFtp,
                        SFtpHost = this.SFtpHost,
                        SFtpPort = this.SFtpPort,
                        SFtpPasswordPhrase = this.SFtpPasswordPhrase,
                        SFtpPrivateKeyFile = this.SFtpPrivateKeyFile,
                        SFtpUsername = this.SFtpUsername,
                        SFtpPassword = this.SFtpPassword,
                        SFtpUploadFolder = this.SFtpUploadFolder,
                        SFtpDownloadFolderList = this.SFtpDownloadFolderList,
                        SFtpDownloadIntervalInSecond = this.SFtpDownloadIntervalInSecond,
                        SFtpDisableRemoveFileAfterDownload = this.SFtpDisableRemoveFileAfterDownload,
                        HeartBeatIntervalInSecond = this.HeartBeatIntervalInSecond,
                        SFtpFileAgeBeforeDownloadingInSec = this.SFtpFileAgeBeforeDownloadingInSec,
                        SFtpMaxDownloadFileSizeInMB = this.SFtpMaxDownloadFileSizeInMB,
                        SftpOperationTimeoutInSec = this.SftpOperationTimeoutInSec,
                        UseSemble = true,
                        DisableReceive = this.DisableReceive
                    };
                }
                else
                {
                    return null;
                }
            })
                .ToList();
        }

        /// <summary>
        /// Adds without any duplicate or null check; a second entry with the same OrgId and
        /// GatewayId makes the later SetOrgSembleToken lookup for that pair throw.
        /// </summary>
        public void AddSembleAttachedGatewayConfig(HL7ServerInfo sembleAttachedGatewayConfig)
        {
            _sembleAttachedGatewayConfigs.Add(sembleAttachedGatewayConfig);
        }

        /// <summary>
        /// Returns a deferred query, so gateways added after this call still appear when the result
        /// is enumerated.
        /// </summary>
        public IEnumerable<(string OrgId, string SembleGatewayId)> GetSembleAttachedGatewayConfigOrgGatewayIds()
        {
            return _sembleAttachedGatewayConfigs.Select(g => (g.OrgId, g.GatewayId));
        }

        /// <summary>
        /// Changes the stored entry in place, so the next GetSembleAttachedGateways call returns
        /// the new token.
        /// </summary>
        public void SetOrgSembleToken(string orgId, string gatewayId, string orgSembleToken)
        {
            if (string.IsNullOrEmpty(orgSembleToken))
                throw new InvalidOperationException("HLS - SetOrgSembleToken: SembleToken cannot be null or empty. " + orgId + " " + gatewayId);

            // Single throws InvalidOperationException when no entry matches the org and gateway
            // pair, and also when more than one entry matches it.
            _sembleAttachedGatewayConfigs.Single(g => g.OrgId == orgId && g.GatewayId == gatewayId).OrgSembleToken = orgSembleToken;
        }
        #endregion
    }
}
