/*
 * Maps an exception to a fixed user-facing message by checking whether its Message text starts
 * with the name of an RFIDExeptions member. ResolveError is static and keeps no state, so it needs
 * no setup before a call.
 */
using System;

namespace Welvevik.MODEL.DATA
{
    public class ErrorParser
    {
        public static void Add(RFIDExeptions exeption)
        {

        }
        public static void Clear(RFIDExeptions exeption)
        {

        }
        /// <summary>
        /// The test is case-sensitive and looks only at the start of the message, so "Read failed"
        /// gets the reading message while "Card Read failed" falls through to the generic one. No
        /// checked name is a prefix of another, so the order of these tests doesn't change the
        /// result.
        /// </summary>
        public static string ResolveError(Exception ex)
        {
            if (ex.Message.StartsWith(RFIDExeptions.Close.ToString()))
            {
                // Close and Open return the same message text.
                return "... سیستم در ارتباط با دیوایس با مشکلی روبرو شده است";
            }
            if (ex.Message.StartsWith(RFIDExeptions.Open.ToString()))
            {
                return "... سیستم در ارتباط با دیوایس با مشکلی روبرو شده است";
            }
            if (ex.Message.StartsWith(RFIDExeptions.Read.ToString()))
            {
                return "... سیستم در خواندن اطلاعات از کارت با مشکلی روبرو شده است";
            }
            if (ex.Message.StartsWith(RFIDExeptions.Write.ToString()))
            {
                return "... سیستم در نوشتن اطلاعات بر روی کارت با مشکلی روبرو شده است";
            }
            if (ex.Message.StartsWith(RFIDExeptions.Request.ToString()))
            {
                return "... سیستم در ارسال اطلاعات به کارت با مشکلی روبرو شده است";
            }
            if (ex.Message.StartsWith(RFIDExeptions.Select.ToString()))
            {
                return "... سیستم در دریافت اطلاعات کارت با مشکلی روبرو شده است";
            }
            if (ex.Message.StartsWith(RFIDExeptions.LoadKey.ToString()))
            {
                return "... سیستم در ارسال رمز عبور به دیوایس با مشکلی روبرو شده است";
            }
            if (ex.Message.StartsWith(RFIDExeptions.Authentication.ToString()))
            {
                return "... سیستم در احراز هوییت کارت با مشکلی روبرو شده است";
            }
            if (ex.Message.StartsWith(RFIDExeptions.AntiColl.ToString()))
            {
                return "... سیستم در دریافت اطلاعات کارت با مشکل مواجه شده است";
            }

            // Any message that starts with none of the checked names ends up here, an empty
            // message included.
            return "... در سیستم خطایی پیش آمده است";
        }
    }
}
