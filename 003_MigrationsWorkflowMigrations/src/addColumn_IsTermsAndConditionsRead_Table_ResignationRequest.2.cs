using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Migrations.Workflow.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(DAL.Workflow.ApplicationContext.WorkflowContext))]
    [Migration("20260330122926_addColumn_IsTermsAndConditionsRead_Table_ResignationRequest")]
    public partial class addColumn_IsTermsAndConditionsRead_Table_ResignationRequest : Migration
    {
    }
}
