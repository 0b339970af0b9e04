/*
 * Bundles every org setting and user setting row read from the database for tracking.
 */
using JaltaVex.Persistence.linq2db.Models;

namespace JaltaVex.CloudUpdater.DTOs;

public class DatabaseSettingsDto
{
    public IEnumerable<OrgSetting> OrgSettings { get; set; }
    public IEnumerable<UserSetting> UserSettings { get; set; }
}
