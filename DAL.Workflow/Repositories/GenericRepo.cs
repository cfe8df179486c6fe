using System.Collections.Generic;
using System.Linq;
using DAL.Workflow.ApplicationContext;

namespace DAL.Workflow.Repositories
{
    /// <summary>
    /// Reads and stages changes of one entity type on the unit of work's context; nothing is saved
    /// before the unit of work commits.
    /// </summary>
    public class GenericRepo<T> where T : class
    {
        protected readonly WorkflowContext _context;

        public GenericRepo(WorkflowContext context)
        {
            _context = context;
        }

        /// <summary>Returns null for an unknown key.</summary>
        public virtual T GetById(int id)
        {
            return _context.Set<T>().Find(id);
        }

        public List<T> GetAll()
        {
            return _context.Set<T>().ToList();
        }

        public IQueryable<T> GetAllQueryable()
        {
            return _context.Set<T>();
        }

        public void Add(T entity)
        {
            _context.Set<T>().Add(entity);
        }

        public void Edit(T entity)
        {
            CopyToStored(entity);
        }

        public void Remove(T entity)
        {
            _context.Set<T>().Remove(entity);
        }

        /// <summary>
        /// Copies the entity's values onto the stored row with its key, as RequestTrackerRepo.Edit
        /// does; an unknown key changes nothing.
        /// </summary>
        protected void CopyToStored(object entity)
        {
            var entry = _context.Entry(entity);
            var key = entry.Metadata.FindPrimaryKey().Properties.Select(p => entry.Property(p.Name).CurrentValue).ToArray();
            var stored = _context.Find(entity.GetType(), key);
            if (stored != null)
            {
                _context.Entry(stored).CurrentValues.SetValues(entity);
            }
        }
    }
}
