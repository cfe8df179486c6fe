/*
 * Exercises the academic award request service against a freshly reset and seeded PostgreSQL
 * database. It covers adding and editing a request together with its award, the duplicate refusal
 * and how closing the follow-up lifts it, paging and filtering by award type, the three
 * single-request reads, and removal. Each test builds its own context and service in the
 * constructor. The helpers StoreAwards and Stored open separate short-lived contexts, so rows
 * written or read through them bypass the service's checks and its change tracker.
 */
using System;
using System.Linq;
using BLL.Workflow.AppServices.Academic;
using DAL.Workflow;
using DAL.Workflow.ApplicationContext;
using DAL.Workflow.Entities;
using Microsoft.EntityFrameworkCore;
using Models.Workflow;
using Models.Workflow.Resource;
using SST.Exceptions;
using Xunit;

namespace Workflow.Tests
{
    public class AcademicAwardAppServiceTests : IDisposable
    {
        private readonly WorkflowContext _context;
        private readonly AcademicAwardAppService _service;

        public AcademicAwardAppServiceTests()
        {
            // Reset must run before any context is opened, because it drops and recreates the one
            // database that every test class shares.
            TestDatabase.Reset();
            _context = TestDatabase.NewContext();
            TestDatabase.Seed(_context);
            // Direct inserts and raw SQL in the tests go through this same context, so the service
            // works over exactly those rows; its third argument is passed as null.
            _service = new AcademicAwardAppService(new UnitOfWork(_context), TestDatabase.Mapper, null);
        }

        public void Dispose()
        {
            _context.Dispose();
        }

        /// <summary>
        /// Codes 5 and 3 match the employee and request type that Seed inserts; only the award type
        /// and track vary between calls, with track 11 unless one is given.
        /// </summary>
        private static AcademicTrackDto Award(int awardType, int track = 11)
        {
            return new AcademicTrackDto { CreatedBy = 7, EmployeeCode = 5, RequestTypeCode = 3, RequestDate = new DateTime(2024, 5, 1), AwardTypeCode = awardType, TrackTypeCode = track, SubContractGroupCode = 12, AssignmentCode = 13 };
        }

        /// <summary>Stores award requests of the given award types, outside the service, and returns their codes.</summary>
        private static int[] StoreAwards(params int[] awardTypes)
        {
            // A separate context keeps these rows untracked by the service's context and out of
            // its validation.
            using var context = TestDatabase.NewContext();
            var requests = awardTypes.Select(t => new WfMasterRequest { CreatedBy = 7, EmployeeCode = 5, RequestTypeCode = 3, AcademicAward = new AcademicAward { AwardTypeCode = t, TrackTypeCode = 11, SubContractGroupCode = 12, AssignmentCode = 13 } }).ToList();
            context.WfMasterRequests.AddRange(requests);
            context.SaveChanges();
            // The codes are read after SaveChanges, once the database has assigned them, so
            // callers can address the rows through the service.
            return requests.Select(r => r.MasterRequestCode).ToArray();
        }

        private static WfMasterRequest[] Stored()
        {
            using var context = TestDatabase.NewContext();
            // A fresh context reads what was committed rather than the service's tracked copies,
            // and ordering by code keeps positions stable.
            return context.WfMasterRequests.Include(p => p.AcademicAward).OrderBy(p => p.MasterRequestCode).ToArray();
        }

        [Fact]
        public void AddAndEdit_StoreTheRequestWithItsAward_UnderTheDuplicateRule()
        {
            // Add reports 2, the same count Edit and Remove give for one request with its award,
            // and hands back one mail addressed by the seeded employee's name.
            Assert.Equal(2, _service.Add(Award(2), out var mails));
            Assert.Equal("Ali", Assert.Single(mails).Name);
            var stored = Assert.Single(Stored());
            Assert.Equal((7, 2, 11, 12, 13), (stored.CreatedBy, stored.AcademicAward.AwardTypeCode, stored.AcademicAward.TrackTypeCode, stored.AcademicAward.SubContractGroupCode, stored.AcademicAward.AssignmentCode));

            // A second request with the same award type is refused while the first is still open;
            // Seed turns this check on through AcademicAwardReqIsApplyDuplicate.
            var duplicate = Assert.Throws<CustomException>(() => _service.Add(Award(2), out _));
            Assert.Equal(ValidationMessageRes.MsgDuplicateRequest, duplicate.Message);

            var edit = Award(4, track: 21);
            // Edit finds the request by MasterRequestCode, and the single stored row afterwards
            // shows it updates in place instead of adding a row.
            edit.MasterRequestCode = stored.MasterRequestCode;
            edit.Notes = "edited";
            Assert.Equal(2, _service.Edit(edit, out _));
            stored = Assert.Single(Stored());
            Assert.Equal(("edited", 4, 21), (stored.Notes, stored.AcademicAward.AwardTypeCode, stored.AcademicAward.TrackTypeCode));

            // A closed follow-up no longer refuses another request.
            _context.Database.ExecuteSqlRaw("UPDATE \"Ralmefen.Workflow\".\"WfMasterRequests\" SET \"FollowStatusCode\" = 1");
            // The award type refused above now goes through and again writes its two rows.
            Assert.Equal(2, _service.Add(Award(2), out _));
        }

        [Fact]
        public void GetAllAndGetRequestsByType_ReturnOnePageOfAwardRequests_NoneThrows()
        {
            // With nothing stored, GetAll throws rather than returning an empty page.
            Assert.Equal(ValidationMessageRes.MsgRequestNotExist, Assert.Throws<NotExistException>(() => _service.GetAll(new RequestSearchDto())).Message);
            // StoreAwards skips the duplicate check, so two requests of award type 2 can coexist
            // here.
            StoreAwards(2, 2, 4);
            // A request without an award stays out of the results, which is why the total below is
            // 3 and not 4.
            _context.WfMasterRequests.Add(new WfMasterRequest { CreatedBy = 7, RequestTypeCode = 3 });
            _context.SaveChanges();

            // Page 2 of size 2 holds only the third award request, of type 4, while Count carries
            // the total across pages, 3, not the page length.
            var page = _service.GetAll(new RequestSearchDto { PageNumber = 2, PageSize = 2 });
            Assert.Equal((3, 4), (page.Count, ((AcademicTrackDto)Assert.Single(page.Items)).AwardTypeCode));
            // Filtering by award type 2 yields the two type-2 requests; an award type with no
            // requests throws the same not-exist message.
            Assert.Equal(2, _service.GetRequestsByType(new RequestSearchDto(), 2).Count);
            Assert.Equal(ValidationMessageRes.MsgRequestNotExist, Assert.Throws<NotExistException>(() => _service.GetRequestsByType(new RequestSearchDto(), 9)).Message);
        }

        [Fact]
        public void GetById_CarriesTheTrackFields_GetDetailsAndGetWithOutSigById_TheRequest_UnknownThrows()
        {
            var code = StoreAwards(2).Single();

            // GetById returns the track-specific DTO, filled from the award row's track,
            // sub-contract group and assignment codes.
            var dto = Assert.IsType<AcademicTrackDto>(_service.GetById(code));
            Assert.Equal((11, 12, 13), (dto.TrackTypeCode, dto.SubContractGroupCode, dto.AssignmentCode));
            Assert.Equal(code, _service.GetDetails(code).MasterRequestCode);
            Assert.Equal(code, _service.GetWithOutSigById(code).MasterRequestCode);
            // code + 1 is unknown because this test stored exactly one request.
            Assert.Throws<NotExistException>(() => _service.GetById(code + 1));
            Assert.Throws<NotExistException>(() => _service.GetDetails(code + 1));
            Assert.Throws<NotExistException>(() => _service.GetWithOutSigById(code + 1));
        }

        [Fact]
        public void Remove_DeletesTheRequestWithItsAward_UnknownThrows()
        {
            var code = StoreAwards(2).Single();

            // The no-tracking query confirms the award row is gone from the database, not merely
            // detached from the context.
            Assert.Equal(2, _service.Remove(code));
            Assert.Empty(Stored());
            Assert.Empty(_context.AcademicAwards.AsNoTracking());
            // Removing the same code a second time throws instead of returning 0.
            Assert.Throws<NotExistException>(() => _service.Remove(code));
        }
    }
}
