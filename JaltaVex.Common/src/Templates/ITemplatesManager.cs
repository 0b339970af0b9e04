/*
 * Data-contract enums for where HTML templates live and how a template create or update ended,
 * plus a manager that fetches AI templates.
 */
namespace JaltaVex.Common.Templates
{
    [System.Runtime.Serialization.DataContractAttribute]
    public enum HTMLTemplatesLocation
    {
        [System.Runtime.Serialization.EnumMember]
        HTMLTemplates = 0,
        [System.Runtime.Serialization.EnumMember]
        LetterTemplates = 1,
    }
    [System.Runtime.Serialization.DataContractAttribute]
    public enum TemplateCreateOrUpdateStatus
    {
        [System.Runtime.Serialization.EnumMember]
        OK = 0,
        [System.Runtime.Serialization.EnumMember]
        InvalidData = 1,
        [System.Runtime.Serialization.EnumMember]
        Error = 2,
    }

    public interface ITemplatesManager
    {
        /// <summary>
        /// orgId may be omitted; the AITemplates value picks which template data comes back.
        /// </summary>
        AITemplateData GetAITemplate(AITemplates template, string orgId = "");
    }
}
