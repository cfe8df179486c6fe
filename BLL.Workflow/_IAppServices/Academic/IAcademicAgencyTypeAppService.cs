/*
 * Declares upkeep of the agency type lookup over AcademicAgencyTypeDto: read one or all, save and
 * remove. Save's id defaults to 0; both writes return an int.
 */
using System.Collections.Generic;
using Models.Workflow;
using SST.ArchitectureBase.IRepositories;

namespace BLL.Workflow._IAppServices.Academic
{
    public interface IAcademicAgencyTypeAppService
    {
        LogData LogData { get; set; }
        AcademicAgencyTypeDto GetById(int id);
        IList<AcademicAgencyTypeDto> GetAll();
        int Save(AcademicAgencyTypeDto model, int id = 0);
        int Remove(int id);
    }
}
