/*
 * Declares the academic award request service over WfMasterRequestDto, with the same read methods
 * as AcademicAwardRepo: a paged list that can be filtered by award type, and single reads by id.
 * Add and Edit each return an int and also hand back an out list of EmployeeDto named
 * lstMailAddresses.
 */
using System.Collections.Generic;
using Models.Workflow;
using SST.ExtensionMethods.Paging;

namespace BLL.Workflow._IAppServices.Academic
{
    public interface IAcademicAwardAppService
    {
        PagingResult<WfMasterRequestDto> GetAll(RequestSearchDto search);
        PagingResult<WfMasterRequestDto> GetRequestsByType(RequestSearchDto search, int awardType);
        WfMasterRequestDto GetDetails(int id);
        WfMasterRequestDto GetById(int id);
        WfMasterRequestDto GetWithOutSigById(int id);
        int Add(WfMasterRequestDto model, out List<EmployeeDto> lstMailAddresses);
        int Edit(WfMasterRequestDto model, out List<EmployeeDto> lstMailAddresses);
        int Remove(int id);
    }
}
