namespace BLL.Workflow.Helper
{
    /// <summary>The keys of the config parameters the services read, stored by their names.</summary>
    public enum ConfigParameterKeys
    {
        WFShowHijriDate,
        AcademicAwardReqIsApplyDuplicate
    }
}
