/*
 * Rounds a DateTime down to a multiple of the span by subtracting the remainder ticks; a zero span
 * returns the value unchanged, avoiding division by zero.
 */
using System;

namespace RENVADEX.Script {
    public static class ScriptingExtentions {
        public static DateTime Truncate(this DateTime dateTime, TimeSpan timeSpan) {
            if (timeSpan == TimeSpan.Zero)
                return dateTime;
            else
                return dateTime.AddTicks(-(dateTime.Ticks % timeSpan.Ticks));
        }
    }
}
