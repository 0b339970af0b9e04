/*
 * Data class with no references to other rows: a set of ids and a description, where Mguid,
 * Localsdbid and Localmdbid may hold no value.
 */
using System;

namespace JaltaVex.Persistence.linq2db.Models;

public class TmpMpidc
{
    public long Uid { get; set; }

    public string Orgid { get; set; } = null!;

    public string Souid { get; set; } = null!;

    public Guid? Mguid { get; set; }

    public string Pdesc { get; set; } = null!;

    public long? Localsdbid { get; set; }

    public long? Localmdbid { get; set; }
}
