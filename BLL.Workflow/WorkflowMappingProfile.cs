using AutoMapper;
using DAL.Workflow.Entities;
using DAL.Workflow.Entities.Academic;
using DAL.Workflow.Models;
using Models.Workflow;
using SST.ExtensionMethods.Paging;

namespace BLL.Workflow
{
    /// <summary>The maps the services make; the caller adds it to its MapperConfiguration.</summary>
    public class WorkflowMappingProfile : Profile
    {
        public WorkflowMappingProfile()
        {
            CreateMap<RequestTrackerSearchDto, RequestTrackerSearchModel>();
            CreateMap<RequestSearchDto, RequestSearchModel>();
            CreateMap<Employee, EmployeeDto>();
            CreateMap<Academic_ActivityType, AcademicActivityTypeDto>().ReverseMap();
            CreateMap<Academic_AgencyNature, AcademicAgencyNatureDto>().ReverseMap();
            CreateMap<Academic_AgencyType, AcademicAgencyTypeDto>().ReverseMap();
            CreateMap<Academic_AuthorOrder, AcademicAuthorOrderDto>().ReverseMap();
            CreateMap<Academic_AwardType, AcademicAwardTypeDto>().ReverseMap();
            CreateMap(typeof(PagingResult<>), typeof(PagingResult<>));

            // A request reads back as an AcademicTrackDto with its award type; the award service
            // copies the track fields itself.
            CreateMap<WfMasterRequest, WfMasterRequestDto>().As<AcademicTrackDto>();
            CreateMap<WfMasterRequest, AcademicTrackDto>()
                .ForMember(d => d.AwardTypeCode, o => o.MapFrom(s => s.AcademicAward.AwardTypeCode));
            CreateMap<AcademicTrackDto, WfMasterRequest>()
                .ForMember(d => d.AcademicAward, o => o.MapFrom(s => s));
            CreateMap<AcademicTrackDto, AcademicAward>();
        }
    }
}
