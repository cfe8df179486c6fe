/*
 * Lists request types as a query through GetAllQueryable, leaving filtering and execution to the
 * caller.
 */
using System.Linq;
using DAL.Workflow.ApplicationContext;
using DAL.Workflow.Entities;

namespace DAL.Workflow.Repositories
{
    public class RequestTypeRepo : GenericRepo<RequestType>
    {
        public RequestTypeRepo(WorkflowContext context)
            : base(context)
        {
        }

        public IQueryable<RequestType> GetAllTypeQueryable()
        {
            return GetAllQueryable();
        }
    }
}
