/*
 * Mirrors the Employee entity: the employee code, a name and an Arabic name.
 */
namespace Models.Workflow
{
    public class EmployeeDto
    {
        public int EmployeeCode { get; set; }
        public string Name { get; set; }
        public string ArabicName { get; set; }
    }
}
