namespace JaltaVex.Persistence.linq2db.Models
{
    /// <summary>
    /// A PACS target of a gateway, keyed by the string Dbid that sites, routes and priors join on.
    /// </summary>
    public class GatewayPacsTarget
    {
        public string Dbid { get; set; }
    }
}
