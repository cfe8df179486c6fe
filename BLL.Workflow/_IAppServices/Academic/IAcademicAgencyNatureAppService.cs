/*
 * Declares upkeep of the agency nature lookup over AcademicAgencyNatureDto: read one or all, save
 * and remove. Save's id defaults to 0, and both writes return an int.
 */
using System.Collections.Generic;
using Models.Workflow;
using SST.ArchitectureBase.IRepositories;

namespace BLL.Workflow._IAppServices.Academic
{
    public interface IAcademicAgencyNatureAppService
    {
        LogData LogData { get; set; }
        AcademicAgencyNatureDto GetById(int id);
        IList<AcademicAgencyNatureDto> GetAll();
        int Save(AcademicAgencyNatureDto model, int id = 0);
        int Remove(int id);
    }
}
