using System;
using DAL.Workflow.ApplicationContext;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Migrations.Workflow.Migrations
{
    [DbContext(typeof(WorkflowContext))]
    [Migration("20260330122926_addColumn_IsTermsAndConditionsRead_Table_ResignationRequest")]
    partial class addColumn_IsTermsAndConditionsRead_Table_ResignationRequest
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasDefaultSchema("Ralmefen.Workflow")
                .HasAnnotation("Relational:MaxIdentifierLength", 128)
                .HasAnnotation("ProductVersion", "3.1.14")
                .HasAnnotation("Relational:Collation", "Arabic_CI_AI");

            modelBuilder.Entity("DAL.Workflow.DataRequests.BudgetRequest", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnName("Id")
                        .HasAnnotation("SqlServer:Identity", "1, 1");

                    b.Property<string>("AssetNumbers")
                        .HasColumnName("AssetNumbers");

                    b.Property<int?>("AssetType")
                        .HasColumnName("AssetType");

                    b.Property<int?>("BackupPeriod")
                        .HasColumnName("BackupPeriod");

                    b.Property<int?>("BackupSize")
                        .HasColumnName("BackupSize");

                    b.Property<int?>("BudgetMethodType")
                        .HasColumnName("BudgetMethodType");

                    b.Property<int?>("BudgetType")
                        .HasColumnName("BudgetType");

                    b.Property<int?>("BudgetYear")
                        .HasColumnName("BudgetYear");

                    b.Property<Guid?>("ChainGuid")
                        .HasColumnName("ChainGuid");

                    b.Property<decimal?>("CompressionRatio")
                        .HasColumnName("CompressionRatio")
                        .HasColumnType("decimal(5,2)");

                    b.Property<int?>("DeviceType")
                        .HasColumnName("DeviceType");

                    b.Property<string>("DriveSize")
                        .HasColumnName("DriveSize");

                    b.Property<string>("GrowthOfDatabase")
                        .HasColumnName("GrowthOfDatabase");

                    b.Property<decimal?>("Heads")
                        .HasColumnName("Heads")
                        .HasColumnType("decimal(8,2)");

                    b.Property<string>("HostNames")
                        .HasColumnName("HostNames");

                    b.Property<bool?>("IsAllApplication")
                        .HasColumnName("IsAllApplication");

                    b.Property<decimal?>("ItemQty")
                        .HasColumnName("ItemQty")
                        .HasColumnType("decimal(8,2)");

                    b.Property<decimal?>("LicenseCost")
                        .HasColumnName("LicenseCost")
                        .HasColumnType("decimal(22,4)");

                    b.Property<decimal?>("MaintenancePercentage")
                        .HasColumnName("MaintenancePercentage")
                        .HasColumnType("decimal(4,2)");

                    b.Property<int?>("MaintenancePercentageType")
                        .HasColumnName("MaintenancePercentageType");

                    b.Property<string>("Note")
                        .HasColumnName("Note");

                    b.Property<int?>("OfficeSoftwareType")
                        .HasColumnName("OfficeSoftwareType");

                    b.Property<string>("OperatingSystems")
                        .HasColumnName("OperatingSystems");

                    b.Property<int?>("OperatingSystemType")
                        .HasColumnName("OperatingSystemType");

                    b.Property<int?>("RenewalFrequency")
                        .HasColumnName("RenewalFrequency");

                    b.Property<decimal?>("ServiceCost")
                        .HasColumnName("ServiceCost")
                        .HasColumnType("decimal(22,4)");

                    b.Property<int?>("ServiceType")
                        .HasColumnName("ServiceType");

                    b.HasKey("Id");

                    b.ToTable("BudgetRequests");
                });

            modelBuilder.Entity("DAL.Workflow.DataRequests.BudgetRequestItem", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnName("Id")
                        .HasAnnotation("SqlServer:Identity", "1, 1");

                    b.Property<int?>("ApprovalState")
                        .HasColumnName("ApprovalState");

                    b.Property<int?>("BudgetRequestId")
                        .HasColumnName("BudgetRequestId");

                    b.Property<int?>("BudgetRequestType")
                        .HasColumnName("BudgetRequestType");

                    b.Property<DateTimeOffset?>("CompletedTimeIn")
                        .HasColumnName("CompletedTimeIn");

                    b.Property<DateTimeOffset>("CreatedTime")
                        .HasColumnName("CreatedTime");

                    b.Property<string>("CreatorDisplayedName")
                        .HasColumnName("CreatorDisplayedName");

                    b.Property<string>("CreatorEmailAddress")
                        .HasColumnName("CreatorEmailAddress");

                    b.Property<string>("CreatorJobNumber")
                        .HasColumnName("CreatorJobNumber");

                    b.Property<string>("CreatorLoginName")
                        .HasColumnName("CreatorLoginName");

                    b.Property<string>("CreatorMobileNumber")
                        .HasColumnName("CreatorMobileNumber");

                    b.Property<string>("CreatorSectionBranchFullName")
                        .HasColumnName("CreatorSectionBranchFullName");

                    b.Property<string>("Description")
                        .HasColumnName("Description");

                    b.Property<bool?>("IsBoolean")
                        .HasColumnName("IsBoolean");

                    b.Property<int?>("PriorityType")
                        .HasColumnName("PriorityType");

                    b.Property<int?>("ReferenceNumber")
                        .IsRequired()
                        .HasColumnName("ReferenceNumber");

                    b.Property<int?>("RequestState")
                        .HasColumnName("RequestState");

                    b.Property<int?>("RequestType")
                        .HasColumnName("RequestType");

                    b.Property<Guid?>("RoutingTicketGuid")
                        .HasColumnName("RoutingTicketGuid");

                    b.Property<bool?>("Serialized")
                        .HasColumnName("Serialized");

                    b.Property<Guid?>("SessionGuid")
                        .HasColumnName("SessionGuid");

                    b.Property<string>("ShortDescription")
                        .HasColumnName("ShortDescription");

                    b.Property<string>("Status")
                        .HasColumnName("Status");

                    b.HasKey("Id");

                    b.ToTable("BudgetRequestItems");
                });

            modelBuilder.Entity("DAL.Workflow.DataRequests.Field", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnName("Id")
                        .HasAnnotation("SqlServer:Identity", "1, 1");

                    b.Property<string>("Content")
                        .HasColumnName("Content");

                    b.Property<int>("ControlId")
                        .HasColumnName("ControlId");

                    b.Property<int>("DataType")
                        .HasColumnName("DataType");

                    b.Property<string>("DisplayedName")
                        .HasColumnName("DisplayedName");

                    b.Property<string>("FieldLabel")
                        .HasColumnName("FieldLabel");

                    b.Property<string>("FieldType")
                        .HasColumnName("FieldType");

                    b.Property<int?>("GroupId")
                        .HasColumnName("GroupId");

                    b.Property<bool?>("IsLastModified")
                        .HasColumnName("IsLastModified");

                    b.Property<bool?>("IsMasked")
                        .HasColumnName("IsMasked");

                    b.Property<bool?>("IsMultiple")
                        .HasColumnName("IsMultiple");

                    b.Property<string>("Reference")
                        .HasColumnName("Reference");

                    b.Property<int?>("TaskInstanceId")
                        .HasColumnName("TaskInstanceId");

                    b.Property<string>("ValueList")
                        .HasColumnName("ValueList");

                    b.HasKey("Id");

                    b.ToTable("Field");
                });

            modelBuilder.Entity("DAL.Workflow.DataRequests.HW.HardwareRequest", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnName("Id")
                        .HasAnnotation("SqlServer:Identity", "1, 1");

                    b.Property<decimal?>("BudgetingPrice")
                        .HasColumnName("BudgetingPrice")
                        .HasColumnType("decimal(18,4)");

                    b.Property<string>("CountryOfOrigin")
                        .HasColumnName("CountryOfOrigin");

                    b.Property<bool>("HasEstimatedAvailabilityDate")
                        .HasColumnName("HasEstimatedAvailabilityDate");

                    b.Property<int>("HardwareType")
                        .HasColumnName("HardwareType");

                    b.Property<bool>("HasInitialQuotation")
                        .HasColumnName("HasInitialQuotation");

                    b.Property<bool>("HasWeightDimensions")
                        .HasColumnName("HasWeightDimensions");

                    b.Property<bool>("IsAssetRequired")
                        .HasColumnName("IsAssetRequired");

                    b.Property<int?>("ItemStatus")
                        .HasColumnName("ItemStatus");

                    b.Property<int?>("Location")
                        .HasColumnName("Location");

                    b.Property<string>("Name")
                        .HasColumnName("Name");

                    b.Property<string>("Note")
                        .HasColumnName("Note");

                    b.Property<int?>("Quantity")
                        .HasColumnName("Quantity");

                    b.HasKey("Id");

                    b.ToTable("HardwareRequests");
                });

            modelBuilder.Entity("DAL.Workflow.DataRequests.SW.SoftwareAccountRequest", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnName("Id")
                        .HasAnnotation("SqlServer:Identity", "1, 1");

                    b.Property<string>("DBServiceNameInstanceName")
                        .HasColumnName("DBServiceNameInstanceName");

                    b.Property<DateTime?>("ExpiryDate")
                        .HasColumnName("ExpiryDate");

                    b.Property<int>("FirewallAvailabilityType")
                        .HasColumnName("FirewallAvailabilityType");

                    b.Property<bool?>("IsAllowTechnicalSupportAccess")
                        .HasColumnName("IsAllowTechnicalSupportAccess");

                    b.Property<int?>("ItemStatus")
                        .HasColumnName("ItemStatus");

                    b.Property<int?>("Lifespan")
                        .HasColumnName("Lifespan");

                    b.Property<int>("ListenerPort")
                        .HasColumnName("ListenerPort");

                    b.Property<string>("LogsDir")
                        .HasColumnName("LogsDir");

                    b.Property<int?>("LogsSize")
                        .HasColumnName("LogsSize");

                    b.Property<int>("ProtocolType")
                        .HasColumnName("ProtocolType");

                    b.Property<string>("RPORTO")
                        .HasColumnName("RPORTO");

                    b.Property<int>("ServerType")
                        .HasColumnName("ServerType");

                    b.Property<string>("ServiceDesription")
                        .HasColumnName("ServiceDesription");

                    b.Property<int?>("SwAccountType")
                        .HasColumnName("SwAccountType");

                    b.Property<int?>("SwRequestType")
                        .HasColumnName("SwRequestType");

                    b.Property<int?>("Uptime")
                        .HasColumnName("Uptime");

                    b.HasKey("Id");

                    b.ToTable("SoftwareAccountRequests");
                });

            modelBuilder.Entity("DAL.Workflow.DataRequests.SW.SoftwareRequest", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnName("Id")
                        .HasAnnotation("SqlServer:Identity", "1, 1");

                    b.Property<int>("BusinessAdministratorId")
                        .HasColumnName("BusinessAdministratorId");

                    b.Property<int>("CategoryType")
                        .HasColumnName("CategoryType");

                    b.Property<string>("Comment")
                        .HasColumnName("Comment");

                    b.Property<int>("Complexity")
                        .HasColumnName("Complexity");

                    b.Property<string>("CreatorMobileNumber")
                        .HasColumnName("CreatorMobileNumber");

                    b.Property<DateTime?>("DueDate")
                        .HasColumnName("DueDate");

                    b.Property<int>("DurationType")
                        .HasColumnName("DurationType");

                    b.Property<DateTime?>("EndDate")
                        .HasColumnName("EndDate");

                    b.Property<int?>("FulfillmentState")
                        .HasColumnName("FulfillmentState");

                    b.Property<string>("Functions")
                        .HasColumnName("Functions");

                    b.Property<int?>("ItemStatus")
                        .HasColumnName("ItemStatus");

                    b.Property<int?>("Lifespan")
                        .HasColumnName("Lifespan");

                    b.Property<Guid?>("OriginalRequestId")
                        .HasColumnName("OriginalRequestId");

                    b.Property<int>("Platform")
                        .HasColumnName("Platform");

                    b.Property<string>("ProgramCode")
                        .HasColumnName("ProgramCode");

                    b.Property<string>("Purpose")
                        .HasColumnName("Purpose");

                    b.Property<int>("RequestPrioritize")
                        .HasColumnName("RequestPrioritize");

                    b.Property<DateTime?>("StartDate")
                        .HasColumnName("StartDate");

                    b.Property<string>("Subject")
                        .HasColumnName("Subject");

                    b.Property<DateTime?>("SubmitDate")
                        .HasColumnName("SubmitDate");

                    b.Property<int>("SWDevelopmentType")
                        .HasColumnName("SWDevelopmentType");

                    b.Property<int>("SWNeedType")
                        .HasColumnName("SWNeedType");

                    b.Property<bool>("SWPriority")
                        .HasColumnName("SWPriority");

                    b.Property<string>("SystemDescription")
                        .HasColumnName("SystemDescription");

                    b.Property<string>("SystemName")
                        .HasColumnName("SystemName");

                    b.Property<string>("SystemOperatorName")
                        .HasColumnName("SystemOperatorName");

                    b.Property<int>("TargetedDevice")
                        .HasColumnName("TargetedDevice");

                    b.Property<string>("TaskInstanceTrackNumber")
                        .HasColumnName("TaskInstanceTrackNumber");

                    b.Property<int?>("TaskOperationType")
                        .HasColumnName("TaskOperationType");

                    b.HasKey("Id");

                    b.ToTable("SoftwareRequests");
                });

            modelBuilder.Entity("DAL.Workflow.DataRequests.SW.SoftwareRequestItem", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnName("Id")
                        .HasAnnotation("SqlServer:Identity", "1, 1");

                    b.Property<int?>("ApprovalState")
                        .HasColumnName("ApprovalState");

                    b.Property<DateTimeOffset?>("CompletedTimeIn")
                        .HasColumnName("CompletedTimeIn");

                    b.Property<DateTimeOffset>("CreatedTime")
                        .HasColumnName("CreatedTime");

                    b.Property<string>("CreatorDisplayedName")
                        .HasColumnName("CreatorDisplayedName");

                    b.Property<string>("CreatorEmailAddress")
                        .HasColumnName("CreatorEmailAddress");

                    b.Property<string>("CreatorJobNumber")
                        .HasColumnName("CreatorJobNumber");

                    b.Property<string>("CreatorLoginName")
                        .HasColumnName("CreatorLoginName");

                    b.Property<string>("CreatorMobileNumber")
                        .HasColumnName("CreatorMobileNumber");

                    b.Property<string>("CreatorSectionBranchFullName")
                        .HasColumnName("CreatorSectionBranchFullName");

                    b.Property<string>("Description")
                        .HasColumnName("Description");

                    b.Property<bool?>("IsBoolean")
                        .HasColumnName("IsBoolean");

                    b.Property<int?>("ParentSoftwareProductId")
                        .HasColumnName("ParentSoftwareProductId");

                    b.Property<int?>("PriorityType")
                        .HasColumnName("PriorityType");

                    b.Property<int?>("ReferenceNumber")
                        .IsRequired()
                        .HasColumnName("ReferenceNumber");

                    b.Property<int?>("RequestState")
                        .HasColumnName("RequestState");

                    b.Property<int?>("RequestType")
                        .HasColumnName("RequestType");

                    b.Property<Guid?>("RoutingTicketGuid")
                        .HasColumnName("RoutingTicketGuid");

                    b.Property<int?>("ServiceId")
                        .HasColumnName("ServiceId");

                    b.Property<Guid?>("SessionGuid")
                        .HasColumnName("SessionGuid");

                    b.Property<string>("SessionId")
                        .HasColumnName("SessionId");

                    b.Property<string>("ShortDescription")
                        .HasColumnName("ShortDescription");

                    b.Property<string>("Status")
                        .HasColumnName("Status");

                    b.Property<int?>("SwAccountId")
                        .HasColumnName("SwAccountId");

                    b.Property<int?>("SwRequestId")
                        .HasColumnName("SwRequestId");

                    b.HasKey("Id");

                    b.ToTable("SoftwareRequestItems");
                });

            modelBuilder.Entity("DAL.Workflow.LookupLists.CustomUser", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnName("Id")
                        .HasAnnotation("SqlServer:Identity", "1, 1");

                    b.Property<string>("DisplayName")
                        .HasColumnName("DisplayName");

                    b.Property<bool>("IsHardwareTrusted")
                        .HasColumnName("IsHardwareTrusted");

                    b.Property<string>("JobNumber")
                        .HasColumnName("JobNumber");

                    b.Property<string>("LoginName")
                        .HasColumnName("LoginName");

                    b.Property<string>("Position")
                        .HasColumnName("Position");

                    b.HasKey("Id");

                    b.HasIndex("LoginName");

                    b.ToTable("CustomUsers");
                });

            modelBuilder.Entity("DAL.Workflow.LookupLists.DBRole", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnName("Id")
                        .HasAnnotation("SqlServer:Identity", "1, 1");

                    b.Property<string>("Description")
                        .HasColumnName("Description");

                    b.Property<string>("DisplayName")
                        .HasColumnName("DisplayName");

                    b.Property<bool>("IsActive")
                        .HasColumnName("IsActive");

                    b.Property<string>("RoleName")
                        .HasColumnName("RoleName");

                    b.HasKey("Id");

                    b.ToTable("DBRole");
                });

            modelBuilder.Entity("DAL.Workflow.LookupLists.Division", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnName("Id")
                        .HasAnnotation("SqlServer:Identity", "1, 1");

                    b.Property<string>("Name")
                        .HasColumnName("Name");

                    b.HasKey("Id");

                    b.ToTable("Division");
                });

            modelBuilder.Entity("DAL.Workflow.LookupLists.SectionBranch", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnName("Id")
                        .HasAnnotation("SqlServer:Identity", "1, 1");

                    b.Property<int>("DivisionId")
                        .HasColumnName("DivisionId");

                    b.Property<string>("Name")
                        .HasColumnName("Name");

                    b.HasKey("Id");

                    b.HasIndex("DivisionId");

                    b.ToTable("SectionBranch");
                });

            modelBuilder.Entity("DAL.Workflow.Models.Ticket", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnName("Id")
                        .HasAnnotation("SqlServer:Identity", "1, 1");

                    b.Property<string>("CorrelationId")
                        .HasColumnName("CorrelationId");

                    b.Property<int>("CreatedBy")
                        .HasColumnName("CreatedBy");

                    b.Property<string>("DirectorateName")
                        .HasColumnName("DirectorateName");

                    b.Property<string>("Reason")
                        .HasColumnName("Reason");

                    b.Property<Guid?>("SessionGuid")
                        .HasColumnName("SessionGuid");

                    b.Property<int>("TaskId")
                        .HasColumnName("TaskId");

                    b.HasKey("Id");

                    b.HasIndex("CreatedBy");

                    b.HasIndex("Id");

                    b.ToTable("Tickets");
                });

            modelBuilder.Entity("DAL.Workflow.ResignationRequests.ResignationRequest", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnName("Id")
                        .HasAnnotation("SqlServer:Identity", "1, 1");

                    b.Property<Guid?>("ChainGuid")
                        .HasColumnName("ChainGuid");

                    b.Property<int?>("DepartureReason")
                        .HasColumnName("DepartureReason");

                    b.Property<bool?>("IsTermsAndConditionsRead")
                        .HasColumnName("IsTermsAndConditionsRead");

                    b.Property<int?>("PurposeType")
                        .HasColumnName("PurposeType");

                    b.Property<string>("Reason")
                        .HasColumnName("Reason");

                    b.Property<DateTime?>("RequiredLeaveDate")
                        .HasColumnName("RequiredLeaveDate");

                    b.Property<string>("UserItemNumbers")
                        .HasColumnName("UserItemNumbers");

                    b.Property<int?>("UserRequestType")
                        .HasColumnName("UserRequestType");

                    b.HasKey("Id");

                    b.ToTable("ResignationRequests");
                });

            modelBuilder.Entity("DAL.Workflow.ResignationRequests.ResignationRequestItem", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnName("Id")
                        .HasAnnotation("SqlServer:Identity", "1, 1");

                    b.Property<int?>("ApprovalState")
                        .HasColumnName("ApprovalState");

                    b.Property<DateTimeOffset?>("CompletedTimeIn")
                        .HasColumnName("CompletedTimeIn");

                    b.Property<DateTimeOffset>("CreatedTime")
                        .HasColumnName("CreatedTime");

                    b.Property<string>("CreatorDisplayedName")
                        .HasColumnName("CreatorDisplayedName");

                    b.Property<string>("CreatorEmailAddress")
                        .HasColumnName("CreatorEmailAddress");

                    b.Property<string>("CreatorJobNumber")
                        .HasColumnName("CreatorJobNumber");

                    b.Property<string>("CreatorLoginName")
                        .HasColumnName("CreatorLoginName");

                    b.Property<string>("CreatorMobileNumber")
                        .HasColumnName("CreatorMobileNumber");

                    b.Property<string>("CreatorSectionBranchFullName")
                        .HasColumnName("CreatorSectionBranchFullName");

                    b.Property<string>("Description")
                        .HasColumnName("Description");

                    b.Property<bool?>("IsBoolean")
                        .HasColumnName("IsBoolean");

                    b.Property<int?>("PriorityType")
                        .HasColumnName("PriorityType");

                    b.Property<int?>("ReferenceNumber")
                        .IsRequired()
                        .HasColumnName("ReferenceNumber");

                    b.Property<int?>("RequestState")
                        .HasColumnName("RequestState");

                    b.Property<int?>("RequestType")
                        .HasColumnName("RequestType");

                    b.Property<Guid?>("RoutingTicketGuid")
                        .HasColumnName("RoutingTicketGuid");

                    b.Property<int?>("ServiceId")
                        .HasColumnName("ServiceId");

                    b.Property<Guid?>("SessionGuid")
                        .HasColumnName("SessionGuid");

                    b.Property<string>("ShortDescription")
                        .HasColumnName("ShortDescription");

                    b.Property<string>("Status")
                        .HasColumnName("Status");

                    b.Property<int?>("UpperRequestId")
                        .HasColumnName("UpperRequestId");

                    b.HasKey("Id");

                    b.ToTable("ResignationRequestItems");
                });

            modelBuilder.Entity("DAL.Workflow.ServiceRequests.Service", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnName("Id")
                        .HasAnnotation("SqlServer:Identity", "1, 1");

                    b.Property<string>("DesignerUrl")
                        .HasColumnName("DesignerUrl");

                    b.Property<int?>("ExecutionType")
                        .HasColumnName("ExecutionType");

                    b.Property<bool>("IsActive")
                        .HasColumnName("IsActive");

                    b.Property<string>("Name")
                        .HasColumnName("Name");

                    b.Property<int?>("ServiceDestination")
                        .HasColumnName("ServiceDestination");

                    b.HasKey("Id");

                    b.ToTable("Services");
                });

            modelBuilder.Entity("DAL.Workflow.ServiceRequests.ServiceRequest", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnName("Id")
                        .HasAnnotation("SqlServer:Identity", "1, 1");

                    b.Property<Guid?>("ChainGuid")
                        .HasColumnName("ChainGuid");

                    b.Property<string>("CreatorMobileNumber")
                        .HasColumnName("CreatorMobileNumber");

                    b.Property<DateTime?>("DueDate")
                        .HasColumnName("DueDate");

                    b.Property<DateTime?>("EndDate")
                        .HasColumnName("EndDate");

                    b.Property<int?>("FulfillmentState")
                        .HasColumnName("FulfillmentState");

                    b.Property<Guid?>("OriginalRequestId")
                        .HasColumnName("OriginalRequestId");

                    b.Property<string>("ProgramCode")
                        .HasColumnName("ProgramCode");

                    b.Property<string>("Purpose")
                        .HasColumnName("Purpose");

                    b.Property<int>("RequestPrioritize")
                        .HasColumnName("RequestPrioritize");

                    b.Property<DateTime?>("StartDate")
                        .HasColumnName("StartDate");

                    b.Property<string>("Subject")
                        .HasColumnName("Subject");

                    b.Property<DateTime?>("SubmitDate")
                        .HasColumnName("SubmitDate");

                    b.Property<string>("SystemDescription")
                        .HasColumnName("SystemDescription");

                    b.Property<string>("SystemName")
                        .HasColumnName("SystemName");

                    b.Property<string>("SystemOperatorName")
                        .HasColumnName("SystemOperatorName");

                    b.Property<string>("TaskInstanceTrackNumber")
                        .HasColumnName("TaskInstanceTrackNumber");

                    b.Property<int?>("TaskOperationType")
                        .HasColumnName("TaskOperationType");

                    b.HasKey("Id");

                    b.ToTable("ServiceRequests");
                });

            modelBuilder.Entity("DAL.Workflow.ServiceRequests.ServiceRequestItem", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnName("Id")
                        .HasAnnotation("SqlServer:Identity", "1, 1");

                    b.Property<int?>("ApprovalState")
                        .HasColumnName("ApprovalState");

                    b.Property<DateTimeOffset?>("CompletedTimeIn")
                        .HasColumnName("CompletedTimeIn");

                    b.Property<DateTimeOffset>("CreatedTime")
                        .HasColumnName("CreatedTime");

                    b.Property<string>("CreatorDisplayedName")
                        .HasColumnName("CreatorDisplayedName");

                    b.Property<string>("CreatorEmailAddress")
                        .HasColumnName("CreatorEmailAddress");

                    b.Property<string>("CreatorJobNumber")
                        .HasColumnName("CreatorJobNumber");

                    b.Property<string>("CreatorLoginName")
                        .HasColumnName("CreatorLoginName");

                    b.Property<string>("CreatorMobileNumber")
                        .HasColumnName("CreatorMobileNumber");

                    b.Property<string>("CreatorSectionBranchFullName")
                        .HasColumnName("CreatorSectionBranchFullName");

                    b.Property<string>("Description")
                        .HasColumnName("Description");

                    b.Property<bool?>("IsBoolean")
                        .HasColumnName("IsBoolean");

                    b.Property<int?>("PriorityType")
                        .HasColumnName("PriorityType");

                    b.Property<int?>("ReferenceNumber")
                        .IsRequired()
                        .HasColumnName("ReferenceNumber");

                    b.Property<int?>("RequestState")
                        .HasColumnName("RequestState");

                    b.Property<int?>("RequestType")
                        .HasColumnName("RequestType");

                    b.Property<Guid?>("RoutingTicketGuid")
                        .HasColumnName("RoutingTicketGuid");

                    b.Property<bool?>("Serialized")
                        .HasColumnName("Serialized");

                    b.Property<int?>("ServiceId")
                        .HasColumnName("ServiceId");

                    b.Property<Guid?>("SessionGuid")
                        .HasColumnName("SessionGuid");

                    b.Property<string>("ShortDescription")
                        .HasColumnName("ShortDescription");

                    b.Property<string>("Status")
                        .HasColumnName("Status");

                    b.Property<int?>("UpperRequestId")
                        .HasColumnName("UpperRequestId");

                    b.HasKey("Id");

                    b.ToTable("ServiceRequestItems");
                });

            modelBuilder.Entity("DAL.Workflow.SwReleaseRequests.SwReleaseRequest", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnName("Id")
                        .HasAnnotation("SqlServer:Identity", "1, 1");

                    b.Property<int?>("ItemStatus")
                        .HasColumnName("ItemStatus");

                    b.Property<string>("ReleaseBackOutPlan")
                        .HasColumnName("ReleaseBackOutPlan");

                    b.Property<string>("ReleaseDescription")
                        .HasColumnName("ReleaseDescription");

                    b.Property<int?>("ReleasesDevelopmentMode")
                        .HasColumnName("ReleasesDevelopmentMode");

                    b.Property<DateTime?>("ReleasesEndDate")
                        .HasColumnName("ReleasesEndDate");

                    b.Property<string>("ReleasesName")
                        .HasColumnName("ReleasesName");

                    b.Property<int?>("ReleasesOwnerType")
                        .HasColumnName("ReleasesOwnerType");

                    b.Property<DateTime?>("ReleasesStartDate")
                        .HasColumnName("ReleasesStartDate");

                    b.Property<int?>("ReleasesType")
                        .HasColumnName("ReleasesType");

                    b.Property<int?>("Systemfunctionalidentificationnumber")
                        .HasColumnName("Systemfunctionalidentificationnumber");

                    b.Property<int?>("SystemType")
                        .HasColumnName("SystemType");

                    b.HasKey("Id");

                    b.ToTable("SwReleaseRequests");
                });

            modelBuilder.Entity("DAL.Workflow.Tasks.TaskInstance", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnName("Id")
                        .HasAnnotation("SqlServer:Identity", "1, 1");

                    b.Property<Guid>("ChainGuid")
                        .HasColumnName("ChainGuid");

                    b.Property<DateTime>("DateCreated")
                        .HasColumnName("DateCreated");

                    b.Property<DateTime?>("DateModified")
                        .HasColumnName("DateModified");

                    b.Property<bool>("IsInRecycleBin")
                        .HasColumnName("IsInRecycleBin");

                    b.Property<Guid>("MessageId")
                        .HasColumnName("MessageId");

                    b.Property<Guid?>("RoutingTicketGuid")
                        .HasColumnName("RoutingTicketGuid");

                    b.Property<int>("TaskId")
                        .HasColumnName("TaskId");

                    b.Property<string>("TrackNumber")
                        .HasColumnName("TrackNumber");

                    b.Property<int>("WorkflowStatus")
                        .HasColumnName("WorkflowStatus");

                    b.HasKey("Id");

                    b.HasIndex("TaskId");

                    b.ToTable("TaskInstances");
                });

            modelBuilder.Entity("DAL.Workflow.Tasks.TaskItem", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnName("Id")
                        .HasAnnotation("SqlServer:Identity", "1, 1");

                    b.Property<int>("ActiveInboxTimeOutInDays")
                        .HasColumnName("ActiveInboxTimeOutInDays");

                    b.Property<bool?>("AllowAddDocument")
                        .HasColumnName("AllowAddDocument");

                    b.Property<bool?>("AllowAdhocApprover")
                        .HasColumnName("AllowAdhocApprover");

                    b.Property<bool?>("AllowSlaOnApprovers")
                        .HasColumnName("AllowSlaOnApprovers");

                    b.Property<bool?>("BusinessTrips")
                        .HasColumnName("BusinessTrips");

                    b.Property<int?>("CollectPropertyTypeId")
                        .HasColumnName("CollectPropertyTypeId");

                    b.Property<string>("DesignerUrl")
                        .HasColumnName("DesignerUrl");

                    b.Property<bool?>("DisableMassApproval")
                        .HasColumnName("DisableMassApproval");

                    b.Property<bool?>("FlowingBackMassAction")
                        .HasColumnName("FlowingBackMassAction");

                    b.Property<bool?>("HandlingBusinessTrips")
                        .HasColumnName("HandlingBusinessTrips");

                    b.Property<bool?>("HasTarget")
                        .HasColumnName("HasTarget");

                    b.Property<bool>("IsDelegationAllowed")
                        .HasColumnName("IsDelegationAllowed");

                    b.Property<bool>("IsMobileSupporting")
                        .HasColumnName("IsMobileSupporting");

                    b.Property<string>("Name")
                        .HasColumnName("Name");

                    b.Property<string>("Remarks")
                        .HasColumnName("Remarks");

                    b.Property<int>("RequiredExecutionTimeInDays")
                        .HasColumnName("RequiredExecutionTimeInDays");

                    b.Property<bool>("ShouldPickupUserProfile")
                        .HasColumnName("ShouldPickupUserProfile");

                    b.Property<bool>("ShouldSigningCard")
                        .HasColumnName("ShouldSigningCard");

                    b.Property<string>("TaskUrl")
                        .HasColumnName("TaskUrl");

                    b.Property<int?>("TimeoutPolicy")
                        .HasColumnName("TimeoutPolicy");

                    b.Property<int>("TypeId")
                        .HasColumnName("TypeId");

                    b.HasKey("Id");

                    b.ToTable("Tasks");
                });

            modelBuilder.Entity("DAL.Workflow.WorkFlow.Participant", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnName("Id")
                        .HasAnnotation("SqlServer:Identity", "1, 1");

                    b.Property<Guid?>("ChainGuid")
                        .HasColumnName("ChainGuid");

                    b.Property<int>("DestinationTaskDefinitionId")
                        .HasColumnName("DestinationTaskDefinitionId");

                    b.Property<string>("Email")
                        .HasColumnName("Email");

                    b.Property<int?>("FlowingBackPolicy")
                        .HasColumnName("FlowingBackPolicy");

                    b.Property<bool>("IsRoutButtonEnabled")
                        .HasColumnName("IsRoutButtonEnabled");

                    b.Property<string>("Jobnumber")
                        .HasColumnName("Jobnumber");

                    b.Property<int?>("ParticipantType")
                        .HasColumnName("ParticipantType");

                    b.Property<string>("Reason")
                        .HasColumnName("Reason");

                    b.Property<Guid?>("RoutingTicketGuid")
                        .HasColumnName("RoutingTicketGuid");

                    b.Property<Guid?>("SessionGuid")
                        .HasColumnName("SessionGuid");

                    b.Property<int?>("Sla")
                        .HasColumnName("Sla");

                    b.Property<int?>("SlaTimeUnit")
                        .HasColumnName("SlaTimeUnit");

                    b.Property<int?>("Type")
                        .HasColumnName("Type");

                    b.Property<Guid?>("UserProfileGuid")
                        .HasColumnName("UserProfileGuid");

                    b.Property<string>("Username")
                        .HasColumnName("Username");

                    b.HasKey("Id");

                    b.ToTable("Participants");
                });

            modelBuilder.Entity("DAL.Workflow.WorkFlow.WorkFlow", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnName("Id")
                        .HasAnnotation("SqlServer:Identity", "1, 1");

                    b.Property<int>("AccessLevel")
                        .HasColumnName("AccessLevel");

                    b.Property<Guid?>("ChainGuid")
                        .HasColumnName("ChainGuid");

                    b.Property<string>("CreatorMobileNumber")
                        .HasColumnName("CreatorMobileNumber");

                    b.Property<DateTime?>("EndDate")
                        .HasColumnName("EndDate");

                    b.Property<int?>("FulfillmentState")
                        .HasColumnName("FulfillmentState");

                    b.Property<Guid?>("OriginalRequestId")
                        .HasColumnName("OriginalRequestId");

                    b.Property<string>("ProgramCode")
                        .HasColumnName("ProgramCode");

                    b.Property<string>("Purpose")
                        .HasColumnName("Purpose");

                    b.Property<int>("RequestPrioritize")
                        .HasColumnName("RequestPrioritize");

                    b.Property<DateTime?>("StartDate")
                        .HasColumnName("StartDate");

                    b.Property<string>("Subject")
                        .HasColumnName("Subject");

                    b.Property<DateTime?>("SubmitDate")
                        .HasColumnName("SubmitDate");

                    b.Property<string>("SystemDescription")
                        .HasColumnName("SystemDescription");

                    b.Property<string>("SystemName")
                        .HasColumnName("SystemName");

                    b.Property<string>("SystemOperatorName")
                        .HasColumnName("SystemOperatorName");

                    b.Property<string>("TaskInstanceTrackNumber")
                        .HasColumnName("TaskInstanceTrackNumber");

                    b.Property<int?>("TaskOperationType")
                        .HasColumnName("TaskOperationType");

                    b.HasKey("Id");

                    b.ToTable("WorkFlows");
                });
#pragma warning restore 612, 618
        }
    }
}
