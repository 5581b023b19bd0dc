using System;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Welvevik.WinUI.Forms;

namespace Welvevik.WinUI.List
{
    /// <summary> a list that opens and closes over its saved layouts (its bars, its window's place, its grid), as the written lists do alike </summary>
    public class MySavedLayoutBaseList : MySimpleBaseList
    {
        /// <summary>
        /// On opening: the caption, the saved bars, no new/edit/delete on an archive database (its name holds "_"),
        /// the saved window place (none saved: the designer's), and TopMost when the kit asks for it.
        /// </summary>
        protected void OpenSavedLayouts(string barLayout, string listLayout)
        {
            barStaticItem_FormCaption.Caption = Text;

            if (File.Exists(barLayout)) barManager1.RestoreLayoutFromXml(barLayout);

            bool archive = SplashForm.myDataBase.IndexOf("_") > 0;
            foreach (BarItem item in new BarItem[] { barButtonItem_New, barButtonItem_Edit, barButtonItem_Delete })
            {
                item.Visibility = archive ? BarItemVisibility.Never : BarItemVisibility.Always;
                item.Enabled = !archive;
            }

            RestoreSavedPlace(listLayout);

            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
                TopMost = true;
        }

        /// <summary> The window's saved place and size (none saved: the designer's; never off the screen's top or left). </summary>
        protected void RestoreSavedPlace(string listLayout)
        {
            ReadFromXML(listLayout, out int offsetX, out int offsetY, out int height, out int width);
            if (height > 0 && width > 0)
            {
                Left = offsetX < 0 ? 0 : offsetX;
                Top = offsetY < 0 ? 0 : offsetY;
                Height = height;
                Width = width;
            }
        }

        /// <summary> a right of the user (a supervisor holds every right) as the visibility of its menu item </summary>
        protected static BarItemVisibility Allowed(bool right) =>
            right || HomePageForm.CurrentUser_Data.SuperVisor ? BarItemVisibility.Always : BarItemVisibility.Never;

        /// <summary> opens a form of the list as a dialog (the form saves itself), then reloads the list; a failure is shown </summary>
        protected void ShowAndRefresh(Func<Form> open, Action refresh)
        {
            try
            {
                open().ShowDialog();
                refresh();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary> On closing: the grid's, the window's and the bars' layouts saved (a failure is shown). </summary>
        protected void SaveLayouts(string gridLayout, string listLayout, string barLayout)
        {
            try
            {
                gridControl1.MainView.SaveLayoutToXml(gridLayout);
                CreateToXML(listLayout, Location.X, Location.Y, Height, Width);
                barManager1.SaveLayoutToXml(barLayout);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }
    }
}
