/*
 * Data class pairing an allocation id with one appointment and one org, each reachable through a
 * required reference.
 */
namespace JaltaVex.Persistence.linq2db.Models;

public class TrAutoAllocationJob
{
    public long AllocationDbid { get; set; }

    public long AppointmentDbid { get; set; }

    public string OrgId { get; set; } = null!;

    public virtual Appointment AppointmentDb { get; set; } = null!;

    public virtual Org Org { get; set; } = null!;
}
