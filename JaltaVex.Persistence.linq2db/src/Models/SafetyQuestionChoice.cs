/*
 * Plain data holder for one answer choice of a safety question: its own id, text and extra info,
 * archive, contraindication and default flags, a sort position, the parent question as both an id
 * and an object reference, and the answers that point back to it.
 */
using System.Collections.Generic;

namespace JaltaVex.Persistence.linq2db.Models;

public class SafetyQuestionChoice
{
    public long SafetyQuestionChoiceDbid { get; set; }

    public long SafetyQuestionDbid { get; set; }

    public string Answer { get; set; }

    public string AdditionalInfo { get; set; }

    public bool IsArchived { get; set; }

    public int Ordering { get; set; }

    public bool IsContraindication { get; set; }

    public bool DefaultChoice { get; set; }

    public IEnumerable<SafetyQuestionAnswer> SafetyQuestionAnswers { get; set; }

    public SafetyQuestion SafetyQuestionDb { get; set; }
}
