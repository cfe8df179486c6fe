/*
 * Reads, saves and deletes academic award type records, mapping Academic_AwardType entities to and
 * from AcademicAwardTypeDto. Save and Remove copy LogData into the unit of work, stage a single
 * change and return the commit result. Lookups of missing records throw CustomException.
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
    public class AcademicAwardTypeAppService : IAcademicAwardTypeAppService
    {
        private readonly IMapper _mapper;
        private readonly IUnitOfWork _unitOfWork;

        /// <summary>
        /// Save and Remove push this into the unit of work before staging, so it should be set
        /// before writing.
        /// </summary>
        public LogData LogData {
            get;
            set;
        }

        public AcademicAwardTypeAppService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            _unitOfWork = unitOfWork; _mapper = mapper;
        }

        public AcademicAwardTypeDto GetById(int id)
        {
            var data = _unitOfWork.AcademicAwardTypeRepo.GetById(id);

            if (data != null) return _mapper.Map<AcademicAwardTypeDto>(data);
            // A missing award type raises a CustomException rather than returning null.
            throw new CustomException(AcademicCommonRes.AcademicAwardTypeNotExist);
            
        }

        public IList<AcademicAwardTypeDto> GetAll()
        {
            var data = _unitOfWork.AcademicAwardTypeRepo.GetAll();
            return _mapper.Map<IList<AcademicAwardTypeDto>>(data);
        }

        public int Save(AcademicAwardTypeDto model, int id = 0)
        {
            _unitOfWork.LogData = LogData;

            var data = _mapper.Map<AcademicAwardTypeDto, Academic_AwardType>(model);

            // An id of 0 adds a new row. Any other id overwrites AwardTypeCode and edits, so
            // Save(model, 9) updates record 9.
            if (id == 0)
                _unitOfWork.AcademicAwardTypeRepo.Add(data);
            else
            {
                data.AwardTypeCode = id;
                _unitOfWork.AcademicAwardTypeRepo.Edit(data);
            }

            var result= _unitOfWork.Commit();
            model.AwardTypeCode = data.AwardTypeCode; // assign ID after add or edit
            return result;
        }

        public int Remove(int id)
        {
            _unitOfWork.LogData = LogData;

            var data = _unitOfWork.AcademicAwardTypeRepo.GetById(id);
            // The lookup before Remove gives an unknown id a CustomException instead of a null
            // removal.
            if (data == null) throw new CustomException(AcademicCommonRes.AcademicAwardTypeNotExist);

            _unitOfWork.AcademicAwardTypeRepo.Remove(data);
            return _unitOfWork.Commit();
        }
    }
}
