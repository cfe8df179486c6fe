/*
 * Carries the input of EditRequestTracker: a request code plus the ModifiedBy, ModificationDate
 * and ModificationDateHijri values that WfMasterRequest also holds; every field is nullable.
 */
using System;

namespace Models.Workflow
{
    public class RequestTrackerUpdateDto
    {
        public bool? IsMasterRequest { get; set; }
        public int? RequestCode { get; set; }
        public int? ModifiedBy { get; set; }
        public DateTime? ModificationDate { get; set; }
        public string ModificationDateHijri { get; set; }
    }
}
