using System;
using System.Globalization;

namespace Helper
{
    public static class Common
    {
        public enum WhatPage
        {
            Page2
        }

        public enum UserBehaviour
        {
            BtnRegYesClick
        }

        /// <summary>
        /// The current UI culture's name, such as "de-DE".
        /// </summary>
        public static string MyCultureInfo()
        {
            return CultureInfo.CurrentUICulture.Name;
        }

        /// <summary>
        /// The help-icon value kept for the page, 0 where none is kept.
        /// </summary>
        public static int QuestionIcon(WhatPage page)
        {
            return UserSettings.GetQuestionIcon(page.ToString());
        }

        /// <summary>
        /// Stand-in: the usage report goes to the maker's server, which can't be reached here, so
        /// the event and the user id are written to the console instead.
        /// </summary>
        public static void SendUserBehaviour(UserBehaviour behaviour, string userId, bool wait)
        {
            Console.WriteLine("Usage report (stand-in, not sent): {0} {1}", behaviour, userId);
        }
    }
}
