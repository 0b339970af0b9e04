/*
 * Named byte payload stored per org and user name, with references to the matching Org and User
 * objects and no logic of its own.
 */
namespace JaltaVex.Persistence.linq2db.Models;

public class SchedulerBookmark
{
    public string OrgId { get; set; }

    public string UserName { get; set; }

    public string Name { get; set; }

    public byte[] Data { get; set; }

    public Org Org { get; set; }

    public User Users { get; set; }
}
