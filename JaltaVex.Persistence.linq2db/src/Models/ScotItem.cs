/*
 * Timestamped record for an org holding a numeric request type and a JSON text payload; nothing
 * here parses or checks that payload.
 */
using System;

namespace JaltaVex.Persistence.linq2db.Models;

public class ScotItem
{
    public long Uid { get; set; }

    public string OrgId { get; set; }

    public DateTime Timestamp { get; set; }

    public int RequestType { get; set; }

    public string JsonPayload { get; set; }

    public Org Org { get; set; }
}
