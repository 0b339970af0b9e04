/*
 * Links a user, an org and a user setting by their id values. Each id also has a reference
 * property, which stays null until it is assigned.
 */
namespace JaltaVex.Persistence.linq2db.Models
{
    public class UserNotificationForward
    {
        public long Uid { get; set; }
        public string SettingId { get; set; }
        public string UserName { get; set; }
        public string OrgId { get; set; }
        public Org Org { get; set; }
        public UserSetting Setting { get; set; }
        public User Users { get; set; }
    }
}
