using System;

namespace DAL.Workflow.ApplicationContext
{
    /// <summary>
    /// Connection settings, read from the environment: WORKFLOW_CONNECTION for the workflow
    /// database, WORKFLOW_BRANCH_CONNECTION for the branch database (the workflow database when
    /// unset).
    /// </summary>
    public static class ConnectionManager
    {
        public static string ConnectionString { get; set; } =
            Environment.GetEnvironmentVariable("WORKFLOW_CONNECTION")
            ?? "Host=127.0.0.1;Port=5432;Database=workflow;Username=workflow;Password=workflow";

        public static string BranchConnectionString { get; set; } =
            Environment.GetEnvironmentVariable("WORKFLOW_BRANCH_CONNECTION") ?? ConnectionString;
    }
}
