/*
 * A link row that joins one Exam to one SmsMessage through two required long ids, with a required
 * SentOn time.
 */
using System;

namespace JaltaVex.Persistence.linq2db.Models
{
    public class ExamReminder
    {
        public long Dbid { get; set; }
        public long ExamDbid { get; set; }
        public long SmsMessageDbid { get; set; }
        public DateTime SentOn { get; set; }

        // Navigation properties
        public Exam ExamDb { get; set; }
        public SmsMessage SmsMessageDb { get; set; }
    }
}
