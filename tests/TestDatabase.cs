using System;
using System.IO;
using DAL.Workflow.ApplicationContext;
using Microsoft.EntityFrameworkCore;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Workflow.Tests
{
    /// <summary>The PostgreSQL database of ConnectionManager.ConnectionString, made anew for each test.</summary>
    public static class TestDatabase
    {
        public static WorkflowContext NewContext()
        {
            return new WorkflowContext(new DbContextOptionsBuilder<WorkflowContext>()
                .UseNpgsql(ConnectionManager.ConnectionString, o => o.MigrationsAssembly("Migrations.Workflow")).Options);
        }

        /// <summary>Makes the database as it stood before the migrations.</summary>
        public static void Reset()
        {
            using var context = NewContext();
            context.Database.EnsureDeleted();
            context.Database.EnsureCreated();
            context.Database.ExecuteSqlRaw(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "BeforeMigrations.sql")));
        }
    }
}
