/*
 * Data class for a named symbol owned by an org, with an optional description, an archived flag
 * and an integer DtoType.
 */
namespace JaltaVex.Persistence.linq2db.Models;

public class Symbol
{
    public string Name { get; set; } = null!;

    public string? Description { get; set; }

    public bool IsArchived { get; set; }

    public int DtoType { get; set; }

    public string OrgId { get; set; } = null!;

    public virtual Org Org { get; set; } = null!;
}
