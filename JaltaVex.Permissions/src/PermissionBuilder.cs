/*
 * Fluent builder that configures a Permission after it already exists. The constructor creates and
 * registers the Permission at once. Each setter changes it in place and returns the builder, and
 * Create hands back that same instance. Building is therefore not deferred, and skipping Create
 * still leaves a registered permission.
 */
using System.Collections.Generic;
using System.Linq;

namespace JaltaVex.Permissions
{
    public class PermissionBuilder
    {
        public PermissionBuilder(string id, bool defaultPermitted)
        {
            // A second builder with the same ID throws here, because Permission registers itself
            // on construction.
            Permission = new Permission(id, defaultPermitted);
        }

        public Permission Permission { get; }

        public PermissionBuilder ShowOnLayers(IEnumerable<PermissionLayer> showOnLayers)
        {
            Permission.ShowOnLayers = showOnLayers.ToList().AsReadOnly();
            return this;
        }

        public PermissionBuilder ShowOnLayers(params PermissionLayer[] showOnLayers)
        {
            Permission.ShowOnLayers = showOnLayers.ToList().AsReadOnly();
            return this;
        }

        public PermissionBuilder TODO(bool todo = true)
        {
            Permission.TODO = todo;
            return this;
        }

        public PermissionBuilder WithName(string name)
        {
            Permission.Name = name;
            return this;
        }

        public PermissionBuilder ForSupportUserOnly(bool supportUserOnly = true)
        {
            Permission.SupportUserOnly = supportUserOnly;
            return this;
        }

        public PermissionBuilder DisableAndDenyInVirtualFolders(bool disableAndDenyInVirtualFolders = true)
        {
            Permission.DisableAndDenyInVirtualFolders = disableAndDenyInVirtualFolders;
            return this;
        }

        public PermissionBuilder DisableAndPermitInMyFolders(bool disableAndPermitInMyFolders = true)
        {
            Permission.DisableAndPermitInMyFolders = disableAndPermitInMyFolders;
            return this;
        }

        public PermissionBuilder AllowedByConnectionManagerJwt(bool allowedByConnectionManagerJwt = true)
        {
            Permission.AllowedByConnectionManagerJwt = allowedByConnectionManagerJwt;
            return this;
        }

        /// <summary>
        /// Replaces any earlier dependencies rather than adding to them.
        /// </summary>
        public PermissionBuilder WithDependencies(params Permission[] dependencies)
        {
            Permission.Dependencies = dependencies;
            return this;
        }

        /// <summary>
        /// Shows the permission on all four layers and makes it depend on CanAccessFolder, unless
        /// it sits at the folder section root or already has dependencies. Dependencies are checked
        /// only at this moment, so a WithDependencies call made afterwards still replaces that
        /// default.
        /// </summary>
        public PermissionBuilder ForFolders(bool inSectionRoot = false)
        {
            ShowOnLayers(PermissionLayers.All);
            if (!inSectionRoot && Permission.Dependencies.Count == 0)
                WithDependencies(Permissions.CanAccessFolder);
            return this;
        }

        public Permission Create()
        {
            return Permission;
        }
    }
}
