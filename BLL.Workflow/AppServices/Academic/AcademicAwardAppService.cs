/*
 * Handles academic award requests as master workflow requests. It builds on
 * MasterRequestsAppService for the shared request handling and adds the award-specific track
 * fields. Queries go to the academic award repository and map to WfMasterRequestDto, throwing
 * NotExistException when nothing is found. Add and Edit read a duplicate-allowed flag from
 * configuration and let the base class build the request. They then copy TrackTypeCode,
 * SubContractGroupCode and AssignmentCode from the model onto its AcademicAward part, then stage
 * and commit it. The model must be an AcademicTrackDto, because the track fields are read through
 * a cast.
 */
using System;
using System.Collections.Generic;
using AutoMapper;
using BLL.Workflow._IAppServices.Academic;
using BLL.Workflow.Helper;
using DAL.Workflow;
using DAL.Workflow.Entities;
using DAL.Workflow.Models;
using Models.Workflow;
using Models.Workflow.Resource;
using SST.ExtensionMethods.Paging;
using SST.Exceptions;

namespace BLL.Workflow.AppServices.Academic
{
    public class AcademicAwardAppService : 
        MasterRequestsAppService, IAcademicAwardAppService
    {
        private readonly IMapper _mapper;
        private readonly IUnitOfWork _unitOfWork;

        public AcademicAwardAppService(IUnitOfWork unitOfWork, IMapper mapper, IRazorTemplateEngine razorTemplateEngine)
            : base(unitOfWork, mapper, razorTemplateEngine)
        {
            _unitOfWork = unitOfWork;
            _mapper = mapper;
        }

        public PagingResult<WfMasterRequestDto> GetAll(RequestSearchDto search)
        {
            var data = _mapper.Map<RequestSearchModel>(search);
            var result = _unitOfWork.AcademicAwardRepo.GetAll(data);

            // A search with no matches throws instead of returning an empty page.
            if (result.Count <= 0)
                throw new NotExistException(ValidationMessageRes.MsgRequestNotExist);

            return _mapper.Map<PagingResult<WfMasterRequestDto>>(result);
        }

        public PagingResult<WfMasterRequestDto> GetRequestsByType(RequestSearchDto search, int awardType)
        {
            var request = _mapper.Map<RequestSearchModel>(search);
            // Works like GetAll but is narrowed by awardType; an empty result also throws.
            var result = _unitOfWork.AcademicAwardRepo.GetRequestsByType(request, awardType);

            if (result.Count <= 0)
                throw new NotExistException(ValidationMessageRes.MsgRequestNotExist);

            return _mapper.Map<PagingResult<WfMasterRequestDto>>(result);
        }

        public WfMasterRequestDto GetDetails(int id)
        {
            var data = _unitOfWork.AcademicAwardRepo.GetDetails(id);

            if (data != null)
                return (_mapper.Map<WfMasterRequestDto>(data));
            throw new NotExistException(ValidationMessageRes.MsgRequestNotExist);
        }

        public WfMasterRequestDto GetById(int id)
        {
            var data = _unitOfWork.AcademicAwardRepo.GetById(id);

            if (data == null)
                throw new NotExistException(ValidationMessageRes.MsgRequestNotExist);

            // The mapper must yield an AcademicTrackDto and data.AcademicAward must be loaded,
            // because the three track fields are copied from it by hand after mapping.
            var item = _mapper.Map<WfMasterRequestDto>(data);
            ((AcademicTrackDto)item).TrackTypeCode = data.AcademicAward.TrackTypeCode;
            ((AcademicTrackDto)item).SubContractGroupCode = data.AcademicAward.SubContractGroupCode;
            ((AcademicTrackDto)item).AssignmentCode = data.AcademicAward.AssignmentCode;
            return item;
        }

        public WfMasterRequestDto GetWithOutSigById(int id)
        {
            var data = _unitOfWork.AcademicAwardRepo.GetWithOutSigById(id);
            if (data != null)
                return (_mapper.Map<WfMasterRequestDto>(data));
            throw new NotExistException(ValidationMessageRes.MsgRequestNotExist);
        }

        public int Add(WfMasterRequestDto model, out List<EmployeeDto> lstMailAddresses)
        {
            // Convert.ToBoolean turns a null value into false and throws on text that is not a
            // boolean, so the configured value decides IsApplyDuplicate.
            model.IsApplyDuplicate = Convert.ToBoolean(_unitOfWork.ConfigParametersRepo.GetConfigParameterValueByKey(Convert.ToString(ConfigParameterKeys.AcademicAwardReqIsApplyDuplicate)));
            // false is passed to the base Add. The returned request's AcademicAward part is then
            // completed and added here, before the one commit.
            var item = base.Add(model, out lstMailAddresses, false).AcademicAward;

            item.TrackTypeCode = ((AcademicTrackDto)model).TrackTypeCode;
            item.SubContractGroupCode = ((AcademicTrackDto)model).SubContractGroupCode;
            item.AssignmentCode = ((AcademicTrackDto)model).AssignmentCode;

            _unitOfWork.AcademicAwardRepo.Add(item);
            return _unitOfWork.Commit();
        }

        public int Edit(WfMasterRequestDto model, out List<EmployeeDto> lstMailAddresses)
        {
            model.IsApplyDuplicate = Convert.ToBoolean(_unitOfWork.ConfigParametersRepo.GetConfigParameterValueByKey(Convert.ToString(ConfigParameterKeys.AcademicAwardReqIsApplyDuplicate)));
            var item = base.Edit(model, out lstMailAddresses, false).AcademicAward;

            // A null MasterRequestCode on the model becomes 0 for the award's link to its master
            // request.
            item.MasterRequestCode = model.MasterRequestCode ?? 0;
            item.TrackTypeCode = ((AcademicTrackDto)model).TrackTypeCode;
            item.SubContractGroupCode = ((AcademicTrackDto)model).SubContractGroupCode;
            item.AssignmentCode = ((AcademicTrackDto)model).AssignmentCode;

            _unitOfWork.AcademicAwardRepo.Edit(item);
            return _unitOfWork.Commit();
        }

        public int Remove(int id)
        {
            // LogData is handed to the unit of work before the delete is staged, so it is in place
            // when Commit runs.
            _unitOfWork.LogData = LogData;

            WfMasterRequest data = _unitOfWork.AcademicAwardRepo.GetById(id);

            if (data == null)
                throw new NotExistException(ValidationMessageRes.MsgRequestNotExist);

            _unitOfWork.AcademicAwardRepo.Remove(data);
            return _unitOfWork.Commit();
        }
    }
}
