namespace Models.Workflow
{
    /// <summary>The filters of a user's request tracker, as RequestTrackerSearchModel has them.</summary>
    public class RequestTrackerSearchDto
    {
        public int SrchUserId { get; set; }
        public bool IsQuickSearch { get; set; }
        public string SrchQuickSearch { get; set; }
        public int? SrchRequestType { get; set; }
        public bool DeptPending { get; set; }
        public bool DeptAccepted { get; set; }
        public bool DeptRefused { get; set; }
    }
}
