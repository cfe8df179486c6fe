/*
 * Serves the academic award requests stored in WfMasterRequests. Every read starts from Requests,
 * which loads each request's AcademicAward, drops requests without one, and orders the rest by
 * MasterRequestCode. Paging, the type filter and the single reads all build on that query. Add and
 * Edit only stage changes on the shared context, and nothing reaches the database until the unit
 * of work commits.
 */
using System.Linq;
using DAL.Workflow.ApplicationContext;
using DAL.Workflow.Entities;
using DAL.Workflow.Models;
using Microsoft.EntityFrameworkCore;
using SST.ExtensionMethods.Paging;

namespace DAL.Workflow.Repositories
{
    /// <summary>The master requests that carry an academic award, each read with its award.</summary>
    public class AcademicAwardRepo : GenericRepo<WfMasterRequest>
    {
        public AcademicAwardRepo(WorkflowContext context)
            : base(context)
        {
        }

        /// <summary>
        /// Rebuilt on every access. The fixed order gives ToPagingResult the same sequence on each
        /// call, so pages do not shift between requests.
        /// </summary>
        private IQueryable<WfMasterRequest> Requests =>
            _context.WfMasterRequests.Include(p => p.AcademicAward).Where(p => p.AcademicAward != null).OrderBy(p => p.MasterRequestCode);

        public PagingResult<WfMasterRequest> GetAll(RequestSearchModel search)
        {
            return Requests.ToPagingResult(search.PageNumber, search.PageSize);
        }

        public PagingResult<WfMasterRequest> GetRequestsByType(RequestSearchModel search, int awardType)
        {
            // Filters after the null check in Requests, so AcademicAward is never null here.
            return Requests.Where(p => p.AcademicAward.AwardTypeCode == awardType).ToPagingResult(search.PageNumber, search.PageSize);
        }

        public override WfMasterRequest GetById(int id)
        {
            // Returns null when the id is unknown, and also when a master request with that id
            // exists but has no award.
            return Requests.FirstOrDefault(p => p.MasterRequestCode == id);
        }

        public WfMasterRequest GetDetails(int id)
        {
            // Runs the same query as GetById.
            return GetById(id);
        }

        public WfMasterRequest GetWithOutSigById(int id)
        {
            // Runs the same query as GetById.
            return GetById(id);
        }

        public void Add(AcademicAward entity)
        {
            // Only stages the insert; it is saved when the unit of work commits.
            _context.AcademicAwards.Add(entity);
        }

        public void Edit(AcademicAward entity)
        {
            CopyToStored(entity);
        }
    }
}
