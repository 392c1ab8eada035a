// Stand-in for the Simple Android Notifications plug-in (Assets.SimpleAndroidNotifications):
// Android's notifications are not here, so Send keeps the notification pending and prints when it
// would fire, and CancelAll drops them all.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Assets.SimpleAndroidNotifications
{
    public enum NotificationIcon { Bell }

    public static class NotificationManager
    {
        static readonly List<NotificationParams> pending = new List<NotificationParams>();

        public static int Send(TimeSpan delay, string title, string message, Color smallIconColor, NotificationIcon smallIcon = NotificationIcon.Bell)
        {
            var notification = new NotificationParams { Id = pending.Count + 1, Delay = delay, Title = title, Message = message, Ticker = message, SmallIcon = smallIcon, SmallIconColor = smallIconColor };
            pending.Add(notification);
            Console.WriteLine("Notification " + notification.Id + " in " + delay + " (at " + DateTime.Now.Add(delay).ToString("yyyy-MM-dd HH:mm") + "): " + title + " " + message);
            return notification.Id;
        }

        public static void CancelAll()
        {
            Console.WriteLine("Notifications cancelled: " + pending.Count);
            pending.Clear();
        }
    }
}
