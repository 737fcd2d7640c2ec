namespace EvdeRen.Logic
{
    public interface INotificationService
    {
        /// <summary>
        /// Logs that the user opened a notification of that type.
        /// </summary>
        void LogNotificationAnalyticEvents(NotificationTypesEnum notificationType);
    }
}
