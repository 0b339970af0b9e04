namespace JaltaVex.Common.Templates
{
    /// <summary>
    /// What ITemplatesManager.GetAITemplate returns; no caller here reads a member of it.
    /// </summary>
    public class AITemplateData
    {
    }
}
