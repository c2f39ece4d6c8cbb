/*
 * Repeat periods for notifications sent through SendRepeatingNotification.
 */
namespace notifications.api
{
    public enum RepeatInterval
    {
        Month,
        Day,
        Hour,
        Minute,
        Second,
        Week
    }
}
