namespace JaltaVex.Persistence.linq2db.Models
{
    /// <summary>
    /// A gateway of an organisation, keyed by the string Dbid that sites, routes and the gateway
    /// targets join on.
    /// </summary>
    public class Gateway
    {
        public string Dbid { get; set; }
        public string OrgId { get; set; }
    }
}
