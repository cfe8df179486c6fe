/*
 * Applies the workflow migrations to a database reset to its pre-migration state, then inspects
 * the result through information_schema and the migration history. The constructor resets the
 * database, and each test inserts one row per affected table before migrating. Helpers read back
 * the added columns and count the rows where those columns are all NULL. One test checks the
 * forward run; the other reverts to zero and applies the migrations again.
 */
using System.Linq;
using DAL.Workflow.ApplicationContext;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Xunit;

namespace Workflow.Tests
{
    public class MigrationTests
    {
        /// <summary>
        /// Each entry reads table.column:type:nullable, in the order Columns returns them; the
        /// expert_sessions columns report a domain name instead of a base type.
        /// </summary>
        private static readonly string[] AddedColumns =
        {
            "ResignationRequests.IsTermsAndConditionsRead:boolean:YES",
            "ResignationRequests.PurposeType:integer:YES",
            "expert_sessions.global_other_source:userdf:YES",
            "expert_sessions.global_source:userdf:YES",
        };

        public MigrationTests()
        {
            TestDatabase.Reset();
        }

        private static string[] Columns(WorkflowContext context)
        {
            // EF Core maps a scalar SqlQueryRaw onto a column named Value, hence the alias. The
            // search spans every table by column name, so an absent column simply drops its entry.
            return context.Database.SqlQueryRaw<string>(
                "SELECT table_name || '.' || column_name || ':' || coalesce(domain_name, data_type) || ':' || is_nullable AS \"Value\" FROM information_schema.columns " +
                "WHERE column_name IN ('global_other_source', 'global_source', 'IsTermsAndConditionsRead', 'PurposeType') ORDER BY 1").ToArray();
        }

        /// <summary>The rows whose added columns are all NULL.</summary>
        private static int RowsWithEmptyColumns(WorkflowContext context)
        {
            // count(*) yields bigint, so each count is cast to int to fit SqlQueryRaw<int>, and
            // the two counts are summed.
            return context.Database.SqlQueryRaw<int>(
                "SELECT (SELECT count(*) FROM expert_sessions WHERE global_source IS NULL AND global_other_source IS NULL)::int + " +
                "(SELECT count(*) FROM \"Ralmefen.Workflow\".\"ResignationRequests\" WHERE \"IsTermsAndConditionsRead\" IS NULL AND \"PurposeType\" IS NULL)::int AS \"Value\"").Single();
        }

        private static void AddRowsBefore(WorkflowContext context)
        {
            // These rows exist before migrating, so they show what the new columns hold on data
            // that was already there.
            context.Database.ExecuteSqlRaw("INSERT INTO expert_sessions DEFAULT VALUES; INSERT INTO \"Ralmefen.Workflow\".\"ResignationRequests\" (\"Reason\") VALUES ('before')");
        }

        [Fact]
        public void Migrate_RecordsBothInDateOrderAndAddsNullableColumns()
        {
            using var context = TestDatabase.NewContext();
            AddRowsBefore(context);

            context.Database.Migrate();

            Assert.Equal(new[] { "20220516135602_UpdateBasisColEffect", "20260330122926_addColumn_IsTermsAndConditionsRead_Table_ResignationRequest" },
                context.Database.GetAppliedMigrations());
            Assert.Equal(AddedColumns, Columns(context));
            // The 2 is the two rows AddRowsBefore inserted, one per table, each NULL in every
            // added column.
            Assert.Equal(2, RowsWithEmptyColumns(context));
        }

        [Fact]
        public void RevertingToZero_DropsTheColumnsAndHistory_ApplyingAgainBringsThemBackEmpty()
        {
            using var context = TestDatabase.NewContext();
            AddRowsBefore(context);
            context.Database.Migrate();
            context.Database.ExecuteSqlRaw("UPDATE expert_sessions SET global_source = 'x'; UPDATE \"Ralmefen.Workflow\".\"ResignationRequests\" SET \"PurposeType\" = 3");

            // Migrating to target 0 reverts every migration, emptying the history and dropping the
            // columns together with the values just written.
            context.GetService<IMigrator>().Migrate("0");
            Assert.Empty(context.Database.GetAppliedMigrations());
            Assert.Empty(Columns(context));

            context.Database.Migrate();
            Assert.Equal(AddedColumns, Columns(context));
            // Still 2, because the values written before the revert were dropped with their
            // columns, so the rows come back NULL.
            Assert.Equal(2, RowsWithEmptyColumns(context));
        }
    }
}
