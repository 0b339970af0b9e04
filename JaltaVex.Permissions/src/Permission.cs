/*
 * Defines one named, serializable permission with its default state, the layers it appears on, its
 * flags and the permissions it depends on. Construction registers the instance in the global list,
 * so each ID can be created only once per process. Most flags have internal setters that
 * PermissionBuilder changes after construction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Text.RegularExpressions;

namespace JaltaVex.Permissions
{
    public class Permission : Permissions
    {
        public Permission(
            string id,
            bool defaultPermitted,
            IEnumerable<PermissionLayer>? showOnLayers = null,
            bool allowedByConnectionManagerJwt = false)
        {
            ID = id;

            IsPermittedDefault = defaultPermitted;
            if (showOnLayers != null)
                ShowOnLayers = showOnLayers.ToList().AsReadOnly();
            // Inserts a space before each capital that follows a non-capital or starts a lowercase
            // run, so "CanViewRIS" becomes "Can View RIS"; builders may overwrite this name later.
            Name = Regex.Replace(ID, "((?<![A-Z])[A-Z]|[A-Z](?=[a-z]))", " $1").Trim();
            AllowedByConnectionManagerJwt = allowedByConnectionManagerJwt;

            PermissionsRegistration.RegisterPermission(this);
        }

        [DataMember]
        public string ID { get; }

        [DataMember]
        public bool TODO { get; internal set; } = false;

        [DataMember]
        public bool SupportUserOnly { get; internal set; } = false;

        [DataMember]
        public bool DisableAndDenyInVirtualFolders { get; internal set; } = false;

        [DataMember]
        public bool DisableAndPermitInMyFolders { get; internal set; } = false;

        [DataMember]
        public string Name { get; internal set; }

        [DataMember]
        public IReadOnlyCollection<PermissionLayer> ShowOnLayers { get; internal set; } =
            new[]
            {
                PermissionLayer.Org,
                PermissionLayer.Groups,
                PermissionLayer.Users,
            };

        [DataMember]
        public bool IsPermittedDefault { get; }

        [DataMember]
        public bool AllowedByConnectionManagerJwt { get; internal set; } = false;

        [DataMember]
        public IReadOnlyCollection<Permission> Dependencies { get; internal set; } = Array.Empty<Permission>();

        /// <summary>
        /// Null when there are no dependencies; otherwise the first one listed.
        /// </summary>
        public Permission PrimaryDependency => Dependencies.FirstOrDefault();

        public override string ToString()
        {
            return ID;
        }
    }
}
