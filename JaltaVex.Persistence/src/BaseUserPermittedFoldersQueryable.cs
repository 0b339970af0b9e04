/*
 * Decides whether the current user may see a folder within an organisation. Super admins pass
 * every check. Other users pass only when the folder's lookup group lists the organisation. The
 * same permissions are kept twice: as a lookup for checks in memory, and as a delimited string
 * that a compiled LINQ to SQL query can search.
 */
using System.Data.Linq;
using System.Linq;
using JaltaVex.Common;
using JaltaVex.Permissions;

namespace JaltaVex.Persistence
{
    public abstract class BaseUserPermittedFoldersQueryable
    {
        private readonly bool _isSuperAdmin;
        private readonly ILookup<FolderId, string> _permittedFolderIdsToOrgIds;
        private readonly string _permittedFolderIdsCSV;

        protected BaseUserPermittedFoldersQueryable(ILookup<FolderId, string> permittedFolderIdsToOrgIds,
                                                    bool isSuperAdmin)
        {
            _isSuperAdmin = isSuperAdmin;
            _permittedFolderIdsToOrgIds = permittedFolderIdsToOrgIds;

            // For example, {F1: [A, B], F2: [A]} flattens to ",A-F1,B-F1,A-F2,". The outer commas
            // let a search for ",A-F1," match only a whole entry. An empty lookup gives ",,".
            _permittedFolderIdsCSV =
                "," + string.Join(",", _permittedFolderIdsToOrgIds.SelectMany(folderGroup => folderGroup.Select(orgId => orgId + "-" + folderGroup.Key))) + ",";
        }

        /// <summary>
        /// Compiled once and shared by every instance. The data context argument is ignored, and
        /// the result depends only on the permissions object passed in. The folder is given here as
        /// a string rather than a FolderId.
        /// </summary>
        internal static readonly System.Func<IDICOMDBDataContext, BaseUserPermittedFoldersQueryable, string, string, bool> IsFolderPermitted =
            CompiledQuery.Compile<IDICOMDBDataContext, BaseUserPermittedFoldersQueryable, string, string, bool>(
                (_, permittedFolders, orgId, folderId) =>
                    permittedFolders._isSuperAdmin ||
                    permittedFolders._permittedFolderIdsCSV.IndexOf("," + orgId + "-" + folderId + ",") >= 0);

        /// <summary>
        /// Reads the lookup directly instead of the flattened string, looking for orgId among the
        /// organisations grouped under this folder.
        /// </summary>
        public bool IsFolderPermittedLocally(string orgId, FolderId folderId)
        {
            return _isSuperAdmin || _permittedFolderIdsToOrgIds[folderId].Contains(orgId);
        }

        /// <summary>
        /// A shared instance with no folders and no super admin flag, so every check on it returns
        /// false.
        /// </summary>
        public static readonly BaseUserPermittedFoldersQueryable Empty = new EmptyUserPermittedFolders();

        private class EmptyUserPermittedFolders : BaseUserPermittedFoldersQueryable
        {
            public EmptyUserPermittedFolders() : base(Utility.CreateEmptyLookup<FolderId, string>(), false)
            {
            }
        }
    }
}
