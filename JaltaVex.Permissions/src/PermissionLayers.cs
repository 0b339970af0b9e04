/*
 * Names the permission layers and offers ready-made layer sets: All lists the four layers, and
 * ExceptFolders omits Folders, matching Permission's default ShowOnLayers.
 */
using System.Collections.Generic;

namespace JaltaVex.Permissions
{
    public enum PermissionLayer
    {
        /// <summary>
        /// Numbering starts at 2; the values are explicit, so reordering members does not change
        /// them.
        /// </summary>
        Org = 2,
        Groups = 3,
        Users = 4,
        Folders = 5,
    }

    public static class PermissionLayers
    {
        public static readonly IReadOnlyCollection<PermissionLayer> All = new[]
        {
            PermissionLayer.Org,
            PermissionLayer.Groups,
            PermissionLayer.Users,
            PermissionLayer.Folders,
        };

        public static readonly IReadOnlyCollection<PermissionLayer> ExceptFolders = new[]
        {
            PermissionLayer.Org,
            PermissionLayer.Groups,
            PermissionLayer.Users,
        };
    }
}
