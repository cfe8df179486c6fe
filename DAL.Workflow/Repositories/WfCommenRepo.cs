/*
 * Exposes the request status table as a query on the shared WorkflowContext.
 */
using System.Linq;
using DAL.Workflow.ApplicationContext;
using DAL.Workflow.Entities;

namespace DAL.Workflow.Repositories
{
    /// <summary>Lookups shared by every request type.</summary>
    public class WfCommenRepo
    {
        private readonly WorkflowContext _context;

        public WfCommenRepo(WorkflowContext context)
        {
            _context = context;
        }

        public IQueryable<RequestStatus> GetAllRequestStatus()
        {
            // Returns the set itself, so no query runs until the caller enumerates it or adds
            // conditions.
            return _context.RequestStatuses;
        }
    }
}
