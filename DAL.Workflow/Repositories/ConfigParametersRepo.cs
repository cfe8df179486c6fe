/*
 * Reads configuration values by key from the shared WorkflowContext.
 */
using System.Linq;
using DAL.Workflow.ApplicationContext;

namespace DAL.Workflow.Repositories
{
    public class ConfigParametersRepo
    {
        private readonly WorkflowContext _context;

        public ConfigParametersRepo(WorkflowContext context)
        {
            _context = context;
        }

        /// <summary>Returns null for an unknown key.</summary>
        public string GetConfigParameterValueByKey(string key)
        {
            // Selects only ParameterValue, so a single column is fetched; ParameterKey is the
            // primary key, so at most one row can match.
            return _context.ConfigParameters.Where(p => p.ParameterKey == key).Select(p => p.ParameterValue).FirstOrDefault();
        }
    }
}
