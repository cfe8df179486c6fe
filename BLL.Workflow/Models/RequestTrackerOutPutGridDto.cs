/*
 * Carries one grid row as plain settable properties with no logic, so the code that fills it sets
 * every value.
 */
namespace Models.Workflow
{
    /// <summary>One row of the request tracker grid, with names in the current language.</summary>
    public class RequestTrackerOutPutGridDto
    {
        public int RequestCode { get; set; }
        public string RequestTypeName { get; set; }
        public string RequestStatus { get; set; }
        public string FollowStatus { get; set; }
        /// <summary>
        /// The date is held as text, so it is formatted before it reaches this row.
        /// </summary>
        public string RequestDate { get; set; }
        /// <summary>
        /// Nullable, so a row may carry no follow status code.
        /// </summary>
        public byte? FollowStatusCode { get; set; }
        public string Notes { get; set; }
        public int? DepartmentApproval { get; set; }
        public int RequestTypeCode { get; set; }
        public bool IsMasterRequest { get; set; }
        public string EmployeeName { get; set; }
    }
}
