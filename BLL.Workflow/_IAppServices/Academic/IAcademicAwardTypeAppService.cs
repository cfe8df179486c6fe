/*
 * Declares upkeep of the award type lookup over AcademicAwardTypeDto: read one or all, save and
 * remove. Save's id defaults to 0; both writes return an int.
 */
using System.Collections.Generic;
using Models.Workflow;
using SST.ArchitectureBase.IRepositories;

namespace BLL.Workflow._IAppServices.Academic
{
    public interface IAcademicAwardTypeAppService
    {
        LogData LogData { get; set; }
        AcademicAwardTypeDto GetById(int id);
        IList<AcademicAwardTypeDto> GetAll();
        int Save(AcademicAwardTypeDto model, int id = 0);
        int Remove(int id);
    }
}
