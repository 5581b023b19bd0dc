/*
 * Lets a user edit one branch's cash-back setting record, plus the main groups, subgroups,
 * products and cash-back events shown in its two tabs. The constructor loads the setting for the
 * given branch serial and copies its active flag and product-setting flag into the check box and
 * radio group. Setting the radio index raises SelectedIndexChanged, which picks one of three async
 * loaders for the product grid, or hides that grid. The confirm button inserts or updates the
 * setting. The header "add" buttons open picker dialogs and insert item rows under
 * myCashBackSetting.CashBackSettingId, and context menus delete selected rows or edit an event.
 * The window position is restored on Load and saved on close in a per-user XML file.
 */
using DevExpress.Data;
using DevExpress.Utils.Drawing;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.List;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class CashBackSettingForm : MySimpleBasedSizableNoButtonForm
    {
        /// <summary>
        /// Setting row for this branch. Null, or CashBackSettingId 0, means nothing is stored yet.
        /// Its CashBackSettingId becomes the parent id of every item row that the add buttons
        /// insert. The confirm button replaces it with a new instance when inserting.
        /// </summary>
        CashBackSettingDATA myCashBackSetting;
        /// <summary>
        /// Read once in the constructor and applied to both grids' IndicatorWidth so the row-number
        /// column has room.
        /// </summary>
        int myGridIndicatorWidth = 0;
        /// <summary>
        /// Field initializer, so it runs before the constructor body; HomePageForm.CurrentUser_Data
        /// must already be set when the form is created. Each user id gets its own layout file,
        /// read on Load and written on FormClosed.
        /// </summary>
        string mListLayout =
            SplashForm.mySaveLayoutPath + "\\CashBackSettingFormLayout" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        SoftwareSettingDA m_SoftwareSettingDA = null;
        CashBackSettingsDA m_CashBackSettingsDA = null;
        CashBackProductMainGroupItemsDA m_CashBackProductMainGroupItemsDA = null;
        CashBackProductSubGroupItemsDA m_CashBackProductSubGroupItemsDA = null;
        CashBackProductItemsDA m_CashBackProductItemsDA = null;
        CashBackEventDA m_CashBackEventDA = null;
        ProductSubGroupDA m_ProductSubGroupDA = null;
        CommonDA m_CommonDA = null;
        /// <summary>
        /// Used both to load the existing setting and to stamp the setting that is inserted or
        /// updated.
        /// </summary>
        private readonly string branchSerial;

        /// <summary>
        /// Everything here runs synchronously except the event list, which starts loading in the
        /// background at the end.
        /// </summary>
        public CashBackSettingForm(string _branchSerial)
        {
            InitializeComponent();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_CashBackSettingsDA = new CashBackSettingsDA();
            m_CashBackProductMainGroupItemsDA = new CashBackProductMainGroupItemsDA();
            m_CashBackProductSubGroupItemsDA = new CashBackProductSubGroupItemsDA();
            m_CashBackProductItemsDA = new CashBackProductItemsDA();
            m_CashBackEventDA = new CashBackEventDA();
            m_ProductSubGroupDA = new ProductSubGroupDA();
            m_CommonDA = new CommonDA();
            Text = "تنظیمات کش بک";
            branchSerial = _branchSerial;
            // Kept disabled while the setting loads; the final enabled state is decided after the
            // check box has its value.
            xtraTabControl_CashBack.Enabled = false;
            myCashBackSetting = m_CashBackSettingsDA.GetByBranchSerial(branchSerial);
            // An id of 0 is treated the same as no record, so the controls keep their defaults and
            // the radio group starts at the first option.
            if (myCashBackSetting != null && myCashBackSetting.CashBackSettingId > 0)
            {
                checkEdit_ActiveCashBack.Checked = myCashBackSetting.ActiveCashBack;
                // The stored flag is used directly as a radio index, 0 to 3, in the same order as
                // the four radio items. Changing the index raises SelectedIndexChanged, which
                // starts loading the matching product list during construction.
                radioGroup_CashBackProductSetting.SelectedIndex = myCashBackSetting.CashBackProductSettingFlag;
            }
            else
                radioGroup_CashBackProductSetting.SelectedIndex = 0;


            // With no stored setting the check box stays unchecked, so the tabs stay disabled
            // until the confirm button inserts a setting.
            xtraTabControl_CashBack.Enabled = checkEdit_ActiveCashBack.Checked;


            // The value comes from the software settings table and is also reused for the event
            // grid after each reload.
            myGridIndicatorWidth = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");
            gridView_CashBackProductSetting.IndicatorWidth = myGridIndicatorWidth;
            // This is async void, so it returns at its first await and the constructor finishes
            // while the event query is still running.
            RefreshCashBackEventList();
        }

        private void CashBackSettingForm_Load(object sender, EventArgs e)
        {
            // ReadFromXML comes from the base form. The saved bounds are applied only when both
            // width and height are positive, which covers the case where no layout was stored.
            // Negative coordinates are clamped, so a saved left of -8 with top 20 gives Left 0 and
            // Top 20.
            ReadFromXML(mListLayout, out int _left, out int _top, out int _width, out int _height);
            if (_width > 0 && _height > 0)
            {
                Left = (_left < 0 ? 0 : _left);
                Top = (_top < 0 ? 0 : _top);
                Height = _height;
                Width = _width;
            }
        }

        /// <summary>
        /// Only a right-click on a data row shows the menu. That row is focused first, so the menu
        /// acts on what was clicked. The point is converted from grid coordinates to screen
        /// coordinates for ShowPopup.
        /// </summary>
        private void gridView_CashBackProductSetting_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            if (e.HitInfo.InDataRow)
            {
                GridView view = sender as GridView;
                if (view != null)
                {
                    view.FocusedRowHandle = e.HitInfo.RowHandle;
                    popupMenu_ProductSetting.ShowPopup(gridControl_CashBackProductSetting.PointToScreen(e.Point));
                }
            }
        }

        /// <summary>
        /// Each radio index has its own loader and its own id column, so the delete handler and the
        /// add handler switch on the same index to stay consistent. Index 3 only hides the grid and
        /// loads nothing. An index outside 0 to 3 changes nothing.
        /// </summary>
        private void radioGroup_CashBackProductSetting_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (radioGroup_CashBackProductSetting.SelectedIndex)
            {
                case 0:
                    gridControl_CashBackProductSetting.Visible = true;
                    RefreshProductMainGroupList();
                    break;

                case 1:
                    gridControl_CashBackProductSetting.Visible = true;
                    RefreshProductSubGroupList();
                    break;

                case 2:
                    gridControl_CashBackProductSetting.Visible = true;
                    RefreshProductList();
                    break;

                case 3:
                    gridControl_CashBackProductSetting.Visible = false;
                    break;
            }
        }

        #region CashBackEvent

        /// <summary>
        /// Shows the loading panel, runs the query on a pool thread, and resumes on the UI thread
        /// after the await, where it binds the list. PopulateColumns rebuilds every column from the
        /// DTO properties, so the hidden and non-hideable settings below must be applied again
        /// after each reload. If a named column is missing, the indexer returns null and the
        /// resulting exception is shown in a message box.
        /// </summary>
        private async void RefreshCashBackEventList()
        {
            gridView_CashBackSelection.ViewCaption = "لیست رویدادها";
            gridView_CashBackSelection.ShowLoadingPanel();
            List<CashBackEventDTO> tmpList = await Task.Run(() => { return GetCashBackEvent(); });
            gridView_CashBackSelection.HideLoadingPanel();
            gridControl_CashBackSelection.DataSource = tmpList;

            gridControl_CashBackSelection.ForceInitialize();
            gridView_CashBackSelection.PopulateColumns(gridControl_CashBackSelection.DataSource);

            try
            {
                gridView_CashBackSelection.Columns["CashBackEventId"].Visible = false;
                gridView_CashBackSelection.Columns["CashBackEventId"].OptionsColumn.AllowShowHide = false;
                gridView_CashBackSelection.Columns["CashBackEventId"].OptionsFilter.AllowFilter = false;

                // The branch columns stay visible only when the kit string contains "MainServer",
                // compared case-insensitively. Otherwise they are hidden and cannot be shown again
                // from the column chooser.
                if (SplashForm._Kit.IndexOf("MainServer", StringComparison.OrdinalIgnoreCase) < 0)
                {
                    gridView_CashBackSelection.Columns["BranchSerial"].Visible = false;
                    gridView_CashBackSelection.Columns["BranchSerial"].OptionsColumn.AllowShowHide = false;
                    gridView_CashBackSelection.Columns["BranchSerial"].OptionsFilter.AllowFilter = false;

                    gridView_CashBackSelection.Columns["BranchName"].Visible = false;
                    gridView_CashBackSelection.Columns["BranchName"].OptionsColumn.AllowShowHide = false;
                    gridView_CashBackSelection.Columns["BranchName"].OptionsFilter.AllowFilter = false;
                }

                // The event grid's indicator width is set here rather than in the constructor
                // because columns and layout are rebuilt on every refresh.
                gridView_CashBackSelection.IndicatorWidth = myGridIndicatorWidth;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Runs inside Task.Run, off the UI thread, so it must not touch any control.
        /// </summary>
        private List<CashBackEventDTO> GetCashBackEvent()
        {
            return m_CashBackEventDA.FindDTO(" ");
        }

        #endregion CashBackEvent

        #region CashBackSettingProduct

        /// <summary>
        /// Same load-then-configure sequence as the event list. The four id columns are hidden so
        /// only descriptive columns show, but the delete handler still reads
        /// CashBackProductMainGroupItemsId from the hidden column.
        /// </summary>
        private async void RefreshProductMainGroupList()
        {
            gridView_CashBackProductSetting.ViewCaption = "لیست گروه های اصلی منتخب";
            gridView_CashBackProductSetting.ShowLoadingPanel();
            List<CashBackProductMainGroupSettingDTO> tmpList = await Task.Run(() => { return GetProductMainGroup(); });
            gridView_CashBackProductSetting.HideLoadingPanel();
            gridControl_CashBackProductSetting.DataSource = tmpList;

            gridControl_CashBackProductSetting.ForceInitialize();
            gridView_CashBackProductSetting.PopulateColumns(gridControl_CashBackProductSetting.DataSource);

            try
            {
                gridView_CashBackProductSetting.Columns["CashBackProductMainGroupItemsId"].Visible = false;
                gridView_CashBackProductSetting.Columns["CashBackProductMainGroupItemsId"].OptionsColumn.AllowShowHide = false;
                gridView_CashBackProductSetting.Columns["CashBackProductMainGroupItemsId"].OptionsFilter.AllowFilter = false;

                gridView_CashBackProductSetting.Columns["CashBackSettingId"].Visible = false;
                gridView_CashBackProductSetting.Columns["CashBackSettingId"].OptionsColumn.AllowShowHide = false;
                gridView_CashBackProductSetting.Columns["CashBackSettingId"].OptionsFilter.AllowFilter = false;

                gridView_CashBackProductSetting.Columns["BranchSerial"].Visible = false;
                gridView_CashBackProductSetting.Columns["BranchSerial"].OptionsColumn.AllowShowHide = false;
                gridView_CashBackProductSetting.Columns["BranchSerial"].OptionsFilter.AllowFilter = false;

                gridView_CashBackProductSetting.Columns["ProductMainGroupId"].Visible = false;
                gridView_CashBackProductSetting.Columns["ProductMainGroupId"].OptionsColumn.AllowShowHide = false;
                gridView_CashBackProductSetting.Columns["ProductMainGroupId"].OptionsFilter.AllowFilter = false;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Called on a pool thread from RefreshProductMainGroupList, so it may only use the
        /// data-access object.
        /// </summary>
        private List<CashBackProductMainGroupSettingDTO> GetProductMainGroup()
        {
            return m_CashBackProductMainGroupItemsDA.FindProductMainGroupDTO(" ");
        }

        /// <summary>
        /// Subgroup version of the same loader. The hidden CashBackProductSubGroupItemsId column is
        /// the key the delete handler reads when index 1 is selected.
        /// </summary>
        private async void RefreshProductSubGroupList()
        {
            gridView_CashBackProductSetting.ViewCaption = "لیست گروه های فرعی منتخب";
            gridView_CashBackProductSetting.ShowLoadingPanel();
            List<CashBackProductSubGroupSettingDTO> tmpList = await Task.Run(() => { return GetProductSubGroup(); });
            gridView_CashBackProductSetting.HideLoadingPanel();
            gridControl_CashBackProductSetting.DataSource = tmpList;

            gridControl_CashBackProductSetting.ForceInitialize();
            gridView_CashBackProductSetting.PopulateColumns(gridControl_CashBackProductSetting.DataSource);

            try
            {
                gridView_CashBackProductSetting.Columns["CashBackProductSubGroupItemsId"].Visible = false;
                gridView_CashBackProductSetting.Columns["CashBackProductSubGroupItemsId"].OptionsColumn.AllowShowHide = false;
                gridView_CashBackProductSetting.Columns["CashBackProductSubGroupItemsId"].OptionsFilter.AllowFilter = false;

                gridView_CashBackProductSetting.Columns["CashBackSettingId"].Visible = false;
                gridView_CashBackProductSetting.Columns["CashBackSettingId"].OptionsColumn.AllowShowHide = false;
                gridView_CashBackProductSetting.Columns["CashBackSettingId"].OptionsFilter.AllowFilter = false;

                gridView_CashBackProductSetting.Columns["BranchSerial"].Visible = false;
                gridView_CashBackProductSetting.Columns["BranchSerial"].OptionsColumn.AllowShowHide = false;
                gridView_CashBackProductSetting.Columns["BranchSerial"].OptionsFilter.AllowFilter = false;

                gridView_CashBackProductSetting.Columns["ProductSubGroupId"].Visible = false;
                gridView_CashBackProductSetting.Columns["ProductSubGroupId"].OptionsColumn.AllowShowHide = false;
                gridView_CashBackProductSetting.Columns["ProductSubGroupId"].OptionsFilter.AllowFilter = false;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Called on a pool thread from RefreshProductSubGroupList.
        /// </summary>
        private List<CashBackProductSubGroupSettingDTO> GetProductSubGroup()
        {
            return m_CashBackProductSubGroupItemsDA.FindProductSubGroupDTO(" ");
        }

        /// <summary>
        /// Product version of the loader. CashBackProductItemsId stays hidden but is the key used
        /// for deletion when index 2 is selected.
        /// </summary>
        private async void RefreshProductList()
        {
            gridView_CashBackProductSetting.ViewCaption = "لیست کالاهای منتخب";
            gridView_CashBackProductSetting.ShowLoadingPanel();
            List<CashBackProductSettingDTO> tmpList = await Task.Run(() => { return GetProduct(); });
            gridView_CashBackProductSetting.HideLoadingPanel();
            gridControl_CashBackProductSetting.DataSource = tmpList;

            gridControl_CashBackProductSetting.ForceInitialize();
            gridView_CashBackProductSetting.PopulateColumns(gridControl_CashBackProductSetting.DataSource);

            try
            {
                gridView_CashBackProductSetting.Columns["CashBackProductItemsId"].Visible = false;
                gridView_CashBackProductSetting.Columns["CashBackProductItemsId"].OptionsColumn.AllowShowHide = false;
                gridView_CashBackProductSetting.Columns["CashBackProductItemsId"].OptionsFilter.AllowFilter = false;

                gridView_CashBackProductSetting.Columns["CashBackSettingId"].Visible = false;
                gridView_CashBackProductSetting.Columns["CashBackSettingId"].OptionsColumn.AllowShowHide = false;
                gridView_CashBackProductSetting.Columns["CashBackSettingId"].OptionsFilter.AllowFilter = false;

                gridView_CashBackProductSetting.Columns["BranchSerial"].Visible = false;
                gridView_CashBackProductSetting.Columns["BranchSerial"].OptionsColumn.AllowShowHide = false;
                gridView_CashBackProductSetting.Columns["BranchSerial"].OptionsFilter.AllowFilter = false;

                gridView_CashBackProductSetting.Columns["ProductId"].Visible = false;
                gridView_CashBackProductSetting.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
                gridView_CashBackProductSetting.Columns["ProductId"].OptionsFilter.AllowFilter = false;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Called on a pool thread from RefreshProductList.
        /// </summary>
        private List<CashBackProductSettingDTO> GetProduct()
        {
            return m_CashBackProductItemsDA.FindProductDTO(" ");
        }

        /// <summary>
        /// Shows a 1-based row number, so row handle 0 displays "1". Negative handles, such as
        /// group rows, keep their default indicator.
        /// </summary>
        private void gridView_CashBackProductSetting_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            if (sender as GridView == null) return;
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
        }

        /// <summary>
        /// Only a header button whose Tag converts to 0 acts; Convert.ToInt32 also turns a null Tag
        /// into 0. The radio index picks the picker dialog. Rows are inserted only when the dialog
        /// returns OK.
        /// </summary>
        private void groupControl_CashBackProductSetting_CustomButtonClick(object sender, BaseButtonEventArgs e)
        {
            int selectedType = radioGroup_CashBackProductSetting.SelectedIndex;
            int selectedBtnTag = Convert.ToInt32(e.Button.Properties.Tag);

            if (selectedBtnTag == 0)
            {
                switch (selectedType)
                {
                    case 0://گروه های اصلی منتخب
                        // Each picked main group becomes one row under the current setting id.
                        // Picking three groups inserts three rows and then reloads the list once.
                        ProductMainGroupList productMainGroupList = new ProductMainGroupList(true);
                        if (productMainGroupList.ShowDialog() == DialogResult.OK)
                        {
                            var tmpList = productMainGroupList.TheProductMainGroupList;
                            if (tmpList != null)
                            {
                                for (int i = 0; i < tmpList.Count; i++)
                                {
                                    CashBackProductMainGroupItemsDATA row = new CashBackProductMainGroupItemsDATA();
                                    row.CashBackSettingId = myCashBackSetting.CashBackSettingId;
                                    row.ProductMainGroupId = tmpList[i].ProductMainGroupId;
                                    // Ids are inserted as returned, with no check here against
                                    // rows already in the list.
                                    m_CashBackProductMainGroupItemsDA.Insert(row);
                                }
                            }
                            // Runs after an OK result even when the picker returned a null list,
                            // so the grid is reloaded either way.
                            RefreshProductMainGroupList();
                        }
                        break;

                    case 1://گروه های فرعی منتخب
                        // This picker returns plain subgroup ids, not objects, so each int is used
                        // directly as ProductSubGroupId.
                        ProductMainSubList productSubGroupList = new ProductMainSubList();
                        if (productSubGroupList.ShowDialog() == DialogResult.OK)
                        {
                            List<int> tmpList = productSubGroupList.TheProductSubGroupIdList;
                            if (tmpList != null)
                            {
                                for (int i = 0; i < tmpList.Count; i++)
                                {
                                    CashBackProductSubGroupItemsDATA row = new CashBackProductSubGroupItemsDATA();
                                    row.CashBackSettingId = myCashBackSetting.CashBackSettingId;
                                    row.ProductSubGroupId = tmpList[i];
                                    m_CashBackProductSubGroupItemsDA.Insert(row);
                                }
                            }
                            RefreshProductSubGroupList();
                        }
                        break;

                    case 2://کالاهای منتخب
                        // Products come back as an int id list (myProductIdList). Each id becomes
                        // one CashBackProductItemsDATA row under the current setting.
                        ProductsList productList = new ProductsList(true, "CashBack");
                        if (productList.ShowDialog() == DialogResult.OK)
                        {
                            List<int> tmpList = productList.myProductIdList;
                            if (tmpList != null)
                            {
                                for (int i = 0; i < tmpList.Count; i++)
                                {
                                    CashBackProductItemsDATA row = new CashBackProductItemsDATA();
                                    row.CashBackSettingId = myCashBackSetting.CashBackSettingId;
                                    row.ProductId = tmpList[i];
                                    m_CashBackProductItemsDA.Insert(row);
                                }
                            }
                            RefreshProductList();
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Popup fires every time the dropdown opens, and the popup form can be reused. Removing
        /// the handler before adding it keeps OkButton_Click attached exactly once.
        /// </summary>
        private void checkedComboBoxEdit_Branches_Popup(object sender, EventArgs e)
        {
            CheckedPopupContainerForm form = (sender as CheckedComboBoxEdit).GetPopupEditForm();
            form.OkButton.Click -= OkButton_Click;
            form.OkButton.Click += OkButton_Click;
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// With no stored setting, a new record is built from the current controls and inserted. A
        /// positive return is taken as the new id and the tabs are enabled so items can be added. A
        /// return of 0 or less leaves the form unchanged, with no message.
        /// </summary>
        private void simpleButton_TaeedCashBack_Click(object sender, EventArgs e)
        {
            if (myCashBackSetting == null || myCashBackSetting.CashBackSettingId == 0)
            {
                myCashBackSetting = new CashBackSettingDATA();
                myCashBackSetting.ActiveCashBack = checkEdit_ActiveCashBack.Checked;
                myCashBackSetting.BranchSerial = branchSerial;
                myCashBackSetting.CashBackProductSettingFlag = radioGroup_CashBackProductSetting.SelectedIndex;

                int result = m_CashBackSettingsDA.Insert(myCashBackSetting);
                if (result > 0)
                {
                    myCashBackSetting.CashBackSettingId = result;
                    xtraTabControl_CashBack.Enabled = true;
                    return;
                }
            }
            else
            {
                // The existing record is overwritten in place with the current check box, branch
                // serial and radio index before Update.
                myCashBackSetting.ActiveCashBack = checkEdit_ActiveCashBack.Checked;
                myCashBackSetting.BranchSerial = branchSerial;
                myCashBackSetting.CashBackProductSettingFlag = radioGroup_CashBackProductSetting.SelectedIndex;

                int result = 0;
                // A non-zero out value produces the message that another user changed the record.
                // Only 0 counts as success, which also re-applies the tab enabled state from the
                // check box.
                m_CashBackSettingsDA.Update(myCashBackSetting, out result);
                if (result != 0)
                    XtraMessageBox.Show(this, " این مورد ، توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");

                if (result == 0)
                {
                    xtraTabControl_CashBack.Enabled = checkEdit_ActiveCashBack.Checked;
                    XtraMessageBox.Show(this, "بروز رسانی با موفقیت انجام شد");
                }
            }
        }

        #endregion CashBackSettingProduct

        #region Events

        /// <summary>
        /// Saves the current X, Y, height and width to the per-user layout path. A failure while
        /// writing is shown in a message box instead of propagating while the form closes.
        /// </summary>
        private void CashBackSettingForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                CreateToXML(mListLayout, Location.X, Location.Y, Height, Width);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Works on every selected row of the product grid. An empty selection shows a message and
        /// stops. After confirmation, the radio index decides which hidden id column is read and
        /// which data-access object deletes it.
        /// </summary>
        private void barButtonItem_DeleteProductSettingsSelectedRows_ItemClick(object sender, ItemClickEventArgs e)
        {
            int[] selectedRowHandles = gridView_CashBackProductSetting.GetSelectedRows();
            if (selectedRowHandles.Length == 0)
            {
                XtraMessageBox.Show(this, "کاربر گرامی : \n\nهیچ سطری انتخاب نشده است");
                return;
            }

            if (XtraMessageBox.Show("آیا از حذف مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                int selectedType = radioGroup_CashBackProductSetting.SelectedIndex;

                switch (selectedType)
                {
                    case 0:
                        for (int i = 0; i < selectedRowHandles.Length; i++)
                        {
                            int selectedRowHandle = selectedRowHandles[i];
                            // Negative handles, such as group rows, are skipped because they carry
                            // no item id.
                            if (selectedRowHandle >= 0)
                            {
                                long cashBackProductMainGroupItemsId = Convert.ToInt64(gridView_CashBackProductSetting.GetRowCellValue(selectedRowHandle, "CashBackProductMainGroupItemsId"));
                                m_CashBackProductMainGroupItemsDA.Delete(cashBackProductMainGroupItemsId);
                            }
                        }
                        // Reloads once after all deletions, not after each row.
                        RefreshProductMainGroupList();
                        break;

                    case 1:
                        for (int i = 0; i < selectedRowHandles.Length; i++)
                        {
                            int selectedRowHandle = selectedRowHandles[i];
                            if (selectedRowHandle >= 0)
                            {
                                long cashBackProductSubGroupItemsId = Convert.ToInt64(gridView_CashBackProductSetting.GetRowCellValue(selectedRowHandle, "CashBackProductSubGroupItemsId"));
                                m_CashBackProductSubGroupItemsDA.Delete(cashBackProductSubGroupItemsId);
                            }
                        }
                        RefreshProductSubGroupList();
                        break;

                    case 2:

                        for (int i = 0; i < selectedRowHandles.Length; i++)
                        {
                            int selectedRowHandle = selectedRowHandles[i];
                            if (selectedRowHandle >= 0)
                            {
                                long cashBackProductItemsId = Convert.ToInt64(gridView_CashBackProductSetting.GetRowCellValue(selectedRowHandle, "CashBackProductItemsId"));
                                m_CashBackProductItemsDA.Delete(cashBackProductItemsId);
                            }
                        }
                        // Index 3, and any other index, falls through the switch, so nothing is
                        // deleted and nothing is reloaded.
                        RefreshProductList();
                        break;
                }
            }
        }

        #endregion Events

        #region CashBackEvent

        /// <summary>
        /// Same Tag-0 rule as the product header button. The selection form is built with
        /// HomePageForm.mySerial rather than this form's branchSerial. The list reloads after the
        /// dialog closes, whatever its result.
        /// </summary>
        private void groupControl_CashBackSelection_CustomButtonClick(object sender, BaseButtonEventArgs e)
        {
            int selectedBtnTag = Convert.ToInt32(e.Button.Properties.Tag);
            if (selectedBtnTag == 0)
            {
                CashBackSelectionForm f = new CashBackSelectionForm(HomePageForm.mySerial);
                f.ShowDialog();
                RefreshCashBackEventList();
            }
        }

        /// <summary>
        /// Decimal cells are formatted through FixedMyNumber. A DateTime cell equal to
        /// DateTime.MinValue shows as blank. The empty-string check runs first so
        /// Convert.ToDateTime is not called on an empty value.
        /// </summary>
        private void gridView_CashBackSelection_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.ListSourceRowIndex != int.MinValue)
            {
                if (e.Column.ColumnType == typeof(decimal))
                    e.DisplayText = m_CommonDA.FixedMyNumber(e.Value.ToString());

                if (e.Column.ColumnType == typeof(DateTime) &&
                    Convert.ToString(e.Value) != "" &&
                    Convert.ToDateTime(e.Value) == DateTime.MinValue)
                {
                    e.DisplayText = "";
                }
            }
        }

        /// <summary>
        /// Prefixes the total-footer value with a label for its summary type. Types not listed,
        /// such as Custom, get an empty prefix, so the text starts with a space. A null value is
        /// replaced with "" before ToString. For a Sum of 1500 in a decimal column the text is the
        /// sum label followed by FixedMyNumber("1500").
        /// </summary>
        private void gridView_CashBackSelection_CustomDrawFooterCell(object sender, FooterCellCustomDrawEventArgs e)
        {
            GridSummaryItem summaryItem = e.Info.SummaryItem;
            string sumType = "";
            switch (summaryItem.SummaryType)
            {
                case SummaryItemType.Average:
                    sumType = "میانگین = ";
                    break;

                case SummaryItemType.Count:
                    sumType = "تعداد = ";
                    break;

                case SummaryItemType.Max:
                    sumType = "حداکثر = ";
                    break;

                case SummaryItemType.Min:
                    sumType = "حداقل = ";
                    break;

                case SummaryItemType.Sum:
                    sumType = "جمع = ";
                    break;

                default:
                    break;
            }
            if (e.Info.Value == null) e.Info.Value = "";
            string que = e.Info.Value.ToString();
            string tmpValue = que;
            if (e.Column.ColumnType == typeof(decimal))
                tmpValue = m_CommonDA.FixedMyNumber(que);
            // The labels already end in a space, so the format yields two spaces between label and
            // value.
            string sum = string.Format("{0} {1}", sumType, tmpValue);
            e.Info.DisplayText = sum;
        }

        /// <summary>
        /// Same labelling and number formatting as the total footer, applied to the group footer
        /// cells of the event grid.
        /// </summary>
        private void gridView_CashBackSelection_CustomDrawRowFooterCell(object sender, FooterCellCustomDrawEventArgs e)
        {
            GridSummaryItem summaryItem = e.Info.SummaryItem;
            string sumType = "";
            switch (summaryItem.SummaryType)
            {
                case SummaryItemType.Average:
                    sumType = "میانگین = ";
                    break;

                case SummaryItemType.Count:
                    sumType = "تعداد = ";
                    break;

                case SummaryItemType.Max:
                    sumType = "حداکثر = ";
                    break;

                case SummaryItemType.Min:
                    sumType = "حداقل = ";
                    break;

                case SummaryItemType.Sum:
                    sumType = "جمع = ";
                    break;

                default:
                    break;
            }
            if (e.Info.Value == null) e.Info.Value = "";
            string que = e.Info.Value.ToString();
            string tmpValue = que;
            if (e.Column.ColumnType == typeof(decimal))
                tmpValue = m_CommonDA.FixedMyNumber(que);
            string sum = string.Format("{0} {1}", sumType, tmpValue);
            e.Info.DisplayText = sum;
        }

        /// <summary>
        /// Same 1-based numbering as the product grid indicator.
        /// </summary>
        private void gridView_CashBackSelection_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            if (sender as GridView == null) return;
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
        }

        /// <summary>
        /// Same focus-then-show behaviour as the product grid, using the event menu with its edit
        /// and delete items.
        /// </summary>
        private void gridView_CashBackSelection_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            if (e.HitInfo.InDataRow)
            {
                GridView view = sender as GridView;
                if (view != null)
                {
                    view.FocusedRowHandle = e.HitInfo.RowHandle;
                    popupMenu_CashBackEvents.ShowPopup(gridControl_CashBackSelection.PointToScreen(e.Point));
                }
            }
        }

        /// <summary>
        /// An empty grid has no focused data row, so the handler skips Edit.
        /// </summary>
        private void barButtonItem_EditCashBackEvent_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (gridView_CashBackSelection.RowCount > 0) Edit();
        }

        /// <summary>
        /// Edits only the focused row, not the whole selection. Invalid handles, the auto-filter
        /// row and group rows are excluded before the id is read.
        /// </summary>
        private void Edit()
        {
            int rowHandle = gridView_CashBackSelection.FocusedRowHandle;

            if (rowHandle != int.MinValue && rowHandle != GridControl.AutoFilterRowHandle &&
                gridView_CashBackSelection.IsDataRow(rowHandle))
            {
                int selectedRowId = Convert.ToInt32(gridView_CashBackSelection.GetRowCellValue(rowHandle, "CashBackEventId"));

                // The event is read again by id so the editor gets current data. A null result is
                // reported as deleted by another user, and the list is reloaded to drop the stale
                // row.
                CashBackEventDATA tempRow = m_CashBackEventDA.GetById(selectedRowId);
                if (tempRow == null)
                {
                    XtraMessageBox.Show(this, " ردیف مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    RefreshCashBackEventList();
                    return;
                }
                else
                {
                    // This constructor overload takes the loaded row, unlike the add path, which
                    // passes a serial. The list reloads after the dialog closes.
                    CashBackSelectionForm f = new CashBackSelectionForm(tempRow);
                    f.ShowDialog();
                    RefreshCashBackEventList();
                }
            }
        }

        /// <summary>
        /// Deletes every selected event after a yes/no confirmation. Rows with a negative handle
        /// are skipped. Event ids are read as Int32 here, while the product item ids above are read
        /// as Int64. The list reloads once at the end.
        /// </summary>
        private void barButtonItem_DeleteCashBackEventsSeleted_ItemClick(object sender, ItemClickEventArgs e)
        {
            int[] selectedRowHandles = gridView_CashBackSelection.GetSelectedRows();
            if (selectedRowHandles.Length == 0)
            {
                XtraMessageBox.Show(this, "کاربر گرامی : \n\nهیچ سطری انتخاب نشده است");
                return;
            }

            if (XtraMessageBox.Show("آیا از حذف مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                for (int i = 0; i < selectedRowHandles.Length; i++)
                {
                    int selectedRowHandle = selectedRowHandles[i];
                    if (selectedRowHandle >= 0)
                    {
                        int cashBackEventId = Convert.ToInt32(gridView_CashBackSelection.GetRowCellValue(selectedRowHandle, "CashBackEventId"));
                        m_CashBackEventDA.Delete(cashBackEventId);
                    }
                }

                RefreshCashBackEventList();
            }
        }

        #endregion CashBackEvent
    }
}
