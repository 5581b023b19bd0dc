/*
 * Lets the user pick the customers that make up one MalekGroup, using two grids. The top grid
 * lists every customer the query returns and is filled on a worker thread; the bottom grid holds
 * the selection and starts from the group's current items. The header buttons on
 * groupControl_Malekin add the focused top row, remove the focused bottom row, clear the
 * selection, preview the top grid, or reset saved settings. Each edit builds a fresh DTO list from
 * the bottom grid's bound array and rebinds it through RefreshGridDown, so that array is the only
 * store of the selection. Grid layouts and window bounds are saved per user when the form closes
 * and restored when it opens again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using DevExpress.XtraBars.Docking2010;
using System.IO;
using System.Threading.Tasks;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
namespace Welvevik.WinUI.Forms
{
    public partial class MalekinDefineForm : MySimpleBasedSizableForm
    {

        /// <summary>
        /// Result of the confirm button: one item per selected row, holding the MalekId and a
        /// freshly loaded customer. It stays null until simpleButton_Taeed_Click runs, because the
        /// form never fills it anywhere else.
        /// </summary>
        public IList<MalekGroupItemsDATA> _theMalekGroupItems;

        MalekGroupItemsDA m_MalekGroupItemsDA;
        CustomerDA m_CustomerDA;
        MalekGroupDATA myMalekGroup;

        /// <summary>
        /// Set only by the reset action, so MalekinDefineForm_FormClosed skips saving and does not
        /// recreate the layout files that reset just deleted.
        /// </summary>
        private bool _RestoreFormClick = false;

        /// <summary>
        /// Field initializers run before the constructor body, so these paths are ready when the
        /// grids restore layouts. Putting the user id in each name keeps a separate layout per
        /// user.
        /// </summary>
        string SavedGridViewTopLayoutFileName = SplashForm.mySaveLayoutPath + "\\MalekinDefineFormGridViewTop" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        string SavedGridViewDownLayoutFileName = SplashForm.mySaveLayoutPath + "\\MalekinDefineFormGridViewDown" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        string mListLayout = SplashForm.mySaveLayoutPath + "\\MalekinDefineFormLayout" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        #region constractor
        /// <summary>
        /// theMalekGroup must be non-null and every entry in its TheMalekGroupItems must have
        /// TheMalek loaded, since both are dereferenced without checks.
        /// </summary>
        public MalekinDefineForm(MalekGroupDATA theMalekGroup)
        {
            InitializeComponent();

            m_MalekGroupItemsDA = new MalekGroupItemsDA();
            m_CustomerDA = new CustomerDA();
            myMalekGroup = theMalekGroup;
            this.Text = "انتخاب مالکین گروه " + myMalekGroup.MalekGroupName;

            // RefreshGridTop is async void, so the constructor does not wait for it. The top grid
            // is bound only after the background query finishes, while the bottom grid below is
            // filled at once.
            gridView_Top.ShowLoadingPanel();
            RefreshGridTop();

            // Copies the group's existing items into DTOs with the same shape as the top grid's
            // rows. This lets both grids share column names and lets the edit methods read them
            // back by field name.
            IList<MalekGroupItemsDTO> TempMalekGroupItemsList = new List<MalekGroupItemsDTO>();
            for (int CountList = 0; CountList < myMalekGroup.TheMalekGroupItems.Count; CountList++)
            {
                MalekGroupItemsDTO newRecord = new MalekGroupItemsDTO();
                newRecord.MalekId = myMalekGroup.TheMalekGroupItems[CountList].MalekId;
                newRecord.MalekCode = myMalekGroup.TheMalekGroupItems[CountList].TheMalek.CustomerCode;
                newRecord.MalekFullName = myMalekGroup.TheMalekGroupItems[CountList].TheMalek.FullName;
                newRecord.MalekTel = myMalekGroup.TheMalekGroupItems[CountList].TheMalek.OfficeTel;
                newRecord.MalekMobile = myMalekGroup.TheMalekGroupItems[CountList].TheMalek.OfficeMobile;
                newRecord.Address = myMalekGroup.TheMalekGroupItems[CountList].TheMalek.Address;
                TempMalekGroupItemsList.Add(newRecord);
            }

            gridView_Down.ShowLoadingPanel();
            RefreshGridDown(TempMalekGroupItemsList);
        }
        #endregion

        #region Methods
        private async void RefreshGridTop()
        {
            // The caption uses the window title set in the constructor, which already includes the
            // group name.
            gridView_Top.ViewCaption = this.Text;

            IList<MalekGroupItemsDTO> LastList = null;
            // The query runs off the UI thread. The code after the await touches controls, so
            // GetData itself must not.
            await Task.Run(() =>
            {
                LastList = GetData();
            });

            gridView_Top.HideLoadingPanel();
            gridControl_Top.DataSource = LastList.ToArray();
            // ForceInitialize makes the grid create its columns from the new data source right
            // away. Without it, the Columns[...] lookups below would find no columns to configure.
            gridControl_Top.ForceInitialize();

            // The three id columns are hidden and locked out of the column chooser and the filter.
            // MalekId stays in the data because InsertToDownGrid reads it from the focused row.
            gridView_Top.Columns["MalekGroupId"].Visible = false;
            gridView_Top.Columns["MalekGroupId"].OptionsColumn.AllowShowHide = false;
            gridView_Top.Columns["MalekGroupId"].OptionsFilter.AllowFilter = false;
            gridView_Top.Columns["MalekGroupItemsId"].Visible = false;
            gridView_Top.Columns["MalekGroupItemsId"].OptionsColumn.AllowShowHide = false;
            gridView_Top.Columns["MalekGroupItemsId"].OptionsFilter.AllowFilter = false;
            gridView_Top.Columns["MalekId"].Visible = false;
            gridView_Top.Columns["MalekId"].OptionsColumn.AllowShowHide = false;
            gridView_Top.Columns["MalekId"].OptionsFilter.AllowFilter = false;
            gridView_Top.Columns["MalekCode"].Caption = "کد مالک";
            gridView_Top.Columns["MalekFullName"].Caption = "نام مالک";
            gridView_Top.Columns["MalekTel"].Caption = "تلفن مالک";
            gridView_Top.Columns["MalekMobile"].Caption = "موبایل مالک";
            gridView_Top.Columns["Address"].Caption = "آدرس مالک";

            // The saved layout is applied last, so a user's stored column setup overrides the
            // defaults set above. A corrupt or unreadable file is reported to the user and does
            // not stop the form.
            try
            {
                if (File.Exists(SavedGridViewTopLayoutFileName))
                {
                    gridControl_Top.MainView.RestoreLayoutFromXml(SavedGridViewTopLayoutFileName);
                }
            }
            catch (Exception er)
            {
                XtraMessageBox.Show(this, er.Message);
            }
        }

        private IList<MalekGroupItemsDTO> GetData()
        {
            // Called from a worker thread, so it only queries and returns the list.
            return m_CustomerDA.FindMalekinDTO(" ");
        }

        /// <summary>
        /// Replaces the bottom grid's data with a copy of the given list and then repeats the
        /// column and layout setup. Callers call ShowLoadingPanel first, and this method hides it
        /// again.
        /// </summary>
        private void RefreshGridDown(IList<MalekGroupItemsDTO> MalekGroupItemsList)
        {
            gridView_Down.ViewCaption = "لیست مالکین انتخابی " + myMalekGroup.MalekGroupName;

            gridView_Down.HideLoadingPanel();
            // Binding an array means the edit methods can read the row count through the IList
            // cast. It also means each change needs a full rebuild and rebind.
            gridControl_Down.DataSource = MalekGroupItemsList.ToArray();
            gridControl_Down.ForceInitialize();

            gridView_Down.Columns["MalekGroupId"].Visible = false;
            gridView_Down.Columns["MalekGroupId"].OptionsColumn.AllowShowHide = false;
            gridView_Down.Columns["MalekGroupId"].OptionsFilter.AllowFilter = false;
            gridView_Down.Columns["MalekGroupItemsId"].Visible = false;
            gridView_Down.Columns["MalekGroupItemsId"].OptionsColumn.AllowShowHide = false;
            gridView_Down.Columns["MalekGroupItemsId"].OptionsFilter.AllowFilter = false;
            gridView_Down.Columns["MalekId"].Visible = false;
            gridView_Down.Columns["MalekId"].OptionsColumn.AllowShowHide = false;
            gridView_Down.Columns["MalekId"].OptionsFilter.AllowFilter = false;
            gridView_Down.Columns["MalekCode"].Caption = "کد مالک";
            gridView_Down.Columns["MalekFullName"].Caption = "نام مالک";
            gridView_Down.Columns["MalekTel"].Caption = "تلفن مالک";
            gridView_Down.Columns["MalekMobile"].Caption = "موبایل مالک";
            gridView_Down.Columns["Address"].Caption = "آدرس مالک";

            try
            {
                if (File.Exists(SavedGridViewDownLayoutFileName))
                {
                    gridControl_Down.MainView.RestoreLayoutFromXml(SavedGridViewDownLayoutFileName);
                }
            }
            catch (Exception er)
            {
                XtraMessageBox.Show(this, er.Message);
            }
        }
        #endregion

        #region ketabhayeman #jj
        private void MalekinDefineForm_Load(object sender, EventArgs e)
        {
            int iLeft = 0;
            int iTop = 0;
            int iHeight = 0;
            int iWidth = 0;
            // ReadFromXML fills the four values from the per-user layout file written by
            // CreateToXML on close.
            ReadFromXML(mListLayout, out iLeft, out iTop, out iHeight, out iWidth);

            // Bounds are applied only when both size values are positive, which keeps the designer
            // size on a first run. A negative saved position is clamped, so a Left of -8 becomes 0
            // and the window is not placed off the left or top edge.
            if ((iHeight > 0) && (iWidth > 0))
            {
                this.Left = iLeft < 0 ? 0 : iLeft;
                this.Top = iTop < 0 ? 0 : iTop;
                this.Height = iHeight;
                this.Width = iWidth;
            }

            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                this.TopMost = true;
            }
        }

        private void groupControl_Malekin_CustomButtonClick(object sender, BaseButtonEventArgs e)
        {
            // The Tag values 0 to 4 are set on the five header buttons in the designer code, in
            // the order add, remove one, remove all, preview, reset. Any other tag does nothing.
            switch (Convert.ToInt32(e.Button.Properties.Tag))
            {
                case 0:
                    {
                        InsertToDownGrid();
                        break;
                    }
                case 1:
                    {
                        DelOneMalekFromDown();
                        break;
                    }
                case 2:
                    {
                        DellAllMalekFromDown();
                        break;
                    }
                case 3:
                    {
                        gridView_Top.ShowRibbonPrintPreview();
                        break;
                    }
                case 4:
                    {
                        // Reset deletes the three per-user layout files, and File.Delete raises no
                        // error when a file is missing. It then marks the reset and closes the
                        // form, so the next opening uses the designer defaults.
                        if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                        {
                            try
                            {
                                File.Delete(SavedGridViewTopLayoutFileName);
                                File.Delete(SavedGridViewDownLayoutFileName);
                                File.Delete(mListLayout);
                                _RestoreFormClick = true;
                                Close();
                            }
                            catch (Exception er)
                            {
                                XtraMessageBox.Show(er.Message);
                            }
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// Clearing binds an empty list. Nothing is written to storage until the confirm button
        /// builds _theMalekGroupItems.
        /// </summary>
        private void DellAllMalekFromDown()
        {
            IList<MalekGroupItemsDTO> TempList = new List<MalekGroupItemsDTO>();
            gridView_Down.ShowLoadingPanel();
            RefreshGridDown(TempList);
        }

        private void DelOneMalekFromDown()
        {
            // Returns when nothing usable is focused, such as an empty grid, the auto-filter row
            // or a group row.
            int FocRow = gridView_Down.FocusedRowHandle;
            if (FocRow == GridControl.InvalidRowHandle || FocRow == GridControl.AutoFilterRowHandle || !gridView_Down.IsDataRow(FocRow))
            {
                return;
            }
            // The id is read from the focused visible row. The loop below walks data-source
            // indexes through GetListSourceRowCellValue, so sorting or filtering in the grid does
            // not change which records are copied.
            int iMalekId = Convert.ToInt32(gridView_Down.GetRowCellDisplayText(gridView_Down.FocusedRowHandle, gridView_Down.Columns["MalekId"]));
            IList<MalekGroupItemsDTO> TempMalekGroupItemsList = new List<MalekGroupItemsDTO>();
            // Every row whose MalekId matches is skipped, and all other rows are copied into the
            // new list. For example, with ids 5, 9, 12 and 9 focused, the grid is rebound to 5 and
            // 12.
            for (int CountList = 0; CountList < ((gridControl_Down.DataSource as System.Collections.IList)?.Count ?? 0); CountList++)
            {
                if (iMalekId == Convert.ToInt32(gridView_Down.GetListSourceRowCellValue(CountList, "MalekId")))
                {
                    continue;
                }
                MalekGroupItemsDTO newRecord = new MalekGroupItemsDTO();
                newRecord.MalekId = Convert.ToInt32(gridView_Down.GetListSourceRowCellValue(CountList, "MalekId"));
                newRecord.MalekCode = Convert.ToString(gridView_Down.GetListSourceRowCellValue(CountList, "MalekCode"));
                newRecord.MalekFullName = Convert.ToString(gridView_Down.GetListSourceRowCellValue(CountList, "MalekFullName"));
                newRecord.MalekTel = Convert.ToString(gridView_Down.GetListSourceRowCellValue(CountList, "MalekTel"));
                newRecord.MalekMobile = Convert.ToString(gridView_Down.GetListSourceRowCellValue(CountList, "MalekMobile"));
                newRecord.Address = Convert.ToString(gridView_Down.GetListSourceRowCellValue(CountList, "Address"));
                TempMalekGroupItemsList.Add(newRecord);
            }
            gridView_Down.ShowLoadingPanel();
            RefreshGridDown(TempMalekGroupItemsList);
        }

        private void InsertToDownGrid()
        {
            int FocRow = gridView_Top.FocusedRowHandle;
            if (FocRow == GridControl.InvalidRowHandle || FocRow == GridControl.AutoFilterRowHandle || !gridView_Top.IsDataRow(FocRow))
                return;
            int iMalekId = Convert.ToInt32(gridView_Top.GetRowCellDisplayText(gridView_Top.FocusedRowHandle, gridView_Top.Columns["MalekId"]));

            // The customer is reloaded by id instead of taken from the top grid row. A null result
            // means no record was found, and the method returns without a message.
            CustomerData myMalek = m_CustomerDA.GetByIdByDapper(iMalekId);

            if (myMalek is null)
            {
                return;
            }

            IList<MalekGroupItemsDTO> TempMalekGroupItemsList = new List<MalekGroupItemsDTO>();
            // Copies the current bottom list first, because the new row can only be added by
            // rebinding a whole new list.
            for (int CountList = 0; CountList < ((gridControl_Down.DataSource as System.Collections.IList)?.Count ?? 0); CountList++)
            {
                MalekGroupItemsDTO newRecord = new MalekGroupItemsDTO();
                newRecord.MalekId = Convert.ToInt32(gridView_Down.GetListSourceRowCellValue(CountList, "MalekId"));
                newRecord.MalekCode = Convert.ToString(gridView_Down.GetListSourceRowCellValue(CountList, "MalekCode"));
                newRecord.MalekFullName = Convert.ToString(gridView_Down.GetListSourceRowCellValue(CountList, "MalekFullName"));
                newRecord.MalekTel = Convert.ToString(gridView_Down.GetListSourceRowCellValue(CountList, "MalekTel"));
                newRecord.MalekMobile = Convert.ToString(gridView_Down.GetListSourceRowCellValue(CountList, "MalekMobile"));
                newRecord.Address = Convert.ToString(gridView_Down.GetListSourceRowCellValue(CountList, "Address"));
                TempMalekGroupItemsList.Add(newRecord);
            }
            bool TempIsExist = false;
            // Duplicate check by MalekId. For example, with ids 5 and 9 selected, focusing 9 shows
            // the warning and changes nothing, while focusing 12 rebinds 5, 9, 12.
            for (int i = 0; i < ((gridControl_Down.DataSource as System.Collections.IList)?.Count ?? 0); i++)
            {
                if (iMalekId == Convert.ToInt32(gridView_Down.GetListSourceRowCellValue(i, "MalekId")))
                {
                    TempIsExist = true;
                    break;
                }
            }
            if (!TempIsExist)
            {
                MalekGroupItemsDTO newRecord = new MalekGroupItemsDTO();
                newRecord.MalekId = myMalek.CustomerId;
                newRecord.MalekCode = myMalek.CustomerCode;
                newRecord.MalekFullName = myMalek.FullName;
                newRecord.MalekTel = myMalek.OfficeTel;
                newRecord.MalekMobile = myMalek.OfficeMobile;
                newRecord.Address = myMalek.Address;
                TempMalekGroupItemsList.Add(newRecord);
                gridView_Down.ShowLoadingPanel();
                RefreshGridDown(TempMalekGroupItemsList);
            }
            else
            {
                XtraMessageBox.Show("کاربر گرامی : \n\nاین مالک در لیست وجود دارد ", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Builds the result only and does not close the form. Each row triggers its own
        /// GetByIdByDapper call, which is the same lookup InsertToDownGrid checks for null, so
        /// TheMalek holds whatever that call returns.
        /// </summary>
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            _theMalekGroupItems = new List<MalekGroupItemsDATA>();
            for (int CountList = 0; CountList < ((gridControl_Down.DataSource as System.Collections.IList)?.Count ?? 0); CountList++)
            {
                MalekGroupItemsDATA newRecord = new MalekGroupItemsDATA();
                newRecord.MalekId = Convert.ToInt32(gridView_Down.GetListSourceRowCellValue(CountList, "MalekId"));
                newRecord.TheMalek = m_CustomerDA.GetByIdByDapper(newRecord.MalekId);
                _theMalekGroupItems.Add(newRecord);
            }
        }
        #endregion

        private void MalekinDefineForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // After a reset the form closes without saving, so the defaults hold.
            if (_RestoreFormClick) return;
            try
            {
                // save layout gridview top
                gridControl_Top.MainView.SaveLayoutToXml(SavedGridViewTopLayoutFileName);
                gridControl_Down.MainView.SaveLayoutToXml(SavedGridViewDownLayoutFileName);
                // Saves the window bounds in the order left, top, height, width, matching what
                // MalekinDefineForm_Load expects back from ReadFromXML.
                CreateToXML(mListLayout, this.Location.X, this.Location.Y, this.Height, this.Width);
            }
            catch (Exception er)
            {
                XtraMessageBox.Show(this, er.Message);
            }
        }
    }
}
