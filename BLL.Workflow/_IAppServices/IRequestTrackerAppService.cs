/*
 * Declares the request tracker service: grid rows for a user's search, an edit from
 * RequestTrackerUpdateDto, and FormatDate, which takes a Gregorian date, a Hijri string and a
 * showHijri flag.
 */
using System;
using System.Collections.Generic;
using Models.Workflow;

namespace BLL.Workflow._IAppServices
{
    public interface IRequestTrackerAppService
    {
        List<RequestTrackerOutPutGridDto> GetRequestTrackerByUser(RequestTrackerSearchDto searchDto);
        string FormatDate(DateTime? gregorian, string hijri, bool showHijri);
        void EditRequestTracker(RequestTrackerUpdateDto model);
    }
}
