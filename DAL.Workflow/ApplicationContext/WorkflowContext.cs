using System;
using DAL.Workflow.Entities;
using DAL.Workflow.Entities.Academic;
using Microsoft.EntityFrameworkCore;

namespace DAL.Workflow.ApplicationContext
{
    /// <summary>
    /// The workflow database. The caller hands in the options: the provider and connection, and
    /// MigrationsAssembly("Migrations.Workflow") where the migrations are to be applied.
    /// </summary>
    public class WorkflowContext : DbContext
    {
        public WorkflowContext(DbContextOptions<WorkflowContext> options)
            : base(options)
        {
        }

        public DbSet<WfMasterRequest> WfMasterRequests { get; set; }
        public DbSet<AcademicAward> AcademicAwards { get; set; }
        public DbSet<RequestType> RequestTypes { get; set; }
        public DbSet<RequestStatus> RequestStatuses { get; set; }
        public DbSet<Employee> Employees { get; set; }
        public DbSet<ConfigParameter> ConfigParameters { get; set; }
        public DbSet<Academic_ActivityType> AcademicActivityTypes { get; set; }
        public DbSet<Academic_AgencyNature> AcademicAgencyNatures { get; set; }
        public DbSet<Academic_AgencyType> AcademicAgencyTypes { get; set; }
        public DbSet<Academic_AuthorOrder> AcademicAuthorOrders { get; set; }
        public DbSet<Academic_AwardType> AcademicAwardTypes { get; set; }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            modelBuilder.HasDefaultSchema("Ralmefen.Workflow");

            // The award record shares its key with the master request it belongs to.
            modelBuilder.Entity<WfMasterRequest>()
                .HasOne(p => p.AcademicAward)
                .WithOne()
                .HasForeignKey<AcademicAward>(p => p.MasterRequestCode);
        }

        protected override void ConfigureConventions(ModelConfigurationBuilder configurationBuilder)
        {
            // Dates carry no time zone, as SQL Server's datetime does.
            configurationBuilder.Properties<DateTime>().HaveColumnType("timestamp without time zone");
        }
    }
}
