/*
 * Configures the invoice editing form and keeps its customer and commission fields in step with
 * the selected customer. PrepareForm runs once to hide toolbar items by HomePageForm.TAG_CODE and
 * by kit flags, and starts with the Vaseteh controls hidden and the item grid disabled. Choosing a
 * customer fires lookUpEdit_Customer_EditValueChanged, which reloads the customer, fills balance
 * and contact fields, enables editing and recomputes the commission. Ticking checkEdit_Vaseteh
 * fills lookUpEdit_Vaseteh, and each change there recomputes the commission as a percentage of the
 * invoice total. All of these read and write the shared my_InvoiceDATA.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DATA;
using DevExpress.XtraTreeList;
using System.Management;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DapperDTO;
using System.Xml.Linq;
using System.Net.NetworkInformation;
using RestSharp;
using SolriVel;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceXForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Must run after my_InvoiceDATA and the mode flags (NewMode, editInvoiceCustomerName) are
        /// set, because several branches below read them to decide what to lock or hide.
        /// </summary>
        private void PrepareForm()
        {
            // Tag codes 10, 11, 20 and 21 get the widest hiding: price inquiry, barcode printing,
            // Vaseteh selection and every restore source. Codes 12 and 22 lose only the restore
            // sources and the list barcode print. Codes 23 and 29 lose only the list barcode
            // print, and any other code keeps every item.
            if ((HomePageForm.TAG_CODE == "10")
                || (HomePageForm.TAG_CODE == "11")
                || (HomePageForm.TAG_CODE == "20")
                || (HomePageForm.TAG_CODE == "21"))
            {
                // Each item is both hidden and disabled, so a shortcut key cannot reach a command
                // the user cannot see.
                barSubItem_EstelamPrice.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                barSubItem_EstelamPrice.Enabled = false;

                barButtonItem_EstelamPriceF.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                barButtonItem_EstelamPriceF.Enabled = false;

                barButtonItem_EstelamPriceK.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                barButtonItem_EstelamPriceK.Enabled = false;

                barButtonItem_EstelamPriceFCustomer.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                barButtonItem_EstelamPriceFCustomer.Enabled = false;

                barButtonItem_EstelamPriceKCustomer.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                barButtonItem_EstelamPriceKCustomer.Enabled = false;

                barButtonItem_PrintBarcode.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                barButtonItem_PrintBarcode.Enabled = false;

                barButtonItem_PrintBarcodeListi.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                barButtonItem_PrintBarcodeListi.Enabled = false;

                barButtonItem_SelectVaseteh.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                barButtonItem_SelectVaseteh.Enabled = false;

                panelControl_Vaseteh.Visible = false;

                barButtonItem_DefineInOtherAnbar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                barButtonItem_DefineInOtherAnbar.Enabled = false;

                barSubItem_RestoreFrom.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                barSubItem_RestoreFrom.Enabled = false;
                barHeaderItem_FromInvoice.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                barButtonItem_RestoreFromInvoiceF.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                barButtonItem_RestoreFromInvoiceF.Enabled = false;
                barButtonItem_RestoreFromInvoiceY.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                barButtonItem_RestoreFromInvoiceY.Enabled = false;
                barButtonItem_RestoreFromInvoiceK.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                barButtonItem_RestoreFromInvoiceK.Enabled = false;
                barButtonItem_RestoreFromInvoiceX.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                barButtonItem_RestoreFromInvoiceX.Enabled = false;
                barButtonItem_RestoreFromInvoiceZ.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                barButtonItem_RestoreFromInvoiceZ.Enabled = false;
                barButtonItem_RestoreFromInvoiceQ.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                barButtonItem_RestoreFromInvoiceQ.Enabled = false;
                barButtonItem_RestoreFromProductOrder.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                barButtonItem_RestoreFromProductOrder.Enabled = false;

                barHeaderItem_RestoreFromFile.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                barButtonItem_RestoreFromExcellFile.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                barButtonItem_RestoreFromExcellFile.Enabled = false;

                barHeaderItem_Memory.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                barButtonItem_RestoreFromMemory.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                barButtonItem_RestoreFromMemory.Enabled = false;

                barButtonItem_GetProductCodeFromTextFile.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                barButtonItem_GetProductCodeFromTextFile.Enabled = false;


                panelControl_VasetehSatriForAllRow.Visible = false;

            }
            else
            if ((HomePageForm.TAG_CODE == "12")||(HomePageForm.TAG_CODE == "22"))
            {
                // The restore submenu and all of its entries are switched off one by one. The
                // submenu is turned off too, so no empty menu is left behind.
                barSubItem_RestoreFrom.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                barSubItem_RestoreFrom.Enabled = false;
                barButtonItem_PrintBarcodeListi.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                barButtonItem_PrintBarcodeListi.Enabled = false;
                barHeaderItem_FromInvoice.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                barButtonItem_RestoreFromInvoiceF.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                barButtonItem_RestoreFromInvoiceF.Enabled = false;
                barButtonItem_RestoreFromInvoiceY.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                barButtonItem_RestoreFromInvoiceY.Enabled = false;
                barButtonItem_RestoreFromInvoiceK.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                barButtonItem_RestoreFromInvoiceK.Enabled = false;
                barButtonItem_RestoreFromInvoiceX.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                barButtonItem_RestoreFromInvoiceX.Enabled = false;
                barButtonItem_RestoreFromInvoiceZ.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                barButtonItem_RestoreFromInvoiceZ.Enabled = false;
                barButtonItem_RestoreFromInvoiceQ.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                barButtonItem_RestoreFromInvoiceQ.Enabled = false;
                barButtonItem_RestoreFromProductOrder.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                barButtonItem_RestoreFromProductOrder.Enabled = false;

                barHeaderItem_RestoreFromFile.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                barButtonItem_RestoreFromExcellFile.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                barButtonItem_RestoreFromExcellFile.Enabled = false;

                barHeaderItem_Memory.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                barButtonItem_RestoreFromMemory.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                barButtonItem_RestoreFromMemory.Enabled = false;

                barButtonItem_GetProductCodeFromTextFile.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                barButtonItem_GetProductCodeFromTextFile.Enabled = false;

                panelControl_VasetehSatriForAllRow.Visible = false;

            }
            else
            if ((HomePageForm.TAG_CODE == "23")||(HomePageForm.TAG_CODE == "29"))
            {
                barButtonItem_PrintBarcodeListi.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                barButtonItem_PrintBarcodeListi.Enabled = false;

            }

            checkEdit_PrintInvoice.Visible = false;
            checkEdit_PrintHavaleh.Visible = false;

            // Read once here and kept in a field for the rest of the form's life. A change to the
            // setting only takes effect the next time the form is opened.
            SelectUserInInvoice = m_SoftwareSettingDA.GetBoolByName("SelectUserInInvoice");

            // The customer balance fields stay visible if either the user's
            // CustomerMandehInInvoice flag or SuperVisor flag is set. They are hidden only when
            // both flags are false.
            if (!HomePageForm.CurrentUser_Data.CustomerMandehInInvoice && !HomePageForm.CurrentUser_Data.SuperVisor)
            {
                textEdit_CustomerMandeh.Visible = false;
                labelControl_CustomerMandeh.Visible = false;
                labelControl_CustomerMandehTashkhis.Visible = false;
            }


            // In this mode only the customer may change. The invoice header, number, date,
            // description and the Vaseteh check box are all locked.
            if (editInvoiceCustomerName)
            {
                groupControl_Invoice.Enabled = false;
                textEdit_InvoiceNumber.ReadOnly = true;
                dateEdit_InvoiceDate.ReadOnly = true;
                buttonEdit_InvoiceDescription.ReadOnly = true;
                checkEdit_Vaseteh.Enabled = false;
            }

            // When the MoreVaseteh setting is on, the single Vaseteh check box is disabled.
            if (m_SoftwareSettingDA.GetBoolByName("MoreVaseteh"))
            {
                checkEdit_Vaseteh.Enabled = false;
            }
            // These controls start hidden; checkEdit_Vaseteh_CheckedChanged shows them when the
            // box is ticked.
            lookUpEdit_Vaseteh.Visible = false;
            simpleButton_Vaseteh.Visible = false;
            labelControl_VasetehCode.Visible = false;
            textEdit_VasetehCode.Visible = false;
            simpleButton_VasetehCode.Visible = false;
            labelControl_Porsant.Visible = false;
            textEdit_Porsant.Visible = false;

            _EshantionText = m_SoftwareSettingDA.GetStringByName("EshantionText");
            // An empty setting falls back to the built-in text, so _EshantionText is never left
            // empty.
            if (_EshantionText == "")
            {
                _EshantionText = "اشانتیون";
            }

            // The _Kit string is searched for a substring; IndexOf returns -1 when the kit lacks
            // it, and the Android conversion command is then removed.
            if (SplashForm._Kit.IndexOf("PakhsheGarm") == -1)
            {
                barButtonItem_ConvertAndroidInvoiceToInvoice.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                barButtonItem_ConvertAndroidInvoiceToInvoice.Enabled = false;
            }

            // Conversion from a pre-invoice is offered only for a new invoice. When editing an
            // existing one, the command is hidden and disabled.
            if (!NewMode)
            {
                this.barButtonItem_PreInvoiceToInvoice.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                this.barButtonItem_PreInvoiceToInvoice.Enabled = false;

            }

            // With no customer chosen, items, date and description cannot be edited.
            // lookUpEdit_Customer_EditValueChanged enables them again once a valid customer is
            // loaded.
            if (lookUpEdit_Customer.EditValue == null)
            {
                gridControl1.Enabled = false;
                dateEdit_InvoiceDate.Enabled = false;
                buttonEdit_InvoiceDescription.Enabled = false;
            }

            // A stored Vaseteh is restored into the controls only when there is exactly one entry.
            // With none or several, the controls keep their defaults.
            if (my_InvoiceDATA.TheInvoiceVaseteh != null && my_InvoiceDATA.TheInvoiceVaseteh.Count == 1)
            {
                checkEdit_Vaseteh.Checked = true;
                lookUpEdit_Vaseteh.EditValue = my_InvoiceDATA.TheInvoiceVaseteh[0].VasetehId;
                textEdit_Porsant.EditValue = my_InvoiceDATA.TheInvoiceVaseteh[0].Value_Porsant;

                // The Vaseteh is itself a customer record, loaded here to show its code. If that
                // record is gone, the code box stays empty.
                CustomerData _CustomerData = m_CustomerDA.GetByIdByDapper(my_InvoiceDATA.TheInvoiceVaseteh[0].VasetehId);
                if (_CustomerData != null)
                {
                    textEdit_VasetehCode.EditValue = _CustomerData.CustomerCode;
                }


            }

            // The MazadKasri movement command shows only when the kit contains that flag. The same
            // flag drives the per-row balance filling in lookUpEdit_Customer_EditValueChanged.
            if (SplashForm._Kit.IndexOf("MazadKasri") == -1)
            {
                barButtonItem_GardeshMazadKasriItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                barButtonItem_GardeshMazadKasriItem.Enabled = false;
            }

        }

        private void InvoiceXForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The static page-painting handler added at print is taken off, so the closed form
            // is released and later reports do not draw its caption.
            Stimulsoft.Report.Components.StiPage.PagePainting -= StiPage_PagePainting;
            // When the form is closing because of a restore action, the layouts are not saved and
            // the previously stored files stay as they were.
            if (_RestoreFormClick)
            {
                return;
            }

            // The grid layout, window position and size, dock layout and popup grid layout are
            // written in that order. The first failure skips the rest and is shown as a message,
            // but the form still closes.
            try
            {
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
                CreateToXML(mListLayout, this.Location.X, this.Location.Y, this.Height, this.Width);
                dockManager1.SaveLayoutToXml(myDockLayout);
                //Save GridLookUpEdit_ProductCodeInPopup
                gridView_PopupContainerEdit_ProductCode.SaveLayoutToXml(SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName);


            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        private void lookUpEdit_Customer_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit _lookUpEdit = sender as LookUpEdit;

            if (_lookUpEdit != null)
            {
                // PopulateColumns rebuilds the columns from the data source on every popup. The id
                // column and the caption therefore have to be set again each time rather than once
                // at load.
                _lookUpEdit.Properties.PopulateColumns();

                // With no data source no columns are generated, and the named lookups below are
                // skipped.
                if (_lookUpEdit.Properties.Columns.Count > 0)
                {
                    _lookUpEdit.Properties.Columns["CustomerId"].Visible = false;
                    _lookUpEdit.Properties.Columns["CustomerName"].Caption = "نام طرف حساب";
                }
            }
        }

        private void lookUpEdit_Customer_EditValueChanged(object sender, EventArgs e)
        {
            if (lookUpEdit_Customer.EditValue != null)
            {
                // The invoice count is for the current myInvoiceType only. When the option is off
                // the label text is cleared, but its visibility is left unchanged.
                if (FewInvoiceOfCustomerInInvoiceForm)
                {
                    string Str = "تعداد فاکتور فروش طرف حساب : ";
                    string myNumber = m_InvoiceDA.RETFewInvoiceOfCustomer(myInvoiceType, Convert.ToInt32(lookUpEdit_Customer.EditValue)).ToString();
                    labelControl_FewInvoiceOfCustomerInInvoiceForm.Text = Str + myNumber;
                    labelControl_FewInvoiceOfCustomerInInvoiceForm.Visible = true;
                }
                else
                {
                    labelControl_FewInvoiceOfCustomerInInvoiceForm.Text = "";
                }

                // The customer is fetched again from the database instead of being taken from the
                // lookup list. A customer removed since the list was loaded therefore comes back
                // null.
                CustomerData _CustomerData = m_CustomerDA.GetByIdByDapper(Convert.ToInt32(lookUpEdit_Customer.EditValue));

                // On a missing customer the invoice is unlinked and editing is disabled before the
                // message, so no items can be added against a customer that does not exist.
                if (_CustomerData == null)
                {
                    my_InvoiceDATA.CustomerId = 0;
                    my_InvoiceDATA.theCustomer = null;
                    gridControl1.Enabled = false;
                    dateEdit_InvoiceDate.Enabled = false;
                    buttonEdit_InvoiceDescription.Enabled = false;
                    XtraMessageBox.Show(this, "طرف حساب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
                }

                my_InvoiceDATA.CustomerId = Convert.ToInt32(lookUpEdit_Customer.EditValue);
                my_InvoiceDATA.theCustomer = _CustomerData;


                // The sign of the balance picks the label and the box shows the absolute value.
                // For example, -250 shows 250 with the negative-balance label, and 0 shows 0 with
                // an empty label.
                decimal myMandeh = m_CustomerDA.RetMandehHesab(Convert.ToInt32(lookUpEdit_Customer.EditValue));
                if (myMandeh == 0)
                {
                    labelControl_CustomerMandehTashkhis.Text = "";
                }
                if (myMandeh > 0)
                {
                    labelControl_CustomerMandehTashkhis.Text = "بدهکار";
                }
                if (myMandeh < 0)
                {
                    labelControl_CustomerMandehTashkhis.Text = "بستانکار";
                }

                textEdit_CustomerMandeh.EditValue = Math.Abs(myMandeh);

                textEdit_CustomerCode.EditValue = _CustomerData.CustomerCode;
                textEdit_Address.Text = _CustomerData.Address;
                textEdit_OfficeTel.Text = _CustomerData.OfficeTel;
                textEdit_OfficeMobile.Text = _CustomerData.OfficeMobile;



                // Editing is enabled unconditionally here and then locked again for the
                // customer-name-only mode. This keeps the lock in place after the user switches
                // customer.
                gridControl1.Enabled = true;
                dateEdit_InvoiceDate.Enabled = true;
                buttonEdit_InvoiceDescription.Enabled = true;

                if (editInvoiceCustomerName)
                {
                    gridControl1.Enabled = false;
                    textEdit_InvoiceNumber.ReadOnly = true;
                    dateEdit_InvoiceDate.ReadOnly = true;
                    buttonEdit_InvoiceDescription.ReadOnly = true;
                    checkEdit_Vaseteh.Enabled = false;
                }

                // The commission is recomputed only when the Vaseteh box is ticked and a Vaseteh
                // is already selected.
                if ((checkEdit_Vaseteh.Checked) && (lookUpEdit_Vaseteh.EditValue != null))
                {
                    if (my_InvoiceDATA.theCustomer.VasetehCode > 0)
                    {
                        // If this changes the value, lookUpEdit_Vaseteh_EditValueChanged runs and
                        // fills the commission. The lines below then set the commission again from
                        // the DataSource total.
                        lookUpEdit_Vaseteh.EditValue = my_InvoiceDATA.theCustomer.VasetehCode;
                    }

                    // The total is summed over every item in the grid's data source, whether or
                    // not a row is filtered out of view.
                    decimal SumTotalPrice = (gridControl1.DataSource as IEnumerable<InvoiceXItemGrid_DapperDATA>)
                                            .ToList()
                                            .Sum(item => item.TotalPrice);

                    // The customer's own percentage wins when it has both a Vaseteh code and a
                    // percentage. Otherwise the selected Vaseteh's stored percentage is used. For
                    // example, a total of 2,000,000 at 5 gives 100,000.
                    if ((my_InvoiceDATA.theCustomer.VasetehCode > 0) && (my_InvoiceDATA.theCustomer.VasetehPorsant > 0))
                    {
                        decimal PorsantVaseteh = SumTotalPrice * my_InvoiceDATA.theCustomer.VasetehPorsant / 100;
                        textEdit_Porsant.EditValue = PorsantVaseteh;
                    }
                    else
                    {
                        decimal PorsantVaseteh = m_CustomerDA.GetPorsantById(Convert.ToInt32(lookUpEdit_Vaseteh.EditValue));
                        decimal Porsant = SumTotalPrice * PorsantVaseteh / 100;
                        textEdit_Porsant.EditValue = Porsant;
                    }
                }


                if (SplashForm._Kit.IndexOf("MazadKasri") > -1)
                {
                    // Column filters are cleared first, because DataRowCount counts only the rows
                    // that pass the filter. Without this, hidden rows would keep the previous
                    // customer's value.
                    gridView1.ClearColumnsFilter();
                    for (int i = 0; i < gridView1.DataRowCount; i++)
                    {
                        int ProductId = Convert.ToInt32(gridView1.GetRowCellValue(i, "ProductId"));

                        // The balance depends on both the customer and the product, so every row
                        // has to be refreshed when the customer changes.
                        decimal mandehOfMazadKasri = m_ProductDA.RetMandehOfMazadKasri(my_InvoiceDATA.CustomerId, ProductId);
                        gridView1.SetRowCellValue(i, "MandehOfMazadKasri", mandehOfMazadKasri);

                    }
                }

                // An autosave record exists only when InvoiceAutoSaveId is positive. Its customer
                // is updated at once so that a restored draft reopens with this customer.
                if (InvoiceAutoSaveId > 0)
                {
                    m_InvoiceAutoSaveDA.UpdateCustomerId(InvoiceAutoSaveId, Convert.ToInt32(lookUpEdit_Customer.EditValue));
                }

            }
            else
            {
                // Clearing the lookup unlinks the customer and disables editing, the same as the
                // start state set in PrepareForm.
                my_InvoiceDATA.theCustomer = null;
                my_InvoiceDATA.CustomerId = 0;
                labelControl_FewInvoiceOfCustomerInInvoiceForm.Visible = false;
                gridControl1.Enabled = false;
                dateEdit_InvoiceDate.Enabled = false;
                buttonEdit_InvoiceDescription.Enabled = false;
            }
        }

        private void checkEdit_Vaseteh_CheckedChanged(object sender, EventArgs e)
        {
            // With no customer nothing happens, so the Vaseteh controls keep their current
            // visibility even if the box state changes.
            if (lookUpEdit_Customer.EditValue == null)
            {
                return;
            }

            // All seven Vaseteh controls follow the box state, so unticking hides them but leaves
            // their values as they are.
            lookUpEdit_Vaseteh.Visible = checkEdit_Vaseteh.Checked;
            simpleButton_Vaseteh.Visible = checkEdit_Vaseteh.Checked;
            labelControl_VasetehCode.Visible = checkEdit_Vaseteh.Checked;
            textEdit_VasetehCode.Visible = checkEdit_Vaseteh.Checked;
            simpleButton_VasetehCode.Visible = checkEdit_Vaseteh.Checked;
            labelControl_Porsant.Visible = checkEdit_Vaseteh.Checked;
            textEdit_Porsant.Visible = checkEdit_Vaseteh.Checked;




            if (checkEdit_Vaseteh.Checked)
            {
                // Only customers flagged as Vaseteh and active are offered.
                List<CustomerSimpleDTO> resultList = m_CustomerDA.FindAllCustomerByDapper(" Where ( Vaseteh=1 )  AND (IsActive=1)");
                lookUpEdit_Vaseteh.Properties.DataSource = resultList;
                lookUpEdit_Vaseteh.Properties.DisplayMember = "CustomerName";
                lookUpEdit_Vaseteh.Properties.ValueMember = "CustomerId";
                // The default is the customer's own linked Vaseteh when its code is positive, and
                // otherwise the first entry in the list.
                if(resultList.Count>0)
                {
                    CustomerData theSelectedCustomer = m_CustomerDA.GetByIdByDapper(Convert.ToInt32(lookUpEdit_Customer.EditValue));
                    if (theSelectedCustomer != null && theSelectedCustomer.VasetehCode > 0)
                    {
                        lookUpEdit_Vaseteh.EditValue = theSelectedCustomer.VasetehCode;
                    }
                    else
                    {
                        lookUpEdit_Vaseteh.EditValue = resultList[0].CustomerId;
                    }


                }
                else
                {
                    // With no eligible Vaseteh the lookup gets no data source and the current
                    // value is left untouched.
                    lookUpEdit_Vaseteh.Properties.DataSource = null;
                }

            }



        }

        private void lookUpEdit_Vaseteh_EditValueChanged(object sender, EventArgs e)
        {

            // A commission needs both a customer and a Vaseteh, so the method does nothing until
            // both are chosen.
            if ((lookUpEdit_Vaseteh.EditValue != null) && (lookUpEdit_Customer.EditValue != null))
            {
                // Both records are reloaded so that one deleted by another user is caught and
                // reported before any field is changed.
                CustomerData _CustomerData = m_CustomerDA.GetByIdByDapper(Convert.ToInt32(lookUpEdit_Customer.EditValue));
                CustomerData _Vaseteh = m_CustomerDA.GetByIdByDapper(Convert.ToInt32(lookUpEdit_Vaseteh.EditValue));

                if (_CustomerData == null)
                {
                    XtraMessageBox.Show(this, "طرف حساب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
                }



                if (_Vaseteh == null)
                {
                    XtraMessageBox.Show(this, "واسطه مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
                }

                textEdit_VasetehCode.EditValue = _Vaseteh.CustomerCode;

                // Here the total comes from the TotalPrice column's summary item instead of
                // summing the data source, so it is whatever value that summary currently holds.
                decimal TotalSumPrice = Convert.ToDecimal(gridView1.Columns["TotalPrice"].SummaryItem.SummaryValue);

                // The same order of precedence as in lookUpEdit_Customer_EditValueChanged applies.
                // The customer's own percentage is used even when the chosen Vaseteh is not the
                // one linked to the customer.
                if ((_CustomerData.VasetehCode > 0) && (_CustomerData.VasetehPorsant > 0))
                {
                    decimal PorsantVaseteh = _CustomerData.VasetehPorsant * TotalSumPrice / 100;
                    textEdit_Porsant.EditValue = PorsantVaseteh;
                }
                else
                {
                    decimal Porsant = _Vaseteh.Porsant * TotalSumPrice / 100;
                    textEdit_Porsant.EditValue = Porsant;
                }

                // Focus moves to the Vaseteh code box after each change, so the user can type a
                // code next.
                textEdit_VasetehCode.Select();

            }

        }
    }
}
