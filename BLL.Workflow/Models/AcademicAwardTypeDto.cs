/*
 * Mirrors Academic_AwardType field for field: a code, a name and an English name.
 */
namespace Models.Workflow
{
    public class AcademicAwardTypeDto
    {
        public int AwardTypeCode { get; set; }
        public string AwardTypeName { get; set; }
        public string AwardTypeNameEn { get; set; }
    }
}
