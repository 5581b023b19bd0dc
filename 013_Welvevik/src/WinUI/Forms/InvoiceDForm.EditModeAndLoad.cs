/*
 * Fills the invoice form from a saved sales invoice for editing, and runs the form's startup work:
 * restoring saved window and layout state, building menus and permissions, connecting a serial
 * scale, tinting panels and placing the grid cursor. SetEditInvoiceForm copies my_SpeedInvoiceDATA
 * into the header editors, the item grid, the adjustment and payment fields and the card-bank
 * lookup. Its last step puts focus on the customer lookup. Features are switched on or off by
 * markers searched for in SplashForm._Kit, and per-computer options are read from m_MyPcDefaultDA
 * under the lower-cased, trimmed host name. InvoiceDForm_Load calls SelectActiveRowAndColumn only
 * after the grid setup calls, and calls ConnectTo_ComScale only when the scale marker and
 * UseComScale are both set and a port name is configured.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DapperDTO;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceDForm : MySimpleBasedSizableForm
    {
        // ==================================================== SetEditInvoiceForm()
        private void SetEditInvoiceForm(MODEL.DATA.SpeedInvoiceDATA myInvoice)
        {
            this.Text = @"اصلاح فاکتور فروش";
            // Marks the form as editing an existing invoice and gives it a fresh auto-save data
            // object, so no auto-save state carries over from an earlier use.
            NewMode = false;
            my_InvoiceAutoSaveDapperDATA = new Welvevik.MODEL.DapperDATA.InvoiceAutoSaveDapperDATA();

            my_SpeedInvoiceDATA = myInvoice;

            dateEdit_InvoiceDate.EditValue = my_SpeedInvoiceDATA.StartDate;
            textEdit_InvoiceNumber.Visible = true;
            labelControl_InvoiceNumber.Visible = true;
            // The invoice number box, with its label, is made visible and filled with the invoice
            // id.
            textEdit_InvoiceNumber.EditValue = my_SpeedInvoiceDATA.SpeedInvoiceId;

            // Only active customers with Kharid = 1 are listed, and the lookup then selects the
            // invoice's stored CustomerId from that list.
            List<CustomerSimpleDTO>
                list = m_CustomerDA.FindAllCustomerByDapper(" WHERE     ( Kharid = 1 ) AND (IsActive=1) ");

            lookUpEdit_Customer.Properties.DataSource = list;
            lookUpEdit_Customer.Properties.DisplayMember = "CustomerName";
            lookUpEdit_Customer.Properties.ValueMember = "CustomerId";
            lookUpEdit_Customer.EditValue = my_SpeedInvoiceDATA.CustomerId;

            // IndexOf > 0 is true only when the marker occurs after the first character of the kit
            // string; the same test gates the other kit features below.
            if (SplashForm._Kit.IndexOf("RFID") > 0)
            {
                textEdit_RFID.EditValue = my_SpeedInvoiceDATA.RFID;
            }

            // The items are bound as an array; SelectActiveRowAndColumn later reads this
            // DataSource back as an IEnumerable of grid rows to count them.
            gridControl1.DataSource = my_SpeedInvoiceDATA.TheInvoiceDItemGridByDapper.ToArray();
            gridControl1.ForceInitialize();
            gridView1.PopulateColumns();
            DefinerepositoryItems();

            // Product choices for the grid's product editor are rebuilt with this invoice's id,
            // after DefinerepositoryItems has set up the repository editors.
            RefreshEditModeProductListInRepositoryProductId(myInvoice.SpeedInvoiceId);

            List<UOMDTO> UOMList = m_UOMDA.FindDTOByDapper("");
            repositoryItemLookUpEdit_UOMName.DataSource = UOMList;
            repositoryItemLookUpEdit_UOMName.ValueMember = "UOMId";
            repositoryItemLookUpEdit_UOMName.DisplayMember = "UOMName";
            // One extra drop-down row over the item count lets the whole unit list show at once;
            // the warehouse lookup below does the same.
            repositoryItemLookUpEdit_UOMName.DropDownRows = UOMList.Count + 1;

            // The filter "(1=1)" matches every warehouse; with the InvoiceTahvil marker, the
            // warehouse with id AnbarAmaniId_InvoiceTahvil is left out instead.
            string Myfind = " Where (1=1)";

            if (SplashForm._Kit.IndexOf("InvoiceTahvil") > 0)
            {
                Myfind = " Where (AnbarId<>" + AnbarAmaniId_InvoiceTahvil + ")";
            }

            List<AnbarDTO> AnbarList = m_AnbarDA.FindDTOByDapper(Myfind);
            repositoryItemLookUpEdit_AnbarName.DataSource = AnbarList;
            repositoryItemLookUpEdit_AnbarName.ValueMember = "AnbarId";
            repositoryItemLookUpEdit_AnbarName.DisplayMember = "AnbarName";
            repositoryItemLookUpEdit_AnbarName.DropDownRows = AnbarList.Count + 1;

            textEdit_TotalPrice.EditValue = my_SpeedInvoiceDATA.SubTotalPrice;

            // Each per-computer flag enables a matching pair of editors, one for the percent and
            // one for the amount: service, Afzoodeh and discount.
            textEdit_Service.Enabled = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "ForiService");
            textEdit_ServiceDarsad.Enabled = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "ForiService");
            textEdit_Afzoodeh.Enabled = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "ForiAfzoodeh");
            textEdit_AfzoodehDarsad.Enabled = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "ForiAfzoodeh");
            textEdit_DiscountDarsad.Enabled = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "ForiTakhfif");
            textEdit_Discount.Enabled = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "ForiTakhfif");

            // All six adjustment fields start at zero, so an adjustment the invoice does not carry
            // shows 0 and not a value left over from before.
            textEdit_ServiceDarsad.EditValue = 0;
            textEdit_Service.EditValue = 0;
            textEdit_AfzoodehDarsad.EditValue = 0;
            textEdit_Afzoodeh.EditValue = 0;
            textEdit_DiscountDarsad.EditValue = 0;
            textEdit_Discount.EditValue = 0;

            // Each stored adjustment is matched against three adjustment ids from the software
            // settings. If two entries share an id, the later one sets the fields.
            for (int i = 0; i < my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment.Count; i++)
            {
                if (my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i].AdjustmentId ==
                    m_SoftwareSettingDA.GetIdByName("ForiServiceAdjustmentId"))
                {
                    // BaseValue is multiplied by 100 for display, so 0.09 appears as 9. The amount
                    // is rounded through "N0", and Ispercent records which of the two fields
                    // drives the value.
                    textEdit_ServiceDarsad.EditValue =
                        m_CommonDA.FixedMyNumber_Dot(
                            Convert.ToString(my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i].BaseValue * 100));
                    textEdit_Service.EditValue =
                        Convert.ToDecimal(string.Format("{0:N0}", my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i].Amount));
                    ServiceIsByPercent = my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i].Ispercent;
                }

                if (my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i].AdjustmentId ==
                    m_SoftwareSettingDA.GetIdByName("ForiAfzoodehAdjustmentId"))
                {
                    textEdit_AfzoodehDarsad.EditValue =
                        m_CommonDA.FixedMyNumber_Dot(
                            Convert.ToString(my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i].BaseValue * 100));
                    textEdit_Afzoodeh.EditValue =
                        Convert.ToDecimal(string.Format("{0:N0}", my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i].Amount));
                    AfzoodehIsPercent = my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i].Ispercent;
                }

                if (my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i].AdjustmentId ==
                    m_SoftwareSettingDA.GetIdByName("ForiTakhfifAdjustmentId"))
                {
                    textEdit_DiscountDarsad.EditValue =
                        m_CommonDA.FixedMyNumber_Dot(
                            Convert.ToString(my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i].BaseValue * 100));
                    textEdit_Discount.EditValue =
                        Convert.ToDecimal(string.Format("{0:N0}", my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i].Amount));
                    DiscountIsByPercent = my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i].Ispercent;
                }
            }

            textEdit_GerdShodeh.EditValue = my_SpeedInvoiceDATA.GerdShodeh;
            // Formatting with "N0" and parsing back rounds each figure to a whole number. For
            // example, 1234.6 becomes "1,235" and then 1235, as long as the current culture reads
            // its own group separator.
            textEdit_TotalPrice.EditValue = Convert.ToDecimal(string.Format("{0:N0}", textEdit_TotalPrice.EditValue));
            textEdit_Service.EditValue = Convert.ToDecimal(string.Format("{0:N0}", textEdit_Service.EditValue));
            textEdit_Afzoodeh.EditValue = Convert.ToDecimal(string.Format("{0:N0}", textEdit_Afzoodeh.EditValue));
            textEdit_Discount.EditValue = Convert.ToDecimal(string.Format("{0:N0}", textEdit_Discount.EditValue));
            textEdit_GerdShodeh.EditValue = Convert.ToDecimal(string.Format("{0:N0}", textEdit_GerdShodeh.EditValue));

            // Payable = total + service + Afzoodeh − discount + GerdShodeh, using the rounded
            // values; for example 100000 + 5000 + 9000 − 2000 + 0 gives 112000.
            textEdit_GhabelePardakht.EditValue = Convert.ToDecimal(textEdit_TotalPrice.EditValue) +
                                                 Convert.ToDecimal(textEdit_Service.EditValue) +
                                                 Convert.ToDecimal(textEdit_Afzoodeh.EditValue) -
                                                 Convert.ToDecimal(textEdit_Discount.EditValue) +
                                                 Convert.ToDecimal(textEdit_GerdShodeh.EditValue);

            // After the payable sum, GerdShodeh goes back to the stored value, so only the sum
            // used the rounded figure.
            textEdit_GerdShodeh.EditValue = my_SpeedInvoiceDATA.GerdShodeh;

            textEdit_Naghd.EditValue = my_SpeedInvoiceDATA.FNaghd;
            textEdit_Nesiyeh.EditValue = my_SpeedInvoiceDATA.FNesieh;
            textEdit_Pos.EditValue = my_SpeedInvoiceDATA.Fcart;
            // A positive BonBes is shown with the Bon check box ticked; otherwise the box is
            // cleared and the plain Bon value is shown.
            if (my_SpeedInvoiceDATA.BonBes > 0)
            {
                textEdit_Bon.EditValue = my_SpeedInvoiceDATA.BonBes;
                checkEdit_UseBon.Checked = true;
            }
            else
            {
                checkEdit_UseBon.Checked = false;
                textEdit_Bon.EditValue = my_SpeedInvoiceDATA.Bon;
            }

            // This marker is matched case-insensitively at any position. When it is absent, every
            // Bon control and layout item is hidden and the Bon value is zeroed.
            if ((SplashForm._Kit.ToLower().IndexOf("bon") < 0))
            {
                simpleButton_EnteghlVajhBon.Visible = false;
                simpleButton_EnteghlVajhBon.Enabled = false;
                checkEdit_UseBon.Visible = false;
                textEdit_Bon.Visible = false;
                textEdit_Bon.EditValue = 0;
                layoutControlItem_Bon.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem_UseBon.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem_PardakhteBon.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }

            System.Data.DataSet myBankCartDataSet = new System.Data.DataSet();
            string miPc = System.Net.Dns.GetHostName().Trim().ToLower();
            // Only active, POS-connected, online company accounts tied to this computer's name are
            // listed; single quotes in the host name are doubled before it goes into the filter
            // text.
            myBankCartDataSet =
                m_BankAccountsDA.FindAllPosBankInForoshFori(
                    " where  (dbo.BankAccounts.CustomerId = 0)  AND (dbo.BankAccounts.Pos_Connected = 1) AND (dbo.BankAccounts.IsActive = 1) AND  (dbo.BankAccount_Pos.IsOnline = 1) AND (PcName='" +
                    miPc.Replace("'", "''") +
                    "')");
            lookUpEdit_CartBank.Properties.DataSource = myBankCartDataSet.Tables["BankAccounts"];
            lookUpEdit_CartBank.Properties.DisplayMember = "AccountNumber";
            lookUpEdit_CartBank.Properties.ValueMember = "AccountId";
            // If the invoice's saved card account is not among the listed rows, it is fetched and
            // appended so the lookup can still show it. The label is built from the bank name, an
            // account-type word chosen by Jari_Hasaneh, and the account number.
            if (my_SpeedInvoiceDATA.BankAccountIdForCart > 0)
            {
                bool find = false;
                for (int i = 0; i < myBankCartDataSet.Tables["BankAccounts"].Rows.Count; i++)
                {
                    if (Convert.ToInt32(myBankCartDataSet.Tables["BankAccounts"].Rows[i]["AccountId"]) ==
                        my_SpeedInvoiceDATA.BankAccountIdForCart) { find = true; break; }
                }

                if (find == false)
                {
                    MODEL.DATA.BankAccountsDATA myAccountCart =
                        m_BankAccountsDA.GetById(my_SpeedInvoiceDATA.BankAccountIdForCart);
                    if (myAccountCart != null)
                    {
                        System.Data.DataRow NewRow =
                            myBankCartDataSet.Tables["BankAccounts"].NewRow();
                        NewRow["AccountId"] = my_SpeedInvoiceDATA.BankAccountIdForCart;
                        string myAccountNumber = myAccountCart.theBank.BankName + " ";

                        if (myAccountCart.Jari_Hasaneh == true)
                        {
                            myAccountNumber += "جاری";
                        }
                        else
                        {
                            myAccountNumber += "قرض الحسنه";
                        }

                        myAccountNumber = myAccountNumber + " " +
                                          myAccountCart.AccountNumber;
                        NewRow["AccountNumber"] = myAccountNumber;
                        myBankCartDataSet.Tables["BankAccounts"].Rows.Add(NewRow);
                    }
                }
            }

            // The first listed account is preselected. With no accounts at all, the card amount
            // editor and the send-to-POS button are disabled.
            if (myBankCartDataSet.Tables["BankAccounts"].Rows.Count > 0)
            {
                lookUpEdit_CartBank.EditValue =
                    myBankCartDataSet.Tables["BankAccounts"].Rows[0]["AccountId"];
            }
            else
            {
                textEdit_Pos.Enabled = false;
                simpleButton_SendToPos.Enabled = false;
            }

            // A saved card account overrides the first-row default. Without one, the card amount
            // is set to zero.
            if (my_SpeedInvoiceDATA.BankAccountIdForCart > 0)
            {
                lookUpEdit_CartBank.EditValue = my_SpeedInvoiceDATA.BankAccountIdForCart;
            }
            else
            {
                textEdit_Pos.EditValue = 0;
            }

            // The courier controls start hidden and disabled. For an outer order, the courier
            // check box is ticked only when InvoiceVasetehId is positive.
            checkEdit_Peik.Visible = false;
            lookUpEdit_Peik.Visible = false;
            simpleButton_Peik.Visible = false;
            lookUpEdit_Peik.Enabled = false;
            simpleButton_Peik.Enabled = false;

            if (my_SpeedInvoiceDATA.Outer_Order == true)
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

            checkEdit_PersoneliFood.Checked = my_SpeedInvoiceDATA.Personeli;
            buttonEdit_InvoiceDescription.EditValue = my_SpeedInvoiceDATA.Description;

            // Selecting the grid first and then the customer lookup leaves the customer lookup as
            // the focused control.
            gridControl1.Select();
            lookUpEdit_Customer.Select();
        }

        // ================================================ InvoiceDForm_Load()
        private void InvoiceDForm_Load(object sender, EventArgs e)
        {
            // Close does not leave this handler, so the setup below still runs after a forced
            // close is requested.
            if (_ForceClose == true)
            {
                this.Close();
            }

            // The POS factory's result event is attached before anything can send to the device,
            // and the polling timer for the second POS library is started.
            _PcPosFactory = new SSP1126.PcPos.BaseClasses.PcPosFactory();
            _PcPosFactory.PosResultReceived += _PcPosFactory_PosResultReceived;
            Parsian_PCPOS = new Intek.PcPosLibrary.PCPOS();

            ParsianTimer.Enabled = true;

            string s = m_CommonDA.MiladiToShamsi(DateTime.Now);
            barStaticItem_Today.Caption = @"امروز : " + m_CommonDA.RetDayOfWeak(DateTime.Today) + @" " + s;
            barStaticItem_UserName.Caption = @"نام کاربر : " + HomePageForm.CurrentUser_Data.UserName;

            int left = 0, top = 0, heigth = 0, width = 0;
            // Saved bounds are used only when both height and width are positive. A negative left
            // or top is clamped to 0 so the window does not start off-screen to the left or above.
            ReadFromXML(mListLayout, out left, out top, out heigth, out width);
            if (heigth > 0 && width > 0)
            {
                this.Left = left < 0 ? 0 : left;
                this.Top = top < 0 ? 0 : top;
                this.Height = heigth;
                this.Width = width;
            }

            // Each saved dock, bar and layout-control arrangement is restored only if its XML file
            // exists; otherwise the designer layout stays.
            if (System.IO.File.Exists(myDockLayout))
            {
                dockManager1.RestoreLayoutFromXml(myDockLayout);
            }

            if (System.IO.File.Exists(myBarLayout))
            {
                barManager1.RestoreLayoutFromXml(myBarLayout);
            }

            if (System.IO.File.Exists(myMaliLayoutControl))
            {
                layoutControl_Mali.RestoreLayoutFromXml(myMaliLayoutControl);
            }

            // These setup steps run in sequence before SelectActiveRowAndColumn, which needs the
            // grid columns to be in place before it focuses a cell.
            GetMySetting();
            SetGridColumnIndex();
            SetGridInvoiceForm();
            checkCallerId();
            loadProductMenu();
            PrepareForm();
            UserPermissionInMenuItem();

            SelectActiveRowAndColumn();

            // The on-screen buttons reuse the tooltips of the matching toolbar items, so both show
            // the same help.
            simpleButton_ZakhirehFori.SuperTip = barButtonItem_ZakhirehFori.SuperTip;
            simpleButton_ZakhirehMovaghat.SuperTip = barButtonItem_ZakhirehMovaghat.SuperTip;
            simpleButton_ZakhirehForiNoPrint.SuperTip = barButtonItem_ZakhirehForiNoPrint.SuperTip;
            PictureSizeModeProc();
            ChangeFormColor();
            // Unlike the other kit checks in this file, this lookup uses an ordinal comparison; a
            // match at index 0 still does not count.
            if ((SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0))
            {
                this.TopMost = true;
            }

            // With the scale feature active, the form is maximized and the gauge's saved style and
            // layout are restored if their files exist. With an empty port name the user is asked
            // to set it instead of connecting. Without the feature, the scale dock panel is
            // removed and the save-layout item is hidden.
            if (SplashForm._Kit.IndexOf("ComScale") > 0 && UseComScale == true)
            {
                this.WindowState = FormWindowState.Maximized;
                if (System.IO.File.Exists(SaveddigitalGauge_ComScaleStyleFileName)) { gaugeControl_WeigthFromComScale.RestoreStyleFromXml(SaveddigitalGauge_ComScaleStyleFileName); }
                if (System.IO.File.Exists(SaveddigitalGauge_ComScaleStyleManageFileName)) { gaugeControl_WeigthFromComScale.RestoreLayoutFromXml(SaveddigitalGauge_ComScaleStyleManageFileName); }
                gaugeControl_WeigthFromComScale.ToolTipController.SetToolTip(gaugeControl_WeigthFromComScale, "نمایش امکانات بیشتر با کلیک راست");

                if (PortNameOfComScale == "")
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nلطفا از مسیر تنظیمات نرم افزار - ترازوی دیجیتال ، نام پورت اتصال به ترازی سریال را مشخص نمایید ");
                }
                else
                {
                    ConnectTo_ComScale();
                }
            }
            else
            {
                dockManager1.RemovePanel(dockPanel_ComScale);
                barButtonItem_SaveLayout.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
        }

        public void ConnectTo_ComScale()
        {
            // Scale types 4 and 5 use the NewSolriVel driver: type 4 at 115200 baud and type 5
            // at 9600. The port number is parsed from the text after "COM", so a name in any other
            // form makes int.Parse throw. _HostId keeps that number for the timer.
            if (ComScaleType == 4 || ComScaleType == 5)
            {
                // For example, a port name of "COM03" gives myPort 3 and myPortName "COM3"; only
                // 115200 baud sets the is115200 flag.
                bool DummyMode = false;

                int myPort = int.Parse(PortNameOfComScale.Substring(3));
                string myPortName = "COM" + myPort;
                int myBaudRate = ComScaleType == 4 ? 115200 : 9600;
                bool is115200 = (myBaudRate == 115200);

                // The driver object is stored in HomePageForm._solriVel, and the port is taken as
                // connected only when its entry in solriVels exists and reports isActive.
                HomePageForm._solriVel = new NewDLL.NewSolriVel(false, string.Empty, 0
                    , myPortName, myBaudRate, is115200, DummyMode, true, false);

                if (HomePageForm._solriVel.solriVels[myPort] != null && HomePageForm._solriVel.solriVels[myPort].isActive == true)
                {
                    _HostId = myPort;
                    this.timer_ComScale.Enabled = true;
                    this.timer_ComScale.Start();
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا توجه به اینکه در تنظیمات نرم افزار - بخش ترازوی دیجیتال ، گزینه \nاستفاده از ترازوی پورت سریال ( COM ) در این کامپیوتر را انتخاب کرده اید \nپورت سریال مشخص شده برای ترازو در دسترس نیست");
                }
                // Returning here keeps types 4 and 5 off the ComScalePort path below.
                return;
            }


            // Other scale types go through ComScalePort. A return value of 0 from open_port is
            // taken as failure and only shows the message; any other value starts timer_ComScale.
            m_ComScalePort = new MODEL.DATA.ComScalePort(ComScaleType);
            int s = m_ComScalePort.open_port(PortNameOfComScale, BoudRateOfComScale);
            if (s == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا توجه به اینکه در تنظیمات نرم افزار - بخش ترازوی دیجیتال ، گزینه \nاستفاده از ترازوی پورت سریال ( COM ) در این کامپیوتر را انتخاب کرده اید \nپورت سریال مشخص شده برای ترازو در دسترس نیست");
            }
            else
            {
                timer_ComScale.Enabled = true;
                timer_ComScale.Start();
            }
        }

        // ============================================= ChangeFormColor()
        private void ChangeFormColor()
        {
            // The color is read as a packed ARGB integer from the per-computer settings. The
            // bottom panel gets a flat style with the default look and feel turned off, so its own
            // BackColor is used.
            if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "ChangeInvoiceSDColor"))
            {
                int myColor = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "InvoiceSDColor");
                dockPanel_TopInvoice.BackColor = System.Drawing.Color.FromArgb(myColor);
                panelControl_Bottom.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
                panelControl_Bottom.LookAndFeel.UseDefaultLookAndFeel = false;
                panelControl_Bottom.BackColor = System.Drawing.Color.FromArgb(myColor);
            }
        }

        // ================================== UserPermissionInMenuItem()
        private void UserPermissionInMenuItem()
        {
            // Supervisors keep every item. For other users, each false permission hides its menu
            // item, and the four price-inquiry items are also disabled.
            if (HomePageForm.CurrentUser_Data.SuperVisor == false)
            {
                if (HomePageForm.CurrentUser_Data.MoienCustomer == false)
                {
                    barButtonItem_MoienOfCustomer.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                }

                if (HomePageForm.CurrentUser_Data.SoftwareSetting == false)
                {
                    barButtonItem_SoftwareSetting.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                }

                if (HomePageForm.CurrentUser_Data.EditProduct == false)
                {
                    barButtonItem_ChangeSpecificationOfProduct.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                }

                if (HomePageForm.CurrentUser_Data.EstelamPriceF == false)
                {
                    barButtonItem_EstelamPriceF.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    barButtonItem_EstelamPriceF.Enabled = false;
                }

                if (HomePageForm.CurrentUser_Data.EstelamPriceK == false)
                {
                    barButtonItem_EstelamPriceK.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    barButtonItem_EstelamPriceK.Enabled = false;
                }

                if (HomePageForm.CurrentUser_Data.EstelamPriceFCustomer == false)
                {
                    barButtonItem_EstelamPriceFCustomer.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    barButtonItem_EstelamPriceFCustomer.Enabled = false;
                }

                if (HomePageForm.CurrentUser_Data.EstelamPriceKCustomer == false)
                {
                    barButtonItem_EstelamPriceKCustomer.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    barButtonItem_EstelamPriceKCustomer.Enabled = false;
                }

                // The price-inquiry submenu is hidden only when all four inquiry permissions are
                // false.
                if (HomePageForm.CurrentUser_Data.EstelamPriceF == false && HomePageForm.CurrentUser_Data.EstelamPriceK == false
                                                                 && HomePageForm.CurrentUser_Data.EstelamPriceFCustomer == false &&
                                                                 HomePageForm.CurrentUser_Data.EstelamPriceKCustomer == false)
                {
                    barSubItem_EstelamPrice.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    barSubItem_EstelamPrice.Enabled = false;
                }
            }
        }

        private void SelectActiveRowAndColumn()
        {
            // The data is refreshed, the grid focused and the new-item row focused and selected
            // before any column is chosen.
            GridView View = gridView1;
            View.RefreshData();
            View.GridControl.Focus();
            View.FocusedRowHandle = DevExpress.XtraGrid.GridControl.NewItemRowHandle;
            View.SelectRow(View.FocusedRowHandle);

            // When FewOneAtInvoice is false and items exist with a visible Few column, MovePrev
            // steps from the new-item row to the last item so its quantity can be edited. In every
            // other case the focus stays on the new-item row's first visible column.
            if (FewOneAtInvoice == false)
            {
                IEnumerable<MODEL.DapperDATA.InvoiceDItemGrid_DapperDATA> Source = View.GridControl.DataSource as IEnumerable<Welvevik.MODEL.DapperDATA.InvoiceDItemGrid_DapperDATA>;
                if (Source.ToList().Count > 0)
                {
                    if (View.Columns["Few"].Visible)
                    {
                        View.MovePrev();
                        View.FocusedColumn = View.Columns["Few"];
                    }
                    else
                    {
                        View.FocusedRowHandle = DevExpress.XtraGrid.GridControl.NewItemRowHandle;
                        if (View.VisibleColumns.Count > 0)
                        {
                            View.FocusedColumn = View.VisibleColumns[0];
                        }
                    }
                }
                else
                {
                    View.FocusedRowHandle = DevExpress.XtraGrid.GridControl.NewItemRowHandle;
                    if (View.VisibleColumns.Count > 0)
                    {
                        View.FocusedColumn = View.VisibleColumns[0];
                    }
                }
            }
            else if (View.VisibleColumns.Count > 0)
            {
                View.FocusedColumn = View.VisibleColumns[0];
            }

            // Hiding and then showing the editor opens a fresh editor on the cell just focused.
            View.HideEditor();
            View.ShowEditor();
        }
    }
}
