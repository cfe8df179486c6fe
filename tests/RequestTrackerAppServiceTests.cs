/*
 * Tests the request tracker service's grid output and its follow-up update on a reset and seeded
 * database. The grid rows combine the stored request with the seeded request type, status and
 * employee. They also depend on the current language and the WFShowHijriDate parameter, so the
 * first test changes both settings between calls.
 */
using System;
using System.Linq;
using BLL.Workflow.AppServices.AdministrativeRequests;
using BLL.Workflow.Helper;
using DAL.Workflow;
using DAL.Workflow.ApplicationContext;
using DAL.Workflow.Entities;
using Microsoft.EntityFrameworkCore;
using Models.Workflow;
using Models.Workflow.Resource;
using Xunit;

namespace Workflow.Tests
{
    public class RequestTrackerAppServiceTests : IDisposable
    {
        private readonly WorkflowContext _context;
        private readonly RequestTrackerAppService _service;

        public RequestTrackerAppServiceTests()
        {
            TestDatabase.Reset();
            _context = TestDatabase.NewContext();
            TestDatabase.Seed(_context);
            _service = new RequestTrackerAppService(new UnitOfWork(_context), TestDatabase.Mapper, null);
        }

        public void Dispose()
        {
            // The language setting outlives this instance, so restoring Arabic keeps later tests
            // starting from the same language.
            ApplicationContext.AppConfiguration.CurrentLanguage = Languages.Ar;
            _context.Dispose();
        }

        [Fact]
        public void GetRequestTrackerByUser_NamesInTheCurrentLanguageAndFormatsTheDate()
        {
            // The first request has an employee, accepted approval and a closed follow-up; the
            // second has no employee, pending approval and an open follow-up.
            _context.WfMasterRequests.AddRange(
                new WfMasterRequest { CreatedBy = 7, EmployeeCode = 5, RequestTypeCode = 3, DepartmentApproval = 1, FollowStatusCode = 1, RequestDate = new DateTime(2024, 5, 1), RequestDateHijri = "1445/10/22" },
                new WfMasterRequest { CreatedBy = 7, RequestTypeCode = 3, DepartmentApproval = 0, RequestDate = new DateTime(2024, 3, 11) });
            // The parameter is changed on the tracked seed row and then saved, so the service
            // reads the new value.
            _context.ConfigParameters.Find("WFShowHijriDate").ParameterValue = "true";
            _context.SaveChanges();
            // Ordering by RequestCode puts the first-added request at index 0.
            RequestTrackerOutPutGridDto[] Rows() => _service.GetRequestTrackerByUser(new RequestTrackerSearchDto { SrchUserId = 7 }).OrderBy(r => r.RequestCode).ToArray();

            var rows = Rows();
            // In Arabic the employee name is the code, a hyphen and the Arabic name; with the
            // Hijri flag on, the date is the Gregorian date, a spaced hyphen and the Hijri text.
            Assert.Equal(("جائزة", "مقبول", WorkflowCommonRes.CloseTheFollowUp, true, "5-علي", "2024-05-01 - 1445/10/22"),
                (rows[0].RequestTypeName, rows[0].RequestStatus, rows[0].FollowStatus, rows[0].IsMasterRequest, rows[0].EmployeeName, rows[0].RequestDate));
            // The second request stored no Hijri text, yet its row still has one after the date.
            // With no employee the name is null, and follow status 0 maps to the under-follow-up
            // label.
            Assert.Equal(("معلق", WorkflowCommonRes.UnderFollowUpLabel, null, "2024-03-11 - 1445/09/01"),
                (rows[1].RequestStatus, rows[1].FollowStatus, rows[1].EmployeeName, rows[1].RequestDate));

            ApplicationContext.AppConfiguration.CurrentLanguage = Languages.En;
            _context.ConfigParameters.Find("WFShowHijriDate").ParameterValue = "false";
            _context.SaveChanges();
            rows = Rows();
            // In English the names come from the English columns and the employee name loses its
            // code prefix; with the flag off, the date stands alone.
            Assert.Equal(("Award", "Accepted", "Ali", "2024-05-01"), (rows[0].RequestTypeName, rows[0].RequestStatus, rows[0].EmployeeName, rows[0].RequestDate));
        }

        [Fact]
        public void EditRequestTracker_ClosesTheFollowUpOnlyOnAMasterRequestWithACode()
        {
            var request = new WfMasterRequest { CreatedBy = 7, RequestTypeCode = 3 };
            _context.WfMasterRequests.Add(request);
            _context.SaveChanges();
            // AsNoTracking reads the database row instead of the tracked request instance, so the
            // assertions see only saved values.
            WfMasterRequest Stored() => _context.WfMasterRequests.AsNoTracking().Single();

            _service.EditRequestTracker(new RequestTrackerUpdateDto { RequestCode = request.MasterRequestCode, ModifiedBy = 9 });
            _service.EditRequestTracker(new RequestTrackerUpdateDto { IsMasterRequest = true, ModifiedBy = 9 });
            _service.EditRequestTracker(new RequestTrackerUpdateDto { IsMasterRequest = false, RequestCode = request.MasterRequestCode, ModifiedBy = 9 });
            // None of the three calls changed the row: a code without IsMasterRequest, or
            // IsMasterRequest without a code, is ignored.
            Assert.Equal(((byte)0, (int?)null), (Stored().FollowStatusCode, Stored().ModifiedBy));

            _service.EditRequestTracker(new RequestTrackerUpdateDto { IsMasterRequest = true, RequestCode = request.MasterRequestCode, ModifiedBy = 9, ModificationDate = new DateTime(2024, 6, 2), ModificationDateHijri = "1445/11/26" });
            var stored = Stored();
            // With both set, the follow-up closes, and the modifier and both modification dates
            // are copied from the DTO.
            Assert.Equal(((byte)1, (int?)9, (DateTime?)new DateTime(2024, 6, 2), "1445/11/26"), (stored.FollowStatusCode, stored.ModifiedBy, stored.ModificationDate, stored.ModificationDateHijri));
        }
    }
}
