/*
 * Returns tracker rows for a search as a query, so callers can still filter or page it before it
 * runs, and stages edits to a master request.
 */
using System;
using System.Linq;
using DAL.Workflow.Entities;
using DAL.Workflow.Models;

namespace DAL.Workflow.IRepositories
{
    public interface IRequestTrackerRepo : IDisposable
    {
        IQueryable<RequestTrackerModel> GetRequestTrackerByUser(RequestTrackerSearchModel search);
        void Edit(WfMasterRequest entity);
    }
}
