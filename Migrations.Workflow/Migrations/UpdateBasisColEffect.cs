/*
 * An EF Core migration for the workflow context: Up adds two nullable string columns,
 * global_other_source and global_source, to expert_sessions, each with column type USERDF and a
 * maximum length of 300000; Down drops both columns again.
 */
using DAL.Workflow.ApplicationContext;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Migrations.Workflow.Migrations
{
    [DbContext(typeof(WorkflowContext))]
    [Migration("20220516135602_UpdateBasisColEffect")]
    public partial class UpdateBasisColEffect : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Nullable, so existing expert_sessions rows get null here and need no default value.
            migrationBuilder.AddColumn<string>(
                name: "global_other_source",
                table: "expert_sessions",
                type: "USERDF",
                maxLength: 300000,
                nullable: true);
            // Uses the same type, length and nullability as global_other_source.
            migrationBuilder.AddColumn<string>(
                name: "global_source",
                table: "expert_sessions",
                type: "USERDF",
                maxLength: 300000,
                nullable: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping discards any values stored in these columns, so reverting loses that data.
            migrationBuilder.DropColumn(
                name: "global_other_source",
                table: "expert_sessions");
            migrationBuilder.DropColumn(
                name: "global_source",
                table: "expert_sessions");
        }
    }
}
