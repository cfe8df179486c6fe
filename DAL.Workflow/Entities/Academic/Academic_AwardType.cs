/*
 * Maps one award type lookup row, keyed by AwardTypeCode, with a name and an English name.
 */
using System.ComponentModel.DataAnnotations;

namespace DAL.Workflow.Entities.Academic
{
    public class Academic_AwardType
    {
        [Key]
        public int AwardTypeCode { get; set; }
        public string AwardTypeName { get; set; }
        public string AwardTypeNameEn { get; set; }
    }
}
