/*
 * Mirrors Academic_AgencyNature field for field: a code, a name and an English name.
 */
namespace Models.Workflow
{
    public class AcademicAgencyNatureDto
    {
        public int AgencyNatureCode { get; set; }
        public string AgencyNatureName { get; set; }
        public string AgencyNatureNameEn { get; set; }
    }
}
