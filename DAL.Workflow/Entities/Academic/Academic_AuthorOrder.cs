/*
 * Maps one author order lookup row, keyed by AuthorOrderCode, with a name and an English name.
 */
using System.ComponentModel.DataAnnotations;

namespace DAL.Workflow.Entities.Academic
{
    public class Academic_AuthorOrder
    {
        [Key]
        public int AuthorOrderCode { get; set; }
        public string AuthorOrderName { get; set; }
        public string AuthorOrderNameEn { get; set; }
    }
}
