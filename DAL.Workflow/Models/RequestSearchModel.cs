namespace DAL.Workflow.Models
{
    /// <summary>The page of requests to list: PageNumber counts from 1.</summary>
    public class RequestSearchModel
    {
        public int PageNumber { get; set; }
        public int PageSize { get; set; }
    }
}
