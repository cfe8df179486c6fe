// The short example: composes the library as a host would, calls the services and prints what they return.
using System;
using System.IO;
using System.Linq;
using AutoMapper;
using BLL.Workflow;
using BLL.Workflow.AppServices.Academic;
using BLL.Workflow.AppServices.AdministrativeRequests;
using DAL.Workflow;
using DAL.Workflow.ApplicationContext;
using DAL.Workflow.Entities;
using Microsoft.EntityFrameworkCore;
using Models.Workflow;

// Migrate() looks for migration classes in the assembly named here, not in the assembly that holds
// WorkflowContext.
var options = new DbContextOptionsBuilder<WorkflowContext>()
    .UseNpgsql(ConnectionManager.ConnectionString, o => o.MigrationsAssembly("Migrations.Workflow")).Options;
// The using declaration disposes the context only when the top-level program ends, so every
// service below shares this one open context.
using var context = new WorkflowContext(options);

// The database as it stood before the migrations, then the migrations.
context.Database.EnsureDeleted();
// EnsureDeleted just before means each run starts from an empty database, so the seeded ids below
// never collide with rows from an earlier run.
context.Database.EnsureCreated();
// The script is read from the build output folder, so it must be copied there next to the
// executable.
context.Database.ExecuteSqlRaw(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "BeforeMigrations.sql")));
context.Database.Migrate();
Console.WriteLine("Migrations applied: " + string.Join(", ", context.Database.GetAppliedMigrations()));

// The rows the calls read.
context.RequestTypes.Add(new RequestType { RequestTypeId = 1, RequestTypeName = "جائزة أكاديمية", RequestTypeNameEn = "Academic award", IsMasterRequest = true });
// The status id here is 0, not 1.
context.RequestStatuses.Add(new RequestStatus { RequestStatusId = 0, RequestStatusName = "قيد الانتظار", RequestStatusNameEn = "Pending" });
// Employee code 1024 is reused as CreatedBy, EmployeeCode and SrchUserId below, so all those calls
// resolve to this one row.
context.Employees.Add(new Employee { EmployeeCode = 1024, Name = "Sara", ArabicName = "سارة" });
context.ConfigParameters.AddRange(new ConfigParameter { ParameterKey = "WFShowHijriDate", ParameterValue = "true" },
    new ConfigParameter { ParameterKey = "AcademicAwardReqIsApplyDuplicate", ParameterValue = "true" });
// This one SaveChanges writes every seeded row before any service reads them.
context.SaveChanges();

// The unit of work wraps the same context, so services see the rows just saved.
var unitOfWork = new UnitOfWork(context);
var mapper = new MapperConfiguration(cfg => cfg.AddProfile<WorkflowMappingProfile>()).CreateMapper();

var activityTypes = new AcademicActivityTypeAppService(unitOfWork, mapper);
// No ActivityTypeCode is passed, yet GetAll below prints one for each saved type.
activityTypes.Save(new AcademicActivityTypeDto { ActivityTypeName = "بحث", ActivityTypeNameEn = "Research" });
activityTypes.Save(new AcademicActivityTypeDto { ActivityTypeName = "تدريس", ActivityTypeNameEn = "Teaching" });
foreach (var type in activityTypes.GetAll())
    Console.WriteLine($"Activity type {type.ActivityTypeCode}: {type.ActivityTypeName} / {type.ActivityTypeNameEn}");

// This host has no template engine to hand in; the services call none of its members.
var awards = new AcademicAwardAppService(unitOfWork, mapper, null);
// Add returns the number of rows it wrote and hands back the mail recipients through the out
// parameter.
var written = awards.Add(new AcademicTrackDto { CreatedBy = 1024, EmployeeCode = 1024, RequestTypeCode = 1, RequestDate = DateTime.Today, DepartmentApproval = 0,
    AwardTypeCode = 1, TrackTypeCode = 2, SubContractGroupCode = 3, AssignmentCode = 4 }, out var mails);
// Single() throws unless exactly one recipient was returned.
Console.WriteLine($"Award request submitted: {written} rows written, mail to {mails.Single().Name}");
// An empty search DTO lists every request; Single() and .Value throw unless there is exactly one
// request and it has a master code.
var requestCode = awards.GetAll(new RequestSearchDto()).Items.Single().MasterRequestCode.Value;
// GetById returns a wider type, so the cast throws if the request is not an academic track.
var award = (AcademicTrackDto)awards.GetById(requestCode);
Console.WriteLine($"Award request {requestCode}: track {award.TrackTypeCode}, sub-contract group {award.SubContractGroupCode}, assignment {award.AssignmentCode}");

var tracker = new RequestTrackerAppService(unitOfWork, mapper, null);
// The grid is printed before and after the edit so the two outputs can be compared.
void PrintGrid()
{
    foreach (var row in tracker.GetRequestTrackerByUser(new RequestTrackerSearchDto { SrchUserId = 1024 }))
        Console.WriteLine($"Request {row.RequestCode}: {row.RequestTypeName} | {row.RequestStatus} | {row.FollowStatus} | {row.EmployeeName} | {row.RequestDate}");
}
PrintGrid();
// IsMasterRequest with the master code from above targets the award request just submitted.
tracker.EditRequestTracker(new RequestTrackerUpdateDto { IsMasterRequest = true, RequestCode = requestCode, ModifiedBy = 1024, ModificationDate = DateTime.Now });
Console.WriteLine("After closing the follow-up:");
PrintGrid();
