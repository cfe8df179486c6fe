/*
 * Maps one agency nature lookup row, keyed by AgencyNatureCode, with a name and an English name.
 */
using System.ComponentModel.DataAnnotations;

namespace DAL.Workflow.Entities.Academic
{
    public class Academic_AgencyNature
    {
        [Key]
        public int AgencyNatureCode { get; set; }
        public string AgencyNatureName { get; set; }
        public string AgencyNatureNameEn { get; set; }
    }
}
