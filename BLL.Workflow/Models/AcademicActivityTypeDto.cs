/*
 * Mirrors Academic_ActivityType field for field: a code, a name and an English name.
 */
namespace Models.Workflow
{
    public class AcademicActivityTypeDto
    {
        public int ActivityTypeCode { get; set; }
        public string ActivityTypeName { get; set; }
        public string ActivityTypeNameEn { get; set; }
    }
}
