/*
 * Checks five academic lookup services with one shared routine. Each service gets a save, an edit
 * under its existing code, a read, a listing and a removal, followed by the not-exist message on a
 * missing code. The database is reset but not seeded, since these lists need no other rows. Each
 * service works through a unit of work over the test's single context, which Dispose releases.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BLL.Workflow.AppServices.Academic;
using DAL.Workflow;
using DAL.Workflow.ApplicationContext;
using Models.Workflow;
using Models.Workflow.AcademicResource;
using SST.Exceptions;
using Xunit;

namespace Workflow.Tests
{
    public class AcademicLookupTests : IDisposable
    {
        private readonly WorkflowContext _context;
        private readonly UnitOfWork _unitOfWork;

        public AcademicLookupTests()
        {
            TestDatabase.Reset();
            _context = TestDatabase.NewContext();
            _unitOfWork = new UnitOfWork(_context);
        }

        public void Dispose()
        {
            _context.Dispose();
        }

        /// <summary>Save adds and edits, GetAll lists, GetById reads, Remove deletes; an unknown code throws the list's message.</summary>
        private static void CheckLookup<TDto>(dynamic service, Func<string, TDto> make, Func<TDto, int> code, Func<TDto, string> name, string notExist)
        {
            TDto first = make("first"), second = make("second");
            // Save with only a DTO adds a row and returns 1, and it writes the assigned code back
            // into that same DTO, which is why code(first) is non-zero afterwards.
            Assert.Equal(1, (int)service.Save(first));
            service.Save(second);
            Assert.NotEqual(0, code(first));

            // Save with a code edits that row, so the first record now carries the name "renamed".
            Assert.Equal(1, (int)service.Save(make("renamed"), code(first)));
            Assert.Equal("renamed", name((TDto)service.GetById(code(first))));
            // The names are sorted because the listing order is not asserted.
            Assert.Equal(new[] { "renamed", "second" }, ((IList<TDto>)service.GetAll()).Select(name).OrderBy(n => n));

            Assert.Equal(1, (int)service.Remove(code(second)));
            // Assert.Throws matches the exact type, so these services raise CustomException
            // itself, carrying the list-specific message.
            Assert.Equal(notExist, Assert.Throws<CustomException>(() => { service.GetById(code(second)); }).Message);
            Assert.Equal(notExist, Assert.Throws<CustomException>(() => { service.Remove(code(second)); }).Message);
            Assert.Single((IList<TDto>)service.GetAll());
        }

        [Fact]
        public void ActivityTypes()
        {
            // Both language names get the same text; the English one is what the routine compares.
            CheckLookup(new AcademicActivityTypeAppService(_unitOfWork, TestDatabase.Mapper), n => new AcademicActivityTypeDto { ActivityTypeName = n, ActivityTypeNameEn = n },
                d => d.ActivityTypeCode, d => d.ActivityTypeNameEn, AcademicCommonRes.AcademicActivityTypeNotExist);
        }

        [Fact]
        public void AgencyNatures()
        {
            CheckLookup(new AcademicAgencyNatureAppService(_unitOfWork, TestDatabase.Mapper), n => new AcademicAgencyNatureDto { AgencyNatureName = n, AgencyNatureNameEn = n },
                d => d.AgencyNatureCode, d => d.AgencyNatureNameEn, AcademicCommonRes.AcademicAgencyNatureNotExist);
        }

        [Fact]
        public void AgencyTypes()
        {
            CheckLookup(new AcademicAgencyTypeAppService(_unitOfWork, TestDatabase.Mapper), n => new AcademicAgencyTypeDto { AgencyTypeName = n, AgencyTypeNameEn = n },
                d => d.AgencyTypeCode, d => d.AgencyTypeNameEn, AcademicCommonRes.AcademicAgencyTypeNotExist);
        }

        [Fact]
        public void AuthorOrders()
        {
            CheckLookup(new AcademicAuthorOrderAppService(_unitOfWork, TestDatabase.Mapper), n => new AcademicAuthorOrderDto { AuthorOrderName = n, AuthorOrderNameEn = n },
                d => d.AuthorOrderCode, d => d.AuthorOrderNameEn, AcademicCommonRes.AcademicAuthorOrderNotExist);
        }

        [Fact]
        public void AwardTypes()
        {
            CheckLookup(new AcademicAwardTypeAppService(_unitOfWork, TestDatabase.Mapper), n => new AcademicAwardTypeDto { AwardTypeName = n, AwardTypeNameEn = n },
                d => d.AwardTypeCode, d => d.AwardTypeNameEn, AcademicCommonRes.AcademicAwardTypeNotExist);
        }
    }
}
