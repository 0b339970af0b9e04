/*
 * Maps a per-organization, per-user flag in ENABLE_ASSIGNED_VIRT_FLDR_USER_PERMIS, keyed by the
 * pair of OrgId and UserName.
 */
using LinqToDB.Mapping;

namespace JaltaVex.Persistence.linq2db.Models
{
    [Table("ENABLE_ASSIGNED_VIRT_FLDR_USER_PERMIS")]
    public class ObsoleteEnableAssignedToMeVirtualFolderUserPermission
    {
        [Column(Name="ORG_ID"), PrimaryKey(1)]
        public string? OrgId { get; set; }
        
        [Column(Name="USER_NAME"), PrimaryKey(2)]
        public string? UserName { get; set; }
        
        /// <summary>
        /// Three-state on the C# side: null, true or false.
        /// </summary>
        [Column(Name="IS_PERMITTED")]
        public bool? IsPermitted { get; set; }
    }
}
