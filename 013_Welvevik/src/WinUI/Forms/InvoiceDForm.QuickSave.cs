/*
 * Validates and saves a quick invoice, resets the form for the next one, and checks grid
 * quantities against stock. SabtFori checks the payment fields and grid rows, fills the shared
 * my_SpeedInvoiceDATA from the form and the chosen customer, and may ask for a mobile number and a
 * desk. It then calls SpeedInvoiceSabt and builds SMS texts. ClearAfter_FaktorSabtShod zeroes the
 * amount fields, reloads the default adjustments and the last-invoice figures, and replaces
 * my_SpeedInvoiceDATA with a fresh object that keeps only the customer and user. Several branches
 * depend on per-computer settings looked up by the lowercased host name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DapperDATA;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceDForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Each check that fails shows a message or returns silently, and nothing is saved. A save
        /// happens only through one of the three SpeedInvoiceSabt(1) calls below.
        /// </summary>
        private void SabtFori()
        {
            // A negative payable amount stops the method without any message.
            if (Convert.ToDecimal(textEdit_GhabelePardakht.EditValue) < 0) return;
            // The grid's data source is read as a list of invoice rows, so every row is checked,
            // not only the rows the grid view shows.
            List<InvoiceDItemGrid_DapperDATA> SpeedInvoiceDItemsGridList = (gridControl1.DataSource as IEnumerable<InvoiceDItemGrid_DapperDATA>).ToList();
            // Sums TotalPrice over all rows. An empty grid gives 0, which passes the check below.
            decimal SumSpeedInvoiceDItemGrid = SpeedInvoiceDItemsGridList.Sum(item => item.TotalPrice);
            if (SumSpeedInvoiceDItemGrid < 0)
            {
                XtraMessageBox.Show(this, "جمع مبلغ کمتر از صفر شده است \nلطفا اصلاح فرمائید ", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            /// کنترل کالای تکراری
            if (NoRepeatProduct)
            {
                // A product counts as repeated when two or more rows share its ProductId, whatever
                // their quantities or warehouses.
                if (SpeedInvoiceDItemsGridList.GroupBy(x => x.ProductId).Any(g => g.Count() > 1))
                {
                    XtraMessageBox.Show(this, "کاربر گرامی : \nدر فاکتور کالای تکراری ثبت شده است  ", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    List<int> list = new List<int>();
                    foreach (InvoiceDItemGrid_DapperDATA invoiceDItemGrid_DapperDATA in SpeedInvoiceDItemsGridList)
                    {
                        list.Add(invoiceDItemGrid_DapperDATA.ProductId);
                    }
                    List<int> list2 = new List<int>();
                    // Collects every ProductId that occurs more than once. A product in three rows
                    // is added three times, but only the first entry is used. For rows with
                    // ProductIds 7, 9, 7, list2 becomes 7, 7 and product 7 is named.
                    foreach (int item in list)
                    {
                        if (SpeedInvoiceDItemsGridList.Count((InvoiceDItemGrid_DapperDATA el) => el.ProductId == item) > 1)
                        {
                            list2.Add(item);
                        }
                    }
                    if (list2.Count > 0)
                    {
                        string productNameById = m_ProductDA.GetProductNameById(list2[0]);
                        XtraMessageBox.Show(this, "اولین کالایی که تکرار شده است = " + productNameById);
                    }
                    return;
                }
            }
            /// فاکتور ذخیره میشود 
            CustomerData myCustomerData = new CustomerData();
            // Each payment field is converted with Convert.ToDecimal. Bon is kept separate and is
            // left out of the SMS total below.
            decimal Credit = Convert.ToDecimal(textEdit_Nesiyeh.EditValue);
            decimal Bon = Convert.ToDecimal(textEdit_Bon.EditValue);
            decimal Naghd = Convert.ToDecimal(textEdit_Naghd.EditValue);
            decimal Cart = Convert.ToDecimal(textEdit_Pos.EditValue);
            bool BiroonBar = checkEdit_BiroonBar.Checked;
            my_SpeedInvoiceDATA.CustomerId = Convert.ToInt32(lookUpEdit_Customer.EditValue);
            // The customer record is loaded fresh from the database by id. Its flags decide
            // whether credit is allowed and which SMS messages are sent.
            my_SpeedInvoiceDATA.theCustomer = m_CustomerDA.GetByIdByDapper(my_SpeedInvoiceDATA.CustomerId);
            // Converting now to a Shamsi string and back gives the invoice its start date. The
            // time is stored separately in StartTime.
            string ShDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
            my_SpeedInvoiceDATA.StartDate = m_CommonDA.ShamsiToMiladi(ShDate);
            my_SpeedInvoiceDATA.StartTime = m_CommonDA.CurrentTimeLong();
            // myCustomerData and theCustomer point to the same object, so edits made through
            // either are seen through both.
            myCustomerData = my_SpeedInvoiceDATA.theCustomer;
            bool UseSMSTankYou = myCustomerData.UseSMSTankYou;
            bool SendSms = myCustomerData.SendSms;
            bool SendInvoice = false;
            // A customer marked NoNesieh cannot take any credit amount above zero, so the save
            // stops before any dialog or SMS.
            if (myCustomerData.NoNesieh && (Convert.ToDecimal(textEdit_Nesiyeh.EditValue) > 0))
            {
                XtraMessageBox.Show(this, "کاربر گرامی ! \n به این طرف حساب نمیتوانید نسیه بدهید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                return;
            }
            string OfficeMobile = myCustomerData.OfficeMobile;
            // The mobile is asked for when the customer record has an empty or null mobile.
            if (string.IsNullOrEmpty(OfficeMobile) && m_SoftwareSettingDA.GetBoolByName("RequestMobile"))
            {
                RequestMobileForm requestMobileForm = new RequestMobileForm();
                if (requestMobileForm.ShowDialog() == DialogResult.OK)
                {
                    // The values typed in the dialog are copied onto the in-memory customer.
                    // FullName is rebuilt as first name, a space, then last name.
                    my_SpeedInvoiceDATA.TheSpeedInvoiceMobileDATA = requestMobileForm.My_SpeedInvoiceMobileDATA;
                    OfficeMobile = my_SpeedInvoiceDATA.TheSpeedInvoiceMobileDATA.Mobile;
                    myCustomerData.OfficeMobile = OfficeMobile;
                    my_SpeedInvoiceDATA.theCustomer.OfficeMobile = OfficeMobile;
                    my_SpeedInvoiceDATA.theCustomer.FirstName = requestMobileForm.My_SpeedInvoiceMobileDATA.FirstName;
                    my_SpeedInvoiceDATA.theCustomer.LastName = requestMobileForm.My_SpeedInvoiceMobileDATA.LastName;
                    my_SpeedInvoiceDATA.theCustomer.FullName = my_SpeedInvoiceDATA.theCustomer.FirstName + " " + my_SpeedInvoiceDATA.theCustomer.LastName;
                }
            }
            // The thank-you SMS runs before the save decision below. It is sent even if the desk
            // dialog is then cancelled. A blank configured text only shows a warning.
            if ((UseSMSTankYou) && !string.IsNullOrEmpty(OfficeMobile))
            {
                var TextOfSMS = m_SoftwareSettingDA.GetStringByName("SMSTankYou");
                if (TextOfSMS.Trim() != "")
                {
                    SendSMSTankYouToOneMobileSpeedInvoice(OfficeMobile, TextOfSMS, myCustomerData.CustomerId);
                }
                else
                {
                    XtraMessageBox.Show(this, "کاربر گرامی : \nدر فرم تنظیمات نرم افزار ، متن اس ام اس تشکر را تنظیم نکرده اید");
                }
            }
            /// فاکتور بیرونی تحویل داده نمی شوند
            if (!BiroonBar)
            {
                // The UseDesk setting is per computer. When it is on, cancelling the desk dialog
                // leaves SendInvoice false, so no save happens and no invoice SMS is sent.
                if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "UseDesk"))
                {
                    DeskNumberForm deskNumberForm = new DeskNumberForm(my_SpeedInvoiceDATA.LocationId, my_SpeedInvoiceDATA.DeskNumber, my_SpeedInvoiceDATA.FewGuest);
                    if (deskNumberForm.ShowDialog() == DialogResult.OK)
                    {
                        SendInvoice = true;
                        my_SpeedInvoiceDATA.DeskNumber = deskNumberForm.myDeskNumber;
                        my_SpeedInvoiceDATA.LocationId = deskNumberForm.myLocationId;
                        my_SpeedInvoiceDATA.FewGuest = deskNumberForm.FewGuest;
                        // The location record is loaded again for the chosen LocationId, so
                        // TheLocation matches the new id.
                        my_SpeedInvoiceDATA.TheLocation = m_RestInvoiceLocationDA.GetById(my_SpeedInvoiceDATA.LocationId);
                        SpeedInvoiceSabt(1);
                    }
                }
                else
                {
                    SendInvoice = true;
                    // Without desk handling, location and desk are forced to 0 before saving.
                    my_SpeedInvoiceDATA.LocationId = 0;
                    my_SpeedInvoiceDATA.DeskNumber = 0;
                    SpeedInvoiceSabt(1);
                }
            }
            else
            {
                // When BiroonBar is checked, the desk step is skipped and the current LocationId
                // and DeskNumber are kept unchanged.
                SendInvoice = true;
                SpeedInvoiceSabt(1);
            }
            if (SendInvoice)
            {
                /// ارسال اسمایس
                if ((SendSms) && !string.IsNullOrEmpty(myCustomerData.OfficeMobile))
                {
                    // The total shown is Naghd + Credit + Cart, formatted with N0. For example,
                    // Naghd 50,000, Credit 20,000 and Cart 30,000 give 100,000. Each part above
                    // zero is then listed in turn with the UnitMali unit.
                    string Text = "فاکتور فروش با مبلغ کل " + string.Format("{0:N0}", Naghd + Credit + Cart) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " برای شما ثبت شد . ";
                    Text = Text + "جزئیات دریافت مبلغ فاکتور به شرح :";
                    if (Naghd > 0)
                    {
                        Text = Text + string.Format("{0:N0}", Naghd) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " نقد ";
                    }
                    if (Credit > 0)
                    {
                        Text = Text + string.Format("{0:N0}", Credit) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " نسیه ";
                    }
                    if (Bon > 0)
                    {
                        Text = Text + string.Format("{0:N0}", Bon) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + "  پرداخت بُن ";
                    }
                    if (Cart > 0)
                    {
                        // The Cart part names the bank chosen in lookUpEdit_CartBank, written as
                        // its raw EditValue.
                        Text = Text + string.Format("{0:N0}", Cart) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " کارت  به حساب " + lookUpEdit_CartBank.EditValue;
                    }
                    if (Convert.ToDecimal(textEdit_Discount.EditValue) > 0)
                    {
                        Text = Text + " و مبلغ " + string.Format("{0:N0}", Convert.ToDecimal(textEdit_Discount.EditValue)) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " تخفیف ";
                    }
                    Text += "می باشد. ";
                    Text = Text + "\nمورخه : " + m_CommonDA.MiladiToShamsi(DateTime.Now);
                    SendSMSToOneCustomerFromSpeed(myCustomerData, Text, true);
                }
                // This message is sent only when BiroonBar is checked, the customer has a mobile,
                // and both SendSMS and InvoiceOuterSMS are on. It is added to the SMS center table
                // with SendSMS false, not sent here.
                if ((BiroonBar) && !string.IsNullOrEmpty(myCustomerData.OfficeMobile) && m_SoftwareSettingDA.GetBoolByName("SendSMS") && m_SoftwareSettingDA.GetBoolByName("InvoiceOuterSMS"))
                {
                    string Text = "مشترک گرامی : \n" + myCustomerData.FullName + "\n";
                    Text = Text + "فاکتور بیرون بر فروش با مبلغ کل " + string.Format("{0:N0}", Naghd + Credit + Cart) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " برای شما ارسال شد . ";
                    Text = Text + "\nمورخه : " + m_CommonDA.MiladiToShamsi(DateTime.Now) + "\n";
                    Text = Text + "ساعت : " + m_CommonDA.CurrentTimeLong() + "\n";
                    Text = Text + "با تشکر از خرید شما \n" + m_SoftwareSettingDA.GetStringByName("MyName");

                    SMSCenterDATA sMSCenterDATA = new SMSCenterDATA();
                    sMSCenterDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                    sMSCenterDATA.Number = myCustomerData.OfficeMobile;
                    sMSCenterDATA.Message = Text;
                    sMSCenterDATA.SendSMS = false;
                    // The insert date uses the same Shamsi round trip as the invoice start date.
                    ShDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                    sMSCenterDATA.InsertDate = m_CommonDA.ShamsiToMiladi(ShDate);
                    sMSCenterDATA.InsertTime = m_CommonDA.CurrentTimeLong();
                    sMSCenterDATA.CustomerId = myCustomerData.CustomerId;
                    m_SMSCenterDA.Insert(sMSCenterDATA);
                }
            }

            // These resets run whether or not a save took place, including when the desk dialog
            // was cancelled.
            labelControl_InvoiceNumber.Visible = false;
            textEdit_InvoiceNumber.Visible = false;

            // When a default customer is configured, the lookup switches back to it for the next
            // invoice.
            if (m_SoftwareSettingDA.GetBoolByName("IsDefaultCustIdForFac"))
            {
                lookUpEdit_Customer.EditValue = m_SoftwareSettingDA.GetIdByName("DefaultCustIdForFac");
            }
        }      
        /// <summary>
        /// Resets the form for a new invoice and rebuilds my_SpeedInvoiceDATA. Each per-computer
        /// setting is looked up by the trimmed, lowercased host name.
        /// </summary>
        private void ClearAfter_FaktorSabtShod()
        {
            // The rows are deleted only when DellInvoiceRows is false for this computer. When it
            // is true, the grid rows stay for the next invoice.
            if (!m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "DellInvoiceRows"))
            {
                myJustDelAllRow();
            }
            textEdit_Service.EditValue = 0;
            textEdit_Afzoodeh.EditValue = 0;
            textEdit_Discount.EditValue = 0;
            textEdit_Naghd.EditValue = 0;
            textEdit_Nesiyeh.EditValue = 0;
            textEdit_Bon.EditValue = 0;
            textEdit_Pos.EditValue = 0;
            // BiroonBar keeps its state between invoices on computers with NoChangeStateOfOuti
            // set.
            if (!m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "NoChangeStateOfOuti"))
            {
                checkEdit_BiroonBar.Checked = false;
            }
            int theLastSpeedInvoiceNumber = 0;
            decimal theLastSpeedInvoiceTotalPrice = 0;
            // Loads the number and total of this user's last invoice of type 'D' into the status
            // bar fields.
            m_SpeedInvoiceDA.LastSpeedInvoiceOfUserId(HomePageForm.CurrentUser_Data.UserId, 'D', out theLastSpeedInvoiceNumber, out theLastSpeedInvoiceTotalPrice);
            barEditItem_LastSpeedInvoiceNumber.EditValue = theLastSpeedInvoiceNumber;
            barEditItem_LastSpeedInvoiceTotalPrice.EditValue = theLastSpeedInvoiceTotalPrice;

            AdjustmentDATA myAdjustmentDATA = new AdjustmentDATA();
            /// سرویس 
            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ForiService"))
            {
                int Id = m_SoftwareSettingDA.GetIdByName("ForiServiceAdjustmentId");
                myAdjustmentDATA = m_AdjustmentDA.GetByIdByDapper(Id);
                if (myAdjustmentDATA != null)
                {
                    ServiceIsByPercent = myAdjustmentDATA.IsPercent;
                    if (ServiceIsByPercent)
                    {
                        // A percent adjustment's BaseValue is stored as a fraction and shown as a
                        // percentage. For example, 0.09 becomes 9. A fixed one goes straight into
                        // the amount field.
                        textEdit_ServiceDarsad.EditValue = m_CommonDA.FixedMyNumber_Dot(Convert.ToString(myAdjustmentDATA.BaseValue * 100));
                    }
                    else
                    {
                        textEdit_Service.EditValue = myAdjustmentDATA.BaseValue;
                    }
                }
                else
                {
                    textEdit_ServiceDarsad.Enabled = false;
                    textEdit_Service.Enabled = false;
                }
            }
            else
            {
                textEdit_ServiceDarsad.Enabled = false;
                textEdit_Service.Enabled = false;
            }
            /// افزودنی 
            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ForiAfzoodeh"))
            {
                // Same rule as the service block, using the ForiAfzoodeh flag and adjustment id.
                myAdjustmentDATA = m_AdjustmentDA.GetByIdByDapper(m_SoftwareSettingDA.GetIdByName("ForiAfzoodehAdjustmentId"));
                if (myAdjustmentDATA != null)
                {
                    AfzoodehIsPercent = myAdjustmentDATA.IsPercent;
                    if (AfzoodehIsPercent)
                    {
                        textEdit_AfzoodehDarsad.EditValue = m_CommonDA.FixedMyNumber_Dot(Convert.ToString(myAdjustmentDATA.BaseValue * 100));
                    }
                    else
                    {
                        textEdit_Afzoodeh.EditValue = myAdjustmentDATA.BaseValue;
                    }
                }
                else
                {
                    textEdit_AfzoodehDarsad.Enabled = false;
                    textEdit_Afzoodeh.Enabled = false;
                }
            }
            else
            {
                textEdit_AfzoodehDarsad.Enabled = false;
                textEdit_Afzoodeh.Enabled = false;
            }
            /// تخفیف 
            myAdjustmentDATA = m_AdjustmentDA.GetByIdByDapper(m_SoftwareSettingDA.GetIdByName("ForiTakhfifAdjustmentId"));
            if (myAdjustmentDATA != null)
            {
                DiscountIsByPercent = myAdjustmentDATA.IsPercent;
                if (DiscountIsByPercent)
                {
                    // A customer's own discount percentage, when it is above zero, wins over the
                    // default adjustment. It is already a percentage, so it is not multiplied by
                    // 100. It is read from the customer that the next invoice will carry.
                    int nextCustomerId = m_SoftwareSettingDA.GetBoolByName("IsDefaultCustIdForFac") ? m_SoftwareSettingDA.GetIdByName("DefaultCustIdForFac") : Convert.ToInt32(lookUpEdit_Customer.EditValue);
                    var nextCustomer = m_CustomerDA.GetByIdByDapper(nextCustomerId);
                    if (nextCustomer != null && nextCustomer.TakhfifPersent > 0)
                    {
                        textEdit_DiscountDarsad.EditValue = m_CommonDA.FixedMyNumber_Dot(Convert.ToString(nextCustomer.TakhfifPersent));
                    }
                    else
                    {
                        // With no positive customer percentage, the default applies. A BaseValue
                        // of 0.05 shows as 5.
                        textEdit_DiscountDarsad.EditValue = m_CommonDA.FixedMyNumber_Dot(Convert.ToString(myAdjustmentDATA.BaseValue * 100));
                    }
                }
                else
                {
                    textEdit_Discount.EditValue = myAdjustmentDATA.BaseValue;
                    // Formatting with N0 and parsing back rounds the fixed discount to a whole
                    // amount. For example, 1234.6 becomes 1235.
                    textEdit_Discount.EditValue = Convert.ToDecimal(string.Format("{0:N0}", textEdit_Discount.EditValue));
                }
            }
            else
            {
                textEdit_DiscountDarsad.Enabled = false;
                textEdit_Discount.Enabled = false;
            }
            if (!m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ForiTakhfif"))
            {
                textEdit_DiscountDarsad.Enabled = false;
                textEdit_Discount.Enabled = false;
            }
            // All five flags below end up false, so the next invoice starts without any of them
            // set.
            if (_HasTajmiDIGI)
            {
                _HasTajmiDIGI = false;
            }
            if (_HasTajmiDIBAL)
            {
                _HasTajmiDIBAL = false;
            }
            if (_HasTajmiDIGI_MizanNet)
            {
                _HasTajmiDIGI_MizanNet = false;
            }
            if (_HasTajmiRadin)
            {
                _HasTajmiRadin = false;
            }
            if (_HasRFIDRadinMKII)
            {
                _HasRFIDRadinMKII = false;
            }
            int CustomerId;
            CustomerId = Convert.ToInt32(lookUpEdit_Customer.EditValue);
            // The configured default customer, when enabled, replaces whatever the lookup held.
            if (m_SoftwareSettingDA.GetBoolByName("IsDefaultCustIdForFac"))
            {
                CustomerId = m_SoftwareSettingDA.GetIdByName("DefaultCustIdForFac");
            }
            lookUpEdit_Customer.EditValue = CustomerId;
            // Only the user id is carried over from the old object. Desk, location, guests, mobile
            // data and items start empty in the new SpeedInvoiceDATA.
            int UserId = my_SpeedInvoiceDATA.UserId;
            my_SpeedInvoiceDATA = new SpeedInvoiceDATA();
            my_SpeedInvoiceDATA.CustomerId = CustomerId;
            my_SpeedInvoiceDATA.theCustomer = m_CustomerDA.GetByIdByDapper(CustomerId);
            my_SpeedInvoiceDATA.UserId = UserId;
            my_SpeedInvoiceDATA.theUser = m_UserDA.GetById(UserId);

            // Puts the form back into new-invoice mode with the quick-invoice title.
            _FaktorSabtShod = false;
            NewMode = true;
            this.Text = "فاکتور فروش فوری ";
        }
        /// <summary>
        /// Returns true when negative sales are allowed, when the grid is empty, or when every row
        /// passes. At the first product short of stock it shows a warning and returns false.
        /// </summary>
        private bool ControlMojodiKala()
        {
            bool flag = true;
            if (!myNegativeSale)
            {
                // Filters are cleared first so that DataRowCount covers every row, not only the
                // rows a filter leaves visible.
                gridView1.ClearColumnsFilter();
                for (int i = 0; i < gridView1.DataRowCount; i++)
                {
                    int productId = Convert.ToInt32(gridView1.GetRowCellValue(i, "ProductId"));
                    int AnbarId = Convert.ToInt32(gridView1.GetRowCellValue(i, "AnbarId"));
                    decimal ex = m_Product_AnbarDA.GetExistByAnbarIdProductId(AnbarId, productId);
                    // Products whose model equals this marker are skipped, so they never fail the
                    // check.
                    if (m_ProductDA.GetModelOfProductId(productId) == "#*Not_Article*#")
                    {
                        continue;
                    }
                    // Quantity already saved for this invoice counts as available, because editing
                    // a saved invoice can reuse it. For example, stock 3, saved 2 and grid total 6
                    // give 6 > 5, so the check fails.
                    decimal existOfProductInDatabaseSpeed = FewOfExistProductInDatabaseSpeed(my_SpeedInvoiceDATA.SpeedInvoiceId, AnbarId, productId);
                    // FewOfCurrentProductInInvoice totals the grid quantity for the warehouse and
                    // product pair. A product split across rows is compared as one sum.
                    if (FewOfCurrentProductInInvoice(AnbarId, productId) > existOfProductInDatabaseSpeed + ex)
                    {
                        flag = false;
                        var nameP = m_ProductDA.GetProductNameById(productId);
                        XtraMessageBox.Show(this, "موجودی کالا به حد کافی نیست\n\nنام کالا = " + nameP, "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        break;
                    }
                }
            }
            return flag;
        }
    }
}
