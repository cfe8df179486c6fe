using System.ComponentModel.DataAnnotations;

namespace DAL.Workflow.Entities
{
    /// <summary>The academic award part of a master request, under the same code.</summary>
    public class AcademicAward
    {
        [Key]
        public int MasterRequestCode { get; set; }
        public int? AwardTypeCode { get; set; }
        public int? TrackTypeCode { get; set; }
        public int? SubContractGroupCode { get; set; }
        public int? AssignmentCode { get; set; }
    }
}
