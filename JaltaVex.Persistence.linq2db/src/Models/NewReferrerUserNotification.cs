using System;
using LinqToDB.Mapping;

namespace JaltaVex.Persistence.linq2db.Models
{
    /// <summary>
    /// One row per notification and recipient; the pair of notification id and target user name is
    /// the composite key, so the same user cannot be linked to one notification twice.
    /// </summary>
    [Table("NEW_REFERRER_USER_NOTIFICATIONS")]
    public class NewReferrerUserNotification
    {
        [Column("NEW_REFERRER_NOTIFICATION_ID"), PrimaryKey(1)]
        public long NewReferrerNotificationId { get; set; }

        [Column("TARGET_USER_NAME"), PrimaryKey(2)]
        public string TargetUserName { get; set; //USER_NAME of user who receives notification
        }
        
        /// <summary>
        /// Null means the recipient has not read the notification yet.
        /// </summary>
        [Column("READ_TIMESTAMP")]
        public DateTime? ReadTimeStamp { get; set; //null = unread
        }

        [Association(ThisKey = nameof(NewReferrerNotificationId), OtherKey = nameof(NewReferrerNotification.Id))]
        public NewReferrerNotification NrunnrNotifications { get; set; }

        // Foreign keys "referenced" from another tables, but not added to schema (database doesn't handle them)
        // USER.USER_NAME
        // WKL_FOLDER_VIEW_USER_PERMISSIONS.USER_NAME
    }
}
