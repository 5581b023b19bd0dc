/*
 * Sets up the invoice form's controls and keeps the invoice's customer and Vaseteh fields in step
 * with the user's choices. PrepareForm runs the one-time setup: it shows and disables bar items
 * according to HomePageForm.TAG_CODE and the user's rights, hides the Vaseteh and Porsant
 * controls, and locks the item grid, date and description until a customer is chosen. Choosing a
 * customer loads its record into my_PreInvoiceDATA, fills the contact and balance fields,
 * recomputes Porsant and refreshes item prices. Ticking checkEdit_Vaseteh fills the Vaseteh
 * lookup, and changing that lookup recomputes Porsant from the grid's TotalPrice summary. Closing
 * the form saves the grid, window, dock and popup layouts unless _RestoreFormClick is set.
 */
using System;
using System.Linq;
using System.Data;
using System.Collections.Generic;
using Stimulsoft.Report;
using System.Xml.Linq;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using Welvevik.MODEL.DATA;
using DevExpress.XtraTreeList;
using DevExpress.XtraGrid.Columns;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DapperDATA;
using DevExpress.XtraGrid.Views.Grid;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoicePForm : MySimpleBasedSizableForm
    {

        #region PrepareForm



        /// <summary>
        /// Applies the visibility and enabled state of the form's controls from the tag code, user
        /// flags, software settings and kit string, then locks entry until a customer is chosen.
        /// </summary>
        private void PrepareForm()
        {
            // The codes are compared as strings. For codes not listed here, the bar items keep
            // their designer state.
            switch (HomePageForm.TAG_CODE)
            {
                case "10":
                case "11":
                case "12":

                case "20":
                case "21":
                case "22":

                    // Every item in this group is made visible but left disabled. Separator
                    // headers have only their visibility set.
                    barSubItem_RestoreFrom.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    barSubItem_RestoreFrom.Enabled = false;

                    barButtonItem_PrintBarcodeListi.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    barButtonItem_PrintBarcodeListi.Enabled = false;

                    // بازیابی از فاکتور
                    barHeaderItem_FromInvoice.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;

                    barButtonItem_RestoreFromInvoiceF.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    barButtonItem_RestoreFromInvoiceF.Enabled = false;


                    barButtonItem_RestoreFromInvoiceY.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    barButtonItem_RestoreFromInvoiceY.Enabled = false;


                    barButtonItem_RestoreFromInvoiceK.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    barButtonItem_RestoreFromInvoiceK.Enabled = false;


                    barButtonItem_RestoreFromInvoiceX.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    barButtonItem_RestoreFromInvoiceX.Enabled = false;


                    barButtonItem_RestoreFromInvoiceZ.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    barButtonItem_RestoreFromInvoiceZ.Enabled = false;


                    barButtonItem_RestoreFromInvoiceQ.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    barButtonItem_RestoreFromInvoiceQ.Enabled = false;


                    barButtonItem_RestoreFromProductOrder.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    barButtonItem_RestoreFromProductOrder.Enabled = false;

                    barHeaderItem_RestoreFromFile.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;

                    barButtonItem_RestoreFromExcellFile.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    barButtonItem_RestoreFromExcellFile.Enabled = false;

                    barHeaderItem_Memory.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;


                    barButtonItem_RestoreFromMemory.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    barButtonItem_RestoreFromMemory.Enabled = false;


                    barButtonItem_GetProductCodeFromTextFile.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    barButtonItem_GetProductCodeFromTextFile.Enabled = false;


                    break;
                case "23":
                case "29":
                    // For these two codes, only the barcode-list print item is touched.
                    barButtonItem_PrintBarcodeListi.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    barButtonItem_PrintBarcodeListi.Enabled = false;
                    break;
            }

            // بدهکاری طرف حساب در فاکتور فروش یا فاکتور برگشت فروش 
            if (HomePageForm.CurrentUser_Data.CustomerMandehInInvoice == false && HomePageForm.CurrentUser_Data.SuperVisor == false)
            {
                // These controls are hidden only when both the user's CustomerMandehInInvoice and
                // SuperVisor flags are false, so a supervisor always sees the balance.
                textEdit_CustomerMandeh.Visible = false;
                labelControl_CustomerMandeh.Visible = false;
                labelControl_CustomerMandehTashkhis.Visible = false;

            }

            // The MoreVaseteh setting only disables the check box. The Vaseteh and Porsant
            // controls below are hidden in every case and are shown again only by
            // checkEdit_Vaseteh_CheckedChanged.
            if (m_SoftwareSettingDA.GetBoolByName("MoreVaseteh"))
            {
                checkEdit_Vaseteh.Enabled = false;
            }
            lookUpEdit_Vaseteh.Visible = false;
            simpleButton_Vaseteh.Visible = false;

            labelControl_VasetehCode.Visible = false;
            textEdit_VasetehCode.Visible = false;
            simpleButton_VasetehCode.Visible = false;


            labelControl_Porsant.Visible = false;
            textEdit_Porsant.Visible = false;

            _EshantionText = m_SoftwareSettingDA.GetStringByName("EshantionText");
            // Only an exact empty string is replaced by the built-in caption. A null result from
            // the setting is kept as null.
            if (_EshantionText == "") { _EshantionText = "اشانتیون"; }


            // The item is shown but disabled only when the kit string does not contain
            // "PakhsheGarm".
            if (SplashForm._Kit.IndexOf("PakhsheGarm") < 0)
            {
                barButtonItem_ConvertAndroidInvoiceToInvoice.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                barButtonItem_ConvertAndroidInvoiceToInvoice.Enabled = false;
            }

            // تبدیل فاکتور پیش فروش به فاکتور فروش  که کمی جابجا شده است 
            if (!NewMode)
            {
                // This runs for an existing invoice, when NewMode is false.
                barButtonItem_PreInvoiceToInvoice.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                barButtonItem_PreInvoiceToInvoice.Enabled = false;

            }

            // With no customer selected, item entry, date and description stay disabled.
            // lookUpEdit_Customer_EditValueChanged enables them again.
            if (lookUpEdit_Customer.EditValue == null)
            {
                gridControl1.Enabled = false;
                dateEdit_InvoiceDate.Enabled = false;
                buttonEdit_InvoiceDescription.Enabled = false;

            }

        }
        #endregion


        #region for Keep state


        private void InvoicePForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The static page-painting handler added at print is taken off, so the closed form
            // is released and later reports do not draw its caption.
            Stimulsoft.Report.Components.StiPage.PagePainting -= StiPage_PagePainting;

            // When the flag is set, none of the four layouts is saved, so the stored files keep
            // their previous contents.
            if (_RestoreFormClick)
                return;

            // The saves run in this order: grid, window bounds, dock, popup grid. An exception
            // shows its message and skips every save after the failing one.
            try
            {
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);

                // A minimised window saves its restore bounds, not its minimised place and size.
                var bounds = this.WindowState == FormWindowState.Minimized ? this.RestoreBounds : this.Bounds;
                // The arguments are passed in the order X, Y, Height, Width.
                CreateToXML(mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);

                dockManager1.SaveLayoutToXml(myDockLayout);


                gridView_PopupContainerEdit_ProductCode.SaveLayoutToXml(SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName);
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }
        }

        #endregion


        #region lookUpEdit_Customer


        /// <summary>
        /// PopulateColumns rebuilds the columns from the data source each time the popup opens, so
        /// the hidden column and the caption are applied again every time.
        /// </summary>
        private void lookUpEdit_Customer_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {

            DevExpress.XtraEditors.LookUpEdit lookUpEditor = sender as DevExpress.XtraEditors.LookUpEdit;
            if (lookUpEditor != null)
            {
                lookUpEditor.Properties.PopulateColumns();

                // The column edits run only when the data source produced columns.
                if (lookUpEditor.Properties.Columns.Count > 0)
                {
                    //hiding an unnecessary column
                    lookUpEditor.Properties.Columns["CustomerId"].Visible = false;

                    //renaming the required columns
                    lookUpEditor.Properties.Columns["CustomerName"].Caption = "نام طرف حساب";

                }
            }
        }


        /// <summary>
        /// Loads the chosen customer into my_PreInvoiceDATA, fills the form from it, and then
        /// updates Porsant and item prices. A cleared value resets the customer and locks entry.
        /// </summary>
        private void lookUpEdit_Customer_EditValueChanged(object sender, EventArgs e)
        {
            if (lookUpEdit_Customer.EditValue != null)
            {
                // The count is taken for the current myInvoiceType. When the option is off, the
                // label's text is cleared but its visibility is left unchanged.
                if (FewInvoiceOfCustomerInInvoiceForm)
                {

                    string labcontrol_text = "تعداد فاکتور فروش طرف حساب : ";
                    string intcontrol = m_InvoiceDA.RETFewInvoiceOfCustomer(myInvoiceType, Convert.ToInt32(lookUpEdit_Customer.EditValue)).ToString();

                    labelControl_FewInvoiceOfCustomerInInvoiceForm.Text = labcontrol_text + intcontrol;
                    labelControl_FewInvoiceOfCustomerInInvoiceForm.Visible = true;

                }
                else
                {
                    labelControl_FewInvoiceOfCustomerInInvoiceForm.Text = "";
                }

                // The record is read once here, and the same object is used for every field below.
                CustomerData custData = m_CustomerDA.GetByIdByDapper(Convert.ToInt32(lookUpEdit_Customer.EditValue));

                
                // The record may have been deleted by another user after the list was filled. The
                // invoice is then left without a customer, and the item grid, date and description
                // are locked, as for an empty customer.
                if (custData == null)
                {

                    my_PreInvoiceDATA.CustomerId = 0;
                    my_PreInvoiceDATA.theCustomer = null;
                    gridControl1.Enabled = false;
                    dateEdit_InvoiceDate.Enabled = false;
                    buttonEdit_InvoiceDescription.Enabled = false;
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "طرف حساب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");


                    return;
                }
                
                
                my_PreInvoiceDATA.CustomerId = Convert.ToInt32(lookUpEdit_Customer.EditValue);
                my_PreInvoiceDATA.theCustomer = custData;

                // The sign of the balance picks the caption: a positive value gets one word, a
                // negative value the other, and zero gets none. The field shows the absolute
                // value. For example, -1500 is shown as 1500 with the negative caption.
                decimal mande = m_CustomerDA.RetMandehHesab(Convert.ToInt32(lookUpEdit_Customer.EditValue));


                if (mande == 0)
                    labelControl_CustomerMandehTashkhis.Text = "";

                if (mande > 0)
                    labelControl_CustomerMandehTashkhis.Text = "بدهکار";

                if (mande < 0)
                    labelControl_CustomerMandehTashkhis.Text = "بستانکار";


                textEdit_CustomerMandeh.EditValue = Math.Abs(mande);

                textEdit_CustomerCode.EditValue = custData.CustomerCode;
                textEdit_Address.Text = custData.Address;
                textEdit_OfficeTel.Text = custData.OfficeTel;
                textEdit_OfficeMobile.Text = custData.OfficeMobile;

                gridControl1.Enabled = true;
                dateEdit_InvoiceDate.Enabled = true;
                buttonEdit_InvoiceDescription.Enabled = true;


                // Porsant is recomputed only when the check box is ticked and a Vaseteh is already
                // selected.
                if (checkEdit_Vaseteh.Checked && lookUpEdit_Vaseteh.EditValue != null)
                {
                    if (my_PreInvoiceDATA.theCustomer.VasetehCode > 0)
                    {
                        // Setting the lookup to the customer's own VasetehCode raises
                        // lookUpEdit_Vaseteh_EditValueChanged when the value changes. That handler
                        // writes Porsant, and the code below then overwrites it.
                        lookUpEdit_Vaseteh.EditValue = my_PreInvoiceDATA.theCustomer.VasetehCode;
                    }

                    // The total is summed from the grid's data source. That source must be an
                    // IEnumerable<InvoicePItemGrid_DapperDATA>, otherwise the cast gives null and
                    // ToList throws.
                    decimal totalprice = (gridControl1.DataSource as IEnumerable<InvoicePItemGrid_DapperDATA>).ToList().Sum(item => item.TotalPrice);

                    if (my_PreInvoiceDATA.theCustomer.VasetehCode > 0 && my_PreInvoiceDATA.theCustomer.VasetehPorsant > 0)
                    {
                        // The customer's own rate is used only when it has both a VasetehCode and
                        // a positive VasetehPorsant. For example, a total of 2,000,000 at rate 5
                        // gives 200,000,000 / 100 = 100,000.
                        decimal porsant = (totalprice * my_PreInvoiceDATA.theCustomer.VasetehPorsant) / 100;

                        textEdit_Porsant.EditValue = porsant;
                    }
                    else
                    {
                        // Otherwise, the selected Vaseteh's own rate is read by its id.
                        decimal pors = m_CustomerDA.GetPorsantById(Convert.ToInt32(lookUpEdit_Vaseteh.EditValue));

                        decimal porsant = (totalprice * pors) / 100;
                        textEdit_Porsant.EditValue = porsant;
                    }

                }


                // Prices are refreshed last, after my_PreInvoiceDATA already holds the new
                // customer.
                RefreshInvoiceItemPriceByChangeCustomer();

            }
            else
            {
                // This is the path for a cleared selection. Both customer fields are reset, so no
                // earlier customer stays attached to the invoice.
                my_PreInvoiceDATA.theCustomer = null;
                my_PreInvoiceDATA.CustomerId = 0;
                labelControl_FewInvoiceOfCustomerInInvoiceForm.Visible = false;

                gridControl1.Enabled = false;
                dateEdit_InvoiceDate.Enabled = false;
                buttonEdit_InvoiceDescription.Enabled = false;

            }

        }
        #endregion





        #region واسطه


        /// <summary>
        /// Shows or hides the Vaseteh controls from the check box and fills the Vaseteh lookup when
        /// it is ticked. Without a selected customer, the method does nothing, so the controls stay
        /// as they were.
        /// </summary>
        private void checkEdit_Vaseteh_CheckedChanged(object sender, System.EventArgs e)
        {
            if (lookUpEdit_Customer.EditValue == null)
            {
                return;
            }

            // All seven Vaseteh and Porsant controls follow the checked state. Unticking hides
            // them but does not clear their values.
            lookUpEdit_Vaseteh.Visible = (checkEdit_Vaseteh.Checked == true);
            simpleButton_Vaseteh.Visible = (checkEdit_Vaseteh.Checked == true);

            labelControl_VasetehCode.Visible = (checkEdit_Vaseteh.Checked == true);
            textEdit_VasetehCode.Visible = (checkEdit_Vaseteh.Checked == true);
            simpleButton_VasetehCode.Visible = (checkEdit_Vaseteh.Checked == true);


            labelControl_Porsant.Visible = (checkEdit_Vaseteh.Checked == true);
            textEdit_Porsant.Visible = (checkEdit_Vaseteh.Checked == true);

            if (checkEdit_Vaseteh.Checked == true)
            {
                // Only customers with Vaseteh=1 and IsActive=1 are listed, and their name and id
                // serve as display and value.
                List<CustomerSimpleDTO> pdtl = m_CustomerDA.FindAllCustomerByDapper(" Where ( Vaseteh=1 )  AND (IsActive=1)");
                lookUpEdit_Vaseteh.Properties.DataSource = pdtl;
                lookUpEdit_Vaseteh.Properties.DisplayMember = "CustomerName";
                lookUpEdit_Vaseteh.Properties.ValueMember = "CustomerId";


                // The default selection is the customer's own VasetehCode if it has one, otherwise
                // the first listed row. Either assignment raises
                // lookUpEdit_Vaseteh_EditValueChanged when the value changes.
                if (pdtl.Count > 0)
                {
                    CustomerData cutmData = m_CustomerDA.GetByIdByDapper(Convert.ToInt32(lookUpEdit_Customer.EditValue));

                    if (cutmData != null && cutmData.VasetehCode > 0)
                    {

                        lookUpEdit_Vaseteh.EditValue = cutmData.VasetehCode;
                    }
                    else
                    {
                        lookUpEdit_Vaseteh.EditValue = pdtl[0].CustomerId;
                    }
                }
                else
                {
                    // With no matching rows, the lookup is left without a data source.
                    lookUpEdit_Vaseteh.Properties.DataSource = null;
                }

            }

        }

        /// <summary>
        /// Fills the Vaseteh code and recomputes Porsant. It needs both a customer and a Vaseteh to
        /// be selected.
        /// </summary>
        private void lookUpEdit_Vaseteh_EditValueChanged(object sender, EventArgs e)
        {

            if (lookUpEdit_Vaseteh.EditValue != null && lookUpEdit_Customer.EditValue != null)
            {

                // cutmData may be null for a customer deleted elsewhere. The intermediary's own
                // rate is then used below.
                CustomerData cutmData = m_CustomerDA.GetByIdByDapper(Convert.ToInt32(lookUpEdit_Customer.EditValue));
                CustomerData cutmDataVas = m_CustomerDA.GetByIdByDapper(Convert.ToInt32(lookUpEdit_Vaseteh.EditValue));

                if (cutmDataVas == null)
                {

                    // If the Vaseteh record is missing, the code and Porsant fields keep their old
                    // values.
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "واسطه مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;


                }
                
                
                
                textEdit_VasetehCode.EditValue = cutmDataVas.CustomerCode;
                // This total comes from the TotalPrice column summary, not from the data source as
                // in the customer handler. A null summary converts to 0, which gives a Porsant of
                // 0.
                decimal totalprice = Convert.ToDecimal(gridView1.Columns["TotalPrice"].SummaryItem.SummaryValue);

                decimal porsant = 0;

                // The customer's own rate wins only when it has both a VasetehCode and a positive
                // VasetehPorsant; otherwise the Vaseteh's Porsant applies. For example, a total of
                // 800,000 with Porsant 3 gives 24,000.
                if (cutmData != null && cutmData.VasetehCode > 0 && cutmData.VasetehPorsant > 0)
                {
                    porsant = (cutmData.VasetehPorsant * totalprice) / 100;
                    textEdit_Porsant.EditValue = porsant;
                }
                else
                {
                    porsant = (cutmDataVas.Porsant) * totalprice / 100;
                    textEdit_Porsant.EditValue = porsant;
                }


                // Focus moves to the Vaseteh code field after each recalculation.
                textEdit_VasetehCode.Select();
            }


        }
        #endregion

    }
}
