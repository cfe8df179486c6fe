/*
 * Maps one agency type lookup row, keyed by AgencyTypeCode, with a name and an English name.
 */
using System.ComponentModel.DataAnnotations;

namespace DAL.Workflow.Entities.Academic
{
    public class Academic_AgencyType
    {
        [Key]
        public int AgencyTypeCode { get; set; }
        public string AgencyTypeName { get; set; }
        public string AgencyTypeNameEn { get; set; }
    }
}
