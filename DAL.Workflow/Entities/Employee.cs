/*
 * Maps one employee row with a name and an Arabic name.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace DAL.Workflow.Entities
{
    public class Employee
    {
        /// <summary>
        /// The database never generates this key, so whoever inserts an employee must set
        /// EmployeeCode.
        /// </summary>
        [Key, DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int EmployeeCode { get; set; }
        public string Name { get; set; }
        public string ArabicName { get; set; }
    }
}
