/*
 * Request record for an org and node holding a transaction UID, source gateway id, SrcAet, insert
 * time, and the StorageCommitImage entries listed under it.
 */
using System;
using System.Collections.Generic;

namespace JaltaVex.Persistence.linq2db.Models;

public class StorageCommitRequest
{
    public long Dbid { get; set; }

    public string OrgId { get; set; }

    public string TransactionUid { get; set; }

    public string NodeId { get; set; }

    public string SrcGatewayDbid { get; set; }

    public string SrcAet { get; set; }

    public DateTime InsertDateTime { get; set; }

    public IEnumerable<StorageCommitImage> StorageCommitImages { get; set; }

    public Org Org { get; set; }

    public OrgNode Node { get; set; }
}
