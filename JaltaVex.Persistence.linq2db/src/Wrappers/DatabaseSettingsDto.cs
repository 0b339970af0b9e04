/*
 * Bundles four sequences of settings entities into one object. The auto-properties have no
 * initializers, so each stays null until assigned.
 */
namespace JaltaVex.Persistence.linq2db.Wrappers
{
    public partial class DatabaseSettingsDto
    {
        public System.Collections.Generic.IEnumerable<JaltaVex.Persistence.linq2db.Models.OrgSetting> OrgSettings { get; set; }

        public System.Collections.Generic.IEnumerable<JaltaVex.Persistence.linq2db.Models.UserSetting> UserSettings { get; set; }

        /// <summary>
        /// UserSlots and UserSlotPermissions are separate sequences, and no link between them is
        /// kept here.
        /// </summary>
        public System.Collections.Generic.IEnumerable<JaltaVex.Persistence.linq2db.Models.UserSlot> UserSlots { get; set; }

        public System.Collections.Generic.IEnumerable<JaltaVex.Persistence.linq2db.Models.UserSlotPermission> UserSlotPermissions { get; set; }
    }
}
