/*
 * One recipient of an SMS message: cell number, user and org, a status code and a cost multiplier,
 * tied to the message by Smsdbid and the Smsdb reference.
 */
using System.Collections.Generic;

namespace JaltaVex.Persistence.linq2db.Models;

public class SmsDestination
{
    public long Dbid { get; set; }

    public long Smsdbid { get; set; }

    public string UserName { get; set; }

    public string OrgId { get; set; }

    public string MessageId { get; set; }

    public string CellNumber { get; set; }

    public int Status { get; set; }

    public int CostMultiplier { get; set; }

    public IEnumerable<PatientSmsDestination> PatientSmsDestinations { get; set; }

    public SmsMessage Smsdb { get; set; }
}
