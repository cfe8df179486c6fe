namespace DAL.Workflow.Entities
{
    /// <summary>A row of the branch database's SecurityGroup table.</summary>
    public class SecurityGroup
    {
        public int SecurityGroupId { get; set; }
        public string SecurityGroupName { get; set; }
        public bool IsEditable { get; set; }
    }
}
