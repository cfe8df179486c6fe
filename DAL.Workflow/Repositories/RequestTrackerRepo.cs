/*
 * Reads and updates workflow master requests through an Entity Framework context that the
 * repository is given and later disposes. GetRequestTrackerByUser builds a deferred, untracked
 * query of one user's requests shaped as tracker models. Edit changes a tracked entity without
 * saving, so the caller must save on the same context afterwards.
 */
using DAL.Workflow.ApplicationContext;
using DAL.Workflow.Entities;
using DAL.Workflow.IRepositories;
using DAL.Workflow.Models;
using Microsoft.EntityFrameworkCore;
using DALTATO.ExtensionMethods;
using System;
using System.Linq;

namespace DAL.Workflow.Repositories
{
    public class RequestTrackerRepo : IRequestTrackerRepo
    {
        WorkflowContext _context;
        public RequestTrackerRepo(WorkflowContext context)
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
            // Only explicit disposal releases the context, and a second call finds the field null
            // and does nothing.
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

        public IQueryable<RequestTrackerModel> GetRequestTrackerByUser(RequestTrackerSearchModel search)
        {
            var requests = _context.WfMasterRequests.Where(p => p.CreatedBy == search.SrchUserId).AsNoTracking();

            if (!search.IsQuickSearch || string.IsNullOrEmpty(search.SrchQuickSearch))
            {
                bool isDepartmentApprovalIn = (search.DeptPending || search.DeptAccepted || search.DeptRefused);

                // Each approval flag that is set admits its status value (pending 0, accepted 1,
                // refused 2), so with DeptPending and DeptRefused set, rows with 0 or 2 pass. With
                // no flag set, no approval filter is added.
                requests = requests.WhereIf(search.SrchRequestType.HasValue, p => p.RequestTypeCode == search.SrchRequestType)
                                   .WhereIf(isDepartmentApprovalIn, p => (search.DeptPending && p.DepartmentApproval == 0 || search.DeptAccepted && p.DepartmentApproval == 1 || search.DeptRefused && p.DepartmentApproval == 2));
            }

            // The query runs only when it is enumerated, so the context must still be undisposed
            // at that point.
            return requests.Select(p => new RequestTrackerModel
            {
                RequestCode = p.MasterRequestCode,
                Notes = p.Notes,
                RequestDate = p.RequestDate,
                RequestDateHijri = p.RequestDateHijri,
                RequestTypeCode = p.RequestTypeCode,
                DepartmentApproval = p.DepartmentApproval,
                FollowStatusCode = p.FollowStatusCode,
                EmployeeCode = p.EmployeeCode.GetValueOrDefault()
            });
        }

        public void Edit(WfMasterRequest entity)
        {
            WfMasterRequest dbEntity = _context.WfMasterRequests.FirstOrDefault(p => p.MasterRequestCode == entity.MasterRequestCode);
            if (dbEntity == null)
            {
                return;
            }

            // SetValues copies every scalar value from the incoming entity, including its status,
            // so FollowStatusCode is forced to 1 after the copy. An unknown request code returns
            // without any change.
            _context.Entry(dbEntity).CurrentValues.SetValues(entity);
            dbEntity.FollowStatusCode = 1;
        }

    }
}
