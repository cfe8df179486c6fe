/*
 * Maps one request status lookup row; WfCommenRepo.GetAllRequestStatus exposes the whole table.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace DAL.Workflow.Entities
{
    /// <summary>The name of a DepartmentApproval value.</summary>
    public class RequestStatus
    {
        /// <summary>
        /// Ids are written exactly as given, never generated, so inserts must supply them.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int RequestStatusId { get; set; }
        public string RequestStatusName { get; set; }
        public string RequestStatusNameEn { get; set; }
    }
}
