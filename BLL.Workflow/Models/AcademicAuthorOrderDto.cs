/*
 * Mirrors Academic_AuthorOrder field for field: a code, a name and an English name.
 */
namespace Models.Workflow
{
    public class AcademicAuthorOrderDto
    {
        public int AuthorOrderCode { get; set; }
        public string AuthorOrderName { get; set; }
        public string AuthorOrderNameEn { get; set; }
    }
}
