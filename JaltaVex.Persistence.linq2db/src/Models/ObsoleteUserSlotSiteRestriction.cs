/*
 * Maps a USER_SLOT_SITE_RESTRICTIONS row, which ties a user slot to a site with a restriction type
 * and a tag. It navigates to both the site and the user slot.
 */
using LinqToDB.Mapping;

namespace JaltaVex.Persistence.linq2db.Models
{
    [Table("USER_SLOT_SITE_RESTRICTIONS")]
    public class ObsoleteUserSlotSiteRestriction
    {
        [Column("UID"), PrimaryKey(1)]
        public long Uid { get; set; }
        
        [Column("USER_SLOT_UID")]
        public long? UserSlotUid { get; set; }
        
        [Column("SITE_ID")]
        public string SiteId { get; set; }
        
        [Column("RESTRICTION_TYPE")]
        public string RestrictionType { get; set; }
        
        [Column("TAG")]
        public string Tag { get; set; }
        
        [Column("USER_SLOT_DBID")]
        public string UserSlotDbid { get; set; }
        
        [Column("DBID")]
        public string Dbid { get; set; }

        /// <summary>
        /// Joins the string SiteId to Site.SiteId. Like every linq2db association, it is filled in
        /// only when a query asks for it, for example through LoadWith.
        /// </summary>
        [Association(ThisKey = nameof(SiteId), OtherKey = nameof(Models.Site.SiteId))]
        public Site Site { get; set; }
        
        /// <summary>
        /// Joins through the string UserSlotDbid. The numeric UserSlotUid has no association here.
        /// </summary>
        [Association(ThisKey = nameof(UserSlotDbid), OtherKey = nameof(Models.UserSlot.UserSlotDbid))]
        public UserSlot UserSlotDb { get; set; }
    }
}
