/*
 * Handles the product form's lookups, price fields, other-prices grid and record navigation. Each
 * lookup button opens a list or search dialog, then reloads that lookup from its data-access
 * object and selects either the record picked in the dialog or a default. Number boxes accept only
 * digits, '.' and backspace, cap profit percentages at 100 on validation, and pass the text
 * through m_CommonDA formatting afterwards. Pressing Enter moves focus along a fixed chain of
 * price fields. The other-prices grid is a read-only list of rows in m_Pro_SellTypeDA for the
 * current product, with new, edit, delete and preview buttons that each reload the grid after a
 * change.
 */
using System;
using System.Data;
using System.Threading.Tasks;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using Welvevik.WinUI.List;
using System.Net.Http;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Text.Json;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace Welvevik.WinUI.Forms
{
    public partial class ProductKhadamatForm : MyNavigatedBasedForm
    {
        #region sarfasl mortabet

        /// <summary>
        /// PopulateColumns rebuilds the popup columns from the current data source each time the
        /// popup opens, so the captions and hidden id column are set again on every opening.
        /// </summary>
        private void lookUpEdit_SarfaslMortabet_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit _LookUpEdit = sender as DevExpress.XtraEditors.LookUpEdit;
            if (_LookUpEdit != null)
            {
                _LookUpEdit.Properties.PopulateColumns();
                // An empty or unbound data source yields no columns, and indexing them by name
                // would then throw, so the captions are only set when columns exist.
                if (_LookUpEdit.Properties.Columns.Count > 0)
                {
                    _LookUpEdit.Properties.Columns["SarfaslId"].Visible = false;
                    _LookUpEdit.Properties.Columns["SarfaslCode"].Caption = "کد سرفصل";
                    _LookUpEdit.Properties.Columns["SarfaslName"].Caption = "نام سرفصل";
                }
            }
        }

        private void lookUpEdit_SarfaslMortabet_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {

        }

        private void simpleButton_SarfaslMortabet_Click(object sender, EventArgs e)
        {
            SarfaslMortabetButtonClick();
        }

        /// <summary>
        /// Opens a search dialog over the filtered head list and copies the picked id into the
        /// lookup; cancelling or returning an id of 0 or less leaves the current value unchanged.
        /// </summary>
        private void SarfaslMortabetButtonClick()
        {
            // The same filter text is passed to FindFinalSarfaslDTOByDapper in the help button
            // handler, so the dialog and the lookup list show the same set of rows.
            string filterStr = " where (dbo.Sarfasl.GroupsId=7 OR dbo.Sarfasl.GroupsId=9) AND Col_Code<>'' AND Moien_Code='' AND Tafzili_Code='' ";

            DynamicSearchList _SarfaslList = new DynamicSearchList("سرفصل مرتبط به کار خدماتی", filterStr
                                                                   , "SarfaslId", "SarfaslCode", "کد سرفصل"
                                                                      , "SarfaslName", "نام سرفصل");

            if (_SarfaslList.ShowDialog() == DialogResult.OK)
            {
                if (_SarfaslList._ret > 0)
                {
                    lookUpEdit_SarfaslMortabet.EditValue=_SarfaslList._ret;
                }
            }
        }

        /// <summary>
        /// Rebinds the lookup to a fresh filtered list and then selects the previously chosen head
        /// again by looking it up by id.
        /// </summary>
        private void simpleButton_SarfaslMortabetHelp_Click(object sender, EventArgs e)
        {
            // An empty lookup gives id 0 here, which GetByIdByDapper is then asked for.
            int theEditValue = 0;
            if (lookUpEdit_SarfaslMortabet.EditValue != null)
                theEditValue = Convert.ToInt32(lookUpEdit_SarfaslMortabet.EditValue);

            System.Collections.Generic.List<SarfaslSimpleDTO> list = m_SarfaslDA.FindFinalSarfaslDTOByDapper(" where (dbo.Sarfasl.GroupsId=7 OR dbo.Sarfasl.GroupsId=9) AND Col_Code<>'' AND Moien_Code='' AND Tafzili_Code='' ");
            lookUpEdit_SarfaslMortabet.Properties.DataSource = list;

            lookUpEdit_SarfaslMortabet.Properties.DisplayMember = "SarfaslName";
            lookUpEdit_SarfaslMortabet.Properties.ValueMember = "SarfaslId";

            // Any failure while reading the head by id is ignored, so the lookup keeps whatever
            // value the rebinding left it with.
            try
            {
                SarfaslDATA _SarfaslDATA = m_SarfaslDA.GetByIdByDapper(theEditValue);
                if (_SarfaslDATA != null)
                {
                    lookUpEdit_SarfaslMortabet.EditValue = _SarfaslDATA.SarfaslId;
                }
            }
            catch (Exception) { }
        }


        #endregion

        /// <summary>
        /// Mirrors the name into the bottom label on every change; a non-blank name clears the
        /// error icon and the _Error flag, while a blank name leaves both as they are.
        /// </summary>
        private void textEdit_ProductName_EditValueChanged(object sender, EventArgs e)
        {
            labelControl_ProductNameBottom.Text = Convert.ToString(textEdit_ProductName.EditValue);
            if (Convert.ToString(textEdit_ProductName.EditValue).Trim() != "")
            {
                dxErrorProvider1.SetError(textEdit_ProductName, "");
                _Error = false;
            }
        }

        #region kitchen

        /// <summary>
        /// A disabled lookup also disables this button's action, so the kitchen cannot be changed
        /// through the dialog when the field is locked.
        /// </summary>
        private void simpleButton_Kitchen_Click(object sender, EventArgs e)
        {
            if (lookUpEdit_Kitchen.Enabled)
            {
                KitchenButtonClick();
            }
        }

        /// <summary>
        /// The lookup is reloaded from FindAllKitchen in both branches, so kitchens added or
        /// renamed inside the list dialog appear even when the dialog is cancelled.
        /// </summary>
        private void KitchenButtonClick()
        {
            KitchenList _KitchenList = new KitchenList(true);

            if (_KitchenList.ShowDialog() == DialogResult.OK)
            {
                DataSet ds = m_KitchenDA.FindAllKitchen("");

                lookUpEdit_Kitchen.Properties.DataSource = ds.Tables["Kitchen"];
                lookUpEdit_Kitchen.Properties.DisplayMember = "KitchenName";
                lookUpEdit_Kitchen.Properties.ValueMember = "KitchenId";

                // On OK, the kitchen picked in the dialog is selected only if the table has rows
                // and the dialog returned a record; otherwise the lookup is cleared.
                if (ds.Tables["Kitchen"].Rows.Count > 0 && _KitchenList.Kitchen_Data != null)
                {
                    lookUpEdit_Kitchen.EditValue = _KitchenList.Kitchen_Data.KitchenId;
                }
                else
                {
                    lookUpEdit_Kitchen.EditValue = null;
                }
            }
            else
            {
                DataSet ds = m_KitchenDA.FindAllKitchen("");

                lookUpEdit_Kitchen.Properties.DataSource = ds.Tables["Kitchen"];
                lookUpEdit_Kitchen.Properties.DisplayMember = "KitchenName";
                lookUpEdit_Kitchen.Properties.ValueMember = "KitchenId";

                // On cancel, the first kitchen in the table becomes the selection, or null when
                // there are none.
                if (ds.Tables["Kitchen"].Rows.Count > 0)
                {
                    lookUpEdit_Kitchen.EditValue = ds.Tables["Kitchen"].Rows[0]["KitchenId"];
                }
                else
                {
                    lookUpEdit_Kitchen.EditValue = null;
                }
            }
        }

        #endregion

        #region other kitchen

        private void simpleButton_OtherKitchen_Click(object sender, EventArgs e)
        {
            if (lookUpEdit_OtherKitchenId.Enabled)
            {
                OtherKitchenButtonClick();
            }
        }

        /// <summary>
        /// Works like KitchenButtonClick but fills the second kitchen lookup, with the same OK and
        /// cancel rules for what gets selected.
        /// </summary>
        private void OtherKitchenButtonClick()
        {
            KitchenList _KitchenList = new KitchenList(true);

            if (_KitchenList.ShowDialog() == DialogResult.OK)
            {
                DataSet ds = m_KitchenDA.FindAllKitchen("");

                lookUpEdit_OtherKitchenId.Properties.DataSource = ds.Tables["Kitchen"];
                lookUpEdit_OtherKitchenId.Properties.DisplayMember = "KitchenName";
                lookUpEdit_OtherKitchenId.Properties.ValueMember = "KitchenId";

                if (ds.Tables["Kitchen"].Rows.Count > 0 && _KitchenList.Kitchen_Data != null)
                {
                    lookUpEdit_OtherKitchenId.EditValue = _KitchenList.Kitchen_Data.KitchenId;
                }
                else
                {
                    lookUpEdit_OtherKitchenId.EditValue = null;
                }
            }
            else
            {
                DataSet ds = m_KitchenDA.FindAllKitchen("");

                lookUpEdit_OtherKitchenId.Properties.DataSource = ds.Tables["Kitchen"];
                lookUpEdit_OtherKitchenId.Properties.DisplayMember = "KitchenName";
                lookUpEdit_OtherKitchenId.Properties.ValueMember = "KitchenId";

                if (ds.Tables["Kitchen"].Rows.Count > 0)
                {
                    lookUpEdit_OtherKitchenId.EditValue = ds.Tables["Kitchen"].Rows[0]["KitchenId"];
                }
                else
                {
                    lookUpEdit_OtherKitchenId.EditValue = null;
                }
            }
        }

        #endregion

        #region textEdit_PhiTolidKonandeh

        /// <summary>
        /// Only '.', characters char.IsNumber accepts and backspace (char code 8) reach the box;
        /// any other key is marked handled and dropped.
        /// </summary>
        private void textEdit_PhiTolidKonandeh_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!((e.KeyChar == '.')
                || (char.IsNumber(e.KeyChar))
                || (e.KeyChar == 8)))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Enter moves focus from this field to the producer profit percent field, the first link
        /// of the Enter chain that ends at the supplier barcode.
        /// </summary>
        private void textEdit_PhiTolidKonandeh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                textEdit_TolidKonandehSoodPercent.Select();
            }
        }

        #endregion

        #region textEdit_TolidKonandehSoodPercent

        private void textEdit_TolidKonandehSoodPercent_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!((e.KeyChar == '.')
                || (char.IsNumber(e.KeyChar))
                || (e.KeyChar == 8)))
            {
                e.Handled = true;
            }
        }

        private void textEdit_TolidKonandehSoodPercent_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                textEdit_KhordehForoshiSoodPercent.Select();
            }
        }

        /// <summary>
        /// A value above 100 is replaced with 100, so entering 150 leaves 100 while 40 stays 40; a
        /// value Convert.ToDecimal cannot parse sets Cancel and keeps focus in the box.
        /// </summary>
        private void textEdit_TolidKonandehSoodPercent_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                decimal _decimalSoodPrice = Convert.ToDecimal(textEdit_TolidKonandehSoodPercent.EditValue);

                if (_decimalSoodPrice > 100)
                {
                    textEdit_TolidKonandehSoodPercent.EditValue = 100;
                }
            }
            catch (Exception)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Runs only after Validating succeeds and writes back the text returned by
        /// FixedMyNumber_Dot; EditValue must not be null here because ToString is called on it.
        /// </summary>
        private void textEdit_TolidKonandehSoodPercent_Validated(object sender, EventArgs e)
        {
            textEdit_TolidKonandehSoodPercent.EditValue = m_CommonDA.FixedMyNumber_Dot(textEdit_TolidKonandehSoodPercent.EditValue.ToString());
        }

        #endregion

        #region textEdit_KhordehForoshiSoodPercent

        private void textEdit_KhordehForoshiSoodPercent_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!((e.KeyChar == '.')
                || (char.IsNumber(e.KeyChar))
                || (e.KeyChar == 8)))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same rule as the producer percent: values over 100 become 100 and unparseable input
        /// keeps focus in the box.
        /// </summary>
        private void textEdit_KhordehForoshiSoodPercent_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                decimal _decimalSoodPrice = Convert.ToDecimal(textEdit_KhordehForoshiSoodPercent.EditValue);

                if (_decimalSoodPrice > 100)
                {
                    textEdit_KhordehForoshiSoodPercent.EditValue = 100;
                }
            }
            catch (Exception)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Reformats the accepted value through FixedMyNumber_Dot, as is done for the producer
        /// percent.
        /// </summary>
        private void textEdit_KhordehForoshiSoodPercent_Validated(object sender, EventArgs e)
        {
            textEdit_KhordehForoshiSoodPercent.EditValue = m_CommonDA.FixedMyNumber_Dot(textEdit_KhordehForoshiSoodPercent.EditValue.ToString());
        }

        #endregion

        #region PageProductCode
        /// <summary>
        /// The setting AutoProductCodeSumSameInSubGroup selects the generator: when false, both
        /// groups are required, and when true, only the subgroup is needed; a missing group leaves
        /// the code box unchanged.
        /// </summary>
        private void simpleButton_ProductCode_Click(object sender, EventArgs e)
        {
            if (m_SoftwareSettingDA.GetBoolByName("AutoProductCodeSumSameInSubGroup") == false)
            {
                if (lookUpEdit_MainGroup.EditValue != null && lookUpEdit_SubGroup.EditValue != null)
                {
                    // In edit mode the current ProductId is also passed to RetAutoProductCode,
                    // while new mode passes only the two group ids.
                    if (NewMode == true)
                    {
                        textEdit_ProductCode.EditValue = m_ProductDA.RetAutoProductCode(Convert.ToInt32(lookUpEdit_MainGroup.EditValue), Convert.ToInt32(lookUpEdit_SubGroup.EditValue));
                    }
                    else
                    {
                        textEdit_ProductCode.EditValue = m_ProductDA.RetAutoProductCode(ProductAnbar_Data.ProductId, Convert.ToInt32(lookUpEdit_MainGroup.EditValue), Convert.ToInt32(lookUpEdit_SubGroup.EditValue));
                    }
                }
            }
            else
            {
                if (lookUpEdit_SubGroup.EditValue != null)
                {
                    textEdit_ProductCode.EditValue = m_ProductDA.RetAutoProductCode_SumSameInProductSubGroup(Convert.ToInt32(lookUpEdit_SubGroup.EditValue));
                }
            }
        }
        #endregion

        #region groupControl_OtherPrice

        /// <summary>
        /// Dispatches on the caption of the clicked header button, so changing a caption in the
        /// designer stops its case from matching.
        /// </summary>
        private void groupControl_OtherPrice_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            string s = e.Button.Properties.Caption;
            switch (s)
            {
                case "جدید":
                    #region new
                    // The dialog is built from the form's current product, and the record it
                    // returns is inserted only when the user confirms with OK.
                    Pro_SellTypeSetPriceForm _Pro_SellTypeSetPriceForm = new Pro_SellTypeSetPriceForm(ProductAnbar_Data.TheProduct);

                    if (_Pro_SellTypeSetPriceForm.ShowDialog() == DialogResult.OK)
                    {
                        Pro_SellTypeDATA _Pro_SellTypeData = _Pro_SellTypeSetPriceForm.myPro_SellTypaData;

                        m_Pro_SellTypeDA.Insert(_Pro_SellTypeData);

                        RefreshGridOtherPrice();
                    }

                    break;
                #endregion
                case "اصلاح":
                    #region update

                    // The focused handle must be a real data row, not the invalid handle, the
                    // auto-filter row or a group row, before its id is read.
                    int focusedRowHandle = gridView_OtherPrice.FocusedRowHandle;

                    if (focusedRowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle && focusedRowHandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle && gridView_OtherPrice.IsDataRow(focusedRowHandle))
                    {
                        // The id is read from the display text of the hidden Pro_SellTypeId column
                        // and parsed back to int.
                        int _pro_SellTypeId = Convert.ToInt32(gridView_OtherPrice.GetRowCellDisplayText(gridView_OtherPrice.FocusedRowHandle, gridView_OtherPrice.Columns["Pro_SellTypeId"]));

                        // The row is reloaded from the database, so the edit dialog opens with
                        // current values rather than the grid's copy.
                        Pro_SellTypeDATA _Pro_SellTypeDATA_Edited = m_Pro_SellTypeDA.GetById(_pro_SellTypeId);

                        _Pro_SellTypeSetPriceForm = new Pro_SellTypeSetPriceForm(_Pro_SellTypeDATA_Edited);

                        if (_Pro_SellTypeSetPriceForm.ShowDialog() == DialogResult.OK)
                        {
                            _Pro_SellTypeDATA_Edited = _Pro_SellTypeSetPriceForm.myPro_SellTypaData;

                            int RetInt;
                            m_Pro_SellTypeDA.Update(_Pro_SellTypeDATA_Edited, out RetInt);
                            // Update reports through RetInt: -1 shows the deleted-by-another-user
                            // message, any other non-zero value shows the changed-by-another-user
                            // message, and 0 passes silently; the grid reloads in every case.
                            if (RetInt == -1)
                            {
                                XtraMessageBox.Show(this, "قیمت مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            }
                            else if (RetInt != 0)
                            {
                                XtraMessageBox.Show(this, "قیمت مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح قیمت ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                            }

                            RefreshGridOtherPrice();
                        }
                    }

                    break;
                #endregion
                case "حذف":
                    #region delete

                    int focusRowHandle = gridView_OtherPrice.FocusedRowHandle;

                    if (focusRowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle && focusRowHandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle && gridView_OtherPrice.IsDataRow(focusRowHandle))
                    {
                        int _pro_SellTypeId = Convert.ToInt32(gridView_OtherPrice.GetRowCellDisplayText(gridView_OtherPrice.FocusedRowHandle, gridView_OtherPrice.Columns["Pro_SellTypeId"]));

                        // The row is checked before asking for confirmation, so a row already
                        // removed elsewhere produces a message and a refresh instead of a
                        // question.
                        if (m_Pro_SellTypeDA.GetById(_pro_SellTypeId) == null)
                        {
                            XtraMessageBox.Show(this, "قیمت مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            RefreshGridOtherPrice();
                        }
                        else
                        {
                            if (XtraMessageBox.Show(" آیا از حذف سطر مربوطه مطمئن هستید ؟", " ",
                            MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) != DialogResult.OK)
                            {
                                return;
                            }

                            // The row is checked again after confirmation because another user may
                            // delete it while the question box is open.
                            if (m_Pro_SellTypeDA.GetById(_pro_SellTypeId) == null)
                            {
                                XtraMessageBox.Show(this, "قیمت مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                RefreshGridOtherPrice();
                            }
                            else
                            {
                                m_Pro_SellTypeDA.Delete(_pro_SellTypeId);
                                RefreshGridOtherPrice();
                            }
                        }
                    }
                    break;
                #endregion
                case "پیش نمایش":
                    // Opens the DevExpress ribbon print preview for the grid as it is currently
                    // shown.
                    gridView_OtherPrice.ShowRibbonPrintPreview();
                    break;
            }
        }

        /// <summary>
        /// Loads the product's other prices on a worker thread, binds them, then restores a saved
        /// layout and reapplies the fixed column settings; a load error shows its message and
        /// leaves the old data in the grid.
        /// </summary>
        private async void RefreshGridOtherPrice()
        {
            System.Collections.Generic.IList<Pro_SellTypeDTO> list;
            try
            {
                // GetOtherPrice runs through Task.Run, and the code after the await resumes on the
                // UI thread before it touches the grid controls.
                list = await Task.Run(() => GetOtherPrice());
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
                return;
            }
            finally
            {
                // The loading panel is hidden whether the load succeeds or fails.
                gridView_OtherPrice.HideLoadingPanel();
            }
            // ForceInitialize creates the columns right away, so the checks and settings below can
            // find them by name.
            gridControl_OtherPrice.DataSource = list.ToArray();
            gridControl_OtherPrice.ForceInitialize();

            if (gridView_OtherPrice.Columns.Count > 0)
            {
                try
                {
                    // A layout saved to SavedOtherPriceGridViewLayoutFileName is restored first,
                    // and the id columns are then hidden again, so a stored layout cannot bring
                    // them back.
                    if (System.IO.File.Exists(SavedOtherPriceGridViewLayoutFileName))
                    {
                        gridControl_OtherPrice.MainView.RestoreLayoutFromXml(SavedOtherPriceGridViewLayoutFileName);
                    }


                    // The two id columns stay hidden and cannot be shown or filtered by the user,
                    // yet their values are still read from the grid for edit and delete.
                    gridView_OtherPrice.Columns["Pro_SellTypeId"].Visible = false;
                    gridView_OtherPrice.Columns["Pro_SellTypeId"].OptionsColumn.AllowShowHide = false;
                    gridView_OtherPrice.Columns["Pro_SellTypeId"].OptionsFilter.AllowFilter = false;

                    gridView_OtherPrice.Columns["ProductId"].Visible = false;
                    gridView_OtherPrice.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
                    gridView_OtherPrice.Columns["ProductId"].OptionsFilter.AllowFilter = false;

                    gridView_OtherPrice.Columns["SellTypeName"].Caption = "نام قیمت فروش";
                    gridView_OtherPrice.Columns["Price"].Caption = "قیمت فروش";

                    // The view caption takes the product name from ProductAnbar_Data, which must
                    // be loaded before the grid is refreshed.
                    gridView_OtherPrice.ViewCaption = "سایر قیمت های " + ProductAnbar_Data.TheProduct.ProductName;
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(this, ex.Message);
                }
            }
        }


        /// <summary>
        /// Builds the filter from the current product id; for ProductId 42 the text passed to
        /// FindDTO is " where ProductId=42".
        /// </summary>
        private System.Collections.Generic.IList<Pro_SellTypeDTO> GetOtherPrice()
        {
            return m_Pro_SellTypeDA.FindDTO(" where ProductId=" + ProductAnbar_Data.TheProduct.ProductId);
        }
        #endregion
        #region gridView_OtherPrice

        /// <summary>
        /// Cancelling every editor makes the grid read-only, so changes go only through the edit
        /// dialog.
        /// </summary>
        private void gridView_OtherPrice_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = true;
        }

        /// <summary>
        /// Only the Price column gets custom text, formatted with FixedMyNumber_Dot; every other
        /// column keeps its default display text.
        /// </summary>
        private void gridView_OtherPrice_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.ListSourceRowIndex != DevExpress.XtraGrid.GridControl.InvalidRowHandle)
            {
                string view_fieldName = e.Column.FieldName;
                switch (view_fieldName)
                {
                    case "Price":
                        e.DisplayText = m_CommonDA.FixedMyNumber_Dot(e.Value.ToString());
                        break;
                }
            }
        }

        /// <summary>
        /// The footer shows a label for the summary type followed by the value; summary types other
        /// than these five get no label.
        /// </summary>
        private void gridView_OtherPrice_CustomDrawFooterCell(object sender, DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventArgs e)
        {
            DevExpress.XtraGrid.GridSummaryItem summaryItem = e.Info.SummaryItem;

            string kind = "";
            switch (summaryItem.SummaryType)
            {
                case DevExpress.Data.SummaryItemType.Average:
                    kind = "میانگین = ";
                    break;
                case DevExpress.Data.SummaryItemType.Count:
                    kind = "تعداد = ";
                    break;
                case DevExpress.Data.SummaryItemType.Max:
                    kind = "حداکثر = ";
                    break;
                case DevExpress.Data.SummaryItemType.Min:
                    kind = "حداقل = ";
                    break;
                case DevExpress.Data.SummaryItemType.Sum:
                    kind = "جمع = ";
                    break;
            }
            // A missing summary value is treated as an empty string, so ToString below never runs
            // on null.
            if (e.Info.Value == null)
                e.Info.Value = "";
            string txt = e.Info.Value.ToString();
            string num = txt;
            // Only decimal columns go through FixedMyNumber; other column types show the raw text
            // of the value.
            if (e.Column.ColumnType == typeof(System.Decimal))
            {
                num = m_CommonDA.FixedMyNumber(txt);
            }
            // The labels already end in a space, so for a count of 3 on an int column the text is
            // the count label, two spaces, then "3".
            string value = string.Format("{0} {1}", new object[] { kind, num });
            e.Info.DisplayText = value;
        }

        #endregion

        #region textEdit_MasrafkonandehPrice
        /// <summary>
        /// Enter in the retail profit percent field moves to the consumer price field, the next
        /// link of the Enter chain.
        /// </summary>
        private void textEdit_KhordehForoshiSoodPercent_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                textEdit_MasrafkonandehPrice.Select();
            }
        }

        /// <summary>
        /// Same key filter as the other price fields: '.', characters char.IsNumber accepts, and
        /// backspace.
        /// </summary>
        private void textEdit_MasrafkonandehPrice_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!((e.KeyChar == '.')
                || (char.IsNumber(e.KeyChar))
                || (e.KeyChar == 8)))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Enter in the consumer price field ends the chain at the supplier barcode box.
        /// </summary>
        private void textEdit_MasrafkonandehPrice_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                textEdit_TaminkonandehBarcode.Select();
            }
        }
        #endregion

        #region lookUpEdit_ProductAgeGroup

        private void lookUpEdit_ProductAgeGroup_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit _LookUpEdit = sender as DevExpress.XtraEditors.LookUpEdit;
            if (_LookUpEdit != null)
            {
                _LookUpEdit.Properties.PopulateColumns();
                if (_LookUpEdit.Properties.Columns.Count > 0)
                {
                    _LookUpEdit.Properties.Columns["ProductAgeGroupId"].Visible = false;
                    _LookUpEdit.Properties.Columns["ProductAgeGroupName"].Caption = "نام گروه سنی";
                }
            }
        }

        private void simpleButton_ProductAgeGroup_Click(object sender, EventArgs e)
        {
            if (lookUpEdit_ProductAgeGroup.Enabled)
            {
                ProductAgeGroupButtonClick();
            }
        }

        /// <summary>
        /// Works like the kitchen lookup, but adds a placeholder row with id 0 at the top of the
        /// table so the lookup always offers an unknown choice.
        /// </summary>
        private void ProductAgeGroupButtonClick()
        {
            ProductAgeGroupList _ProductAgeGroupList = new ProductAgeGroupList(true);

            if (_ProductAgeGroupList.ShowDialog() == DialogResult.OK)
            {
                DataSet ds = m_ProductAgeGroupDA.FindAllProductAgeGroup();
                // The placeholder is added only to this in-memory DataSet and is reinserted each
                // time the data is reloaded.
                DataRow r = ds.Tables["ProductAgeGroup"].NewRow();
                r["ProductAgeGroupId"] = 0;
                r["ProductAgeGroupName"] = "نامشخص";
                ds.Tables["ProductAgeGroup"].Rows.InsertAt(r, 0);

                lookUpEdit_ProductAgeGroup.Properties.DataSource = ds.Tables["ProductAgeGroup"];
                lookUpEdit_ProductAgeGroup.Properties.DisplayMember = "ProductAgeGroupName";
                lookUpEdit_ProductAgeGroup.Properties.ValueMember = "ProductAgeGroupId";

                // On OK, the age group picked in the dialog is selected, or the lookup is cleared
                // when the dialog returned none.
                if (_ProductAgeGroupList.ProductAgeGroup_Data != null)
                {
                    lookUpEdit_ProductAgeGroup.EditValue = _ProductAgeGroupList.ProductAgeGroup_Data.ProductAgeGroupId;
                }
                else
                {
                    lookUpEdit_ProductAgeGroup.EditValue = null;
                }

                ds = null;
            }
            else
            {
                DataSet ds = m_ProductAgeGroupDA.FindAllProductAgeGroup();
                DataRow r = ds.Tables["ProductAgeGroup"].NewRow();
                r["ProductAgeGroupId"] = 0;
                r["ProductAgeGroupName"] = "نامشخص";
                ds.Tables["ProductAgeGroup"].Rows.InsertAt(r, 0);
                lookUpEdit_ProductAgeGroup.Properties.DataSource = ds.Tables["ProductAgeGroup"];

                lookUpEdit_ProductAgeGroup.Properties.DisplayMember = "ProductAgeGroupName";
                lookUpEdit_ProductAgeGroup.Properties.ValueMember = "ProductAgeGroupId";

                // On cancel, row 0 is always the placeholder inserted just above, so the selection
                // falls back to id 0.
                lookUpEdit_ProductAgeGroup.EditValue = ds.Tables["ProductAgeGroup"].Rows[0]["ProductAgeGroupId"];
                ds = null;
            }
        }

        #endregion

        #region Navigate

        /// <summary>
        /// Moves the product list's grid to the next row and loads that row's stock record into the
        /// form; nothing happens when the list is empty.
        /// </summary>
        protected override void barButtonItem_Next_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ProductsList.DvDataGridView.RowCount > 0)
            {
                // NewMode is set to false before moving, so the form stays in edit mode even if no
                // record gets loaded below.
                NewMode = false;

                ProductsList.DvDataGridView.MoveNext();
                int focusRowHandle = ProductsList.DvDataGridView.FocusedRowHandle;
                if (focusRowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle && focusRowHandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle && ProductsList.DvDataGridView.IsDataRow(focusRowHandle))
                {
                    // AnbarId and ProductId are parsed from the display text of the list's focused
                    // row and used together to fetch the Product_AnbarDATA.
                    int anbarId = Convert.ToInt32(ProductsList.DvDataGridView.GetRowCellDisplayText(ProductsList.DvDataGridView.FocusedRowHandle, ProductsList.DvDataGridView.Columns["AnbarId"]));

                    int productId = Convert.ToInt32(ProductsList.DvDataGridView.GetRowCellDisplayText(ProductsList.DvDataGridView.FocusedRowHandle, ProductsList.DvDataGridView.Columns["ProductId"]));

                    Product_AnbarDATA _Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(anbarId, productId);

                    // The form is filled only when the product's Model equals the
                    // "#*Not_Article*#" marker; any other row leaves the form showing its previous
                    // data.
                    if (_Product_AnbarDATA.TheProduct.Model == "#*Not_Article*#")
                    {
                        FillForm(_Product_AnbarDATA);
                    }
                }
            }



        }

        #endregion

        /// <summary>
        /// Disposes the designer's components container when disposing managed resources, then
        /// calls the base form's Dispose.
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
