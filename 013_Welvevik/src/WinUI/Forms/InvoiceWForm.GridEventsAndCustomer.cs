/*
 * Event handlers for the invoice form's close, customer selection, item grid and weighing-scale
 * panel, all working on shared form state. Customer lookups (dialog, code, office phone, mobile)
 * all end by setting lookUpEdit_Customer.EditValue, which the autosave header later reads.
 * Focusing a grid row drives three things in turn: the product picture, the autosave record
 * (header inserted on the first item, items updated after), and the scale panel's price, tax and
 * levy figures, kept in static fields of PosScaleDibalFloatPanel_UserControl. Scale traffic goes
 * through SendMessage over HomePageForm.WorkingSocket, whose reply GetLiveWeightOfDibalPosScale
 * parses. On close, either the scale panel is detached or the grid, bar, dock and layout
 * arrangements are saved.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DTO;
using CustomerDTO = Welvevik.MODEL.DTO.CustomerDTO;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.List;
using System.Linq;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Core;
using System.IO;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using DevExpress.XtraRichEdit;
using Welvevik.WinUI.Forms.UsControl;
using System.Threading;
using System.Drawing;
using System.Diagnostics;
using Welvevik.WinUI.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Controls;
using System.Text;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceWForm
    {
        #region EventsRegion

        #region InvoiceWForm_FormClosed
        /// <summary>
        /// Runs after the form has closed: detaches handlers, then either releases the scale panel
        /// or saves layouts, and exits the second monitor form. Any exception is only shown in a
        /// message box, so closing is never blocked.
        /// </summary>
        private void InvoiceWForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The static page-painting handlers added at print are taken off, so the closed form
            // is released and later reports do not draw its caption.
            Stimulsoft.Report.Components.StiPage.PagePainting -= StiPage_PagePainting;
            Stimulsoft.Report.Components.StiPage.PagePainting -= StiPage_PagePainting_Label;
            // With _RestoreFormClick set, the method ends here, so no layout is saved and
            // SecondMonitorForm_Exit is not called.
            if (_RestoreFormClick) return;
            try
            {
                // The scale branch runs only when IndexOf on the kit string is greater than zero,
                // UsePosScaleDibal is set and the panel exists. In that case none of the layouts
                // below are saved.
                if (SplashForm._Kit.IndexOf("PosScaleDibal") > 0 && UsePosScaleDibal && PosScaleDibalFloatPanel_USControl != null)
                {
                    // The live-weight timer is stopped before the panel is removed from its dock
                    // panel, so it no longer ticks for a form that has closed.
                    if (PosScaleDibalFloatPanel_USControl.timer_GetLiveWeight.Enabled)
                    {
                        PosScaleDibalFloatPanel_USControl.timer_GetLiveWeight.Enabled = false;
                    }
                    dockPanel_PosScaleDibal.Controls.Remove(PosScaleDibalFloatPanel_USControl);
                }
                else
                {
                    // Each layout goes to its own file or name held in a form field, so the grid,
                    // bars, docks and layout control are restored independently.
                    gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
                    barManager1.SaveLayoutToXml(myBarLayout);
                    dockManager1.SaveLayoutToXml(myDockLayout);
                    layoutControl_Mali.SaveLayoutToXml(myMaliLayoutControl);
                    CreateToXML(mListLayout, this.Location.X, this.Location.Y, this.Height, this.Width);
                    // Settings are kept per machine, keyed by the trimmed, lower-cased host name.
                    // Panel visibility is saved only when that machine uses the menu in this
                    // invoice.
                    if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "UseMenuInRestInvoice") == true)
                    {
                        m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "dockPanel_ProductMenuVisibility", dockPanel_ProductMenu.Visibility.ToString());
                    }
                }
                SecondMonitorForm_Exit();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }
        #endregion InvoiceWForm_FormClosed
        #region GetLiveWeightOfDibalPosScale
        /// <summary>
        /// Asks the scale for its live weight and turns the integer in its reply into a
        /// three-decimal string. Every failure (bad status, non-numeric value, empty reply) returns
        /// "0".
        /// </summary>
        private string GetLiveWeightOfDibalPosScale()
        {
            string LiveWeight = "0";
            // The reply is split on '#' with empty pieces dropped. Example: "1#2350#" gives
            // ["1","2350"]. An empty reply from SendMessage gives no pieces and so "0".
            string[] ArrString = SendMessage(GetLiveWeight).Split(new char[] { '#' }, StringSplitOptions.RemoveEmptyEntries);
            if (ArrString.Length > 1 && "1".Equals(ArrString[0]))
            {
                int w = 0;
                if (int.TryParse(ArrString[1], out w))
                {
                    // The integer is divided by 1000 and formatted with at least two integer
                    // digits, e.g. 2350 becomes "02.350" (separator from the current culture).
                    LiveWeight = ((double)w / 1000).ToString("00.000");
                }
            }
            return LiveWeight;
        }
        #endregion GetLiveWeightOfDibalPosScale
        #region SendMessage

        /// <summary>
        /// Sends a text command to the scale connector and blocks until bytes come back, returning
        /// them as one string. If the socket is missing or not connected, it shows a message and
        /// returns an empty string.
        /// </summary>
        public string SendMessage(string mensaje)
        {
            string respuesta = string.Empty;
            if (HomePageForm.WorkingSocket != null && HomePageForm.WorkingSocket.Connected)
            {
                // Text is encoded with Encoding.Default, and the reply is decoded with the same
                // encoding in the same way.
                HomePageForm.WorkingSocket.Send(System.Text.Encoding.Default.GetBytes(mensaje));
                // Polls every 10 ms and pumps window messages through DoEvents, so the UI keeps
                // repainting while it waits. Other events can therefore run during the wait. There
                // is no timeout; the only exit besides a reply is the process check below.
                while (HomePageForm.WorkingSocket.Available == 0)
                {
                    Application.DoEvents();
                    Thread.Sleep(10);
                    // If no process named ScaleConnector is running, the wait ends with an
                    // exception instead of looping forever.
                    if (Process.GetProcessesByName("ScaleConnector").Length == 0)
                    {
                        throw new Exception("ScaleConnector is closed");
                    }
                }
                // The buffer is sized to the bytes available at this moment, so whatever has
                // arrived so far is read as the whole reply.
                byte[] Buffer = new byte[HomePageForm.WorkingSocket.Available];
                HomePageForm.WorkingSocket.Receive(Buffer);
                respuesta = System.Text.Encoding.Default.GetString(Buffer);

            }
            else
            {
                XtraMessageBox.Show(this, "Socket not connected");
            }
            return respuesta;
        }

        #endregion SendMessage
        #region lookUpEdit_Customer_KeyPress

        private void lookUpEdit_Customer_KeyPress(object sender, KeyPressEventArgs e)
        {
        }
        #endregion lookUpEdit_Customer_KeyPress

        #region simpleButton_Customer_Click

        private void simpleButton_Customer_Click(object sender, EventArgs e)
        {
            if (lookUpEdit_Customer.Enabled)
            {
                CustomerButtonClick("FullName", "");
            }
        }
        /// <summary>
        /// Opens the customer list dialog, passing through the column name and starting text, then
        /// rebuilds the customer lookup from the database. The lookup is rebuilt both when the
        /// dialog returns OK and when it does not. The current selection is captured first so it
        /// can be restored if the dialog is cancelled.
        /// </summary>
        private void CustomerButtonClick(string ColName, string myChar)
        {
            int myCustomerId = 0;
            if (lookUpEdit_Customer.EditValue != null)
            {
                // EditValue is converted only when not null, so an empty lookup leaves
                // myCustomerId at 0. That 0 later means there is no previous customer to restore.
                myCustomerId = Convert.ToInt32(lookUpEdit_Customer.EditValue);
            }
            CustomersList myCustomersList = new CustomersList(true, ColName, myChar, false);

            if (myCustomersList.ShowDialog() == DialogResult.OK)
            {
                // The lookup lists only customers with Foroosh = 1 and IsActive = 1. The same
                // filter is used on both paths.
                List<CustomerSimpleDTO> myCustomerSimpleDTOs = m_CustomerDA.FindAllCustomerByDapper(" WHERE     ( Foroosh = 1 ) AND (IsActive=1) ");

                lookUpEdit_Customer.Properties.DataSource = myCustomerSimpleDTOs;
                lookUpEdit_Customer.Properties.DisplayMember = "CustomerName";
                lookUpEdit_Customer.Properties.ValueMember = "CustomerId";
                // On OK, the customer chosen in the dialog is selected when its id is positive and
                // the list is not empty. Otherwise the selection is cleared.
                if (myCustomerSimpleDTOs.Count > 0 && myCustomersList.myCustomerData.CustomerId > 0)
                {
                    lookUpEdit_Customer.EditValue = myCustomersList.myCustomerData.CustomerId;
                }
                else
                {
                    lookUpEdit_Customer.EditValue = null;
                }
            }
            else
            {
                List<CustomerSimpleDTO> myCustomerSimpleDTOs = m_CustomerDA.FindAllCustomerByDapper(" WHERE     ( Foroosh = 1 ) AND (IsActive=1) ");
                lookUpEdit_Customer.Properties.DataSource = myCustomerSimpleDTOs;
                lookUpEdit_Customer.Properties.DisplayMember = "CustomerName";
                lookUpEdit_Customer.Properties.ValueMember = "CustomerId";
                if (myCustomerSimpleDTOs.Count > 0)
                {
                    // On cancel, the previous customer is kept if IsValidCustomerId still accepts
                    // it. Otherwise the first listed customer is selected. Example: customer 42
                    // was deleted while the dialog was open, so the first row's id is selected
                    // instead.
                    if (myCustomerId > 0)
                    {
                        if (m_CustomerDA.IsValidCustomerId(myCustomerId, false))
                        {
                            lookUpEdit_Customer.EditValue = myCustomerId;
                        }
                        else
                        {
                            lookUpEdit_Customer.EditValue = myCustomerSimpleDTOs[0].CustomerId;
                        }
                    }
                    else
                    {
                        lookUpEdit_Customer.EditValue = myCustomerSimpleDTOs[0].CustomerId;
                    }
                }
                else
                {
                    lookUpEdit_Customer.EditValue = null;
                }
            }
        }
        #endregion simpleButton_Customer_Click

        #region textEdit_CustomerCode_KeyDown

        /// <summary>
        /// On Enter, looks up a customer by exact code, re-reads that customer by id and selects it
        /// in the lookup. Blank input does nothing. If several customers share a code, only the
        /// first found is used.
        /// </summary>
        private void textEdit_CustomerCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (Convert.ToString(textEdit_CustomerCode.EditValue).Trim() == "")
                {
                    return;
                }
                // Single quotes are doubled so the value stays inside the SQL literal, e.g. O'Neil
                // becomes O''Neil.
                IList<CustomerDTO> _ArrayCustomerDTO = m_CustomerDA.FindDTO(" Where CustomerCode='" + Convert.ToString(textEdit_CustomerCode.EditValue).Replace("'", "''") + "'");
                if (_ArrayCustomerDTO.Count == 0)
                {
                    XtraMessageBox.Show(this
                       , "کاربر گرامی : \n\nطرف حسابی با این کد یافت نشد", " "
                        , MessageBoxButtons.OK, MessageBoxIcon.Warning
                        , MessageBoxDefaultButton.Button1

                        );
                    return;
                }
                // The record is fetched again by id. A null result means the row is gone even
                // though the code search found it, which produces the second message.
                Welvevik.MODEL.DATA.CustomerData myCustomerData =
                    m_CustomerDA.GetByIdByDapper(Convert.ToInt32(_ArrayCustomerDTO[0].CustomerId));

                if (myCustomerData == null)
                {
                    XtraMessageBox.Show(this, "طرف حساب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
                }

                lookUpEdit_Customer.EditValue = myCustomerData.CustomerId;
            }
        }
        #endregion textEdit_CustomerCode_KeyDown
        #region textEdit_OfficeTel_KeyDown

        /// <summary>
        /// Works like the customer-code search, but matches OfficeTel exactly and uses the first
        /// match.
        /// </summary>
        private void textEdit_OfficeTel_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (Convert.ToString(textEdit_OfficeTel.EditValue).Trim() == "")
                {
                    return;
                }
                IList<CustomerDTO> _ArrayCustomerDTO = m_CustomerDA.FindDTO(" Where OfficeTel='" + Convert.ToString(textEdit_OfficeTel.EditValue).Replace("'", "''") + "'");
                if (_ArrayCustomerDTO.Count == 0)
                {
                    XtraMessageBox.Show(this
                       , "کاربر گرامی : \n\nطرف حسابی با این شماره تلفن یافت نشد", " "
                        , MessageBoxButtons.OK, MessageBoxIcon.Warning
                        , MessageBoxDefaultButton.Button1

                        );
                    return;
                }
                Welvevik.MODEL.DATA.CustomerData myCustomerData =
                    m_CustomerDA.GetByIdByDapper(Convert.ToInt32(_ArrayCustomerDTO[0].CustomerId));

                if (myCustomerData == null)
                {
                    XtraMessageBox.Show(this, "طرف حساب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
                }

                lookUpEdit_Customer.EditValue = myCustomerData.CustomerId;
            }
        }
        #endregion textEdit_OfficeTel_KeyDown

        #region textEdit_OfficeMobile_KeyDown

        /// <summary>
        /// Works like the customer-code search, but matches OfficeMobile exactly and uses the first
        /// match.
        /// </summary>
        private void textEdit_OfficeMobile_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (Convert.ToString(textEdit_OfficeMobile.EditValue).Trim() == "")
                {
                    return;
                }
                IList<CustomerDTO> _ArrayCustomerDTO = m_CustomerDA.FindDTO(" Where OfficeMobile='" + Convert.ToString(textEdit_OfficeMobile.EditValue).Replace("'", "''") + "'");
                if (_ArrayCustomerDTO.Count == 0)
                {
                    XtraMessageBox.Show(this
                       , "کاربر گرامی : \n\nطرف حسابی با این شماره موبایل یافت نشد", " "
                        , MessageBoxButtons.OK, MessageBoxIcon.Warning
                        , MessageBoxDefaultButton.Button1

                        );
                    return;
                }
                Welvevik.MODEL.DATA.CustomerData myCustomerData =
                    m_CustomerDA.GetByIdByDapper(Convert.ToInt32(_ArrayCustomerDTO[0].CustomerId));

                if (myCustomerData == null)
                {
                    XtraMessageBox.Show(this, "طرف حساب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
                }

                lookUpEdit_Customer.EditValue = myCustomerData.CustomerId;
            }
        }
        #endregion textEdit_OfficeMobile_KeyDown

        #region simpleButton_CustomerCode_Click
        /// <summary>
        /// Opens the same customer dialog as the name button, passing CustomerCode as the column
        /// name. It does nothing while the lookup is disabled.
        /// </summary>
        private void simpleButton_CustomerCode_Click(object sender, EventArgs e)
        {
            if (lookUpEdit_Customer.Enabled)
            {
                CustomerButtonClick("CustomerCode", "");
            }
        }
        #endregion simpleButton_CustomerCode_Click

        #region gridView1_CustomColumnDisplayText

        /// <summary>
        /// Changes only the displayed text of grid cells, never their values. Quantity-type columns
        /// go through FixedMyNumber_Dot, and money columns are shown as whole numbers with group
        /// separators.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Rows with ListSourceRowIndex equal to int.MinValue have no data-source row and are
            // left as they are.
            if (e.ListSourceRowIndex == int.MinValue) return;
            if (e.Column.FieldName == "Few"
                || e.Column.FieldName == "FewInUOM"
                || e.Column.FieldName == "ProductArea"
                || e.Column.FieldName == "PurchasePrice"
                || e.Column.FieldName == "AvePurchasePrice"
                || e.Column.FieldName == "DiscountPercent"
                || e.Column.FieldName == "Vazn")
            {
                if (e.Value != null)
                    e.DisplayText = m_CommonDA.FixedMyNumber_Dot(e.Value.ToString());
            }
            else if (
                e.Column.FieldName == "Price"
                || e.Column.FieldName == "SubTotalPrice"
                || e.Column.FieldName == "DiscountValue"
                || e.Column.FieldName == "TotalBeforMaliatAvarez"
                || e.Column.FieldName == "Maliat"
                || e.Column.FieldName == "Avarez"
                || e.Column.FieldName == "TotalPrice"
                )
            {
                if (e.Value != null)
                {
                    // "{0:N0}" rounds to no decimals in the current culture, e.g. 1234567.8 shows
                    // as 1,234,568 under en-US.
                    e.DisplayText = String.Format("{0:N0}", Convert.ToDecimal(e.Value));
                }
            }
        }
        #endregion gridView1_CustomColumnDisplayText
        #region gridView1_CustomDrawCell
        private void gridView1_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
        }
        #endregion gridView1_CustomDrawCell
        #region gridView1_FocusedRowChanged

        /// <summary>
        /// Runs whenever the focused row changes. It shows the product's picture, writes the
        /// invoice to the autosave tables, and fills the scale panel with that row's price,
        /// discount, tax, levy and total.
        /// </summary>
        private void gridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (!(sender is GridView)) return;
            int handle = e.FocusedRowHandle;
            InvoiceWItemGrid_DapperDATA myInvoiceWItemGridDapperDATA =
                 gridView1.GetRow(handle) as InvoiceWItemGrid_DapperDATA;
            // With no data row (e.g. an empty grid) and a scale panel present, the panel is reset
            // and the method ends, so the autosave step below is skipped.
            if (myInvoiceWItemGridDapperDATA == null && PosScaleDibalFloatPanel_USControl != null)
            {
                UsControl.PosScaleDibalFloatPanel_UserControl.myProduct = null;
                PosScaleDibalFloatPanel_USControl.textEdit_ProductName.EditValue = "";
                PosScaleDibalFloatPanel_USControl.textEdit_SalePrice.EditValue = 0;
                PosScaleDibalFloatPanel_USControl.textEdit_DiscountValue.EditValue = 0;
                PosScaleDibalFloatPanel_USControl.textEdit_TotalPrice.EditValue = 0;
                return;
            }
            if (myInvoiceWItemGridDapperDATA == null)
            {
                // With no data row and no scale panel, autosave items are updated only if the
                // autosave record already has items.
                if (my_InvoiceAutoSaveDapperDATA.TheInvoiceFItemGridByDapper.Count > 0)
                {
                    Update_InvoiceItemAutoSave();
                }
                return;
            }
            #region Show Product Picture
            if (ShowImageOfProductInInvoice == true)
            {
                byte[] myProductPicture = m_ProductDA.GetProductPictureById(myInvoiceWItemGridDapperDATA.ProductId);
                if (myProductPicture != null)
                {

                    // The stream is left open because Image.FromStream needs its stream for the
                    // image's lifetime. The old image is disposed only after the new one is
                    // assigned, so the control never holds a disposed image.
                    MemoryStream myStream = new MemoryStream(myProductPicture);
                    System.Drawing.Image oldImage = pictureEdit_ProductPicture.Image;
                    pictureEdit_ProductPicture.Image = System.Drawing.Image.FromStream(myStream);
                    if (oldImage != null) oldImage.Dispose();
                    pictureEdit_ProductPicture.Properties.Caption.Text = "";
                }
                else
                {
                    pictureEdit_ProductPicture.EditValue = null;
                    pictureEdit_ProductPicture.Properties.Caption.Text = "عکس کالا";
                }
            }
            #endregion Show Product Picture

            #region InvoiceAutoSave

            // The first time items are saved, a header is built from the current customer, user,
            // date, time, description and type. It is numbered with MaxInvoiceNumber for that type
            // and inserted. Its id is kept in InvoiceAutoSaveId before the items are written.
            // After that, only the items are updated.
            if (my_InvoiceAutoSaveDapperDATA.TheInvoiceFItemGridByDapper.Count == 0)
            {


                my_InvoiceAutoSaveDapperDATA.CustomerId = Convert.ToInt32(lookUpEdit_Customer.EditValue);
                my_InvoiceAutoSaveDapperDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                // The date editor holds a Shamsi date, which is converted to Gregorian before
                // storing.
                my_InvoiceAutoSaveDapperDATA.InvoiceDate = m_CommonDA.ShamsiToMiladi(dateEdit_InvoiceDate.Text);
                my_InvoiceAutoSaveDapperDATA.TimeUser = m_CommonDA.CurrentTimeLong();
                my_InvoiceAutoSaveDapperDATA.Description = Convert.ToString(textEdit_InvoiceDescription.EditValue);
                my_InvoiceAutoSaveDapperDATA.InvoiceType = myInvoiceType;
                my_InvoiceAutoSaveDapperDATA.InvoiceNumber = m_InvoiceAutoSaveDA.MaxInvoiceNumber(my_InvoiceAutoSaveDapperDATA.InvoiceType);
                InvoiceAutoSaveId = m_InvoiceAutoSaveDA.InsertByDapper(my_InvoiceAutoSaveDapperDATA);
                Update_InvoiceItemAutoSave();
            }
            else
            {
                Update_InvoiceItemAutoSave();
            }
            #endregion InvoiceAutoSave

            if (PosScaleDibalFloatPanel_USControl == null) return;
            
                // Scale figures are computed only when the kit check passes and
                // HomePageForm.RedayPosScaleDibal is true. If the product can no longer be found,
                // the shared static product is cleared and the text boxes keep their old values.
                if (SplashForm._Kit.IndexOf("PosScaleDibal") > 0 && HomePageForm.RedayPosScaleDibal == true)
                {
                    ProductData myProduct = m_ProductDA.GetByIdByDapper(myInvoiceWItemGridDapperDATA.ProductId);
                    if (myProduct == null)
                    {
                        UsControl.PosScaleDibalFloatPanel_UserControl.myProduct = null;
                    }
                    else
                    {
                        PosScaleDibalFloatPanel_USControl.textEdit_ProductName.EditValue = myInvoiceWItemGridDapperDATA.ProductName;
                        PosScaleDibalFloatPanel_USControl.textEdit_SalePrice.EditValue = myInvoiceWItemGridDapperDATA.Price;
                        PosScaleDibalFloatPanel_USControl.textEdit_DiscountValue.EditValue = myInvoiceWItemGridDapperDATA.DiscountValue;
                        decimal _w = 0;
                        // The weight is read from the gauge's text. If that text does not parse,
                        // the weight is 0 and every figure below becomes 0.
                        decimal.TryParse(PosScaleDibalFloatPanel_USControl.digitalGauge_ScaleValue.Text, out _w);
                        decimal _v; _v =
                        _w *
                        myInvoiceWItemGridDapperDATA.FewInUOM * myInvoiceWItemGridDapperDATA.Price;
                        // Rounding to a whole number by formatting with N0 and parsing back. This
                        // works because both steps use the current culture. Example: weight 1.25 ×
                        // FewInUOM 1 × price 80000 = 100000.
                        _v = Convert.ToDecimal(String.Format("{0:N0}", _v));
                        decimal _mk = _v - myInvoiceWItemGridDapperDATA.DiscountValue;
                        _mk = Convert.ToDecimal(String.Format("{0:N0}", _mk));
                        decimal _m = 0;
                        decimal _a = 0;
                        // Tax and levy stay 0 unless SetAvarezMaliatInFori is on and the product
                        // includes them. Continuing the example with 0 discount, 9% tax and 3%
                        // levy: 100000 + 9000 + 3000 = 112000.
                        if (SetAvarezMaliatInFori && myProduct.Include_MaliatAvarez)
                        {
                            // Tax and levy are percentages of the weighed value after discount,
                            // e.g. 9% of 100000 = 9000.
                            _m = (myProduct.Maliat * _mk) / 100;
                            _a = (myProduct.Avarez * _mk) / 100;
                        }
                        _m = Convert.ToDecimal(String.Format("{0:N0}", _m));
                        _a = Convert.ToDecimal(String.Format("{0:N0}", _a));
                        decimal _M_A_I =
                        _mk + _m + _a // بعد از تخفیف هاست ولذا قبل از ارزش کالا نمیشود
                        ;
                        _M_A_I = Convert.ToDecimal(String.Format("{0:N0}", _M_A_I));
                        PosScaleDibalFloatPanel_USControl.textEdit_TotalPrice.EditValue = _M_A_I;
                        // The product, FewInUOM, tax and levy are kept in static fields of the
                        // panel class. This makes them shared by every panel instance, not just
                        // this form's.
                        UsControl.PosScaleDibalFloatPanel_UserControl.myProduct = myProduct;
                        UsControl.PosScaleDibalFloatPanel_UserControl.fewInUOM = myInvoiceWItemGridDapperDATA.FewInUOM;
                        UsControl.PosScaleDibalFloatPanel_UserControl.myMaliat = _m;
                        UsControl.PosScaleDibalFloatPanel_UserControl.myAvarez = _a;


                    }
                }

            
        }
        #endregion gridView1_FocusedRowChanged
        #region gridView1_ValidateRow

        /// <summary>
        /// Keeps the row focused and shows the error text while any of TotalBeforMaliatAvarez,
        /// SubTotalPrice, Maliat, Avarez, TotalPrice or Few is negative. Price and DiscountValue
        /// are not checked here.
        /// </summary>
        private void gridView1_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            if (!(sender is GridView)) return;

            int handle = e.RowHandle;

            InvoiceWItemGrid_DapperDATA myInvoiceWItemGridDapperDATA =
                 gridView1.GetRow(handle) as InvoiceWItemGrid_DapperDATA;

            if (myInvoiceWItemGridDapperDATA == null) return;

            if (
                myInvoiceWItemGridDapperDATA.TotalBeforMaliatAvarez < 0
                || myInvoiceWItemGridDapperDATA.SubTotalPrice < 0
                || myInvoiceWItemGridDapperDATA.Maliat < 0
                || myInvoiceWItemGridDapperDATA.Avarez < 0
                || myInvoiceWItemGridDapperDATA.TotalPrice < 0
                || myInvoiceWItemGridDapperDATA.Few < 0
                )
            {
                e.Valid = false;
                e.ErrorText = "مقدار منفی را اصلاح نمایید \n ";
            }
        }
        #endregion gridView1_ValidateRow
        #region gridView1_PopupMenuShowing
        private void gridView1_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            if (e.HitInfo.InRow)
            {
                GridView view = sender as GridView;
                if (view != null)
                {
                    // The clicked row is focused before the menu opens, so menu commands act on
                    // the row under the cursor. e.Point is in grid coordinates and is converted to
                    // screen coordinates for ShowPopup.
                    view.FocusedRowHandle = e.HitInfo.RowHandle;
                    popupMenu1.ShowPopup(gridControl1.PointToScreen(e.Point));
                }
            }
        }
        #endregion gridView1_PopupMenuShowing

        #region barButtonItem_GotoFirstRow_ItemClick

        private void barButtonItem_GotoFirstRow_ItemClick(object sender, ItemClickEventArgs e)
        {
            //این روال فقط در فاکتورهای سریعی که ردیف بندی ندارند جواب میدهد 
            GridView view = gridView1;
            view.GridControl.Focus();
            // Sorting and grouping are checked in turn. If the user agrees to clear one, it is
            // cleared and the method returns, so the command has to be run again. If the user
            // declines, the later branches return without moving anything.
            if (view.SortedColumns.Count > 0
                 && XtraMessageBox.Show(this
                 , "کاربر گرامی  : \n\n" +
                 "جهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید " +
                 "آیا مرتب سازی لغو گردد ؟", " "
                 , MessageBoxButtons.YesNo, MessageBoxIcon.Warning
                 , MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                view.ClearSorting();
                XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                return;
            }
            else if
                (view.GroupedColumns.Count > 0
                 && XtraMessageBox.Show(this
                 , "کاربر گرامی  : \n\n" +
                 "جهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید " +
                 "آیا گروه بندی لغو گردد ؟", " "
                 , MessageBoxButtons.YesNo, MessageBoxIcon.Warning
                 , MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                view.ClearGrouping();
                XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                return;
            }
            else if (view.SortedColumns.Count > 0)
            {
                return;
            }
            else if (view.GroupedColumns.Count > 0)
            {
                return;
            }

            // Clearing column filters and the find text makes row handles match data-source
            // indexes. That is why RowIndex can be passed to GetRow below.
            view.ClearColumnsFilter();
            view.ApplyFindFilter(String.Empty);
            view.FindFilterText = String.Empty;
            int RowIndex = view.GetDataSourceRowIndex(view.FocusedRowHandle);

            // Index 0 is already first. A negative index (no focused data row) also ends here.
            if (RowIndex <= 0)
            {
                return;
            }

            // The rows are copied into a new list, the focused row is moved to the front, and the
            // result becomes the grid source. Example: A, B, C with C focused becomes C, A, B.
            List<InvoiceWItemGrid_DapperDATA> myInvoiceWItemGrid_DapperDATA = (from d in view.GridControl.DataSource as IEnumerable<InvoiceWItemGrid_DapperDATA> select d).ToList();

            InvoiceWItemGrid_DapperDATA myInvoiceWItemGrid_DapperDATAFocused = view.GetRow(RowIndex) as InvoiceWItemGrid_DapperDATA;

            myInvoiceWItemGrid_DapperDATA.RemoveAt(RowIndex);
            myInvoiceWItemGrid_DapperDATA.Insert(0, myInvoiceWItemGrid_DapperDATAFocused);

            // my_SpeedInvoiceDATA gets the same reordered list that the grid shows.
            my_SpeedInvoiceDATA.TheInvoiceWItemGridByDapper = myInvoiceWItemGrid_DapperDATA;

            view.GridControl.DataSource = myInvoiceWItemGrid_DapperDATA;
            // ForceInitialize rebuilds the view from the new source before row 0 is focused and
            // selected.
            view.GridControl.ForceInitialize();


            view.FocusedRowHandle = 0;
            view.SelectRow(view.FocusedRowHandle);
        }
        #endregion barButtonItem_GotoFirstRow_ItemClick
        #endregion EventsRegion
    }
}
