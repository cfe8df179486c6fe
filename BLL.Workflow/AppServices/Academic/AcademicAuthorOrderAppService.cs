/*
 * Reads, saves and deletes academic author order records, converting between Academic_AuthorOrder
 * and AcademicAuthorOrderDto with AutoMapper. Save and Remove hand LogData to the unit of work,
 * stage one repository change and return the result of a single commit. Missing records raise
 * CustomException.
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
    public class AcademicAuthorOrderAppService : IAcademicAuthorOrderAppService
    {
        private readonly IMapper _mapper;
        private readonly IUnitOfWork _unitOfWork;

        /// <summary>
        /// Read by Save and Remove, which assign it to the unit of work before their changes, so it
        /// should be set before either call.
        /// </summary>
        public LogData LogData {
            get;
            set;
        }

        public AcademicAuthorOrderAppService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            _unitOfWork = unitOfWork; _mapper = mapper;
        }

        public AcademicAuthorOrderDto GetById(int id)
        {
            var data = _unitOfWork.AcademicAuthorOrderRepo.GetById(id);

            if (data != null) return _mapper.Map<AcademicAuthorOrderDto>(data);
            // Throwing here means callers never handle a null DTO for a missing author order.
            throw new CustomException(AcademicCommonRes.AcademicAuthorOrderNotExist);
            
        }

        public IList<AcademicAuthorOrderDto> GetAll()
        {
            var data = _unitOfWork.AcademicAuthorOrderRepo.GetAll();
            return _mapper.Map<IList<AcademicAuthorOrderDto>>(data);
        }

        public int Save(AcademicAuthorOrderDto model, int id = 0)
        {
            _unitOfWork.LogData = LogData;

            var data = _mapper.Map<AcademicAuthorOrderDto, Academic_AuthorOrder>(model);

            // Zero means insert. Any other id replaces AuthorOrderCode and turns the call into an
            // edit, e.g. Save(model, 4) edits record 4.
            if (id == 0)
                _unitOfWork.AcademicAuthorOrderRepo.Add(data);
            else
            {
                data.AuthorOrderCode = id;
                _unitOfWork.AcademicAuthorOrderRepo.Edit(data);
            }

            var result= _unitOfWork.Commit();
            model.AuthorOrderCode = data.AuthorOrderCode; // assign ID after add or edit
            return result;
        }

        public int Remove(int id)
        {
            _unitOfWork.LogData = LogData;

            var data = _unitOfWork.AcademicAuthorOrderRepo.GetById(id);
            // Checking existence first turns a bad id into a CustomException rather than removing
            // null.
            if (data == null) throw new CustomException(AcademicCommonRes.AcademicAuthorOrderNotExist);

            _unitOfWork.AcademicAuthorOrderRepo.Remove(data);
            return _unitOfWork.Commit();
        }
    }
}
