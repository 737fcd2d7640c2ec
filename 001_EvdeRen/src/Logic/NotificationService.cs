using System.Collections.Generic;

namespace EvdeRen.Logic
{
    public class NotificationService : INotificationService
    {
        private readonly IAnalyticsService analyticsService;

        public NotificationService(IAnalyticsService analyticsService)
        {
            this.analyticsService = analyticsService;
        }

        public void LogNotificationAnalyticEvents(NotificationTypesEnum notificationType)
        {
            // The type is sent by its enum name, so renaming a member changes the reported value.
            analyticsService.LogEvent(AnalyticEventEnum.NotificationOpened, new Dictionary<string, string> { { "Type", notificationType.ToString() } });
        }
    }
}
