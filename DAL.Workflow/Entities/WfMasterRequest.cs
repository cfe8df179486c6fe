/*
 * Maps the master request row that every request type shares. AcademicAwardRepo reads it with its
 * AcademicAward, and IRequestTrackerRepo.Edit takes it to change the modification fields, which
 * RequestTrackerUpdateDto also carries.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace DAL.Workflow.Entities
{
    /// <summary>
    /// A request of any type. FollowStatusCode 1 closes its follow-up; DepartmentApproval is 0
    /// pending, 1 accepted, 2 refused.
    /// </summary>
    public class WfMasterRequest
    {
        [Key]
        public int MasterRequestCode { get; set; }
        /// <summary>
        /// CreatedBy is always set, but EmployeeCode may be null.
        /// </summary>
        public int CreatedBy { get; set; }
        public int? EmployeeCode { get; set; }
        public int RequestTypeCode { get; set; }
        public DateTime RequestDate { get; set; }
        /// <summary>
        /// Each Hijri date is kept as text beside its Gregorian DateTime.
        /// </summary>
        public string RequestDateHijri { get; set; }
        public string Notes { get; set; }
        public int? DepartmentApproval { get; set; }
        public byte FollowStatusCode { get; set; }
        public int? ModifiedBy { get; set; }
        public DateTime? ModificationDate { get; set; }
        public string ModificationDateHijri { get; set; }
        /// <summary>
        /// Null for any request that is not an award; AcademicAwardRepo skips those rows.
        /// </summary>
        public AcademicAward AcademicAward { get; set; }
    }
}
