/*
 * Mirrors Academic_AgencyType field for field: a code, a name and an English name.
 */
namespace Models.Workflow
{
    public class AcademicAgencyTypeDto
    {
        public int AgencyTypeCode { get; set; }
        public string AgencyTypeName { get; set; }
        public string AgencyTypeNameEn { get; set; }
    }
}
