/*
 * Supplies what every test class shares: one AutoMapper instance, new contexts on the PostgreSQL
 * connection, a reset to the pre-migration schema, and the seed rows the request services look up.
 * All tests reset the same database, so the assembly attribute turns off parallel runs. A test
 * calls Reset first, then opens its contexts, and seeds only if it uses the request services.
 */
using System;
using System.IO;
using AutoMapper;
using BLL.Workflow;
using DAL.Workflow.ApplicationContext;
using DAL.Workflow.Entities;
using Microsoft.EntityFrameworkCore;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Workflow.Tests
{
    /// <summary>The PostgreSQL database of ConnectionManager.ConnectionString, made anew for each test.</summary>
    public static class TestDatabase
    {
        /// <summary>
        /// Built once from the workflow mapping profile and shared by every service under test.
        /// </summary>
        public static readonly IMapper Mapper = new MapperConfiguration(cfg => cfg.AddProfile<WorkflowMappingProfile>()).CreateMapper();

        public static WorkflowContext NewContext()
        {
            return new WorkflowContext(new DbContextOptionsBuilder<WorkflowContext>()
                .UseNpgsql(ConnectionManager.ConnectionString, o => o.MigrationsAssembly("Migrations.Workflow")).Options);
        }

        /// <summary>Makes the database as it stood before the migrations.</summary>
        public static void Reset()
        {
            using var context = NewContext();
            // EnsureCreated builds the schema straight from the current model without migration
            // history; the script, copied beside the test binaries, then runs on top of it.
            context.Database.EnsureDeleted();
            context.Database.EnsureCreated();
            context.Database.ExecuteSqlRaw(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "BeforeMigrations.sql")));
        }

        /// <summary>The rows the request services read: employee 5, request type 3, two statuses and the config parameters.</summary>
        public static void Seed(WorkflowContext context)
        {
            // Employee 5 and request type 3 are the codes the tests' requests use, and this type
            // counts as a master request.
            context.Employees.Add(new Employee { EmployeeCode = 5, Name = "Ali", ArabicName = "علي" });
            context.RequestTypes.Add(new RequestType { RequestTypeId = 3, RequestTypeName = "جائزة", RequestTypeNameEn = "Award", IsMasterRequest = true });
            // Status ids 0 and 1 line up with the pending and accepted DepartmentApproval values
            // shown in the tracker grid.
            context.RequestStatuses.AddRange(new RequestStatus { RequestStatusId = 0, RequestStatusName = "معلق", RequestStatusNameEn = "Pending" },
                new RequestStatus { RequestStatusId = 1, RequestStatusName = "مقبول", RequestStatusNameEn = "Accepted" });
            // The award tests' duplicate refusal runs with AcademicAwardReqIsApplyDuplicate set to
            // true; WFShowHijriDate starts false, and the tracker test switches it.
            context.ConfigParameters.AddRange(new ConfigParameter { ParameterKey = "WFShowHijriDate", ParameterValue = "false" },
                new ConfigParameter { ParameterKey = "AcademicAwardReqIsApplyDuplicate", ParameterValue = "true" });
            // All seed rows go in with one SaveChanges on the caller's context, which stays open
            // for the test.
            context.SaveChanges();
        }
    }
}
