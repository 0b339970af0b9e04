/*
 * A plain record that links a ModuleProtocolId to a user name and an org, with a nullable Level
 * and a ModuleProtocol reference set apart from the id.
 */
namespace JaltaVex.Persistence.linq2db.Models
{
    public class AvailableModuleProtocol
    {
        public long Uid { get; set; }
        public string ModuleProtocolId { get; set; }
        public string UserName { get; set; }
        public string OrgId { get; set; }
        public int? Level { get; set; }

        // Navigation properties
        public ModuleProtocol ModuleProtocol { get; set; }
    }
}
