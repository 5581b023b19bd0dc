/*
 * Shows tray balloon notifications through one shared NotifyIcon. The icon is created visible,
 * with the standard application icon, when the class is first used.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Welvevik.MODEL.Branches
{
    public static class NotificationHelper
    {
        public static NotifyIcon notifyIcon = new NotifyIcon
        {
            Icon = SystemIcons.Application,
            Visible = true

        };
        /// <summary>
        /// Each call overwrites the title, text and icon of the shared icon before showing the
        /// balloon.
        /// </summary>
        public static void ShowNotification(string title, string message, ToolTipIcon icon = ToolTipIcon.Info)
        {
            notifyIcon.BalloonTipTitle = title;
            notifyIcon.BalloonTipText = message;
            notifyIcon.BalloonTipIcon = icon;
            notifyIcon.ShowBalloonTip(5000); // 5 ثانیه نمایش

        }
    }
}
