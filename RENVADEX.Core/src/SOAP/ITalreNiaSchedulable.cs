/*
 * Nullable scheduled and actual start and end dates for items that carry a schedule.
 */
using System;

namespace RENVADEX.Core.SOAP
{
    public interface ITalreNiaSchedulable
    {
        DateTime? Scheduled_Start_Date { get; }
        DateTime? Scheduled_End_Date { get; }
        DateTime? Actual_Start_Date { get; }
        DateTime? Actual_End_Date { get; }
    }
}
