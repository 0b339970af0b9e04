/*
 * An immutable value identifying a folder by a single string id, and the site id, subscription
 * DBID or system virtual folder type encoded in its prefix. The factories build or parse the
 * prefixed forms "SITE-", "SUB-" and "SVF-". Null, empty or Undefined input yields the default
 * instance, whose id is null. The read-only properties recover the encoded part from the prefix
 * and return null when it does not match. Equality and hashing use only the id string.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using JaltaVex.Common;

namespace JaltaVex.Permissions
{
    [JsonConverter(typeof(FolderIdConverter))]
    [System.Runtime.Serialization.DataContract]
    public struct FolderId : IEquatable<FolderId>
    {
        public const string SEPARATOR = "-";
        public const string SITE_PREFIX = "SITE";
        public const string TELERADIOLOGY_SUBSCRIPTION_PREFIX = "SUB";
        public const string SYSTEM_VIRTUAL_FOLDER_PREFIX = "SVF";

        /// <summary>
        /// Serialized under the member name "FolderId" rather than the property name.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "FolderId")]
        public string VFolderId { get; private set; }

        [System.Runtime.Serialization.DataMember]
        public string SiteId { get; private set; }

        [System.Runtime.Serialization.DataMember]
        public bool IsSite { get; private set; }

        /// <summary>
        /// If this folder is a subscription folder, then the DBID of the subscription that the subscription folder represents.
        /// </summary>
        public string TeleradiologySubscriptionDBID
        {
            get
            {
                // A null id makes the conditional call yield null, so the ?? true also returns
                // null for the default instance.
                if (!this.VFolderId?.StartsWith("SUB-") ?? true)
                    return null;

                // Skips the three prefix characters and the separator, so "SUB-42" gives "42".
                return this.VFolderId.Substring(TELERADIOLOGY_SUBSCRIPTION_PREFIX.Length + FolderId.SEPARATOR.Length);
            }
        }

        /// <summary>
        /// If this folder is a subscription folder, then the DBID of the subscription that the subscription folder represents.
        /// </summary>
        public long? TeleradiologySubscriptionDBIDLong
        {
            get
            {
                if (!this.VFolderId?.StartsWith("SUB-") ?? true)
                    return null;

                // long.Parse throws FormatException when the suffix is not numeric, for example
                // "SUB-abc".
                return long.Parse(this.VFolderId.Substring(TELERADIOLOGY_SUBSCRIPTION_PREFIX.Length + FolderId.SEPARATOR.Length));
            }
        }

        /// <summary>
        /// If this folder is a SVF folder, then the SVF ID if the SVF node.
        /// </summary>
        public string SystemVirtualFolderId
        {
            get
            {
                if (!this.VFolderId?.StartsWith("SVF-") ?? true)
                    return null;

                // Returns the whole id, prefix included, not just the type name.
                return this.VFolderId;
            }
        }

        /// <summary>
        /// If this folder is a SVF folder, then the SVF type of the SVF node.
        /// </summary>
        public SystemVirtualFolderType? SystemVirtualFolderType
        {
            get
            {
                if (!this.VFolderId?.StartsWith("SVF-") ?? true)
                    return null;

                // Parses the text after "SVF-" as an enum member name, which round-trips ids built
                // by ForSystemVirtualFolder. Enum.Parse throws ArgumentException when the suffix
                // names no member.
                return (SystemVirtualFolderType?)Enum.Parse(typeof(SystemVirtualFolderType), this.VFolderId.Substring(SYSTEM_VIRTUAL_FOLDER_PREFIX.Length + FolderId.SEPARATOR.Length));
            }
        }

        private FolderId(string folderId, string siteId, bool isSite)
        {
            this.VFolderId = folderId;
            this.SiteId = siteId;
            this.IsSite = isSite;
        }

        /// <summary>
        /// Derives SiteId and IsSite from the id. For example, "SITE-7" gives SiteId "7" and IsSite
        /// true, and any other id gives a null SiteId and IsSite false.
        /// </summary>
        public static FolderId ForFolder(string folderId)
        {

            if (string.IsNullOrEmpty(folderId))
                return new FolderId();

            string siteId;
            bool isSite;
            if (folderId.StartsWith("SITE-"))
            {
                siteId = folderId.Substring(FolderId.SITE_PREFIX.Length + FolderId.SEPARATOR.Length);
                isSite = true;
            }
            else
            {
                siteId = null;
                isSite = false;
            }

            return new FolderId(folderId, siteId, isSite);

        }

        public static FolderId ForSite(string siteId)
        {
            if (string.IsNullOrEmpty(siteId))
                return new FolderId();

            // For example, siteId "7" gives "SITE-7", which equals ForFolder("SITE-7").
            string folderId = FolderId.SITE_PREFIX + FolderId.SEPARATOR + siteId;

            bool isSite = true;

            return new FolderId(folderId, siteId, isSite);
        }

        public static FolderId ForTeleradiologySubscription(string teleradiologySubscriptionDBID)
        {
            if (string.IsNullOrEmpty(teleradiologySubscriptionDBID))
                return new FolderId();

            string folderId = FolderId.TELERADIOLOGY_SUBSCRIPTION_PREFIX + FolderId.SEPARATOR + teleradiologySubscriptionDBID;

            // Routing through ForFolder leaves SiteId null and IsSite false.
            return ForFolder(folderId);
        }

        public static FolderId ForSystemVirtualFolder(SystemVirtualFolderType svfType)
        {
            // Undefined maps to the default instance, the same as an empty id.
            if (svfType == Common.SystemVirtualFolderType.Undefined)
                return new FolderId();

            string folderId = FolderId.SYSTEM_VIRTUAL_FOLDER_PREFIX + FolderId.SEPARATOR + svfType.ToString();

            return FolderId.ForFolder(folderId);
        }

        public override string ToString()
        {
            return this.VFolderId;
        }

        public override bool Equals(object obj)
        {
            if (obj is FolderId)
            {
                FolderId p = (FolderId)obj;
                return this.Equals(p);
            }

            return false;
        }

        /// <summary>
        /// SiteId and IsSite are left out because the factories derive them from the id. Two
        /// default instances compare equal.
        /// </summary>
        public bool Equals(FolderId p)
        {
            return p.VFolderId == this.VFolderId;
        }

        public override int GetHashCode()
        {
            // A null id hashes to 0, which keeps default instances consistent with their equality.
            return this.VFolderId?.GetHashCode() ?? 0;
        }

        public static bool operator ==(FolderId lhs, FolderId rhs)
        {
            return lhs.Equals(rhs);
        }

        public static bool operator !=(FolderId lhs, FolderId rhs)
        {
            return !(lhs == rhs);
        }
    }
}
