using System;

namespace Models.Workflow
{
    /// <summary>
    /// A master request. MasterRequestCode is null for a new one; IsApplyDuplicate refuses a
    /// second request of the same type for the same employee while one is under follow-up.
    /// </summary>
    public class WfMasterRequestDto
    {
        public int? MasterRequestCode { get; set; }
        public bool IsApplyDuplicate { get; set; }
        public int CreatedBy { get; set; }
        public int? EmployeeCode { get; set; }
        public int RequestTypeCode { get; set; }
        public DateTime RequestDate { get; set; }
        public string RequestDateHijri { get; set; }
        public string Notes { get; set; }
        public int? DepartmentApproval { get; set; }
        public byte FollowStatusCode { get; set; }
        public int? ModifiedBy { get; set; }
        public DateTime? ModificationDate { get; set; }
        public string ModificationDateHijri { get; set; }
    }
}
