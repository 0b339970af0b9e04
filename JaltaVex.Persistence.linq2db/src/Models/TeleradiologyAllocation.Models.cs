/*
 * Data class recording that an exam was allocated to a subscription, with the time, an optional
 * allocating user and an optional child id.
 */
using System;

namespace JaltaVex.Persistence.linq2db.Models;

public class TeleradiologyAllocation
{
    public long TeleradiologyAllocationDbid { get; set; }

    public long ExamDbid { get; set; }

    public DateTime AllocatedTime { get; set; }

    public string? AllocatedBy { get; set; }

    public long? ChildDbid { get; set; }

    public long Subscriber { get; set; }

    /// <summary>
    /// Stored as a short rather than a bool, so it can hold values other than 0 and 1.
    /// </summary>
    public short AllowAccessToPriors { get; set; }

    public virtual Exam ExamDb { get; set; } = null!;

    public virtual TeleradiologySubscription TeleradiologySubscriptions { get; set; } = null!;

    public virtual User? UsersAllocatedBy { get; set; }
}
