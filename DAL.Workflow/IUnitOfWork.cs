/*
 * Exposes every workflow repository behind one object, so that changes staged through several of
 * them are saved by a single Commit. UnitOfWork builds all of them on one shared WorkflowContext.
 */
using DAL.Workflow.Entities;
using DAL.Workflow.Entities.Academic;
using DAL.Workflow.IRepositories;
using DAL.Workflow.Repositories;
using SST.ArchitectureBase.IRepositories;

namespace DAL.Workflow
{
    /// <summary>The repositories of one workflow context, whose changes Commit saves together.</summary>
    public interface IUnitOfWork
    {
        /// <summary>
        /// Not read by Commit; it is only carried for callers.
        /// </summary>
        LogData LogData { get; set; }
        ConfigParametersRepo ConfigParametersRepo { get; }
        RequestTypeRepo RequestTypeRepo { get; }
        WfCommenRepo WfCommenRepo { get; }
        GenericRepo<Employee> EmployeeRepo { get; }
        /// <summary>
        /// The only repository exposed through an interface; the others are concrete classes.
        /// </summary>
        IRequestTrackerRepo RequestTrackerRepo { get; }
        /// <summary>
        /// Sees every master request, while AcademicAwardRepo works on the same table but only on
        /// rows that have an award.
        /// </summary>
        GenericRepo<WfMasterRequest> MasterRequestRepo { get; }
        GenericRepo<Academic_ActivityType> AcademicActivityTypeRepo { get; }
        GenericRepo<Academic_AgencyNature> AcademicAgencyNatureRepo { get; }
        GenericRepo<Academic_AgencyType> AcademicAgencyTypeRepo { get; }
        GenericRepo<Academic_AuthorOrder> AcademicAuthorOrderRepo { get; }
        GenericRepo<Academic_AwardType> AcademicAwardTypeRepo { get; }
        AcademicAwardRepo AcademicAwardRepo { get; }

        /// <summary>Saves every staged change and returns the number of rows written.</summary>
        int Commit();
    }
}
