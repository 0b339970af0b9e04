/*
 * Names the AI templates; ITemplatesManager.GetAITemplate takes one of these.
 */
namespace JaltaVex.Common.Templates
{
    public enum AITemplates
    {
        RemedyLogicSRTransform
    }
}
