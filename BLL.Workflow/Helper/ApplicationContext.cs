namespace BLL.Workflow.Helper
{
    public enum Languages
    {
        Ar,
        En
    }

    public class AppConfiguration
    {
        public Languages CurrentLanguage { get; set; }
    }

    /// <summary>The host's settings: CurrentLanguage is Arabic until the host sets another.</summary>
    public static class ApplicationContext
    {
        public static AppConfiguration AppConfiguration { get; } = new AppConfiguration();
    }
}
