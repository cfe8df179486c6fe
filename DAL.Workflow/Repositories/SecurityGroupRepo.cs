/*
 * Loads security groups with a raw SQL query that Dapper runs on the branch connection. The
 * workflow context is kept only so that Dispose can release it.
 */
using DAL.Workflow.ApplicationContext;
using DAL.Workflow.Entities;
using DAL.Workflow.IRepositories;
using DALTATO.Dapper;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DAL.Workflow.Repositories
{
    public class SecurityGroupRepo : ISecurityGroupRepo<SecurityGroup>, IDisposable
    {
        private WorkflowContext _context;
        public SecurityGroupRepo(WorkflowContext context)
        {
            _context = context;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (!disposing)
            {
                return;
            }

            if (_context == null)
            {
                return;
            }

            _context.Dispose();
            _context = null;
        }

        public List<SecurityGroup> GetAll(int userCode)
        {
            // The user code is written into the WHERE text itself, and no parameters are passed.
            // Rows with IsEditable equal to 1 are returned whatever the first condition yields.
            string sql = string.Format("Select * from SecurityGroup where {0}=1 OR IsEditable = 1", userCode);
            return DapperDataLayer.Query<SecurityGroup>(ConnectionManager.BranchConnectionString, sql, null).ToList();
        }

    }
}
