/*
 * Lets a user pick a set of customers and queue a text message for each of them, optionally with
 * their account balance, a store name, extra text and a link to an uploaded file. A search builds
 * a SQL WHERE fragment from the filter controls and loads matching customers into the grid on a
 * background task, filling in each row's balance on the way. The confirm button checks the
 * settings, uploads the chosen file if the body holds the [FileLink] placeholder, then writes one
 * SMSCenterDATA row per recipient through m_SMSCenterDA. The form's position and size are kept per
 * user in an XML layout file, read on Load and written on FormClosed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using Newtonsoft.Json;
using RestSharp;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Data;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraBars.Docking2010;

namespace Welvevik.WinUI.Forms
{
    public partial class SmsToGroupedmyCustomersForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Path of the layout file that stores this form's bounds, one file per user because the
        /// current user's id is part of the name.
        /// </summary>
        private readonly string mListLayout = SplashForm.mySaveLayoutPath + "\\SmsToGroupedmyCustomersFormLayout" +
                                              HomePageForm.CurrentUser_Data.UserId + ".xml";

        private CustomerDA m_CustomerDA;
        private CustomerData myCust;
        private SarfaslDA m_SarfaslDA;
        /// <summary>
        /// File name only (no folder) of the file picked for the download link; it is both the name
        /// sent with the upload and the last segment of the link put into each message. It stays
        /// null until a file is chosen.
        /// </summary>
        private string _OpenFileName;
        private string _ShomarehFerestandeh;
        /// <summary>
        /// Data-access helpers, one instance each for the life of the form, shared by the search,
        /// the grid formatting and the sending code.
        /// </summary>
        private CommonDA m_CommonDA;
        private SMSCenterDA m_SMSCenterDA;
        private SoftwareSettingDA m_SoftwareSettingDA;
        private InvoicePrintSettingDA m_InvoicePrintSettingDA;
        private MobileNumberDA m_MobileNumberDA;

        public SmsToGroupedmyCustomersForm()
        {
            InitializeComponent();

            // All data-access objects must exist before any handler runs, since the designer has
            // already wired the events in InitializeComponent.
            m_CustomerDA = new CustomerDA();
            m_CommonDA = new CommonDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_SMSCenterDA = new SMSCenterDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_MobileNumberDA = new MobileNumberDA();

            m_SarfaslDA = new SarfaslDA();

            Text = "ارسال اس ام اس به طرف حسابها";
            // Index 0 of the condition combo is the greater-or-equal test, so a fresh form filters
            // for balances of at least the entered amount.
            comboBoxEdit_Shart.SelectedIndex = 0;
            // The lookup is only switched on, and filled, by checkEdit_MoienKhas_CheckedChanged.
            lookUpEdit_MoienKhas.Enabled = false;
            labelControl_Wait.Visible = false;
            labelControl_Wait.Update();
            // The file-link group is shown only when the kit string contains "SmsFileLink"; the
            // send code checks the same string and strips the placeholder without it.
            if (SplashForm._Kit.IndexOf("SmsFileLink") < 0)
            {
                groupControl_FileLink.Visible = false;
            }
        }

        private void SmsToGroupedmyCustomersForm_Load(object sender, EventArgs e)
        {
            var mLeft = 0;
            var mTop = 0;
            var mHeight = 0;
            var mWidth = 0;
            // The saved bounds are applied only when both height and width are positive, so a
            // missing or empty layout keeps the designer size. A negative saved left or top is
            // clamped to 0 so the form cannot open off the left or top of the screen.
            ReadFromXML(mListLayout, out mLeft, out mTop, out mHeight, out mWidth);
            if (mHeight > 0 && mWidth > 0)
            {
                Left = mLeft < 0 ? 0 : mLeft;
                Top = mTop < 0 ? 0 : mTop;
                Height = mHeight;
                Width = mWidth;
            }

            // TopMost
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0) TopMost = true;
        }

        /// <summary>
        /// Fills the grid with every customer the criteria return, without a balance filter.
        /// GetData runs on a thread-pool task; the lines after the await run back on the UI thread,
        /// where touching the grid is allowed.
        /// </summary>
        private async void RefreshGrid(string Criteria)
        {
            var myDataSet = await Task.Run(()=> GetData(Criteria));
            gridView1.HideLoadingPanel();
            gridControl1.DataSource = myDataSet.Tables[0];
            gridControl1.ForceInitialize();

            // PopulateColumns rebuilds the columns from the new table on every search, so the
            // hiding and captions below must be applied again each time. The code relies on the
            // query returning CustomerId, CustomerCode, FullName, Mandeh and OfficeMobile.
            gridView1.PopulateColumns(gridControl1.DataSource);
            // CustomerId stays hidden and cannot be brought back from the column chooser or
            // filtered on, but it is still read from each selected row when sending.
            gridView1.Columns["CustomerId"].Visible = false;
            gridView1.Columns["CustomerId"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["CustomerId"].OptionsFilter.AllowFilter = false;
            gridView1.Columns["CustomerCode"].Caption = "کد طرف حساب";
            gridView1.Columns["FullName"].Caption = "نام طرف حساب";
            gridView1.Columns["Mandeh"].Caption = "مانده حساب";
            gridView1.Columns["OfficeMobile"].Caption = "موبایل";
        }

        /// <summary>
        /// Runs the customer query, then overwrites every row's Mandeh cell with the balance from
        /// RetMandehHesab, so N customers cost one query plus N balance calls.
        /// </summary>
        private DataSet GetData(string Criteria)
        {
            var myDataSet = m_CustomerDA.FindAllCustomerForGroupedSMS(Criteria);
            for (var I = 0; I < myDataSet.Tables[0].Rows.Count; I++)
            {
                var mandeh = m_CustomerDA.RetMandehHesab(Convert.ToInt32(myDataSet.Tables[0].Rows[I]["CustomerId"]));
                myDataSet.Tables[0].Rows[I]["Mandeh"] = mandeh;
            }

            return myDataSet;
        }

        /// <summary>
        /// Same flow as RefreshGrid, but the data comes from GetDataWithMandeh, which drops rows
        /// whose balance fails the chosen amount test.
        /// </summary>
        private async void RefreshGridWithMandeh(string Criteria)
        {
            var myDataSet = await Task.Run(() => GetDataWithMandeh(Criteria));
            gridView1.HideLoadingPanel();
            gridControl1.DataSource = myDataSet.Tables[0];
            gridControl1.ForceInitialize();

            gridView1.PopulateColumns(gridControl1.DataSource);
            gridView1.Columns["CustomerId"].Visible = false;
            gridView1.Columns["CustomerId"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["CustomerId"].OptionsFilter.AllowFilter = false;
            gridView1.Columns["CustomerCode"].Caption = "کد طرف حساب";
            gridView1.Columns["FullName"].Caption = "نام طرف حساب";
            gridView1.Columns["Mandeh"].Caption = "مانده حساب";
            gridView1.Columns["OfficeMobile"].Caption = "موبایل";
        }

        /// <summary>
        /// Loads the customers, computes each balance and removes rows that fail the comparison
        /// picked in comboBoxEdit_Shart against the amount in textEdit_MablaghBedehkari.
        /// </summary>
        private DataSet GetDataWithMandeh(string Criteria)
        {
            var myDataSet = m_CustomerDA.FindAllCustomerForGroupedSMS(Criteria);
            // A blank amount box counts as 0, so with the greater-or-equal test only customers
            // whose balance is negative are removed.
            var mablagh = Convert.ToString(textEdit_MablaghBedehkari.EditValue).Trim() == "" ? 0M : Convert.ToDecimal(textEdit_MablaghBedehkari.EditValue);
            for (var I = 0; I < myDataSet.Tables[0].Rows.Count; I++)
            {
                var mandeh = m_CustomerDA.RetMandehHesab(Convert.ToInt32(myDataSet.Tables[0].Rows[I]["CustomerId"]));
                myDataSet.Tables[0].Rows[I]["Mandeh"] = mandeh;
                // If no comparison is selected, no case matches and the row is kept with its
                // balance filled in.
                switch (comboBoxEdit_Shart.SelectedIndex)
                {

                    case 0: //بیشتر یا مساوی
                        if (mandeh < mablagh)
                        {
                            myDataSet.Tables[0].Rows.RemoveAt(I);
                            I--;
                        }

                        break;
                    case 1: //کمتر
                        // The less-than case keeps a row only when its balance is strictly below
                        // the amount; a balance of exactly the amount is removed here but kept by
                        // the equal case.
                        if (mandeh >= mablagh)
                        {
                            myDataSet.Tables[0].Rows.RemoveAt(I);
                            I--;
                        }

                        break;
                    case 2: //مساوی
                        if (mandeh != mablagh)
                        {
                            myDataSet.Tables[0].Rows.RemoveAt(I);
                            I--;
                        }

                        break;
                }
            }

            return myDataSet;
        }

        /// <summary>
        /// Turns the filter controls into a WHERE fragment and starts one of the two grid loaders.
        /// The status radio picks active, inactive or all customers, the customer-type radio picks
        /// whether the balance filter is applied, and every branch keeps only mobiles starting with
        /// "09".
        /// </summary>
        private void simpleButton_Search_Click(object sender, EventArgs e)
        {
            simpleButton_Search.Enabled = false;
            simpleButton_Search.Update();
            labelControl_Wait.Visible = true;
            labelControl_Wait.Update();
            gridView1.ShowLoadingPanel();
            var _strSql = " ";
            // Single quotes in the selected code are doubled because the code is put inside a
            // quoted SQL literal below.
            var mMoienKhaasCode = Convert.ToString(lookUpEdit_MoienKhas.EditValue).Replace("'", "''");
            switch (radioGroup_CustomerStatus.SelectedIndex)
            {
                //فعال
                case 0:
                    // With no specific ledger code the fragment filters only on the mobile prefix
                    // and the active flag.
                    _strSql = " Where (OfficeMobile LIKE '09%') AND (IsActive=1) ";
                    // The code is matched against either the debit pair or the credit pair of
                    // columns. Because AND binds tighter than OR in SQL, the mobile and status
                    // tests are repeated on both sides of the OR; written once at the front they
                    // would apply only to the first branch.
                    if (checkEdit_MoienKhas.Checked && mMoienKhaasCode != "")
                        _strSql =
                            " Where (OfficeMobile LIKE '09%') AND (IsActive=1) AND (Col_Code_Bed + Moien_Code_Bed = '" + mMoienKhaasCode + "') OR  (OfficeMobile LIKE '09%') AND(IsActive = 1) AND (Col_Code_Bes + Moien_Code_Bes = '" +
                            mMoienKhaasCode + "')";
                    switch (radioGroup_CustomerType.SelectedIndex)
                    {
                        case 0: //اشخاصی که مبلغ بدهکاری آنها
                            RefreshGridWithMandeh(_strSql);
                            break;
                        case 1: //همه طرف حسابها
                            RefreshGrid(_strSql);
                            break;
                    }

                    break;
                //غیر فعال
                case 1:
                    // Inactive customers use the same two fragment shapes as the active branch,
                    // with the flag tested against 0.
                    _strSql = " Where (OfficeMobile LIKE '09%') AND (IsActive=0) ";
                    if (checkEdit_MoienKhas.Checked && mMoienKhaasCode != "")
                        _strSql =
                            " Where (OfficeMobile LIKE '09%') AND (IsActive = 0) AND (Col_Code_Bed + Moien_Code_Bed = '" + mMoienKhaasCode + "') OR  (OfficeMobile LIKE '09%') AND (IsActive = 0) AND (Col_Code_Bes + Moien_Code_Bes = '" +
                            mMoienKhaasCode + "')";
                    switch (radioGroup_CustomerType.SelectedIndex)
                    {
                        case 0: //اشخاصی که مبلغ بدهکاری آنها
                            RefreshGridWithMandeh(_strSql);
                            break;
                        case 1: //همه طرف حسابها
                            RefreshGrid(_strSql);
                            break;
                    }


                    break;
                //همه
                case 2:
                    // The "all" branch has no IsActive test, so the fragment has only the mobile
                    // prefix and, if chosen, the code match.
                    _strSql = "Where (OfficeMobile LIKE '09%') ";
                    if (checkEdit_MoienKhas.Checked && mMoienKhaasCode != "")
                        _strSql =
                            " Where (OfficeMobile LIKE '09%')  AND (Col_Code_Bed + Moien_Code_Bed = '" + mMoienKhaasCode + "') OR  (OfficeMobile LIKE '09%')  AND (Col_Code_Bes + Moien_Code_Bes = '" +
                            mMoienKhaasCode + "')";
                    // Index 0 of the customer-type radio filters by balance against the entered
                    // amount; index 1 lists every matching customer.
                    switch (radioGroup_CustomerType.SelectedIndex)
                    {
                        case 0: //اشخاصی که مبلغ بدهکاری آنها
                            RefreshGridWithMandeh(_strSql);
                            break;
                        case 1: //همه طرف حسابها
                            RefreshGrid(_strSql);
                            break;
                    }

                    break;
            }
            simpleButton_Search.Enabled = true;
            simpleButton_Search.Update();
            labelControl_Wait.Visible = false;
            labelControl_Wait.Update();
        }

        /// <summary>
        /// Header buttons are told apart by caption, so the preview button only works while its
        /// designer caption matches the case label.
        /// </summary>
        private void groupControl_ExcellOutput_CustomButtonClick(object sender, BaseButtonEventArgs e)
        {
            var mButtonCaption = e.Button.Properties.Caption;
            switch (mButtonCaption)
            {
                case "پیش نمایش":
                    gridView1.ShowRibbonPrintPreview();
                    break;
            }
        }

        /// <summary>
        ///     مانده حساب
        /// </summary>
        private void textEdit_MablaghBedehkari_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets through digits, the decimal point and backspace (character 8); every other key
            // is swallowed. char.IsNumber also accepts non-ASCII digits, and the numeric mask on
            // the editor applies its own rules on top.
            if (e.KeyChar != '.' && !char.IsNumber(e.KeyChar) && e.KeyChar != 8) e.Handled = true;
        }

        private void gridView1_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Calls whose ListSourceRowIndex is int.MinValue are not tied to a data row and keep
            // their default text.
            if (e.ListSourceRowIndex != int.MinValue)
            {
                var columnName = e.Column.FieldName;
                switch (columnName)
                {
                    case "Mandeh":
                        // Only the balance column is reformatted, by passing the raw value's text
                        // through m_CommonDA.FixedMyNumber.
                        e.DisplayText = m_CommonDA.FixedMyNumber(e.Value.ToString());
                        break;
                }
            }
        }

        /// <summary>
        /// Queues messages for the selected grid rows. Several checks run first and each one stops
        /// with a warning: SMS sending must be on in the settings, the body must not be blank, a
        /// sender number must be set, at least one row must be selected, and a file must be chosen
        /// when the body uses [FileLink]. Only after the user confirms is the file uploaded and are
        /// the rows written.
        /// </summary>
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            if (!m_SoftwareSettingDA.GetBoolByName("SendSMS"))
            {
                XtraMessageBox.Show("کاربر گرامی : \n\n در قسمت تنظیمات نرم افزار گزینه ارسال پیامک علامت نخورده است", "اخطار  ",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return;
            }

            if (Convert.ToString(memoEdit_SMSBody.EditValue).Trim() == "")
            {
                XtraMessageBox.Show("لطفا متنی برای ارسال وارد نمایید", "اخطار  ", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return;
            }

            // The sender number is read to check that it has been set; it is not copied into the
            // queued rows below.
            _ShomarehFerestandeh = m_SoftwareSettingDA.GetStringByName("ShomarehFerestandeh");
            if (_ShomarehFerestandeh == "")
            {
                XtraMessageBox.Show(
                    "کاربر گرامی :\nلطفا در فرم تنظیمات نرم افزار / امنیتی ، شماره فرستنده را وارد نمائید .\nشماره فرستنده را میتوانید از طریق سامانه www.sms-panel.example دریافت نمائید .",
                    "شماره فرستنده", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return;
            }

            var _MyName = m_SoftwareSettingDA.GetStringByName("MyName");
            // The currency unit is appended right after each formatted amount in the balance
            // sentences.
            var _UnitMali = m_InvoicePrintSettingDA.GetStringLowByName("UnitMali");
            var selectedRows = gridView1.GetSelectedRows();
            if (selectedRows.Length == 0)
            {
                XtraMessageBox.Show(this, "کاربر گرامی : \n\nهیچ سطری انتخاب نشده است");
                return;
            }


            var mMessageBody = Convert.ToString(memoEdit_SMSBody.EditValue);

            // Without the SmsFileLink kit the placeholder is removed here, so the missing-file
            // check below cannot fire for those installs.
            if (SplashForm._Kit.IndexOf("SmsFileLink") < 0)
            {
                mMessageBody = mMessageBody.Replace("[FileLink]", "");
            }

            if (mMessageBody.IndexOf("[FileLink]") >= 0 && string.IsNullOrEmpty(_OpenFileName))
            {
                XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا توجه به اینکه از کلمه کلیدی لینک فایل استفاده نموده اید \nهیچ فایلی انتخاب نشده است");
                return;
            }

            if (XtraMessageBox.Show(this, "آیا از ارسال پیامک به ردیفهای انتخاب شده ،  مطمئن هستید ؟", " ", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                var mCounter = 0;
                var mCounterSend = 0;
                //لینک فایل
                var mOpenFileName = _OpenFileName;
                string mMyLink = "";
                var mMessageBodyEntekhab = "";
                var mSuccess = true;

                //آپلود فایل انتخاب شده جهت ارسال
                if (mMessageBody.IndexOf("[FileLink]") >= 0)
                {
                    // The file is read from the full path shown in textEdit_FileLinkPath, turned
                    // into Base64 and posted as JSON with the serial and file name. Timeout -1
                    // turns off RestSharp's request timeout, so this call blocks the UI thread
                    // until the server answers.
                    string mMyBase64String = Convert.ToBase64String(SaveMyFileToByteArray(mOpenFileName));
                    var client = new RestClient("http://files-host.example:8088" + "/Home/SaveSmsFileLink");
                    client.Timeout = -1;
                    var request = new RestRequest(Method.POST);
                    request.AddHeader("Content-Type", "application/json");
                    var myData = new myFileDATA { mySerial = HomePageForm.mySerial, myFileName = mOpenFileName, MyFileContent = mMyBase64String };
                    var jsonString = JsonConvert.SerializeObject(myData);
                    request.AddJsonBody(jsonString);
                    IRestResponse response = client.Execute(request);
                    // A failed upload shows an alert and returns before any message is queued, so
                    // no row ever carries a link to a file that was not stored.
                    if (response.IsSuccessful)
                    {
                        mSuccess = true;
                        var AlertInfoResult = new DevExpress.XtraBars.Alerter.AlertInfo("آپلود موفق فایل ", "آپلود فایل با موفقیت آپلود شد");
                        alertControl_Message.Show(this, AlertInfoResult);
                    }
                    else
                    {
                        mSuccess = false;
                        var AlertInfoResult = new DevExpress.XtraBars.Alerter.AlertInfo("آپلود ناموفق فایل ", "آپلود فایل با شکست مواجهه شد\n" + response.ErrorMessage + " " + response.StatusDescription);
                        alertControl_Message.Show(this, AlertInfoResult);
                    }

                    if (!mSuccess)
                    {
                        XtraMessageBox.Show(this, "کاربر گرامی : \n\nبعلت اینکه در متن پیامک شما ، لینک فایل با موفقیت آپلود نشد \nارسال پیامک انجام نمی شود .");
                        return;
                    }
                }

                for (var I = 0; I < selectedRows.Length; I++)
                {
                    var rowHandle = selectedRows[I];
                    // Only non-negative handles are data rows; negative handles, such as group
                    // rows, are skipped and not counted.
                    if (rowHandle >= 0)
                    {
                        mCounter = mCounter + 1;
                        var mobile = Convert.ToString(gridView1.GetRowCellValue(rowHandle, "OfficeMobile"));
                        var customerName = Convert.ToString(gridView1.GetRowCellValue(rowHandle, "FullName"));
                        // Only mobiles of exactly 11 characters are queued; any other length shows
                        // a warning for that customer and the loop moves on to the next row.
                        if (mobile.Length == 11)
                        {
                            mCounterSend = mCounterSend + 1;
                            var customerId = Convert.ToInt32(gridView1.GetRowCellValue(rowHandle, "CustomerId"));
                            // Two texts are built per customer: mMessageMandeh starts with the
                            // body and goes to the customer, while mMessageEnteqal starts empty
                            // and goes to the manager numbers, so managers never get the typed
                            // body.
                            var mMessageMandeh = mMessageBody.Trim() + "\n ";
                            var mMessageEnteqal = "";
                            if (checkEdit_Manedh.Checked)
                            {
                                // The balance is read again at send time rather than taken from
                                // the grid, so the texts use the current figure. A positive
                                // balance is worded as owed by the customer and a negative one as
                                // owed to them, using its absolute value. Example: 1500000 formats
                                // as "1,500,000" under a culture that groups by commas.
                                var mandeh = m_CustomerDA.RetMandehHesab(customerId);
                                switch (radioGroup_NahveyeErsal.SelectedIndex)
                                {
                                    case 0:
                                        // Mode 0 writes only the customer's sentence; a zero
                                        // balance adds text only when checkEdit_NotZero is ticked.
                                        if (mandeh > 0M)
                                            mMessageMandeh = mMessageMandeh + "شما مبلغ " + string.Format("{0:N0}", mandeh) + _UnitMali + " بدهکار می باشید";
                                        else if (mandeh < 0M)
                                            mMessageMandeh = mMessageMandeh + "شما مبلغ " + string.Format("{0:N0}", Math.Abs(mandeh)) + _UnitMali + "  بستانکار می باشید";
                                        else if (checkEdit_NotZero.Checked)
                                            mMessageMandeh += " مانده حساب شما صفر می باشد";
                                        break;
                                    case 1:
                                        // Mode 1 writes only the manager sentence, which names the
                                        // customer; the customer text is left as the plain body.
                                        if (mandeh > 0M)
                                            mMessageEnteqal = mMessageEnteqal + customerName + "  مبلغ " + string.Format("{0:N0}", mandeh) + _UnitMali + " بدهکار می باشد";
                                        else if (mandeh < 0M)
                                            mMessageEnteqal = mMessageEnteqal + customerName + "  مبلغ " + string.Format("{0:N0}", Math.Abs(mandeh)) + _UnitMali + "  بستانکار می باشد";
                                        else if (checkEdit_NotZero.Checked)
                                            mMessageEnteqal = mMessageEnteqal + " مانده حساب " + customerName + "  صفر است ";
                                        break;
                                    case 2:
                                        // Mode 2 writes both sentences from the same balance,
                                        // following the same sign rules.
                                        if (mandeh > 0M)
                                        {
                                            mMessageMandeh = mMessageMandeh + "شما مبلغ " + string.Format("{0:N0}", mandeh) + _UnitMali + " بدهکار می باشید";
                                            mMessageEnteqal = mMessageEnteqal + customerName + "  مبلغ " + string.Format("{0:N0}", mandeh) + _UnitMali + " بدهکار می باشد";
                                        }
                                        else if (mandeh < 0M)
                                        {
                                            mMessageMandeh = mMessageMandeh + "شما مبلغ " + string.Format("{0:N0}", Math.Abs(mandeh)) + _UnitMali + "  بستانکار می باشید";
                                            mMessageEnteqal = mMessageEnteqal + customerName + "  مبلغ " + string.Format("{0:N0}", Math.Abs(mandeh)) + _UnitMali + "  بستانکار می باشد";
                                        }
                                        else if (checkEdit_NotZero.Checked)
                                        {
                                            mMessageMandeh += " مانده حساب شما صفر می باشد";
                                            mMessageEnteqal = mMessageEnteqal + " مانده حساب " + customerName + "  صفر است ";
                                        }

                                        break;
                                }
                            }

                            // Store name and extra text are added to both texts, so the manager
                            // text can hold these lines even when it has no balance sentence.
                            if (checkEdit_StoreName.Checked)
                            {
                                mMessageMandeh = mMessageMandeh + "\n" + _MyName;
                                mMessageEnteqal = mMessageEnteqal + "\n" + _MyName;
                            }

                            //در صورت گذاشتن تیک متن اضافی
                            if (checkEdit_ExtraText.Checked && textEdit_ExtraText.Text.Trim() != "")
                            {
                                mMessageMandeh = mMessageMandeh + "\n" + textEdit_ExtraText.Text.Trim();
                                mMessageEnteqal = mMessageEnteqal + "\n" + textEdit_ExtraText.Text.Trim();
                            }

                            mMessageBodyEntekhab = mMessageMandeh;
                            // With the kit, the placeholder is replaced by a link made from the
                            // serial and the uploaded file name; a body without the placeholder is
                            // left unchanged by Replace. Only the customer text gets the link.
                            if (SplashForm._Kit.IndexOf("SmsFileLink") < 0)
                            {
                                mMessageBodyEntekhab = mMessageBodyEntekhab.Replace("[FileLink]", "");
                            }
                            else
                            {
                                mMyLink = "http://files-host.example/" + HomePageForm.mySerial + "/" + mOpenFileName;
                                mMessageBodyEntekhab = mMessageBodyEntekhab.Replace("[FileLink]", mMyLink);
                            }

                            // Every row is put into m_SMSCenterDA with SendSMS false; this method
                            // queues messages and does not send them itself. GroupSending is set
                            // only when no balance is included, and a row whose message trims to
                            // empty is not inserted.
                            IList<MobileNumberDTO> mList = new List<MobileNumberDTO>();
                            switch (radioGroup_NahveyeErsal.SelectedIndex)
                            {
                                case 0:
                                    var myData = new SMSCenterDATA();
                                    myData.UserId = HomePageForm.CurrentUser_Data.UserId;
                                    myData.Number = mobile;
                                    myData.Message = mMessageBodyEntekhab;
                                    myData.SendSMS = false;
                                    // The insert date is the current date passed through
                                    // MiladiToShamsi and then back through ShamsiToMiladi.
                                    var mToday = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                    myData.InsertDate = m_CommonDA.ShamsiToMiladi(mToday);
                                    myData.InsertTime = m_CommonDA.CurrentTimeLong();
                                    myData.CustomerId = customerId;
                                    if (!checkEdit_Manedh.Checked) myData.GroupSending = true;

                                    if (myData.Message.Trim() != "")
                                        m_SMSCenterDA.Insert(myData);
                                    break;
                                case 1: //فقط به مدیر ارسال گردد
                                    // Mode 1 reads every number from m_MobileNumberDA and queues
                                    // the manager text once per number for this customer, so K
                                    // numbers and N customers give up to K × N rows. With no
                                    // balance, store name or extra text the manager text is empty
                                    // and nothing is queued.
                                    mList = m_MobileNumberDA.FindDTO("");
                                    for (var j = 0; j < mList.Count; j++)
                                    {
                                        myData = new SMSCenterDATA();
                                        myData.UserId = HomePageForm.CurrentUser_Data.UserId;
                                        myData.Number = mList[j].MobileNumber;
                                        myData.Message = mMessageEnteqal;
                                        myData.SendSMS = false;
                                        mToday = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                        myData.InsertDate = m_CommonDA.ShamsiToMiladi(mToday);
                                        myData.InsertTime = m_CommonDA.CurrentTimeLong();
                                        myData.CustomerId = customerId;
                                        if (!checkEdit_Manedh.Checked) myData.GroupSending = true;

                                        if (myData.Message.Trim() != "")
                                            m_SMSCenterDA.Insert(myData);
                                    }

                                    break;
                                case 2: //هم به طرف حساب و هم به مدیر ارسال گردد
                                    // Mode 2 queues the customer text to the customer's mobile
                                    // first, then the manager text to every stored number, each
                                    // with the same empty-text rule.
                                    myData = new SMSCenterDATA();
                                    myData.UserId = HomePageForm.CurrentUser_Data.UserId;
                                    myData.Number = mobile;
                                    myData.Message = mMessageBodyEntekhab;
                                    myData.SendSMS = false;
                                    mToday = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                    myData.InsertDate = m_CommonDA.ShamsiToMiladi(mToday);
                                    myData.InsertTime = m_CommonDA.CurrentTimeLong();
                                    myData.CustomerId = customerId;

                                    if (!checkEdit_Manedh.Checked) myData.GroupSending = true;

                                    if (myData.Message.Trim() != "")
                                    {
                                        m_SMSCenterDA.Insert(myData);
                                    }

                                    mList = m_MobileNumberDA.FindDTO("");
                                    for (var j = 0; j < mList.Count; j++)
                                    {
                                        myData = new SMSCenterDATA();
                                        myData.UserId = HomePageForm.CurrentUser_Data.UserId;
                                        myData.Number = mList[j].MobileNumber;
                                        myData.Message = mMessageEnteqal;
                                        myData.SendSMS = false;
                                        mToday = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                        myData.InsertDate = m_CommonDA.ShamsiToMiladi(mToday);
                                        myData.InsertTime = m_CommonDA.CurrentTimeLong();
                                        myData.CustomerId = customerId;
                                        if (!checkEdit_Manedh.Checked) myData.GroupSending = true;

                                        if (myData.Message.Trim() != "")
                                        {
                                            m_SMSCenterDA.Insert(myData);
                                        }
                                    }

                                    break;
                            }
                        }
                        else
                        {
                            XtraMessageBox.Show(this,
                                " برای طرف حساب   " + customerName + " شماره موبایل معتبری ثبت نشده است ", "اخطار  ",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        }
                    }
                }
                // The final notice is shown after the loop whatever the outcome, and the form then
                // closes, so rows that were skipped must be sent from a new search.
                XtraMessageBox.Show(this, "کاربر گرامی :\n\n برای طرف حسابهایی که پیغام خطا صادر نشد ، پیامک ارسال شد ", "اخطار  ",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                Close();
            }
        }

        /// <summary>
        /// این متد محتوای فایل انتخاب شده را به صورت آرایه بایت برمی گرداند
        /// </summary>
        private byte[] SaveMyFileToByteArray(string myFileName)
        {
            // Reads the whole file into memory from the full path in the text box; the file-name
            // argument is not used to find the file.
            var myFileByte = File.ReadAllBytes(Convert.ToString(textEdit_FileLinkPath.EditValue));
            return myFileByte;
        }

        private void barButtonItem_SelectAll_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Reached from the grid's context menu; it selects every row, and the send button then
            // walks all of them.
            gridView1.SelectAll();
        }

        private void gridView1_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            // The menu opens only over a data cell, not over the row indicator, headers or empty
            // space.
            if (e.HitInfo.InDataRow && e.HitInfo.HitTest != GridHitTest.RowIndicator && sender is GridView)
                popupMenu1.ShowPopup(gridControl1.PointToScreen(e.Point));
        }

        /// <summary>
        /// Puts a prefix naming the aggregate in front of each footer summary. Summary types not
        /// listed keep an empty prefix, leaving only the value.
        /// </summary>
        private void gridView1_CustomDrawFooterCell(object sender, FooterCellCustomDrawEventArgs e)
        {
            var grdSummaryItem = e.Info.SummaryItem;
            var SummuryMode = "";
            switch (grdSummaryItem.SummaryType)
            {
                case SummaryItemType.Average:
                    SummuryMode = "میانگین = ";
                    break;
                case SummaryItemType.Count:
                    SummuryMode = "تعداد = ";
                    break;
                case SummaryItemType.Max:
                    SummuryMode = "حداکثر = ";
                    break;
                case SummaryItemType.Min:
                    SummuryMode = "حداقل = ";
                    break;
                case SummaryItemType.Sum:
                    SummuryMode = "جمع = ";
                    break;
            }

            // A null summary value is swapped for an empty string so ToString cannot throw;
            // decimal columns are then passed through FixedMyNumber like the balance cells.
            if (e.Info.Value == null) e.Info.Value = "";
            string returnValue = e.Info.Value.ToString();
            var mValue = returnValue;
            if (e.Column.ColumnType == typeof(Decimal))
            {
                mValue = m_CommonDA.FixedMyNumber(returnValue);
            }

            var _DisplayText = string.Format("{0} {1}", SummuryMode, mValue);
            e.Info.DisplayText = _DisplayText;
        }

        private void SmsToGroupedmyCustomersForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // A minimised window saves its restore bounds, not its minimised place and size.
                var bounds = this.WindowState == FormWindowState.Minimized ? this.RestoreBounds : this.Bounds;
                CreateToXML(mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);
            }
            catch (Exception exp)
            {
                XtraMessageBox.Show(this, exp.Message);
            }
        }

        /// <summary>
        /// The condition combo, amount box and its label are enabled only for index 0, the only
        /// mode in which GetDataWithMandeh uses them.
        /// </summary>
        private void radioGroup_CustomerType_SelectedIndexChanged(object sender, EventArgs e)
        {
            comboBoxEdit_Shart.Enabled = radioGroup_CustomerType.SelectedIndex == 0;
            textEdit_MablaghBedehkari.Enabled = radioGroup_CustomerType.SelectedIndex == 0;
            labelControl_MablaghLandevani.Enabled = radioGroup_CustomerType.SelectedIndex == 0;
        }

        /// <summary>
        /// Ticking the box loads the allowed ledger codes into the lookup and selects the first
        /// one. Unticking only disables the lookup and keeps its value, which the search then
        /// ignores because it checks the box first.
        /// </summary>
        private void checkEdit_MoienKhas_CheckedChanged(object sender, EventArgs e)
        {
            lookUpEdit_MoienKhas.Enabled = checkEdit_MoienKhas.Checked;
            if (checkEdit_MoienKhas.Checked)
            {
                // Only codes under the two column codes named in the filter are listed, with a
                // Moien code set and no Tafzili code or description, one entry per Moien level.
                var mListMoienKhahsDTO = m_SarfaslDA.FindSarfaslDataSetByDapper(" Where (Col_Code='103' OR Col_Code='401') AND Moien_Code<>'' AND Tafzili_Code='' AND Description=''");
                lookUpEdit_MoienKhas.Properties.DataSource = mListMoienKhahsDTO;
                lookUpEdit_MoienKhas.Properties.DisplayMember = "SarfaslName";
                lookUpEdit_MoienKhas.Properties.ValueMember = "SarfaslCode";
                // With an empty list the lookup stays blank, and the search treats a blank code as
                // no code filter.
                if (mListMoienKhahsDTO.Count > 0) lookUpEdit_MoienKhas.EditValue = mListMoienKhahsDTO[0].SarfaslCode;
            }
        }

        private void lookUpEdit_MoienKhas_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var edit = sender as LookUpEdit;
            if (edit != null)
            {
                // Columns are rebuilt from the data source each time the lookup opens, so the
                // hidden id and the captions are applied again on every popup. Before the list is
                // loaded there are no columns and this step is skipped.
                edit.Properties.PopulateColumns();
                if (edit.Properties.Columns.Count > 0)
                {
                    edit.Properties.Columns["SarfaslId"].Visible = false;
                    edit.Properties.Columns["SarfaslCode"].Caption = "کد سرفصل";
                    edit.Properties.Columns["SarfaslName"].Caption = "نام سرفصل";
                }
            }
        }

        /// <summary>
        /// Shows a dialog for one existing file, starting in the application folder. The full path
        /// goes into the read-only text box for reading later, and only the bare file name is kept
        /// in _OpenFileName for the upload and the link.
        /// </summary>
        private void simpleButton_FileLinkSelect_Click(object sender, EventArgs e)
        {
            xtraOpenFileDialog1.InitialDirectory = Application.StartupPath;
            xtraOpenFileDialog1.Filter = @"ALL Files(*.*)|*.*";
            xtraOpenFileDialog1.FileName = "";
            xtraOpenFileDialog1.CheckFileExists = true;
            xtraOpenFileDialog1.ValidateNames = true;
            xtraOpenFileDialog1.RestoreDirectory = true;
            xtraOpenFileDialog1.Multiselect = false;
            if (xtraOpenFileDialog1.ShowDialog(this) == DialogResult.OK)
            {
                var tmpFileName = xtraOpenFileDialog1.FileName;
                _OpenFileName = xtraOpenFileDialog1.SafeFileName;
                textEdit_FileLinkPath.EditValue = tmpFileName;
            }
        }

        private void simpleButton_FileLink_Click(object sender, EventArgs e)
        {
            // The placeholder is appended at the end of the body, not at the cursor; the send code
            // replaces it with the link.
            var mm = memoEdit_SMSBody;
            mm.EditValue = mm.EditValue + "[FileLink]";
        }

        private void checkEdit_Manedh_CheckedChanged(object sender, EventArgs e)
        {
            // The zero-balance option is shown only while the balance option is ticked. Clearing
            // it on hide stops a hidden tick from adding zero-balance text later.
            if (checkEdit_Manedh.Checked)
                checkEdit_NotZero.Visible = true;
            else
            {
                checkEdit_NotZero.Visible = false;
                checkEdit_NotZero.Checked = false;
            }
        }
    }
}
