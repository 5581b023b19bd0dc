/*
 * Keeps public static fields on the partial HomePageForm class; there is one copy for the whole
 * program, not one per form, and any code can change it.
 */
using DevExpress.XtraBars.Ribbon;

namespace Welvevik.WinUI.Forms
{
    public partial class HomePageForm : RibbonForm
    {
        public static bool RedayPosScaleDibal = false;
        public static string ActiveForm_ListText = "Main";

        public static string TAG_CODE = "19";
        /// <summary>
        /// These tag fields start as empty strings, unlike TAG_CODE.
        /// </summary>
        public static string TAG_SERIAL = "";
        public static string TAG_ACTIVE = "";
        public static string TAG_ADMIN = "";
        public static string TAG_KIT = "";
        public static string mySerial = "100000";
    }
}
