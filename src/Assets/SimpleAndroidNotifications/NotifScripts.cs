/*
 * Schedules a reminder 12 hours ahead when menu.pushbool is on. It uses English text when
 * menu.lang is 0 and Russian text otherwise. Start clears earlier reminders before scheduling.
 */
using System;
using UnityEngine;

namespace Assets.SimpleAndroidNotifications
{
    public class NotifScripts : MonoBehaviour
    {
        public void Start()
        {
            // Clearing first means a launch with pushbool off leaves no reminder pending.
            NotificationManager.CancelAll();
            if (menu.lang == 0)
            {
                if (menu.pushbool)
                {
                    NotificationManager.Send(TimeSpan.FromHours(12), "Your income is waiting for you!", "Enter the game to get it!", Color.white, NotificationIcon.Bell);
                }
            }
            else
            {
                if (menu.pushbool)
                {
                    NotificationManager.Send(TimeSpan.FromHours(12), "Вас ждет ваш доход!", "Войдите в игру, чтобы его получить!", Color.white, NotificationIcon.Bell);
                }
            }
        }
        /// <summary>
        /// Applies the current pushbool value. When on, it schedules without cancelling, so turning
        /// it on twice can queue two reminders. When off, it cancels all of them.
        /// </summary>
        public void settingsPush()
        {
            if (menu.pushbool)
            {
                if (menu.lang == 0)
                NotificationManager.Send(TimeSpan.FromHours(12), "Your income is waiting for you!", "Enter the game to get it!", Color.white, NotificationIcon.Bell);
                else
                NotificationManager.Send(TimeSpan.FromHours(12), "Вас ждет ваш доход!", "Войдите в игру, чтобы его получить!", Color.white, NotificationIcon.Bell);
            }
            else
            {
                NotificationManager.CancelAll();
            }
        }
    }
}
