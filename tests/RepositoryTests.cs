/*
 * Tests repositories directly against a freshly reset database. It covers the request tracker's
 * per-user search with its type, approval and quick-search filters, its Edit that copies values
 * onto a stored request, and the security group listing per user. Rows are written through one
 * context and read or changed through another, so each assertion sees what reached the database.
 */
using System;
using System.Linq;
using DAL.Workflow;
using DAL.Workflow.Entities;
using DAL.Workflow.Models;
using DAL.Workflow.Repositories;
using Microsoft.EntityFrameworkCore;
using Xunit;

namespace Workflow.Tests
{
    public class RepositoryTests
    {
        public RepositoryTests()
        {
            TestDatabase.Reset();
        }

        /// <summary>
        /// FollowStatusCode is left at its default of 0. Approval values 0, 1 and 2 act as pending,
        /// accepted and refused in the filters below.
        /// </summary>
        private static WfMasterRequest Request(int createdBy, int type, int approval, string notes)
        {
            return new WfMasterRequest { CreatedBy = createdBy, RequestTypeCode = type, DepartmentApproval = approval, Notes = notes, RequestDate = new DateTime(2024, 5, 1) };
        }

        [Fact]
        public void GetRequestTrackerByUser_ListsTheUsersRequestsByTypeAndApproval()
        {
            using (var context = TestDatabase.NewContext())
            {
                // User 8's request must never appear in user 7's results.
                context.WfMasterRequests.AddRange(Request(7, 1, 0, "a"), Request(7, 1, 1, "b"), Request(7, 2, 2, "c"), Request(8, 1, 0, "other user"));
                context.SaveChanges();
            }
            using var context2 = TestDatabase.NewContext();
            var repo = new UnitOfWork(context2).RequestTrackerRepo;
            // The notes are sorted because the repository's order is not asserted.
            string[] Notes(RequestTrackerSearchModel search) => repo.GetRequestTrackerByUser(search).Select(p => p.Notes).OrderBy(p => p).ToArray();

            Assert.Equal(new[] { "a", "b", "c" }, Notes(new RequestTrackerSearchModel { SrchUserId = 7 }));
            Assert.Equal(new[] { "a", "b" }, Notes(new RequestTrackerSearchModel { SrchUserId = 7, SrchRequestType = 1 }));
            // Pending and refused together pick approval 0 (a) and approval 2 (c), leaving out the
            // accepted b.
            Assert.Equal(new[] { "a", "c" }, Notes(new RequestTrackerSearchModel { SrchUserId = 7, DeptPending = true, DeptRefused = true }));
            // With quick search on and a text given, the type and approval filters are ignored:
            // all three requests return, although no note contains x.
            Assert.Equal(new[] { "a", "b", "c" }, Notes(new RequestTrackerSearchModel { SrchUserId = 7, SrchRequestType = 2, DeptAccepted = true, IsQuickSearch = true, SrchQuickSearch = "x" }));
            // Quick search without a text still applies the type filter, so only the type-2
            // request is left.
            Assert.Equal(new[] { "c" }, Notes(new RequestTrackerSearchModel { SrchUserId = 7, SrchRequestType = 2, IsQuickSearch = true }));
        }

        [Fact]
        public void Edit_CopiesTheValuesAndClosesTheFollowUp_AnUnknownCodeChangesNothing()
        {
            int code;
            using (var context = TestDatabase.NewContext())
            {
                var stored = Request(7, 1, 0, "before");
                context.WfMasterRequests.Add(stored);
                context.SaveChanges();
                code = stored.MasterRequestCode;
            }
            using (var context = TestDatabase.NewContext())
            {
                var unitOfWork = new UnitOfWork(context);
                var edited = Request(7, 1, 1, "after");
                edited.MasterRequestCode = code;
                unitOfWork.RequestTrackerRepo.Edit(edited);
                // An Edit for a code that doesn't exist adds nothing, so Commit reports only the
                // one updated row.
                unitOfWork.RequestTrackerRepo.Edit(new WfMasterRequest { MasterRequestCode = code + 1, Notes = "unknown" });
                Assert.Equal(1, unitOfWork.Commit());
            }
            using (var context = TestDatabase.NewContext())
            {
                var stored = context.WfMasterRequests.AsNoTracking().Single();
                // Besides copying the notes and approval, Edit sets FollowStatusCode to 1, even
                // though the edited entity carried 0.
                Assert.Equal(("after", 1, (byte)1), (stored.Notes, stored.DepartmentApproval, stored.FollowStatusCode));
            }
        }

        [Fact]
        public void SecurityGroupGetAll_GivesUserOneEveryGroupAndOthersTheEditableOnes()
        {
            using var context = TestDatabase.NewContext();
            // IsEditable is inserted as 0 and 1 and read back as a bool.
            context.Database.ExecuteSqlRaw("INSERT INTO SecurityGroup (SecurityGroupName, IsEditable) VALUES ('admins', 0), ('clerks', 1)");
            var repo = new SecurityGroupRepo(context);

            // User 1 sees every group, while any other user (5 here) sees only the editable ones.
            Assert.Equal(new[] { "admins", "clerks" }, repo.GetAll(1).Select(p => p.SecurityGroupName).OrderBy(p => p));
            var editable = Assert.Single(repo.GetAll(5));
            Assert.Equal(("clerks", true), (editable.SecurityGroupName, editable.IsEditable));
        }
    }
}
