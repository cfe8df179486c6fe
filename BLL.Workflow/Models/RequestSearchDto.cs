namespace Models.Workflow
{
    /// <summary>The page of requests to list: PageNumber counts from 1.</summary>
    public class RequestSearchDto
    {
        public int PageNumber { get; set; } = 1;
        public int PageSize { get; set; } = 10;
    }
}
