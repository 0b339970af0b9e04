/*
 * Data class keyed by a string folder id, exposing the folder permissions that refer to it.
 */
using System.Collections.Generic;

namespace JaltaVex.Persistence.linq2db.Models;

public class SystemVirtualFolder
{
    public string SystemVirtualFolderId { get; set; } = null!;

    public virtual IEnumerable<FolderPermission> FolderPermissions { get; set; }
}
