using System;
using System.Collections.Generic;
using System.Linq;
using AutoMapper;
using BLL.Workflow.Helper;
using DAL.Workflow;
using DAL.Workflow.Entities;
using Models.Workflow;
using Models.Workflow.Resource;
using SST.ArchitectureBase.IRepositories;
using SST.Exceptions;

namespace BLL.Workflow.AppServices
{
    /// <summary>
    /// Adds and edits master requests for the services of each request type.
    /// </summary>
    public class MasterRequestsAppService
    {
        private readonly IMapper _mapper;
        private readonly IUnitOfWork _unitOfWork;

        public MasterRequestsAppService(IUnitOfWork unitOfWork, IMapper mapper, IRazorTemplateEngine razorTemplateEngine)
        {
            _unitOfWork = unitOfWork;
            _mapper = mapper;
            RazorTemplateEngine = razorTemplateEngine;
        }

        public LogData LogData { get; set; }

        protected IRazorTemplateEngine RazorTemplateEngine { get; }

        /// <summary>
        /// Adds the request mapped from the model, with its AcademicAward, and hands back its
        /// employee in lstMailAddresses. With isCommit false the caller commits.
        /// </summary>
        public WfMasterRequest Add(WfMasterRequestDto model, out List<EmployeeDto> lstMailAddresses, bool isCommit = true)
        {
            return Save(model, _unitOfWork.MasterRequestRepo.Add, out lstMailAddresses, isCommit);
        }

        /// <summary>
        /// Copies the model onto the stored request of its MasterRequestCode, as Add does
        /// otherwise; the returned request and its AcademicAward are the mapped ones.
        /// </summary>
        public WfMasterRequest Edit(WfMasterRequestDto model, out List<EmployeeDto> lstMailAddresses, bool isCommit = true)
        {
            return Save(model, _unitOfWork.MasterRequestRepo.Edit, out lstMailAddresses, isCommit);
        }

        private WfMasterRequest Save(WfMasterRequestDto model, Action<WfMasterRequest> stage, out List<EmployeeDto> lstMailAddresses, bool isCommit)
        {
            _unitOfWork.LogData = LogData;
            var entity = _mapper.Map<WfMasterRequest>(model);

            // With IsApplyDuplicate, another request of the same type for the same employee that
            // is still under follow-up refuses this one.
            if (model.IsApplyDuplicate && _unitOfWork.MasterRequestRepo.GetAllQueryable().Any(p => p.EmployeeCode == entity.EmployeeCode
                    && p.RequestTypeCode == entity.RequestTypeCode && p.FollowStatusCode != 1 && p.MasterRequestCode != entity.MasterRequestCode))
                throw new CustomException(ValidationMessageRes.MsgDuplicateRequest);

            stage(entity);
            var employees = _unitOfWork.EmployeeRepo.GetAllQueryable().Where(p => p.EmployeeCode == entity.EmployeeCode).ToList();
            lstMailAddresses = _mapper.Map<List<EmployeeDto>>(employees);
            if (isCommit)
                _unitOfWork.Commit();
            return entity;
        }
    }
}
