/*
 * Reads HL7 gateway settings from a name-value collection into HL7ServerInfo objects and checks
 * them for clashes. ReadAllVolumizerGatewayHL7Configs first requires HL7BaseReceiverFolder. It
 * then optionally builds the "HL7Semble" entry and walks the semicolon-separated names in
 * HL7Configuration, reading each enabled name through ReadVolumizerGatewayHL7Config with keys of
 * the form "name.Key". Gateways flagged UseSemble are attached to the Semble entry instead of
 * being listed, so the Semble entry has to exist before they are read.
 * CheckVolumzerGatewayHL7Config then scans the filled Hl7ServerInformation list and throws
 * ConfigurationErrorsException on duplicate gateway IDs, ports, HL7 targets or SFTP folders.
 */
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Net;
using Newtonsoft.Json;
using System.Collections.Specialized;
using System.Linq;

namespace JaltaVex.Common
{
    public class HL7ServerInfoConfigReader
    {
        /// <summary>
        /// Holds every setting this reader uses; a missing key reads as null, and flags are
        /// compared as exact strings.
        /// </summary>
        private readonly NameValueCollection _appSettings;
        /// <summary>
        /// Gets the Semble entry and every enabled gateway that is not attached to Semble; it is
        /// never cleared, so a second read appends to the earlier results.
        /// </summary>
        public List<HL7ServerInfo> Hl7ServerInformation { get; set; }= new List<HL7ServerInfo>();

        public HL7ServerInfoConfigReader(NameValueCollection appSttings)
        {
            _appSettings = appSttings;
        }

        /// <summary>
        /// Stays null unless HL7SembleIntegrationEnabled is "1"; UseSemble gateways are attached to
        /// it and do not appear in Hl7ServerInformation themselves.
        /// </summary>
        public HL7ServerInfo HL7SembleServerInformation { get; set; }
        public void ReadAllVolumizerGatewayHL7Configs()
        {
            // A missing HL7Configuration key leaves cfgnames null, so only the Semble entry can be
            // read. Empty pieces from input such as "A;;B" are kept and look up the key
            // ".Enabled".
            var cfgnames = _appSettings["HL7Configuration"]?.Split(';').ToList();
            var shl7BaseReceiverFolder = _appSettings["HL7BaseReceiverFolder"];
            // Checked before any gateway is read because every gateway's save directory is built
            // from this folder.
            if (string.IsNullOrEmpty(shl7BaseReceiverFolder))
            {
                throw new ConfigurationErrorsException("HL7 configuration issue: HL7BaseReceiverFolder is null or empty.");
            }

            // Only the exact value "1" enables this; "true" does not. The Semble entry is read
            // before the loop so that UseSemble gateways can find it.
            if (_appSettings["HL7SembleIntegrationEnabled"] == "1")
            {
                HL7SembleServerInformation = ReadVolumizerGatewayHL7Config(shl7BaseReceiverFolder, "HL7Semble");
                // Forced to SFTP whatever HL7Semble.UseSFtp says, so the duplicate check compares
                // its SFTP folders and not its port.
                HL7SembleServerInformation.UseSFtp = true;
                Hl7ServerInformation.Add(HL7SembleServerInformation);
            }
            cfgnames?.ForEach(cfgname =>
            {
                if (_appSettings[cfgname + ".Enabled"] == "1")
                {
                    var volumizerGatewayConf = ReadVolumizerGatewayHL7Config(shl7BaseReceiverFolder, cfgname);
                    if (volumizerGatewayConf.UseSemble)
                    {
                        if (HL7SembleServerInformation != null)
                        {
                            HL7SembleServerInformation.AddSembleAttachedGatewayConfig(volumizerGatewayConf);
                        }
                        else
                        {
                            // Thrown at the first enabled UseSemble gateway when Semble
                            // integration is off, before any later names are read.
                            throw new ConfigurationErrorsException("HL7 configuration issue: Semble configuration not defined. " + volumizerGatewayConf.GatewayId);
                        }
                    }
                    else
                    {
                        Hl7ServerInformation.Add(volumizerGatewayConf);
                    }
                }
            });
            // Runs only after all names are read, so clashes between any two gateways are found;
            // the list stays filled even when this throws.
            CheckVolumzerGatewayHL7Config();
        }

        /// <summary>
        /// Collects lowercased keys so comparisons ignore case. Attached Semble gateways add only
        /// their IDs (Item2). The kinds are checked in a fixed order, and the first kind with
        /// duplicates throws, listing every duplicate of that kind.
        /// </summary>
        private void CheckVolumzerGatewayHL7Config()
        {
            var gatewayIds = new List<string>();
            var ports = new List<int>();
            var hl7TargetHosts = new List<string>();
            var sftpFolders = new List<string>();
            foreach (var info in Hl7ServerInformation)
            {
                gatewayIds.Add(info.GatewayId.ToLower());
                gatewayIds.AddRange(info.GetSembleAttachedGatewayConfigOrgGatewayIds()
                    .Select(t => t.Item2.ToLower()));
                if (!info.UseSFtp)
                {
                    // A gateway with no parsable Port adds 0, so two such TCP gateways clash as
                    // duplicate port 0.
                    ports.Add(info.HL7Port);
                    // Target key is "host:port", e.g. "Lab1:2575" becomes "lab1:2575"; an unset
                    // host adds no key.
                    if (!string.IsNullOrEmpty(info.HL7TargetHost))
                    {
                        hl7TargetHosts.Add($"{info.HL7TargetHost}:{info.HL7TargetPort}".ToLower());
                    }
                }
                else
                {
                    // With host "HostA", upload "Out/" and the default download list [""], this
                    // adds "hosta/out/" and "hosta/", so two SFTP gateways on one host with no
                    // download folders clash on "hosta/".
                    sftpFolders.Add((info.SFtpHost + "/" + info.SFtpUploadFolder).ToLower());
                    sftpFolders.AddRange(info.SFtpDownloadFolderList.Select(y => (info.SFtpHost + "/" + y).ToLower()));
                }
            }

            // Keeps each value seen more than once, once: ["a","b","a"] gives ["a"].
            var duplicateGatewayIds = gatewayIds.GroupBy(x => x)
              .Where(x => x.Count() > 1)
              .Select(y => y.Key)
              .ToList();

            var duplicatePorts = ports.GroupBy(x => x)
              .Where(x => x.Count() > 1)
              .Select(y => y.Key)
              .ToList();

            var duplicateHl7Targets = hl7TargetHosts.GroupBy(x => x)
                .Where(x => x.Count() > 1)
                .Select(y => y.Key)
                .ToList();
            var duplicateSftpFolders = sftpFolders.GroupBy(x => x)
                .Where(x => x.Count() > 1)
                .Select(y => y.Key)
                .ToList();
            if (duplicateGatewayIds.Any())
            {
                throw new ConfigurationErrorsException("HL7 configuration issue: Duplicate gateway IDs. " + string.Join(",", duplicateGatewayIds));
            }
            if (duplicatePorts.Any())
            {
                throw new ConfigurationErrorsException("HL7 configuration issue: Duplicate port numbers. " + string.Join(",", duplicatePorts));
            }
            if (duplicateHl7Targets.Any())
            {
                throw new ConfigurationErrorsException("HL7 configuration issue: Duplicate HL7 targets. " + string.Join(",", duplicateHl7Targets));
            }
            if (duplicateSftpFolders.Any())
            {
                throw new ConfigurationErrorsException("HL7 configuration issue: Duplicate SFTP folders. " + string.Join(",", duplicateSftpFolders));
            }
        }

        /// <summary>
        /// Builds one HL7ServerInfo from the keys prefixed with cfgname, filling in defaults and
        /// adding trailing slashes to folders. Apart from the parsing shown, it does no validation.
        /// </summary>
        private HL7ServerInfo ReadVolumizerGatewayHL7Config(string shl7BaseReceiveFolder, string cfgname)
        {
            var oid = _appSettings[cfgname + ".OrgId"];
            var hl7serverinfoGatewayID = _appSettings[cfgname + ".GatewayID"];
            var hl7serverinfoDesc = _appSettings[cfgname + ".Description"];
            // Falls back from the per-gateway key to the global ServerUriScheme and then to
            // "https"; ?? replaces only missing keys, so an empty value is kept.
            string httpScheme = _appSettings[cfgname + ".HttpScheme"] ?? _appSettings["ServerUriScheme"] ?? "https"; 
            string remoteHost = _appSettings[cfgname + ".RemoteHost"] ?? _appSettings["ServerPublicName"];
            var strhl7serverIP = _appSettings[cfgname + ".IPAddress"] ?? string.Empty;
            // Without an IPAddress key the listener binds to IPAddress.Any. An unparsable value
            // makes TryParse leave hl7serverIp null rather than Any.
            IPAddress hl7serverIp = IPAddress.Any;
            if (!string.IsNullOrEmpty(strhl7serverIP)) { IPAddress.TryParse(strhl7serverIP, out hl7serverIp); }

            // A missing or non-numeric Port yields 0.
            int.TryParse(_appSettings[cfgname + ".Port"], out int hl7serverPort);

            // Path.Combine throws ArgumentNullException when the GatewayID key is missing, so
            // GatewayID is required. For example, base "D:\HL7" and "GW1" give "D:\HL7\GW1".
            var hl7serverinfoDir = Path.Combine(shl7BaseReceiveFolder, hl7serverinfoGatewayID);
            var hl7uploadInterval = Utility.ConvertToInt(_appSettings[cfgname + ".HL7UploadInterval"], 30);
            // send
            var hl7TargetHost = _appSettings[cfgname + ".HL7TargetHost"];

            // A missing or non-numeric HL7TargetPort yields 0, which still becomes part of the
            // "host:port" target key.
            int.TryParse(_appSettings[cfgname + ".HL7TargetPort"], out int hl7TargetPort);
            var hl7OutCharEncoding = Utility.ConvertToInt(_appSettings[cfgname + ".HL7CharacterEncodingNumberOutbound"], -1);
            var hl7CharEncoding = Utility.ConvertToInt(_appSettings[cfgname + ".HL7CharacterEncodingNumber"], -1);
            // ACK
            var hl7ACKSendTimeout = Utility.ConvertToInt(_appSettings[cfgname + ".HL7ACKSendTimeoutInSeconds"], 300);
            var hl7ACKReceiveTimeout = Utility.ConvertToInt(_appSettings[cfgname + ".HL7ACKReceiveTimeoutInSeconds"], 3);
            var hl7HeartBeatInterval = Utility.ConvertToInt(_appSettings[cfgname + ".HeartBeatIntervalInSecond"], 15);

            var useSFtp = _appSettings[cfgname + ".UseSFtp"] == "1";
            var SFtpHost = _appSettings[cfgname + ".SFtpHost"] ?? string.Empty;
            var SFtpPort = Utility.ConvertToInt(_appSettings[cfgname + ".SFtpPort"], 22);
            var SFtpFileAgeBeforeDownloadingInSec = Utility.ConvertToInt(_appSettings[cfgname + ".SFtpFileAgeBeforeDownloadingInSec"], 15);
            var SFtpMaxDownloadFileSizeInMB = Utility.ConvertToInt(_appSettings[cfgname + ".SFtpMaxDownloadFileSizeInMB"], 256);
            var SFtpUsername = _appSettings[cfgname + ".SFtpUsername"];
            var SFtpPassword = _appSettings[cfgname + ".SFtpPassword"];
            var SFtpPrivateKeyFile = _appSettings[cfgname + ".SFtpPrivateKeyFile"];
            var SFtpPasswordPhrase = _appSettings[cfgname + ".SFtpPasswordPhrase"];
            var SFtpDisableRemoveFileAfterDownload = _appSettings[cfgname + ".SFtpDisableRemoveFileAfterDownload"] == "1";
            var SFtpUploadFolder = _appSettings[cfgname + ".SFtpUploadFolder"] ?? string.Empty;
            var SFtpDownloadIntervalInSecond = Utility.ConvertToInt(_appSettings[cfgname + ".SFtpDownloadIntervalInSecond"], 15);
            var useSemble = _appSettings[cfgname + ".UseSemble"] == "1";
            var disableReceive = _appSettings[cfgname + ".DisableReceive"] == "1";
            var SftpOperationTimeoutInSec = Utility.ConvertToInt(_appSettings[cfgname + ".SftpOperationTimeoutInSec"], 60);
            
            // Trailing slashes make "out" and "out/" compare equal in the duplicate check; an
            // empty folder stays empty.
            if (!string.IsNullOrEmpty(SFtpUploadFolder) && !SFtpUploadFolder.EndsWith("/")) SFtpUploadFolder += "/";
            // Empty pieces are dropped, so "in;;archive" gives ["in","archive"].
            var SFtpDownloadFolderList = (_appSettings[cfgname + ".SFtpDownloadFolders"] ?? string.Empty)
                .Split(new[] { ';' }, System.StringSplitOptions.RemoveEmptyEntries).ToList() ?? new List<string>();
            // An empty list gets one empty entry, so every SFTP gateway has at least one download
            // folder, and the duplicate check records it as host + "/".
            if (!SFtpDownloadFolderList.Any())
            {
                SFtpDownloadFolderList.Add(string.Empty);
            }
            for (var idx = 0; idx < SFtpDownloadFolderList.Count; idx++)
            {
                if (!string.IsNullOrEmpty(SFtpDownloadFolderList[idx]) && !SFtpDownloadFolderList[idx].EndsWith("/"))
                {
                    SFtpDownloadFolderList[idx] += "/";
                }
            }

            // Enabled is always true because only enabled names reach this point; the
            // share-directory fields are always null.
            var hl7si = new HL7ServerInfo
            {
                OrgId = oid,
                Description = hl7serverinfoDesc,
                HL7IPAddress = hl7serverIp,
                HL7Port = hl7serverPort,
                HL7SaveDir = hl7serverinfoDir,
                GatewayId = hl7serverinfoGatewayID,
                Enabled = true,
                HL7UploadInterval = hl7uploadInterval,
                HL7ShareDirPath = null,
                HL7ShareDirUser = null,
                HL7ShareDirDomain = null,
                HL7ShareDirPass = null,
                HttpScheme = httpScheme,
                RemoteHost = remoteHost,
                HL7TargetHost = hl7TargetHost,
                HL7TargetPort = hl7TargetPort,
                HL7CharacterEncodingNumberOutbound = hl7OutCharEncoding,
                HL7CharacterEncodingNumber = hl7CharEncoding,
                HL7ACKReceiveTimeoutInSeconds = hl7ACKReceiveTimeout,
                HL7ACKSendTimeoutInSeconds = hl7ACKSendTimeout,
                UseSFtp = useSFtp,
                SFtpHost = SFtpHost,
                SFtpPort = SFtpPort,
                SFtpPasswordPhrase = SFtpPasswordPhrase,
                SFtpPrivateKeyFile = SFtpPrivateKeyFile,
                SFtpUsername = SFtpUsername,
                SFtpPassword = SFtpPassword,
                SFtpUploadFolder = SFtpUploadFolder,
                SFtpDownloadFolderList = SFtpDownloadFolderList,
                SFtpDownloadIntervalInSecond = SFtpDownloadIntervalInSecond,
                SFtpDisableRemoveFileAfterDownload = SFtpDisableRemoveFileAfterDownload,
                SftpOperationTimeoutInSec = SftpOperationTimeoutInSec,
                HeartBeatIntervalInSecond = hl7HeartBeatInterval,
                SFtpFileAgeBeforeDownloadingInSec = SFtpFileAgeBeforeDownloadingInSec,
                SFtpMaxDownloadFileSizeInMB = SFtpMaxDownloadFileSizeInMB,
                UseSemble = useSemble,
                DisableReceive = disableReceive
            };
            return hl7si;
        }
    }
}
