namespace DAL.Workflow.Models
{
    /// <summary>
    /// Filters of a user's request tracker: the owner, a quick search, the request type and the
    /// department approval states to keep.
    /// </summary>
    public class RequestTrackerSearchModel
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
