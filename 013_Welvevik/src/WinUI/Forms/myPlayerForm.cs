using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.List;

namespace Welvevik.WinUI.Forms
{
    /// <summary>
    /// The music album the main menu opens: the album's files above, the play lists' files below. New, Edit and Delete
    /// keep an entry through MultimediaForm (which only fills Multimedia_Data) and MultimediaDA; under Others the files
    /// chosen above become a play list named in MultimediaPlayListForm, and the file focused below leaves its play list
    /// (a play list left empty goes too).
    /// </summary>
    public class myPlayerForm : MySavedLayoutBaseList
    {
        private readonly MultimediaDA m_MultimediaDA = new MultimediaDA();
        private readonly MultimediaPlayListDA m_MultimediaPlayListDA = new MultimediaPlayListDA();
        private readonly BarButtonItem barButtonItem_NewPlayList = new BarButtonItem { Caption = "لیست پخش از موزیکهای انتخاب شده" };
        private readonly BarButtonItem barButtonItem_DeleteFromPlayList = new BarButtonItem { Caption = "حذف موزیک از لیست پخش" };

        public myPlayerForm()
        {
            Name = "myPlayerForm";
            Text = "آلبوم موزیک";
            barSubItem_New.Visibility = BarItemVisibility.Never;
            barSubItem_Sayer.Visibility = BarItemVisibility.Always;
            barManager1.Items.AddRange(new BarItem[] { barButtonItem_NewPlayList, barButtonItem_DeleteFromPlayList });
            barSubItem_Sayer.LinksPersistInfo.AddRange(new[] { new LinkPersistInfo(barButtonItem_NewPlayList), new LinkPersistInfo(barButtonItem_DeleteFromPlayList) });
            barButtonItem_NewPlayList.ItemClick += barButtonItem_NewPlayList_ItemClick;
            barButtonItem_DeleteFromPlayList.ItemClick += barButtonItem_DeleteFromPlayList_ItemClick;
            panelControl_Bottom.Visible = false;
            gridView1.OptionsSelection.MultiSelect = true;
            Load += (sender, e) => OpenSavedLayouts(myBarLayout, mListLayout);
            FormClosed += (sender, e) => SaveLayouts(SavedGridViewLayoutFileName, mListLayout, myBarLayout);
            RefreshGrid();
        }

        private void RefreshGrid()
        {
            gridControl1.DataSource = m_MultimediaDA.FindDTOByDapper("");
            gridControl_Down.DataSource = m_MultimediaPlayListDA.FindDTOByDapper("");
        }

        /// <summary> the id in <paramref name="column"/> of the focused row of <paramref name="view"/>; 0 when no row is focused </summary>
        private static int FocusedId(GridView view, string column) =>
            view.IsDataRow(view.FocusedRowHandle) ? Convert.ToInt32(view.GetRowCellValue(view.FocusedRowHandle, column)) : 0;

        /// <summary> the focused entry read again; null when none is focused or another user has deleted it (said, the list reloaded) </summary>
        private MultimediaDATA FocusedMultimedia()
        {
            int multimediaId = FocusedId(gridView1, "MultimediaId");
            if (multimediaId == 0)
                return null;
            var _Data = m_MultimediaDA.GetByIdByDapper(multimediaId);
            if (_Data == null)
            {
                XtraMessageBox.Show(this, "موزیک مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                RefreshGrid();
            }
            return _Data;
        }

        protected override void barButtonItem_New_ItemClick(object sender, ItemClickEventArgs e)
        {
            var form = new MultimediaForm();
            if (form.ShowDialog() == DialogResult.OK && m_MultimediaDA.InsertByDapper(form.Multimedia_Data) > 0)
                RefreshGrid();
        }

        protected override void barButtonItem_Edit_ItemClick(object sender, ItemClickEventArgs e)
        {
            var _Data = FocusedMultimedia();
            if (_Data == null || new MultimediaForm(_Data).ShowDialog() != DialogResult.OK)
                return;
            m_MultimediaDA.UpdateByDapper(_Data, out int networkCode);
            if (networkCode != 0)
                XtraMessageBox.Show(this, "موزیک مورد نظر توسط کاربر دیگری تغییر داده یا حذف شده است ", "خطای شبکه ");
            RefreshGrid();
        }

        protected override void barButtonItem_Delete_ItemClick(object sender, ItemClickEventArgs e)
        {
            var _Data = FocusedMultimedia();
            if (_Data != null && XtraMessageBox.Show("آیا از حذف مطمئن هستید ؟", " ", MessageBoxButtons.OKCancel, MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button1) == DialogResult.OK)
            {
                m_MultimediaDA.DeleteByDapper(_Data.MultimediaId);
                RefreshGrid();
            }
        }

        private void barButtonItem_NewPlayList_ItemClick(object sender, ItemClickEventArgs e)
        {
            var chosen = gridView1.GetSelectedRows().Where(gridView1.IsDataRow)
                .Select(row => m_MultimediaDA.GetByIdByDapper(Convert.ToInt32(gridView1.GetRowCellValue(row, "MultimediaId"))))
                .Where(m => m != null).ToList();
            if (chosen.Count == 0)
            {
                XtraMessageBox.Show(this, "کاربر گرامی : \n\nهیچ سطری انتخاب نشده است");
                return;
            }
            var form = new MultimediaPlayListForm();
            if (form.ShowDialog() != DialogResult.OK)
                return;
            form.MultimediaPlayList_Data.TheMultimediaPlayListItem = chosen
                .Select(m => new MultimediaPlayListItemDATA { Attachment = m.Attachment, FileName = m.FileName }).ToList();
            if (m_MultimediaPlayListDA.InsertByDapper(form.MultimediaPlayList_Data) > 0)
                RefreshGrid();
        }

        private void barButtonItem_DeleteFromPlayList_ItemClick(object sender, ItemClickEventArgs e)
        {
            int itemId = FocusedId(gridView_Down, "MultimediaPlayListItemId");
            if (itemId == 0 || XtraMessageBox.Show("آیا از حذف مطمئن هستید ؟", " ", MessageBoxButtons.OKCancel, MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button1) != DialogResult.OK)
                return;
            m_MultimediaPlayListDA.DeleteMultimediaPlayListItemByDapper(itemId);
            foreach (int emptyId in m_MultimediaPlayListDA.FindEmptyMultimediaPlayListId())
                m_MultimediaPlayListDA.DeleteMultimediaPlayList(emptyId);
            RefreshGrid();
        }

        private readonly string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\myPlayerFormGridView" +
            HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

        private readonly string myBarLayout = SplashForm.mySaveLayoutPath + "\\barManagerInmyPlayerForm" +
            HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

        private readonly string mListLayout = SplashForm.mySaveLayoutPath + "\\myPlayerFormLayout" +
            HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
    }
}
