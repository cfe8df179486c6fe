namespace BLL.Workflow.Helper
{
    /// <summary>The template engine the host hands to the request services.</summary>
    public interface IRazorTemplateEngine
    {
    }
}
