using System;
using Microsoft.Win32;

namespace TextTeacherMobile
{
    // Define class for timer values
    // Time: Get current time of day in seconds.
    class Time
    {
        int hour,
            min,
            sec,
            seconds;

        // Function to get the time
        public int GetTime()
        {
            // One reading, so the three parts come from the same instant.
            DateTime now = DateTime.Now;
            hour = now.Hour;
            min = now.Minute;
            sec = now.Second;

            // Seconds since midnight, from 0 to 86399; for example, 13:05:07 gives 46800 + 300 + 7
            // = 47107.
            seconds = ((min * 60) + sec + (hour * 3600));
            
            return seconds;
        }
    }
}
