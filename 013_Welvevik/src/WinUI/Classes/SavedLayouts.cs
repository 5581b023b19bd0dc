using System;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    /// <summary> the layouts (grid, bars, window) a form saves per user, back to the defaults </summary>
    public static class SavedLayouts
    {
        /// <summary>
        /// Asks whether a form's settings go back to their defaults; on yes deletes the saved layouts and answers
        /// true (the caller then closes without saving them again). A failed delete is shown and answers false.
        /// </summary>
        public static bool DeleteOnYes(IWin32Window owner, params string[] layouts)
        {
            if (DevExpress.XtraEditors.XtraMessageBox.Show(owner, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return false;
            try
            {
                foreach (string layout in layouts)
                    System.IO.File.Delete(layout);
                return true;
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                return false;
            }
        }
    }
}
