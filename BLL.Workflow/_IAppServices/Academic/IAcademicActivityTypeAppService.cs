/*
 * Declares upkeep of the activity type lookup over AcademicActivityTypeDto: read one or all, save
 * and remove. Save's id defaults to 0, and both writes return an int.
 */
using System.Collections.Generic;
using Models.Workflow;
using SST.ArchitectureBase.IRepositories;

namespace BLL.Workflow._IAppServices.Academic
{
    public interface IAcademicActivityTypeAppService
    {
        LogData LogData { get; set; }
        AcademicActivityTypeDto GetById(int id);
        IList<AcademicActivityTypeDto> GetAll();
        int Save(AcademicActivityTypeDto model, int id = 0);
        int Remove(int id);
    }
}
