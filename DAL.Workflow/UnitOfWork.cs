/*
 * Builds every workflow repository on the one WorkflowContext it is given, so all of them share
 * one change tracker and Commit saves their staged work together in a single SaveChanges. The
 * repositories are created once in the constructor and reused for the life of the unit of work.
 * UnitOfWork never disposes the context, so whoever created it keeps that duty.
 */
using DAL.Workflow.ApplicationContext;
using DAL.Workflow.Entities;
using DAL.Workflow.Entities.Academic;
using DAL.Workflow.IRepositories;
using DAL.Workflow.Repositories;
using SST.ArchitectureBase.IRepositories;

namespace DAL.Workflow
{
    public class UnitOfWork : IUnitOfWork
    {
        private readonly WorkflowContext _context;

        public UnitOfWork(WorkflowContext context)
        {
            // Kept only for Commit; every repository below gets this same instance, and that is
            // what lets one Commit cover them all.
            _context = context;
            ConfigParametersRepo = new ConfigParametersRepo(context);
            RequestTypeRepo = new RequestTypeRepo(context);
            WfCommenRepo = new WfCommenRepo(context);
            EmployeeRepo = new GenericRepo<Employee>(context);
            // Built as the concrete RequestTrackerRepo but exposed only through
            // IRequestTrackerRepo.
            RequestTrackerRepo = new RequestTrackerRepo(context);
            // MasterRequestRepo and AcademicAwardRepo both work on WfMasterRequest through the
            // same context, so changes made through either go out in the same Commit.
            MasterRequestRepo = new GenericRepo<WfMasterRequest>(context);
            AcademicActivityTypeRepo = new GenericRepo<Academic_ActivityType>(context);
            AcademicAgencyNatureRepo = new GenericRepo<Academic_AgencyNature>(context);
            AcademicAgencyTypeRepo = new GenericRepo<Academic_AgencyType>(context);
            AcademicAuthorOrderRepo = new GenericRepo<Academic_AuthorOrder>(context);
            AcademicAwardTypeRepo = new GenericRepo<Academic_AwardType>(context);
            AcademicAwardRepo = new AcademicAwardRepo(context);
        }

        /// <summary>
        /// Not read anywhere in this class; callers set it and read it back.
        /// </summary>
        public LogData LogData { get; set; }
        public ConfigParametersRepo ConfigParametersRepo { get; }
        public RequestTypeRepo RequestTypeRepo { get; }
        public WfCommenRepo WfCommenRepo { get; }
        public GenericRepo<Employee> EmployeeRepo { get; }
        public IRequestTrackerRepo RequestTrackerRepo { get; }
        public GenericRepo<WfMasterRequest> MasterRequestRepo { get; }
        public GenericRepo<Academic_ActivityType> AcademicActivityTypeRepo { get; }
        public GenericRepo<Academic_AgencyNature> AcademicAgencyNatureRepo { get; }
        public GenericRepo<Academic_AgencyType> AcademicAgencyTypeRepo { get; }
        public GenericRepo<Academic_AuthorOrder> AcademicAuthorOrderRepo { get; }
        public GenericRepo<Academic_AwardType> AcademicAwardTypeRepo { get; }
        public AcademicAwardRepo AcademicAwardRepo { get; }

        public int Commit()
        {
            // Writes everything staged through any repository at once. If the database rejects the
            // save, the exception comes out of here and the changes stay tracked.
            return _context.SaveChanges();
        }
    }
}
