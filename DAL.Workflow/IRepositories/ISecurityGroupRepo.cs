/*
 * Returns a list of T for one user code.
 */
using System.Collections.Generic;

namespace DAL.Workflow.IRepositories
{
    public interface ISecurityGroupRepo<T>
    {
        List<T> GetAll(int userCode);
    }
}
