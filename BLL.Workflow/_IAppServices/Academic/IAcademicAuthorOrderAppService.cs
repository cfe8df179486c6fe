/*
 * Declares upkeep of the author order lookup over AcademicAuthorOrderDto: read one or all, save
 * and remove. Save's id defaults to 0, and both writes return an int.
 */
using System.Collections.Generic;
using Models.Workflow;
using SST.ArchitectureBase.IRepositories;

namespace BLL.Workflow._IAppServices.Academic
{
    public interface IAcademicAuthorOrderAppService
    {
        LogData LogData { get; set; }
        AcademicAuthorOrderDto GetById(int id);
        IList<AcademicAuthorOrderDto> GetAll();
        int Save(AcademicAuthorOrderDto model, int id = 0);
        int Remove(int id);
    }
}
