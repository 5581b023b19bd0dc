using Welvevik.MODEL.DATA;

namespace Welvevik.WinUI.Forms
{
    /// <summary>
    /// The two statics of the main window that the model layer reads, so the model builds before
    /// the window does. HomePageForm.cs declares CurrentUser_Data and HomePageForm.2/.8/.9/.11/.12/.18
    /// declare TAG_CODE: when those pieces come into the build, their declarations replace these and
    /// this file goes.
    /// </summary>
    public partial class HomePageForm
    {
        /// <summary> the user logged in; set by the start </summary>
        public static UserDATA CurrentUser_Data;
        /// <summary> edition code; set by the start </summary>
        public static string TAG_CODE;
    }
}
