namespace Assets.SimpleAndroidNotifications
{
    /// <summary>
    /// This Enum stores the names of the notification icons available on Android
    /// </summary>
    public enum NotificationIcon
    {
        /// <summary>
        /// Per the summary these are icon names, so renaming a member changes which icon is asked
        /// for.
        /// </summary>
        Bell,
        Clock,
        Event,
        Heart,
        Message,
        Star
    }
}
