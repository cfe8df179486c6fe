/*
 * Holds one projected tracker row as IRequestTrackerRepo.GetRequestTrackerByUser returns it.
 */
using System;

namespace DAL.Workflow.Models
{
    /// <summary>One row of a user's request tracker.</summary>
    public class RequestTrackerModel
    {
        public int RequestCode { get; set; }
        public string Notes { get; set; }
        /// <summary>
        /// RequestDate and FollowStatusCode are nullable here, although WfMasterRequest declares
        /// them non-null.
        /// </summary>
        public DateTime? RequestDate { get; set; }
        public string RequestDateHijri { get; set; }
        public int RequestTypeCode { get; set; }
        public int? DepartmentApproval { get; set; }
        public byte? FollowStatusCode { get; set; }
        public int? EmployeeCode { get; set; }
    }
}
