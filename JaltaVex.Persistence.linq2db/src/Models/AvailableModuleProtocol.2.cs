/*
 * Associates a module protocol id with a user name, organisation and nullable numeric level.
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

        public ModuleProtocol ModuleProtocol { get; set; }
    }
}
