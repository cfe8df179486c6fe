/*
 * Maps one activity type lookup row, keyed by ActivityTypeCode, with a name and an English name.
 */
using System.ComponentModel.DataAnnotations;

namespace DAL.Workflow.Entities.Academic
{
    public class Academic_ActivityType
    {
        [Key]
        public int ActivityTypeCode { get; set; }
        public string ActivityTypeName { get; set; }
        public string ActivityTypeNameEn { get; set; }
    }
}
