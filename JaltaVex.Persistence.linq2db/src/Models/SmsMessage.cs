/*
 * SMS message with its data text, creation and modification times, processed flag and short type
 * code, listing its destinations and exam reminders.
 */
using System;
using System.Collections.Generic;

namespace JaltaVex.Persistence.linq2db.Models;

public class SmsMessage
{
    public long Dbid { get; set; }

    public string BulkId { get; set; }

    public string Data { get; set; }

    public DateTime DateCreated { get; set; }

    public DateTime DateModified { get; set; }

    public bool IsProcessed { get; set; }

    public short Type { get; set; }

    public IEnumerable<ExamReminder> ExamReminders { get; set; }

    public IEnumerable<SmsDestination> SmsDestinations { get; set; }
}
