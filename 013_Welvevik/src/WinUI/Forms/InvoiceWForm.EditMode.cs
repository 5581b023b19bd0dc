/*
 * Loads a saved fast-sale return invoice (SpeedInvoiceDATA) into the invoice form for editing and
 * handles the grid and lookup editors used while editing it. Two loaders, CallSpeedInvoiceForm and
 * SetEditInvoiceForm, fill the header fields, bind the item grid and the unit and anbar lookups,
 * and rebuild the adjustment and payable totals. The price lookup handlers work on gridView1's
 * focused row and pass each accepted price to CallPriceChanged. State is shared through form
 * fields such as my_SpeedInvoiceDATA, NewMode and the ServiceIsByPercent, AfzoodehIsPercent and
 * DiscountIsByPercent flags that the loaders set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DATA;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceWForm : MySimpleBasedSizableForm
    {
        #region CreateGridControl&View
        /// <summary>
        /// Formats the PurchasePrice, SalePrice and Exist cells of the product popup grid through
        /// m_CommonDA.FixedMyNumber; other columns keep their default text.
        /// </summary>
        private void PopupViewProduct_AnbarId_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Calls whose list-source index is int.MinValue are skipped, so only rows backed by
            // the data list have their e.Value read.
            if (e.ListSourceRowIndex != int.MinValue)
            {
                string fieldName = e.Column.FieldName;
                // The cell value is turned into a string before formatting, so FixedMyNumber
                // always receives the raw text of the value.
                if (fieldName == "PurchasePrice" || fieldName == "SalePrice" || fieldName == "Exist")
                    e.DisplayText = m_CommonDA.FixedMyNumber(e.Value.ToString());
            }
        }

        #endregion

        #region RepositoryItemGridLookUpEdits_Enter

        /// <summary>
        /// Opens the product grid lookup's dropdown as soon as the editor gains focus; any sender
        /// that is not a GridLookUpEdit is ignored.
        /// </summary>
        private void RepositoryItemGridLookUpEdit_Product_AnbarId_Enter(object sender, EventArgs e)
        {
            GridLookUpEdit editor = sender as GridLookUpEdit;
            if (editor == null) return;

            // BeginInvoke queues ShowPopup to run after the Enter handler returns, so the popup
            // opens once the editor has finished taking focus.
            BeginInvoke(new Action(() => { editor.ShowPopup(); }));
        }


        #endregion

        #region LookUp_Price

        /// <summary>
        /// Runs when the typed price matches no entry in the price list. The typed text becomes a
        /// new list entry, the focused row is updated through CallPriceChanged, and the value is
        /// marked as accepted.
        /// </summary>
        private void RepositoryItemLookUpEdit_Price_ProcessNewValue(object sender, ProcessNewValueEventArgs e)
        {
            LookUpEdit _LookUpEdit = sender as LookUpEdit;
            if (_LookUpEdit == null) return;

            int _FocucedRow = gridView1.FocusedRowHandle;
            // Returns without accepting the value when the focused handle is int.MinValue or
            // -2147483646, or is not a data row.
            if (_FocucedRow == System.Int32.MinValue || _FocucedRow == -2147483646 || !gridView1.IsDataRow(_FocucedRow))
            {
                return;
            }

            // An empty entry is not accepted, because e.Handled stays false.
            if (Convert.ToString(e.DisplayValue) == string.Empty) return;

            // The entry is appended to the same list the editor is bound to, so it also appears
            // the next time the popup opens.
            List<InvoicePriceColumnDTO> _Prices = _LookUpEdit.Properties.DataSource as List<InvoicePriceColumnDTO>;
            InvoicePriceColumnDTO _NValue = new InvoicePriceColumnDTO();
            // The new entry is given sell type id 0 and a fixed label text. Only its Price comes
            // from the input, e.g. typed "250000" gives Price 250000.
            _NValue.Pro_SellTypeId = 0;
            _NValue.SellTypeName = "قیمت جدید";
            _NValue.Price = Convert.ToDecimal((e.DisplayValue));

            _Prices.Add(_NValue);
            // Pushes the new price into the focused grid row before the event finishes.
            CallPriceChanged(gridView1.FocusedRowHandle, _NValue.Price);

            // Setting Handled tells the editor the new value was processed, so it is kept as the
            // edit value.
            e.Handled = true;
        }

        /// <summary>
        /// Restricts typing in the price lookup to numeric characters and backspace.
        /// </summary>
        private void RepositoryItemLookUpEdit_Price_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(sender is LookUpEdit)) return;

            // Key 8 is backspace. char.IsNumber also accepts non-Latin digit characters. Every
            // other key, including '.' and '-', is swallowed.
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Sends the focused row each new price as soon as the lookup's value changes, whether the
        /// user picked it or typed it.
        /// </summary>
        private void RepositoryItemLookUpEdit_Price_EditValueChanged(object sender, EventArgs e)
        {
            LookUpEdit _LookUpEdit = sender as LookUpEdit;
            if (_LookUpEdit == null) return;

            // An empty value, or one still ending in '.', returns before conversion, so nothing is
            // sent until the text is a complete number such as "12.5".
            if (Convert.ToString(_LookUpEdit.EditValue) == "") return;
            if (Convert.ToString(_LookUpEdit.EditValue).EndsWith(".")) return;

            decimal _DecValue = Convert.ToDecimal(_LookUpEdit.EditValue);
            CallPriceChanged(gridView1.FocusedRowHandle, _DecValue);
        }

        /// <summary>
        /// Rebuilds the popup's columns from the current data source each time it opens, which
        /// picks up any entries added by ProcessNewValue.
        /// </summary>
        private void RepositoryItemLookUpEdit_Price_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit _LookUpEdit = sender as LookUpEdit;
            _LookUpEdit.Properties.PopulateColumns();
            // Columns are adjusted only when PopulateColumns created some. Pro_SellTypeId is
            // hidden and Price is shown with no decimals, e.g. 1250000 shows as 1,250,000 in a
            // culture that uses comma grouping.
            if (_LookUpEdit.Properties.Columns.Count > 0)
            {
                _LookUpEdit.Properties.Columns["Pro_SellTypeId"].Visible = false;
                _LookUpEdit.Properties.Columns["Price"].FormatString = "N0";
                _LookUpEdit.Properties.Columns["Price"].FormatType = DevExpress.Utils.FormatType.Numeric;
            }
        }

        #endregion

        #region SetEditInvoiceForm
        /// <summary>
        /// Fills the form from a saved speed invoice. It loads the header fields, the item grid,
        /// the lookup lists, the adjustment fields and the totals, then focuses the grid's new-item
        /// row so entry can start there.
        /// </summary>
        private void CallSpeedInvoiceForm(SpeedInvoiceDATA myInvoice)
        {
            this.Text = "اصلاح فاکتور برگشت از فروش فوری";
            // NewMode is cleared before any other work, so later code can tell it is editing an
            // existing invoice.
            NewMode = false;
            my_SpeedInvoiceDATA = myInvoice;
            dateEdit_InvoiceDate.EditValue = my_SpeedInvoiceDATA.StartDate;
            textEdit_InvoiceNumber.Visible = true;
            labelControl_InvoiceNumber.Visible = true;
            textEdit_InvoiceNumber.EditValue = my_SpeedInvoiceDATA.SpeedInvoiceId;

            // Only customers with Foroosh = 1 and IsActive = 1 are offered. If the invoice's
            // CustomerId is not among them, the editor has no matching item to show.
            List<CustomerSimpleDTO> custsDTOs = m_CustomerDA.FindAllCustomerByDapper(" WHERE     ( Foroosh = 1 ) AND (IsActive=1) ");
            lookUpEdit_Customer.Properties.DataSource = custsDTOs;
            lookUpEdit_Customer.Properties.DisplayMember = "CustomerName";
            lookUpEdit_Customer.Properties.ValueMember = "CustomerId";
            lookUpEdit_Customer.EditValue = my_SpeedInvoiceDATA.CustomerId;

            // The grid is bound to an array built from the item list, so the bound row set is the
            // set of items present at this moment.
            gridControl1.DataSource = my_SpeedInvoiceDATA.TheInvoiceWItemGridByDapper.ToArray();
            // ForceInitialize creates the grid's views and columns now, before the repository
            // lookups below are configured.
            gridControl1.ForceInitialize();

            RefeshSecondMonitorForm();
            // Called with the invoice id so the product lookup covers this invoice's rows.
            RefreshEditModeProductListInRepositoryProductId(myInvoice.SpeedInvoiceId);

            List<UOMDTO> uOMDTOs = m_UOMDA.FindDTOByDapper("");
            repositoryItemLookUpEdit_UOMName.DataSource = uOMDTOs;
            repositoryItemLookUpEdit_UOMName.ValueMember = "UOMId";
            repositoryItemLookUpEdit_UOMName.DisplayMember = "UOMName";
            // DropDownRows is one more than the number of units, so every unit fits in the
            // dropdown without scrolling.
            repositoryItemLookUpEdit_UOMName.DropDownRows = uOMDTOs.Count + 1;

            List<AnbarDTO> _AnbarDTOs = m_AnbarDA.FindDTOByDapper("");
            repositoryItemLookUpEdit_AnbarName.DataSource = _AnbarDTOs;
            repositoryItemLookUpEdit_AnbarName.ValueMember = "AnbarId";
            repositoryItemLookUpEdit_AnbarName.DisplayMember = "AnbarName";
            repositoryItemLookUpEdit_AnbarName.DropDownRows = _AnbarDTOs.Count + 1;


            // Starts from the stored subtotal. It is rounded later together with the other totals.
            textEdit_TotalPrice.EditValue = my_SpeedInvoiceDATA.SubTotalPrice;

            // Each flag is read by the trimmed, lower-cased host name of this machine, so each
            // workstation decides whether service, Afzoodeh and discount can be edited. The amount
            // field and the percent field of each pair share one flag.
            textEdit_Service.Enabled = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "ForiService");
            textEdit_ServiceDarsad.Enabled = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "ForiService");
            textEdit_Afzoodeh.Enabled = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "ForiAfzoodeh");
            textEdit_AfzoodehDarsad.Enabled = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "ForiAfzoodeh");
            textEdit_DiscountDarsad.Enabled = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "ForiTakhfif");
            textEdit_Discount.Enabled = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "ForiTakhfif");

            // All six adjustment fields are reset to zero first, so an adjustment the invoice
            // lacks shows 0 instead of a value left over from earlier.
            textEdit_ServiceDarsad.EditValue = 0;
            textEdit_Service.EditValue = 0;
            textEdit_AfzoodehDarsad.EditValue = 0;
            textEdit_Afzoodeh.EditValue = 0;
            textEdit_DiscountDarsad.EditValue = 0;
            textEdit_Discount.EditValue = 0;

            // Each stored adjustment is matched against the three ids held in software settings.
            // Adjustments with any other id are ignored, and when two share an id the later one
            // wins.
            for (int i = 0; i < my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment.Count; i++)
            {
                if (my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i].AdjustmentId == m_SoftwareSettingDA.GetIdByName("ForiServiceAdjustmentId"))
                {
                    // BaseValue is stored as a fraction and shown times 100, e.g. 0.09 becomes
                    // 9.00 before FixedMyNumber_Dot formats it.
                    textEdit_ServiceDarsad.EditValue = m_CommonDA.FixedMyNumber_Dot(Convert.ToString(my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i].BaseValue * 100));
                    // The amount passes through "{0:N0}" and back to decimal, which rounds it to a
                    // whole number, e.g. 12345.6 becomes 12346 where comma is the group separator.
                    textEdit_Service.EditValue = Convert.ToDecimal(string.Format("{0:N0}", my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i].Amount));
                    // The stored Ispercent flag is copied into the form field, so later
                    // recalculation knows whether the service was set as a percent.
                    ServiceIsByPercent = my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i].Ispercent;
                }

                if (my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i].AdjustmentId == m_SoftwareSettingDA.GetIdByName("ForiAfzoodehAdjustmentId"))
                {
                    textEdit_AfzoodehDarsad.EditValue = m_CommonDA.FixedMyNumber_Dot(Convert.ToString(my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i].BaseValue * 100));
                    textEdit_Afzoodeh.EditValue = Convert.ToDecimal(string.Format("{0:N0}", my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i].Amount));
                    AfzoodehIsPercent = my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i].Ispercent;
                }

                if (my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i].AdjustmentId == m_SoftwareSettingDA.GetIdByName("ForiTakhfifAdjustmentId"))
                {
                    textEdit_DiscountDarsad.EditValue = m_CommonDA.FixedMyNumber_Dot(Convert.ToString(my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i].BaseValue * 100));
                    textEdit_Discount.EditValue = Convert.ToDecimal(string.Format("{0:N0}", my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i].Amount));
                    DiscountIsByPercent = my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i].Ispercent;
                }
            }

            textEdit_GerdShodeh.EditValue = my_SpeedInvoiceDATA.GerdShodeh;


            // Each total is rounded to a whole number in the same way before the payable sum is
            // formed, so the sum uses the same figures the fields show.
            textEdit_TotalPrice.EditValue = Convert.ToDecimal(string.Format("{0:N0}", textEdit_TotalPrice.EditValue));
            textEdit_Service.EditValue = Convert.ToDecimal(string.Format("{0:N0}", textEdit_Service.EditValue));
            textEdit_Afzoodeh.EditValue = Convert.ToDecimal(string.Format("{0:N0}", textEdit_Afzoodeh.EditValue));
            textEdit_Discount.EditValue = Convert.ToDecimal(string.Format("{0:N0}", textEdit_Discount.EditValue));
            textEdit_GerdShodeh.EditValue = Convert.ToDecimal(string.Format("{0:N0}", textEdit_GerdShodeh.EditValue));
            // Payable = total + service + Afzoodeh − discount + GerdShodeh, e.g. 100000 + 10000 +
            // 9000 − 5000 + (−500) = 113500.
            textEdit_GhabelePardakht.EditValue = Convert.ToDecimal(textEdit_TotalPrice.EditValue) + Convert.ToDecimal(textEdit_Service.EditValue) + Convert.ToDecimal(textEdit_Afzoodeh.EditValue) - Convert.ToDecimal(textEdit_Discount.EditValue) + Convert.ToDecimal(textEdit_GerdShodeh.EditValue);
            // GerdShodeh is set back to its stored unrounded value after the sum, so the field
            // shows the saved amount even though the sum used the rounded one.
            textEdit_GerdShodeh.EditValue = my_SpeedInvoiceDATA.GerdShodeh;
            textEdit_Naghd.EditValue = my_SpeedInvoiceDATA.FNaghd;
            textEdit_Nesiyeh.EditValue = my_SpeedInvoiceDATA.FNesieh;

            {
                // The Peik controls are hidden and disabled in every case. The code below may
                // still check or fill them from the saved invoice.
                checkEdit_Peik.Visible = false;
                lookUpEdit_Peik.Visible = false;
                simpleButton_Peik.Visible = false;
                lookUpEdit_Peik.Enabled = false;
                simpleButton_Peik.Enabled = false;

                // Outer_Order sets the BiroonBar check. The Peik check and lookup are filled only
                // when InvoiceVasetehId is greater than zero.
                if (my_SpeedInvoiceDATA.Outer_Order)
                {
                    checkEdit_BiroonBar.Checked = true;
                    if (my_SpeedInvoiceDATA.InvoiceVasetehId > 0)
                    {
                        checkEdit_Peik.Checked = true;
                        lookUpEdit_Peik.EditValue = my_SpeedInvoiceDATA.InvoiceVasetehId;
                    }
                }
                else
                {
                    checkEdit_BiroonBar.Checked = false;
                }
            }

            // Focuses the grid on its new-item row, so the user can add a line right away.
            GridView view = gridView1;
            view.GridControl.Focus();
            view.FocusedRowHandle = DevExpress.XtraGrid.GridControl.NewItemRowHandle;
            view.SelectRow(view.FocusedRowHandle);
        }


        #endregion

        #region SetEditInvoiceForm
        /// <summary>
        /// Loads a saved speed invoice for editing in the same way as CallSpeedInvoiceForm, with
        /// these differences: it starts a fresh auto-save object, rebuilds the grid columns and
        /// repository items, can filter the anbar list, and ends with focus on the customer lookup
        /// rather than the grid's new-item row.
        /// </summary>
        private void SetEditInvoiceForm(SpeedInvoiceDATA myInvoice)
        {
            this.Text = "اصلاح فاکتور برگشت از فروش فوری";
            NewMode = false;
            // A new InvoiceAutoSaveDapperDATA replaces any earlier one, so auto-save state from a
            // previous invoice is not carried into this edit.
            my_InvoiceAutoSaveDapperDATA = new InvoiceAutoSaveDapperDATA();

            my_SpeedInvoiceDATA = myInvoice;
            dateEdit_InvoiceDate.EditValue = my_SpeedInvoiceDATA.StartDate;
            textEdit_InvoiceNumber.Visible = true;
            labelControl_InvoiceNumber.Visible = true;
            textEdit_InvoiceNumber.EditValue = my_SpeedInvoiceDATA.SpeedInvoiceId;
            List<CustomerSimpleDTO> custsDTOs = m_CustomerDA.FindAllCustomerByDapper(" WHERE     ( Foroosh = 1 ) AND (IsActive=1) ");
            lookUpEdit_Customer.Properties.DataSource = custsDTOs;
            lookUpEdit_Customer.Properties.DisplayMember = "CustomerName";
            lookUpEdit_Customer.Properties.ValueMember = "CustomerId";
            lookUpEdit_Customer.EditValue = my_SpeedInvoiceDATA.CustomerId;

            gridControl1.DataSource = my_SpeedInvoiceDATA.TheInvoiceWItemGridByDapper.ToArray();
            gridControl1.ForceInitialize();
            // Columns are regenerated from the bound array before DefinerepositoryItems runs,
            // which comes next.
            gridView1.PopulateColumns(gridControl1.DataSource);

            RefeshSecondMonitorForm();
            DefinerepositoryItems();
            // Runs after DefinerepositoryItems, so the product list is loaded into the repository
            // items just defined.
            RefreshEditModeProductListInRepositoryProductId(myInvoice.SpeedInvoiceId);

            List<UOMDTO> uOMDTOs = m_UOMDA.FindDTOByDapper("");
            repositoryItemLookUpEdit_UOMName.DataSource = uOMDTOs;
            repositoryItemLookUpEdit_UOMName.ValueMember = "UOMId";
            repositoryItemLookUpEdit_UOMName.DisplayMember = "UOMName";
            repositoryItemLookUpEdit_UOMName.DropDownRows = uOMDTOs.Count + 1;

            // The default condition "(1=1)" returns every anbar.
            string condAnb = " Where (1=1)";
            // The test is IndexOf greater than zero, so "InvoiceTahvil" counts only when it
            // appears after the first character of the kit string. In that case the anbar whose id
            // equals AnbarAmaniId_InvoiceTahvil is left out of the list.
            if (SplashForm._Kit.IndexOf("InvoiceTahvil") > 0)
            {
                condAnb = " Where (AnbarId<>" + AnbarAmaniId_InvoiceTahvil + ")";
            }

            List<AnbarDTO> _AnbarDTOs = m_AnbarDA.FindDTOByDapper(condAnb);
            repositoryItemLookUpEdit_AnbarName.DataSource = _AnbarDTOs;
            repositoryItemLookUpEdit_AnbarName.ValueMember = "AnbarId";
            repositoryItemLookUpEdit_AnbarName.DisplayMember = "AnbarName";
            repositoryItemLookUpEdit_AnbarName.DropDownRows = _AnbarDTOs.Count + 1;


            textEdit_TotalPrice.EditValue = my_SpeedInvoiceDATA.SubTotalPrice;

            textEdit_Service.Enabled = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "ForiService");
            textEdit_ServiceDarsad.Enabled = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "ForiService");
            textEdit_Afzoodeh.Enabled = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "ForiAfzoodeh");
            textEdit_AfzoodehDarsad.Enabled = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "ForiAfzoodeh");
            textEdit_DiscountDarsad.Enabled = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "ForiTakhfif");
            textEdit_Discount.Enabled = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "ForiTakhfif");

            textEdit_ServiceDarsad.EditValue = 0;
            textEdit_Service.EditValue = 0;
            textEdit_AfzoodehDarsad.EditValue = 0;
            textEdit_Afzoodeh.EditValue = 0;
            textEdit_DiscountDarsad.EditValue = 0;
            textEdit_Discount.EditValue = 0;

            // Same matching as in CallSpeedInvoiceForm: one adjustment id per field pair, and the
            // last match wins.
            for (int i = 0; i < my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment.Count; i++)
            {
                if (my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i].AdjustmentId == m_SoftwareSettingDA.GetIdByName("ForiServiceAdjustmentId"))
                {
                    textEdit_ServiceDarsad.EditValue = m_CommonDA.FixedMyNumber_Dot(Convert.ToString(my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i].BaseValue * 100));
                    textEdit_Service.EditValue = Convert.ToDecimal(string.Format("{0:N0}", my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i].Amount));
                    ServiceIsByPercent = my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i].Ispercent;
                }

                if (my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i].AdjustmentId == m_SoftwareSettingDA.GetIdByName("ForiAfzoodehAdjustmentId"))
                {
                    textEdit_AfzoodehDarsad.EditValue = m_CommonDA.FixedMyNumber_Dot(Convert.ToString(my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i].BaseValue * 100));
                    textEdit_Afzoodeh.EditValue = Convert.ToDecimal(string.Format("{0:N0}", my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i].Amount));
                    AfzoodehIsPercent = my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i].Ispercent;
                }

                if (my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i].AdjustmentId == m_SoftwareSettingDA.GetIdByName("ForiTakhfifAdjustmentId"))
                {
                    textEdit_DiscountDarsad.EditValue = m_CommonDA.FixedMyNumber_Dot(Convert.ToString(my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i].BaseValue * 100));
                    textEdit_Discount.EditValue = Convert.ToDecimal(string.Format("{0:N0}", my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i].Amount));
                    DiscountIsByPercent = my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i].Ispercent;
                }
            }

            textEdit_GerdShodeh.EditValue = my_SpeedInvoiceDATA.GerdShodeh;

            textEdit_TotalPrice.EditValue = Convert.ToDecimal(string.Format("{0:N0}", textEdit_TotalPrice.EditValue));
            textEdit_Service.EditValue = Convert.ToDecimal(string.Format("{0:N0}", textEdit_Service.EditValue));
            textEdit_Afzoodeh.EditValue = Convert.ToDecimal(string.Format("{0:N0}", textEdit_Afzoodeh.EditValue));
            textEdit_Discount.EditValue = Convert.ToDecimal(string.Format("{0:N0}", textEdit_Discount.EditValue));
            textEdit_GerdShodeh.EditValue = Convert.ToDecimal(string.Format("{0:N0}", textEdit_GerdShodeh.EditValue));
            // Same payable formula as in CallSpeedInvoiceForm, built from the rounded field
            // values.
            textEdit_GhabelePardakht.EditValue = Convert.ToDecimal(textEdit_TotalPrice.EditValue) + Convert.ToDecimal(textEdit_Service.EditValue) + Convert.ToDecimal(textEdit_Afzoodeh.EditValue) - Convert.ToDecimal(textEdit_Discount.EditValue) + Convert.ToDecimal(textEdit_GerdShodeh.EditValue);
            textEdit_GerdShodeh.EditValue = my_SpeedInvoiceDATA.GerdShodeh;
            textEdit_Naghd.EditValue = my_SpeedInvoiceDATA.FNaghd;
            textEdit_Nesiyeh.EditValue = my_SpeedInvoiceDATA.FNesieh;


            {
                // As in CallSpeedInvoiceForm, the Peik controls stay hidden whatever the invoice
                // holds.
                checkEdit_Peik.Visible = false;
                lookUpEdit_Peik.Visible = false;
                simpleButton_Peik.Visible = false;
                lookUpEdit_Peik.Enabled = false;
                simpleButton_Peik.Enabled = false;

                if (my_SpeedInvoiceDATA.Outer_Order)
                {
                    checkEdit_BiroonBar.Checked = true;
                    if (my_SpeedInvoiceDATA.InvoiceVasetehId > 0)
                    {
                        checkEdit_Peik.Checked = true;
                        lookUpEdit_Peik.EditValue = my_SpeedInvoiceDATA.InvoiceVasetehId;
                    }
                }
                else
                {
                    checkEdit_BiroonBar.Checked = false;
                }
            }


            // Each Select moves focus, so the customer lookup, selected last, is the control left
            // focused.
            textEdit_InvoiceDescription.Select();
            gridControl1.Select();
            lookUpEdit_Customer.Select();

        }

        #endregion

    }
}
