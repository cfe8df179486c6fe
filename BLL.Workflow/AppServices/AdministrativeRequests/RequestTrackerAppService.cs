/*
 * Builds a request-tracking grid for a user and closes follow-ups on master requests.
 * GetRequestTrackerByUser loads request types, request statuses and employees into memory once,
 * then fetches the user's requests. For each request it resolves the type name, status name,
 * employee name and follow-up text by looking them up in those lists, choosing Arabic or English
 * text by the current language. FormatDate renders each request date and adds the Hijri form when
 * the WFShowHijriDate setting is on. EditRequestTracker marks a master request's follow-up as
 * closed and commits it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AutoMapper;
using BLL.Workflow._IAppServices;
using BLL.Workflow.Helper;

using DAL.Workflow;
using DAL.Workflow.Entities;
using DAL.Workflow.Models;

using Models.Workflow;
using Models.Workflow.Resource;

namespace BLL.Workflow.AppServices.AdministrativeRequests
{
    public class RequestTrackerAppService
        : MasterRequestsAppService, IRequestTrackerAppService
    {
        private readonly IMapper _mapper;
        private readonly IUnitOfWork _unitOfWork;

        #region Constructors

        public RequestTrackerAppService(IUnitOfWork unitOfWork, IMapper mapper, IRazorTemplateEngine razorTemplateEngine)
            : base(unitOfWork, mapper, razorTemplateEngine)
        {
            _unitOfWork = unitOfWork;
            _mapper = mapper;
        }

        #endregion
        public List<RequestTrackerOutPutGridDto> GetRequestTrackerByUser(RequestTrackerSearchDto searchDto)
        {
            var isAr = ApplicationContext.AppConfiguration.CurrentLanguage == Languages.Ar;
            var isShowHijriDate = Convert.ToBoolean(_unitOfWork.ConfigParametersRepo.GetConfigParameterValueByKey(Convert.ToString(ConfigParameterKeys.WFShowHijriDate)));
            var data = _mapper.Map<RequestTrackerSearchModel>(searchDto);
            // These lists are loaded in full and searched in memory for each request, so the
            // per-row lookups need no further repository calls.
            var requestTypes = _unitOfWork.RequestTypeRepo.GetAllTypeQueryable().ToList();
            var requestStatus = _unitOfWork.WfCommenRepo.GetAllRequestStatus().ToList();
            var employees = _unitOfWork.EmployeeRepo.GetAllQueryable().ToList();


            var requests = _unitOfWork.RequestTrackerRepo.GetRequestTrackerByUser(data);

            return requests.AsEnumerable().Select(x=>
            {
                // A type or employee that is not found leaves the related names null and
                // IsMasterRequest false, instead of failing.
                var type = requestTypes.FirstOrDefault(t => t.RequestTypeId == x.RequestTypeCode);
                var emp = x.EmployeeCode == null ? null : employees.FirstOrDefault(e => e.EmployeeCode == x.EmployeeCode);

                // FollowStatusCode 1 shows the closed label and any other value the
                // under-follow-up label. The status is matched on DepartmentApproval. In Arabic
                // the employee name is prefixed with the employee code and a dash, while English
                // shows the name alone.
                return new RequestTrackerOutPutGridDto
                {
                    RequestCode = x.RequestCode,
                    RequestTypeName = !isAr ? type?.RequestTypeNameEn : type?.RequestTypeName,
                    RequestStatus = isAr ? requestStatus.FirstOrDefault(t => t.RequestStatusId == x.DepartmentApproval)?.RequestStatusName
                                        : requestStatus.FirstOrDefault(t => t.RequestStatusId == x.DepartmentApproval)?.RequestStatusNameEn,
                    FollowStatus = x.FollowStatusCode == 1 ? WorkflowCommonRes.CloseTheFollowUp : WorkflowCommonRes.UnderFollowUpLabel,
                    RequestDate= FormatDate(x.RequestDate, x.RequestDateHijri, isShowHijriDate),
                    FollowStatusCode = x.FollowStatusCode,
                    Notes = x.Notes,
                    DepartmentApproval=x.DepartmentApproval,
                    RequestTypeCode=x.RequestTypeCode,
                    IsMasterRequest= type?.IsMasterRequest ?? false,
                    EmployeeName = emp == null ? null : isAr ? emp.EmployeeCode + "-" + emp.ArabicName : emp.Name,
                };
            }).ToList();
        }

        /// <summary>
        /// A null date yields an empty string. Otherwise the date is written as yyyy-MM-dd, and
        /// when showHijri is true the result takes the form "gregorian - hijri".
        /// </summary>
        public  string FormatDate(DateTime? gregorian, string hijri, bool showHijri)
        {
            if (!gregorian.HasValue) return string.Empty;

            var gregorianText = gregorian.Value.ToString("yyyy-MM-dd");

            if (!showHijri) return gregorianText;

            // The stored Hijri text is preferred; only a null or empty one is computed from the
            // Gregorian date.
            var hijriText = string.IsNullOrEmpty(hijri) ? DateUtilities.ConvertDateToHijri(gregorian.Value, 0) : hijri;

            return $"{gregorianText} - {hijriText}";
        }

        /// <summary>
        /// Closes the follow-up by setting FollowStatusCode to 1 on the master request. It does
        /// nothing unless IsMasterRequest is true and RequestCode has a value.
        /// </summary>
        public void EditRequestTracker(RequestTrackerUpdateDto model)
        {
            _unitOfWork.LogData = LogData;
            if (model.IsMasterRequest == true)
            {
                if (model.RequestCode != null)
                {
                    var masterRequest = _unitOfWork.MasterRequestRepo.GetById((int)model.RequestCode);
                    // The modification fields are copied from the model as given, so the caller
                    // must supply who made the change and when.
                    masterRequest.FollowStatusCode = 1;
                    masterRequest.ModifiedBy = model.ModifiedBy;
                    masterRequest.ModificationDate = model.ModificationDate;
                    masterRequest.ModificationDateHijri = model.ModificationDateHijri;
                    _unitOfWork.MasterRequestRepo.Edit(masterRequest);
                    _unitOfWork.Commit();
                }
            }   
        }
    }
}
