/*
 * Reads, saves and deletes academic activity type records through a unit of work, using AutoMapper
 * to convert between the stored entity and its DTO. Reads fetch from the repository and map the
 * result out. Writes first hand the current LogData to the unit of work, then stage an add, edit
 * or remove, and finish with one commit whose result is returned.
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
    public class AcademicActivityTypeAppService : IAcademicActivityTypeAppService
    {
        private readonly IMapper _mapper;
        private readonly IUnitOfWork _unitOfWork;

        /// <summary>
        /// The caller sets this before Save or Remove, which copy it into the unit of work ahead of
        /// any staged change; the read methods never use it.
        /// </summary>
        public LogData LogData {
            get;
            set;
        }

        public AcademicActivityTypeAppService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            _unitOfWork = unitOfWork; _mapper = mapper;
        }

        public AcademicActivityTypeDto GetById(int id)
        {
            var data = _unitOfWork.AcademicActivityTypeRepo.GetById(id);

            if (data != null) return _mapper.Map<AcademicActivityTypeDto>(data);
            // An unknown id raises a CustomException instead of returning null, so callers never
            // receive a null DTO.
            throw new CustomException(AcademicCommonRes.AcademicActivityTypeNotExist);
            
        }

        public IList<AcademicActivityTypeDto> GetAll()
        {
            var data = _unitOfWork.AcademicActivityTypeRepo.GetAll();
            return _mapper.Map<IList<AcademicActivityTypeDto>>(data);
        }

        public int Save(AcademicActivityTypeDto model, int id = 0)
        {
            _unitOfWork.LogData = LogData;

            var data = _mapper.Map<AcademicActivityTypeDto, Academic_ActivityType>(model);

            // An id of 0 means a new record. Any other id is written into ActivityTypeCode,
            // replacing the model's own value; for example, Save(model, 7) edits record 7.
            if (id == 0)
                _unitOfWork.AcademicActivityTypeRepo.Add(data);
            else
            {
                data.ActivityTypeCode = id;
                _unitOfWork.AcademicActivityTypeRepo.Edit(data);
            }

            var result= _unitOfWork.Commit();
            model.ActivityTypeCode = data.ActivityTypeCode; // assign ID after add or edit
            return result;
        }

        public int Remove(int id)
        {
            _unitOfWork.LogData = LogData;

            var data = _unitOfWork.AcademicActivityTypeRepo.GetById(id);
            // Looking the row up first means an unknown id gets the same CustomException as
            // GetById, rather than null being passed to Remove.
            if (data == null) throw new CustomException(AcademicCommonRes.AcademicActivityTypeNotExist);

            _unitOfWork.AcademicActivityTypeRepo.Remove(data);
            return _unitOfWork.Commit();
        }
    }
}
