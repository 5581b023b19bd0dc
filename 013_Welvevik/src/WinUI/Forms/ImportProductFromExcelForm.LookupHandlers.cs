/*
 * Loads an Excel sheet into the grid and drives the form's four lookups (Anbar, main group, sub
 * group and base UOM) plus the grid's toolbar and context menu. RefreshGrid reads the file named
 * by the form's filePath and fileExt fields on a worker thread, then binds the resulting DataTable
 * and rebuilds the grid's columns from it. Each QueryPopUp handler rebuilds its lookup's popup
 * columns, hiding id columns and setting Persian captions. Each button handler opens a list
 * dialog, reloads its lookup's source from a data-access object and selects either the dialog's
 * pick or the first row. Setting the main group fires its EditValueChanged handler, which reloads
 * the sub groups.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.IO;
using System.Data;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Windows.Forms;
using System.Collections.Generic;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DapperDTO;
using System.Xml.Serialization;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors.Repository;
using System.Threading.Tasks;
using Welvevik.WinUI.List;
using DevExpress.Data.Filtering;
using DevExpress.Spreadsheet;
using Newtonsoft.Json;
using DevExpress.XtraDialogs;

namespace Welvevik.WinUI.Forms
{
    public partial class ImportProductFromExcelForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Because this is async void, the caller cannot await it. The lines after the await resume
        /// on the UI thread in WinForms, so the grid is only rebound once the table has been read.
        /// </summary>
        async void RefreshGrid()
        {
            gridView1.ShowLoadingPanel();
            // Task.Run moves the Excel read off the UI thread, so the loading panel shown just
            // before can draw while the read runs.
            DataTable _dt = await Task.Run(() => GetFromExcell());
            gridView1.HideLoadingPanel();

            gridControl1.DataSource = _dt;
            // ForceInitialize makes the view ready for the new source before PopulateColumns
            // replaces the old columns with one per column of the DataTable.
            gridControl1.ForceInitialize();
            gridView1.PopulateColumns(gridControl1.DataSource);
            // The indicator width in pixels comes from a software setting looked up by name, so
            // every grid using that setting gets the same width.
            int w = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");
            gridView1.IndicatorWidth = w;
        }

        /// <summary>
        /// Runs on a thread-pool thread via RefreshGrid, so it must not touch controls; it only
        /// passes the form's filePath and fileExt to ReadExcel.
        /// </summary>
        private DataTable GetFromExcell()
        {
            return ReadExcel(filePath, fileExt);
        }

        /// <summary>
        /// PopulateColumns rebuilds the popup columns from the current data source each time the
        /// popup opens. The hide and caption settings must therefore follow it and are reapplied on
        /// every open; the named columns must exist in the bound source.
        /// </summary>
        private void lookUpEdit_Anbar_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit _LookUpEdit = sender as LookUpEdit;
            if (_LookUpEdit != null)
            {
                _LookUpEdit.Properties.PopulateColumns();
                _LookUpEdit.Properties.Columns["AnbarId"].Visible = false;
                _LookUpEdit.Properties.Columns["AnbarName"].Caption = "نام انبار";
            }
        }

        private void lookUpEdit_MainGroup_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit _LookUpEdit = sender as LookUpEdit;
            if (_LookUpEdit != null)
            {
                _LookUpEdit.Properties.PopulateColumns();
                _LookUpEdit.Properties.Columns["ProductMainGroupId"].Visible = false;
                _LookUpEdit.Properties.Columns["ProductMainGroupCode"].Caption = "کد گروه";
                _LookUpEdit.Properties.Columns["ProductMainGroupName"].Caption = "نام گروه";
            }
        }

        private void lookUpEdit_SubGroup_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit _LookUpEdit = sender as LookUpEdit;
            if (_LookUpEdit != null)
            {
                _LookUpEdit.Properties.PopulateColumns();
                _LookUpEdit.Properties.Columns["ProductSubGroupId"].Visible = false;
                _LookUpEdit.Properties.Columns["ProductSubGroupCode"].Caption = "کد گروه";
                _LookUpEdit.Properties.Columns["ProductSubGroupName"].Caption = "نام گروه";
            }
        }

        /// <summary>
        /// Unlike the other popups, this one checks that columns exist first, so an unbound lookup
        /// produces no columns and is left alone. The ShenasehInTAX column stays visible only when
        /// SplashForm._Kit contains "Moaddian".
        /// </summary>
        private void lookUpEdit_BaseUOM_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit _LookUpEdit = sender as LookUpEdit;
            if (_LookUpEdit != null)
            {
                _LookUpEdit.Properties.PopulateColumns();
                if (_LookUpEdit.Properties.Columns.Count > 0)
                {
                    _LookUpEdit.Properties.Columns["UOMId"].Visible = false;
                    if (SplashForm._Kit.IndexOf("Moaddian") < 0)
                    {
                        _LookUpEdit.Properties.Columns["ShenasehInTAX"].Visible = false;
                    }
                }
            }
        }

        /// <summary>
        /// Changing the main group reloads the subgroups that belong to it. It preselects the first
        /// one so that the subgroup never points at another group's entry. With no subgroups, the
        /// subgroup value is cleared.
        /// </summary>
        private void lookUpEdit_MainGroup_EditValueChanged(object sender, EventArgs e)
        {
            // A null main group leaves the sub group source and value as they were.
            if (lookUpEdit_MainGroup.EditValue != null)
            {
                List<ProductSubGroupDTO> _ProductSubGroupList = m_ProductSubGroupDA.FindAllSubByDapper(Convert.ToInt32(lookUpEdit_MainGroup.EditValue));
                lookUpEdit_SubGroup.Properties.DataSource = _ProductSubGroupList;
                lookUpEdit_SubGroup.Properties.DisplayMember = "ProductSubGroupName";
                lookUpEdit_SubGroup.Properties.ValueMember = "ProductSubGroupId";
                if (_ProductSubGroupList.Count > 0)
                {
                    lookUpEdit_SubGroup.EditValue = _ProductSubGroupList[0].ProductSubGroupId;
                }
                else
                {
                    lookUpEdit_SubGroup.EditValue = null;
                }
            }
        }

        private void gridControl1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// A disabled lookup makes its button do nothing. The same guard is used by the main group,
        /// sub group and UOM buttons.
        /// </summary>
        private void simpleButton_Anbar_Click(object sender, EventArgs e)
        {
            if (lookUpEdit_Anbar.Enabled == true)
            {
                AnbarButtonClick();
            }
        }

        /// <summary>
        /// Both dialog outcomes reload the Anbar table, so rows added or edited in the dialog show
        /// up in the lookup. OK selects the dialog's Anbar_Data; any other result selects the first
        /// row. For example, if the dialog is cancelled and the table holds ids 5 then 7, the value
        /// becomes 5.
        /// </summary>
        private void AnbarButtonClick()
        {
            AnbarList _AnbarList = new AnbarList(true);
            if (_AnbarList.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                System.Data.DataSet _dsAnbar = m_AnbarDA.FindAllAnbar();
                lookUpEdit_Anbar.Properties.DataSource = _dsAnbar.Tables["Anbar"];
                lookUpEdit_Anbar.Properties.DisplayMember = "AnbarName";
                lookUpEdit_Anbar.Properties.ValueMember = "AnbarId";
                // When the dialog returns OK but Anbar_Data is null, the value is cleared even if
                // rows exist.
                if (_dsAnbar.Tables["Anbar"].Rows.Count > 0 && _AnbarList.Anbar_Data != null)
                {
                    lookUpEdit_Anbar.EditValue = _AnbarList.Anbar_Data.AnbarId;
                }
                else
                {
                    lookUpEdit_Anbar.EditValue = null;
                }
                _dsAnbar = null;
            }
            else
            {
                System.Data.DataSet _dsAnbar = m_AnbarDA.FindAllAnbar();
                lookUpEdit_Anbar.Properties.DataSource = _dsAnbar.Tables["Anbar"];
                lookUpEdit_Anbar.Properties.DisplayMember = "AnbarName";
                lookUpEdit_Anbar.Properties.ValueMember = "AnbarId";
                if (_dsAnbar.Tables["Anbar"].Rows.Count > 0)
                {
                    lookUpEdit_Anbar.EditValue = _dsAnbar.Tables["Anbar"].Rows[0]["AnbarId"];
                }
                else
                {
                    lookUpEdit_Anbar.EditValue = null;
                }
                _dsAnbar = null;
            }
        }

        private void simpleButton_MainGroup_Click(object sender, EventArgs e)
        {
            if (lookUpEdit_MainGroup.Enabled == true)
            {
                ButtonProductMainGroupClick();
            }
        }

        /// <summary>
        /// Setting lookUpEdit_MainGroup.EditValue here raises its EditValueChanged handler, which
        /// reloads the sub groups for the new group and selects the first one.
        /// </summary>
        private void ButtonProductMainGroupClick()
        {
            ProductMainGroupList _FrmProductMainGroup = new ProductMainGroupList(true);
            if (_FrmProductMainGroup.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                System.Data.DataSet _dsGroup = m_ProductMainGroupDA.FindAllMain();
                lookUpEdit_MainGroup.Properties.DataSource = _dsGroup.Tables["ProductMainGroup"];
                lookUpEdit_MainGroup.Properties.DisplayMember = "ProductMainGroupName";
                lookUpEdit_MainGroup.Properties.ValueMember = "ProductMainGroupId";
                if (_dsGroup.Tables["ProductMainGroup"].Rows.Count > 0 && _FrmProductMainGroup.TheProductMainGroupList != null)
                {
                    // Only the first entry of the dialog's returned list is used.
                    lookUpEdit_MainGroup.EditValue = _FrmProductMainGroup.TheProductMainGroupList[0].ProductMainGroupId;
                }
                else
                {
                    // The sub group is cleared by hand here because the EditValueChanged handler
                    // returns without touching the sub group when the main group is null.
                    lookUpEdit_MainGroup.EditValue = null;
                    lookUpEdit_SubGroup.EditValue = null;
                }
                _dsGroup = null;
            }
            else
            {
                System.Data.DataSet _dsGroup = m_ProductMainGroupDA.FindAllMain();
                lookUpEdit_MainGroup.Properties.DataSource = _dsGroup.Tables["ProductMainGroup"];
                lookUpEdit_MainGroup.Properties.DisplayMember = "ProductMainGroupName";
                lookUpEdit_MainGroup.Properties.ValueMember = "ProductMainGroupId";
                if (_dsGroup.Tables["ProductMainGroup"].Rows.Count > 0)
                {
                    lookUpEdit_MainGroup.EditValue = _dsGroup.Tables["ProductMainGroup"].Rows[0]["ProductMainGroupId"];
                }
                else
                {
                    lookUpEdit_MainGroup.EditValue = null;
                    lookUpEdit_SubGroup.EditValue = null;
                }
                _dsGroup = null;
            }
        }

        private void simpleButton_SubGroup_Click(object sender, EventArgs e)
        {
            if (this.lookUpEdit_SubGroup.Enabled == true)
            {
                ProductSubGroupButtonClick();
            }
        }

        /// <summary>
        /// A sub group can only be picked under an existing main group. The id must be set and must
        /// also resolve to a stored record; otherwise the same message is shown and nothing
        /// changes.
        /// </summary>
        private void ProductSubGroupButtonClick()
        {
            if (lookUpEdit_MainGroup.EditValue == null)
            {
                XtraMessageBox.Show(this, "گروه اصلی ندارید");
                return;
            }
            ProductMainGroupDATA _MainGroup = m_ProductMainGroupDA.GetByIdByDapper(Convert.ToInt32(lookUpEdit_MainGroup.EditValue));
            if (_MainGroup == null)
            {
                XtraMessageBox.Show(this, "گروه اصلی ندارید");
                return;
            }
            // The dialog receives the resolved main group record. Afterwards the list is reloaded
            // with the same main group id, so it shows only that group's sub groups.
            ProductSubGroupList _FrmProductSubGroupList = new ProductSubGroupList(_MainGroup, true);
            if (_FrmProductSubGroupList.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                List<ProductSubGroupDTO> _ProductSubGroupList = m_ProductSubGroupDA.FindAllSubByDapper(Convert.ToInt32(lookUpEdit_MainGroup.EditValue));
                lookUpEdit_SubGroup.Properties.DataSource = _ProductSubGroupList;
                lookUpEdit_SubGroup.Properties.DisplayMember = "ProductSubGroupName";
                lookUpEdit_SubGroup.Properties.ValueMember = "ProductSubGroupId";
                // After OK, the first entry of the dialog's list is selected, and only when both
                // lists are non-empty.
                if (_ProductSubGroupList.Count > 0 && _FrmProductSubGroupList.TheProductSubGroupList != null)
                {
                    lookUpEdit_SubGroup.EditValue = _FrmProductSubGroupList.TheProductSubGroupList[0].ProductSubGroupId;
                }
                else
                {
                    lookUpEdit_SubGroup.EditValue = null;
                }
            }
            else
            {
                List<ProductSubGroupDTO> _ProductSubGroupList = m_ProductSubGroupDA.FindAllSubByDapper(Convert.ToInt32(lookUpEdit_MainGroup.EditValue));
                lookUpEdit_SubGroup.Properties.DataSource = _ProductSubGroupList;
                lookUpEdit_SubGroup.Properties.DisplayMember = "ProductSubGroupName";
                lookUpEdit_SubGroup.Properties.ValueMember = "ProductSubGroupId";
                if (_ProductSubGroupList.Count > 0)
                {
                    lookUpEdit_SubGroup.EditValue = _ProductSubGroupList[0].ProductSubGroupId;
                }
                else
                {
                    lookUpEdit_SubGroup.EditValue = null;
                }
            }
        }

        private void simpleButton_BaseUOM_Click(object sender, EventArgs e)
        {
            if (this.lookUpEdit_BaseUOM.Enabled == true)
            {
                BaseUOMButtonClick();
            }
        }

        /// <summary>
        /// Follows the same reload-then-select pattern as the Anbar button, using UOMDTO lists
        /// instead of a DataSet.
        /// </summary>
        private void BaseUOMButtonClick()
        {
            UOMList _FrmUOM = new UOMList(true);
            if (_FrmUOM.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                List<UOMDTO> m_UOMList = m_UOMDA.FindDTOByDapper("");
                lookUpEdit_BaseUOM.Properties.DataSource = m_UOMList;
                lookUpEdit_BaseUOM.Properties.DisplayMember = "UOMName";
                lookUpEdit_BaseUOM.Properties.ValueMember = "UOMId";
                // The dialog's pick is used only when its UOMId is positive; otherwise the value
                // is cleared after OK.
                if (m_UOMList.Count > 0 && _FrmUOM.UOM_Data.UOMId > 0)
                {
                    lookUpEdit_BaseUOM.EditValue = _FrmUOM.UOM_Data.UOMId;
                }
                else
                {
                    lookUpEdit_BaseUOM.EditValue = null;
                }
            }
            else
            {
                List<UOMDTO> m_UOMList = m_UOMDA.FindDTOByDapper("");
                lookUpEdit_BaseUOM.Properties.DataSource = m_UOMList;
                lookUpEdit_BaseUOM.Properties.DisplayMember = "UOMName";
                lookUpEdit_BaseUOM.Properties.ValueMember = "UOMId";
                if (m_UOMList.Count > 0)
                {
                    lookUpEdit_BaseUOM.EditValue = m_UOMList[0].UOMId;
                }
                else
                {
                    lookUpEdit_BaseUOM.EditValue = null;
                }
            }
        }

        private void barCheckItem_AutoFilterRow_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            gridView1.OptionsView.ShowAutoFilterRow = barCheckItem_AutoFilterRow.Checked;
        }

        /// <summary>
        /// The find panel has no plain option property here, so the checked state is mapped to the
        /// ShowFindPanel and HideFindPanel calls.
        /// </summary>
        private void barCheckItem_FindPanel_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            if (barCheckItem_FindPanel.Checked)
            {
                gridView1.ShowFindPanel();
            }
            else
            {
                gridView1.HideFindPanel();
            }
        }

        private void barCheckItem_GroupPanel_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            gridView1.OptionsView.ShowGroupPanel = barCheckItem_GroupPanel.Checked;
        }

        /// <summary>
        /// After a Yes answer, the saved layout file at mListLayout is deleted and the form closes.
        /// The flag is set before Close, so it is already true while the form closes.
        /// </summary>
        private void barButtonItem_RestoreToDefault_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show(this, "کاربر گرامی : " + "\n" + "\n" + "با برگشت به پیش فرض" + " ، " + "تنظیمات مربوط به فرم" + " ، " + "به حالت اول باز میگردد . " + "\n" + "\n" + "آیا از برگشت به پیش فرض مطمئن هستید ؟",
                 "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
            {
                try
                {
                    System.IO.File.Delete(mListLayout);
                    _RestoreFormClick = true;
                    this.Close();
                }
                catch (Exception ex)
                {
                    // Any exception from the delete skips the flag and Close, so the form stays
                    // open and only the message is shown.
                    XtraMessageBox.Show(ex.Message);
                }
            }
        }

        private void barButtonItem_PreviewGrid_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridView1.ShowRibbonPrintPreview();
        }

        private void barButtonItem_SelectAll_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridView1.SelectAll();
        }

        /// <summary>
        /// The context menu opens only for a right-click inside a row. That row is focused first,
        /// so the delete item acts on the row under the cursor and not on the one focused before.
        /// </summary>
        private void gridView1_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            if (e.HitInfo.InRow == true)
            {
                GridView View = sender as GridView;
                if (View != null)
                {
                    View.FocusedRowHandle = e.HitInfo.RowHandle;
                    // e.Point is relative to the grid control and is converted to screen
                    // coordinates for ShowPopup.
                    popupMenu1.ShowPopup(gridControl1.PointToScreen(e.Point));
                }
            }
        }

        /// <summary>
        /// Deletes the focused row from the grid's bound table. Two special handle values and
        /// non-data rows such as group rows are skipped.
        /// </summary>
        private void barButtonItem_DellOneRow_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int i_rowhandle = gridView1.FocusedRowHandle;
            if ((i_rowhandle != int.MinValue) && (i_rowhandle != -2147483646) && (gridView1.IsDataRow(i_rowhandle) == true))
            {
                // Whether to ask first is a per-machine setting, looked up by the trimmed,
                // lowercased host name and the key "QuestionBeforDel".
                if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "QuestionBeforDel") == true)
                {
                    if (XtraMessageBox.Show(this, " آیا از حذف سطر مربوطه مطمئن هستید ؟", " ",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                    {

                        gridView1.DeleteRow(gridView1.FocusedRowHandle);
                    }
                }
                else
                {
                    gridView1.DeleteRow(gridView1.FocusedRowHandle);
                }
            }
        }

        /// <summary>
        /// Ignored when _IsFirstDoreh is true. Otherwise a purchase price column index of -1 hides
        /// the update check box and unchecks it. Any other index shows the box and leaves its
        /// checked state as it was; for example, changing from -1 to 3 shows it unchecked.
        /// </summary>
        private void spinEdit_PurchasePriceColIndex_EditValueChanged(object sender, EventArgs e)
        {
            if (_IsFirstDoreh == false)
            {
                if (Convert.ToInt32(spinEdit_PurchasePriceColIndex.EditValue) == -1)
                {
                    checkEdit_UpdatePurchasePrice.Visible = false;
                    checkEdit_UpdatePurchasePrice.Checked = false;
                }
                else
                {
                    checkEdit_UpdatePurchasePrice.Visible = true;
                }
            }
        }

        /// <summary>
        /// Numbers the indicator cells from one, so row handle 0 shows "1". Negative handles, such
        /// as group rows, keep their default text.
        /// </summary>
        private void gridView1_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            if (sender is GridView == false)
            {
                return;
            }

            if (e.Info.IsRowIndicator == false)
            {
                return;
            }
            if (e.RowHandle < 0)
            {
                return;
            }
            e.Info.DisplayText = (e.RowHandle + 1).ToString();
        }

        /// <summary>
        /// Components are disposed only on an explicit dispose, while the base form is always
        /// disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
