/*
 * Holds a single time value as a long, with no logic.
 */
namespace ALS
{
    public class Time
    {
        public long time;
    }
}
