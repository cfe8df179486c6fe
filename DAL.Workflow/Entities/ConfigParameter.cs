/*
 * Stores one configuration value under a unique string key; ConfigParametersRepo reads it.
 */
using System.ComponentModel.DataAnnotations;

namespace DAL.Workflow.Entities
{
    public class ConfigParameter
    {
        [Key]
        public string ParameterKey { get; set; }
        public string ParameterValue { get; set; }
    }
}
