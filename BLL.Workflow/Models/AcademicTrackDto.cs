namespace Models.Workflow
{
    /// <summary>An academic award request: the master request and the fields of its award.</summary>
    public class AcademicTrackDto : WfMasterRequestDto
    {
        public int? AwardTypeCode { get; set; }
        public int? TrackTypeCode { get; set; }
        public int? SubContractGroupCode { get; set; }
        public int? AssignmentCode { get; set; }
    }
}
