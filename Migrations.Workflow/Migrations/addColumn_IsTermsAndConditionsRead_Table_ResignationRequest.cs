/*
 * Adds two nullable columns, IsTermsAndConditionsRead (bit) and PurposeType (int), to
 * ResignationRequests in the Ralmefen.Workflow schema, and Down drops both again.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace Migrations.Workflow.Migrations
{
    /// <inheritdoc />
    public partial class addColumn_IsTermsAndConditionsRead_Table_ResignationRequest : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // nullable: true lets existing rows hold NULL, so no default value is needed when the
            // column is added.
            migrationBuilder.AddColumn<bool>(
                name: "IsTermsAndConditionsRead",
                schema: "Ralmefen.Workflow",
                table: "ResignationRequests",
                nullable: true);

            migrationBuilder.AddColumn<int>(
                name: "PurposeType",
                schema: "Ralmefen.Workflow",
                table: "ResignationRequests",
                nullable: true);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping discards any values stored in these columns; running Up again re-adds them
            // with NULL in every row.
            migrationBuilder.DropColumn(
                name: "IsTermsAndConditionsRead",
                schema: "Ralmefen.Workflow",
                table: "ResignationRequests");

            migrationBuilder.DropColumn(
                name: "PurposeType",
                schema: "Ralmefen.Workflow",
                table: "ResignationRequests");
        }
    }
}
