/*
 * Maps one request type lookup row, listed through RequestTypeRepo.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace DAL.Workflow.Entities
{
    public class RequestType
    {
        /// <summary>
        /// Ids are written as given rather than generated, so inserts must supply them.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int RequestTypeId { get; set; }
        public string RequestTypeName { get; set; }
        public string RequestTypeNameEn { get; set; }
        public bool IsMasterRequest { get; set; }
    }
}
