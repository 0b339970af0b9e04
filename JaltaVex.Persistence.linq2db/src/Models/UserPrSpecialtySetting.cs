/*
 * Child row that ties one UserPrSetting to one RadSpecialtyType through two long ids, with a
 * reference property for each.
 */
namespace JaltaVex.Persistence.linq2db.Models
{
    public class UserPrSpecialtySetting
    {
        public long Dbid { get; set; }
        public long UserPrSettingDbid { get; set; }
        public long RadSpecialtyTypeDbid { get; set; }
        public RadSpecialtyType RadSpecialtyTypeDb { get; set; }
        public UserPrSetting UserPrSettingDb { get; set; }
    }
}
