/*
 * Reads, saves and deletes academic agency type records, mapping Academic_AgencyType entities to
 * and from AcademicAgencyTypeDto. Writes pass LogData to the unit of work, stage one repository
 * change and commit it. Reads map repository results directly, and GetById throws when nothing is
 * found.
 */
using System.Collections.Generic;
using AutoMapper;
using BLL.Workflow._IAppServices.Academic;

using DAL.Workflow;
using DAL.Workflow.Entities.Academic;

using Models.Workflow;
using Models.Workflow.AcademicResource;

using SST.ArchitectureBase.IRepositories;
using SST.Exceptions;

namespace BLL.Workflow.AppServices.Academic
{
    public class AcademicAgencyTypeAppService : IAcademicAgencyTypeAppService
    {
        private readonly IMapper _mapper;
        private readonly IUnitOfWork _unitOfWork;

        /// <summary>
        /// Copied into the unit of work by Save and Remove before they stage changes, so the caller
        /// should assign it before writing.
        /// </summary>
        public LogData LogData {
            get;
            set;
        }

        public AcademicAgencyTypeAppService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            _unitOfWork = unitOfWork; _mapper = mapper;
        }

        public AcademicAgencyTypeDto GetById(int id)
        {
            var data = _unitOfWork.AcademicAgencyTypeRepo.GetById(id);

            if (data != null) return _mapper.Map<AcademicAgencyTypeDto>(data);
            // A null lookup result becomes a CustomException, so a returned DTO always reflects an
            // existing record.
            throw new CustomException(AcademicCommonRes.AcademicAgencyTypeNotExist);
            
        }

        public IList<AcademicAgencyTypeDto> GetAll()
        {
            var data = _unitOfWork.AcademicAgencyTypeRepo.GetAll();
            return _mapper.Map<IList<AcademicAgencyTypeDto>>(data);
        }

        public int Save(AcademicAgencyTypeDto model, int id = 0)
        {
            _unitOfWork.LogData = LogData;

            var data = _mapper.Map<AcademicAgencyTypeDto, Academic_AgencyType>(model);

            // With id 0 the entity is added. Otherwise AgencyTypeCode is forced to id before
            // editing; for example, id 12 edits record 12 even if the model held another code.
            if (id == 0)
                _unitOfWork.AcademicAgencyTypeRepo.Add(data);
            else
            {
                data.AgencyTypeCode = id;
                _unitOfWork.AcademicAgencyTypeRepo.Edit(data);
            }

            var result= _unitOfWork.Commit();
            model.AgencyTypeCode = data.AgencyTypeCode; // assign ID after add or edit
            return result;
        }

        public int Remove(int id)
        {
            _unitOfWork.LogData = LogData;

            var data = _unitOfWork.AcademicAgencyTypeRepo.GetById(id);
            // The existence check gives an unknown id the same CustomException that GetById
            // raises.
            if (data == null) throw new CustomException(AcademicCommonRes.AcademicAgencyTypeNotExist);

            _unitOfWork.AcademicAgencyTypeRepo.Remove(data);
            return _unitOfWork.Commit();
        }
    }
}
