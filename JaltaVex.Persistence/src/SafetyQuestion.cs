/*
 * Maps a dbo.SafetyQuestions row and holds four child collections keyed by its identity
 * SafetyQuestionDBID: gender, modality and procedure links, plus the question's choices. The
 * constructor gives each set an attach callback that points the child at this question and a
 * detach callback that clears it, so adding or removing through any set keeps the child's back
 * reference matching. All four associations join on a column also named SafetyQuestionDBID, and
 * the class has no parent reference of its own.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace JaltaVex.Persistence
{
    [Table(Name = "dbo.SafetyQuestions")]
    public partial class SafetyQuestion
    {
        private EntitySet<GenderSafetyQuestion> _GenderSafetyQuestions;
        private EntitySet<ModalitySafetyQuestion> _ModalitySafetyQuestions;
        private EntitySet<ProcedureSafetyQuestion> _ProcedureSafetyQuestions;
        private EntitySet<SafetyQuestionChoice> _SafetyQuestionChoices;

        /// <summary>
        /// The sets must be built here, before any child is added, because the properties only
        /// expose these fields and Assign into them; a null field would fail on first use.
        /// </summary>
        public SafetyQuestion()
        {
            _GenderSafetyQuestions = new EntitySet<GenderSafetyQuestion>(e => e.SafetyQuestion = this, e => e.SafetyQuestion = null);
            _ModalitySafetyQuestions = new EntitySet<ModalitySafetyQuestion>(e => e.SafetyQuestion = this, e => e.SafetyQuestion = null);
            _ProcedureSafetyQuestions = new EntitySet<ProcedureSafetyQuestion>(e => e.SafetyQuestion = this, e => e.SafetyQuestion = null);
            _SafetyQuestionChoices = new EntitySet<SafetyQuestionChoice>(e => e.SafetyQuestion = this, e => e.SafetyQuestion = null);
        }

        /// <summary>
        /// A new question has SafetyQuestionDBID 0 until it is inserted and the generated value is
        /// read back.
        /// </summary>
        [Column(AutoSync = AutoSync.OnInsert, DbType = "BigInt NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public long SafetyQuestionDBID { get; set; }

        [Association(Name = "SafetyQuestion_GenderSafetyQuestion", Storage = "_GenderSafetyQuestions", ThisKey = "SafetyQuestionDBID", OtherKey = "SafetyQuestionDBID")]
        public EntitySet<GenderSafetyQuestion> GenderSafetyQuestions { get { return _GenderSafetyQuestions; } set { _GenderSafetyQuestions.Assign(value); } }

        [Association(Name = "SafetyQuestion_ModalitySafetyQuestion", Storage = "_ModalitySafetyQuestions", ThisKey = "SafetyQuestionDBID", OtherKey = "SafetyQuestionDBID")]
        public EntitySet<ModalitySafetyQuestion> ModalitySafetyQuestions { get { return _ModalitySafetyQuestions; } set { _ModalitySafetyQuestions.Assign(value); } }

        [Association(Name = "SafetyQuestion_ProcedureSafetyQuestion", Storage = "_ProcedureSafetyQuestions", ThisKey = "SafetyQuestionDBID", OtherKey = "SafetyQuestionDBID")]
        public EntitySet<ProcedureSafetyQuestion> ProcedureSafetyQuestions { get { return _ProcedureSafetyQuestions; } set { _ProcedureSafetyQuestions.Assign(value); } }

        [Association(Name = "SafetyQuestion_SafetyQuestionChoice", Storage = "_SafetyQuestionChoices", ThisKey = "SafetyQuestionDBID", OtherKey = "SafetyQuestionDBID")]
        public EntitySet<SafetyQuestionChoice> SafetyQuestionChoices { get { return _SafetyQuestionChoices; } set { _SafetyQuestionChoices.Assign(value); } }
    }
}
