/*
 * Stores an organisation's named report template with rules XML, template text, an optional type
 * code and a user name, alongside a UserSlot reference.
 */
using System;

namespace JaltaVex.Persistence.linq2db.Models
{
    public class OrgStudyReportTemplate
    {
        public long Uid { get; set; }
        public string OrgId { get; set; }
        public string Name { get; set; }
        public string RulesXml { get; set; }
        public string Text { get; set; }
        /// <summary>
        /// Type is int?, so a template may carry no type code at all.
        /// </summary>
        public int? Type { get; set; }
        public string UserName { get; set; }

        public Org Org { get; set; }
        public UserSlot UserSlot { get; set; }
    }
}
