/*
 * Prepares the sales invoice form for use: SetEditInvoiceForm fills it from an existing invoice
 * for editing, and the Load handler restores saved window, dock and bar layouts, then runs the
 * setup steps in a fixed order. The _Kit string from SplashForm turns optional features on or off:
 * RFID, a restricted warehouse list, top-most mode, two scale panels and a second-monitor switch.
 * Per-PC settings are read through m_MyPcDefaultDA, keyed by the trimmed, lower-cased host name,
 * so each workstation keeps its own font and color choices. One scale device is opened over a
 * named port, and its events write status and weight to labels on the form.
 */
using Welvevik.WinUI;
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking;
using System.Windows.Forms;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DapperDTO;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.Data;
using Welvevik.MODEL.DATA;
using System.Net;
using Welvevik.WinUI.Forms.UsControl;
using SadrPosScale;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceS2Form : MySimpleBasedSizableForm
    {
        #region SetEditInvoiceForm
        /// <summary>
        /// Switches the form into edit mode for myInvoice. Per-PC flags and global adjustment ids
        /// are read first, then the header, the customer lookup, the item grid and the row lookups
        /// are filled. The focus calls run last.
        /// </summary>
        private void SetEditInvoiceForm(SpeedInvoiceDATA myInvoice)
        {
            this.Text = "اصلاح فاکتور فروش";
            NewMode = false;
            // Each per-PC flag is looked up with the host name trimmed and lower-cased, so the key
            // matches however the name's case comes back.
            ForiService = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ForiService");
            ForiAfzoodeh = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ForiAfzoodeh");
            ForiTakhfif = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ForiTakhfif");

            ForiServiceAdjustmentId = m_SoftwareSettingDA.GetIdByName("ForiServiceAdjustmentId");
            ForiAfzoodehAdjustmentId = m_SoftwareSettingDA.GetIdByName("ForiAfzoodehAdjustmentId");
            ForiTakhfifAdjustmentId = m_SoftwareSettingDA.GetIdByName("ForiTakhfifAdjustmentId");

            // Starts a fresh auto-save record for this editing session.
            my_InvoiceAutoSaveDapperDATA = new InvoiceAutoSaveDapperDATA();

            my_SpeedInvoiceDATA = myInvoice;
            dateEdit_InvoiceDate.EditValue = my_SpeedInvoiceDATA.StartDate;
            textEdit_InvoiceNumber.Visible = true;
            labelControl_InvoiceNumber.Visible = true;
            // The invoice number box is made visible and filled with the invoice id.
            textEdit_InvoiceNumber.EditValue = my_SpeedInvoiceDATA.SpeedInvoiceId;

            List<CustomerSimpleDTO> CustomerSimpleDTOList;
            // Only active customers whose Kharid flag is set are offered. If the invoice's
            // CustomerId is not among them, the lookup will have no matching row to show.
            CustomerSimpleDTOList = m_CustomerDA.FindAllCustomerByDapper(@" WHERE     ( Kharid = 1 ) AND (IsActive=1) ");
            lookUpEdit_Customer.Properties.DataSource = CustomerSimpleDTOList;
            lookUpEdit_Customer.Properties.DisplayMember = "CustomerName";
            lookUpEdit_Customer.Properties.ValueMember = "CustomerId";
            lookUpEdit_Customer.EditValue = my_SpeedInvoiceDATA.CustomerId;
            // The test is > 0, so a match at the very start of _Kit is treated the same as no
            // match. The same form of test is used for the other _Kit checks below that use > 0.
            if (SplashForm._Kit.IndexOf("RFID") > 0){
                textEdit_RFID.EditValue = my_SpeedInvoiceDATA.RFID;
            }

            // The grid is bound to an array copy of the item list. ForceInitialize comes before
            // PopulateColumns so the columns can be built from that data source.
            gridControl1.DataSource = my_SpeedInvoiceDATA.TheInvoiceSItemGridByDapper.ToArray();
            gridControl1.ForceInitialize();
            gridView1.PopulateColumns(gridControl1.DataSource);
#region Set Second Monitor Form
            RefeshSecondMonitorForm();
#endregion Set Second Monitor Form
            // Repository items are defined, and the product list is refreshed for this invoice id,
            // before the UOM and warehouse lookups below get their data sources.
            DefinerepositoryItems();
            RefreshEditModeProductListInRepositoryProductId(myInvoice.SpeedInvoiceId);

            List<UOMDTO> UOMDTOList;
            UOMDTOList = m_UOMDA.FindDTOByDapper("");
            repositoryItemLookUpEdit_UOMName.DataSource = UOMDTOList;
            repositoryItemLookUpEdit_UOMName.ValueMember = "UOMId";
            repositoryItemLookUpEdit_UOMName.DisplayMember = "UOMName";
            // DropDownRows is the item count plus one. For example, 5 units give 6 rows, so every
            // entry fits without scrolling.
            repositoryItemLookUpEdit_UOMName.DropDownRows = UOMDTOList.Count + 1;

            string WhereClause = " Where (1=1)";
            // When InvoiceTahvil is enabled, the warehouse whose id is AnbarAmaniId_InvoiceTahvil
            // is left out of the row lookup. Otherwise "(1=1)" keeps every warehouse.
            if (SplashForm._Kit.IndexOf("InvoiceTahvil") > 0) { WhereClause = " Where (AnbarId<>" + AnbarAmaniId_InvoiceTahvil + ")"; }
            List<AnbarDTO> AnbarDTOList = m_AnbarDA.FindDTOByDapper(WhereClause);
            repositoryItemLookUpEdit_AnbarName.DataSource = AnbarDTOList;
            repositoryItemLookUpEdit_AnbarName.ValueMember = "AnbarId";
            repositoryItemLookUpEdit_AnbarName.DisplayMember = "AnbarName";
            repositoryItemLookUpEdit_AnbarName.DropDownRows = AnbarDTOList.Count + 1;

            // The courier controls are always hidden and disabled in edit mode. The code below
            // still sets their check and value so the invoice's data is kept.
            checkEdit_Peik.Visible = false;
            lookUpEdit_Peik.Visible = false;
            simpleButton_Peik.Visible = false;
            lookUpEdit_Peik.Enabled = false;
            simpleButton_Peik.Enabled = false;


            if (my_SpeedInvoiceDATA.Outer_Order)
            {
                checkEdit_BiroonBar.Checked = true;
                // A courier is recorded only for outer orders with an InvoiceVasetehId above zero.
                // Zero or negative means none.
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

            // Select is called three times in a row. The last call wins, so the customer lookup
            // ends up with focus.
            buttonEdit_InvoiceDescription.Select();
            gridControl1.Select();
            lookUpEdit_Customer.Select();
        }
        #endregion

#region Construct,Load ,Click

        /// <summary>
        /// Builds the form when it first opens. If _ForceClose is set, the form closes at once and
        /// none of the setup below runs.
        /// </summary>
        private void InvoiceS2Form_Load(object sender, EventArgs e)
        {
            if (_ForceClose) { this.Close(); return; }

            // The status bar shows today's weekday and Shamsi date, and the current user's name.
            string today_shamsi = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
            barStaticItem_Today.Caption = "امروز : " + m_CommonDA.RetDayOfWeak(System.DateTime.Today) + " " + today_shamsi;
            barStaticItem_UserName.Caption = "نام کاربر : " + HomePageForm.CurrentUser_Data.UserName;

            #region Restore Form Size

            int myLeft = 0;
            int myTop = 0;
            int myHeight = 0;
            int myWidth = 0;

            // ReadFromXML returns the saved bounds. They are applied only when both height and
            // width are positive. Negative left or top values are clamped to 0: a saved -8, -8,
            // 700, 1000 gives Left 0, Top 0, Height 700, Width 1000.
            ReadFromXML(mListLayout, out myLeft, out myTop, out myHeight, out myWidth);
            if (myHeight > 0 && myWidth > 0)
            {
                this.Left = (myLeft < 0 ? 0 : myLeft);
                this.Top = (myTop < 0 ? 0 : myTop);
                this.Height = myHeight;
                this.Width = myWidth;
            }

            // Dock and bar layouts are restored only if their files exist. Otherwise the designer
            // layout stays.
            if (System.IO.File.Exists(myDockLayout)) dockManager1.RestoreLayoutFromXml(myDockLayout);
            if (System.IO.File.Exists(myBarLayout)) barManager1.RestoreLayoutFromXml(myBarLayout);

            #endregion

            // The order matters. Settings are read first, then the grid columns are arranged, and
            // only after that are menus, permissions, the active cell and picture sizing applied.
            GetMySetting();

            SetGridColumnIndex();

            SetGridInvoiceForm();

            checkCallerId();

            loadProductMenu();

                PrepareForm();

            UserPermissionInMenuItem();

            SelectActiveRowAndColumn();

            PictureSizeModeProc();

            // In top-most mode, the three dock panels cannot float. This keeps them inside the
            // form that stays on top.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true;
                dockPanel_PosScaleDibal.Options.AllowFloating = false;
                dockPanel_ProductMenu.Options.AllowFloating = false;
                dockPanel_TopInvoice.Options.AllowFloating = false;
            }

            #region  PosScaleDibal
            // Without PosScaleDibal in _Kit, the panel is removed and the Save Layout item is
            // hidden. With it, a scale user control is placed in the panel, filling it.
            if (SplashForm._Kit.IndexOf("PosScaleDibal") < 0)
            {
                dockManager1.RemovePanel(dockPanel_PosScaleDibal);
                barButtonItem_SaveLayout.Visibility = BarItemVisibility.Never;
            }
            else
            {
                UsePosScaleDibal = true;
                if (UsePosScaleDibal)
                {
                    PosScaleDibalFloatPanel_USControl = new PosScaleDibalFloatPanel_UserControl();
                    PosScaleDibalFloatPanel_USControl.Dock = DockStyle.Fill;
                    dockPanel_PosScaleDibal.Controls.Add(PosScaleDibalFloatPanel_USControl);
                    // The panel's float form is also set top-most if the panel is currently
                    // floating.
                    if (dockPanel_PosScaleDibal.FloatForm != null) dockPanel_PosScaleDibal.FloatForm.TopMost = true;
                }
                else
                {
                    dockManager1.RemovePanel(dockPanel_PosScaleDibal);
                    barButtonItem_SaveLayout.Visibility = BarItemVisibility.Never;
                }
            }
            #endregion PosScaleDibal

            #region PosScaleTozinSadr 
            // The Sadr scale panel is used only when _Kit enables it and UsePosScaleTozinSadr is
            // set. The form is then maximized.
            if (SplashForm._Kit.IndexOf("PosScaleTozinSadr") > 0 && UsePosScaleTozinSadr)
            {
                this.WindowState = FormWindowState.Maximized;

                labelControl_MessageFromTozinSadrScale.Text = @"در حال اتصال به ترازو";
                // An empty port name shows a message asking for the port to be set in software
                // settings, and no connection is tried.
                if (PortNameOfPosScaleTozinSadr == "")
                {
                    XtraMessageBox.Show(this, "کاربر گرامی : \n\nلطفا از مسیر تنظیمات نرم افزار - ترازوی دیجیتال ، نام پورت اتصال به ترازو را مشخص نمایید ");
                }
                else
                {
                    Connect_PosScaleTozinSadr();
                }
            }
            else
            {
                // Removing either scale panel also hides the Save Layout item.
                dockManager1.RemovePanel(dockPanel_PosScaleTozinSadr);
                barButtonItem_SaveLayout.Visibility = BarItemVisibility.Never;
            }
            #endregion

            #region SecondMonitor
            // The second-monitor switch is shown and turned on only when the feature is enabled,
            // HomePageForm.frmSecondMonitorFrom exists and more than one screen is attached. If
            // that form is null, the switch's visibility is left as it was.
            if (SplashForm._Kit.IndexOf("SecondMonitor") < 0)
            {
                barToggleSwitchItem_SecondMonitor.Visibility = BarItemVisibility.Never;
            }
            else
            {
                if (HomePageForm.frmSecondMonitorFrom != null)
                {
                    if (Screen.AllScreens.Length > 1)
                    {
                        barToggleSwitchItem_SecondMonitor.Visibility = BarItemVisibility.Always;
                        barToggleSwitchItem_SecondMonitor.Checked = true;
                    }
                    else
                    {
                        barToggleSwitchItem_SecondMonitor.Visibility = BarItemVisibility.Never;
                    }
                }
            }
            #endregion
            // The color override runs last, after layouts are restored, so the per-PC color is
            // what shows.
            ChangeFormColor();
        }

        /// <summary>
        /// Sends the Clear key to the Sadr scale. Any exception's message goes to the status label
        /// instead of being raised.
        /// </summary>
        private void simpleButton_TARE_TozinSadrPosScale_Click(object sender, EventArgs e)
        {
            try
            {
                PosScale_TozinSadr.SendKey(SadrPosScale.KeyType.Clear);
            }
            catch (Exception ex)
            {
                labelControl_MessageFromTozinSadrScale.Text = ex.Message;
            }
        }
        #endregion

        #region  PosScaleTozinSadr
        /// <summary>
        /// Builds a PosScaleDevice with the configured port name and 9600, calls ConnectToScale,
        /// then subscribes the handlers below. A failure at any point shows the exception message
        /// in the status label.
        /// </summary>
        public void Connect_PosScaleTozinSadr()
        {
            try
            {
                // The status label is cleared before each connection attempt.
                labelControl_MessageFromTozinSadrScale.Text = "";
                PosScale_TozinSadr = new PosScaleDevice(PortNameOfPosScaleTozinSadr, 9600);
                PosScale_TozinSadr.ConnectToScale();
                PosScale_TozinSadr.DeviceConnected += PosScale_TozinSadr_DeviceConnected;
                PosScale_TozinSadr.DeviceDisconnected += PosScale_TozinSadr_DeviceDisconnected;
                PosScale_TozinSadr.ResultEvent += PosScale_TozinSadr_ResultEvent;
                PosScale_TozinSadr.WeightEvent += PosScale_TozinSadr_WeightEvent;
                PosScale_TozinSadr.SendCommandConfirm += PosScale_TozinSadr_SendCommandConfirm;
            }
            catch (Exception e)
            {
                labelControl_MessageFromTozinSadrScale.Text = e.Message;
            }
        }
        private void PosScale_TozinSadr_SendCommandConfirm(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Shows the reported weight. The gauge always shows the absolute value with three
        /// decimals, and a separate label marks negative readings. A weight of -1.5 makes the label
        /// visible and shows "01.500".
        /// </summary>
        private void PosScale_TozinSadr_WeightEvent(object sender, SadrPosScale.WeightEventArgs e)
        {
            try
            {
                // If e.Weight cannot be converted, the catch shows the conversion error's message
                // in the status label, and the gauge keeps its last value.
                double v = System.Convert.ToDouble(e.Weight);
                if (v < 0)
                {
                    labelControl_NegativeWeightOfTozinSadrScale.Visible = true;
                }
                else
                {
                    labelControl_NegativeWeightOfTozinSadrScale.Visible = false;
                }
                // Update forces the label to repaint right away, before the gauge text changes.
                labelControl_NegativeWeightOfTozinSadrScale.Update();
                digitalGauge_TozinSadrScaleValue.Text = Math.Abs(v).ToString("00.000");
            }
            catch (Exception ex)
            {
                labelControl_MessageFromTozinSadrScale.Text = ex.Message;
            }
        }

        /// <summary>
        /// The scale's result text is copied into the status label as it is.
        /// </summary>
        private void PosScale_TozinSadr_ResultEvent(object sender, SadrPosScale.ResultEventArgs e)
        {
            labelControl_MessageFromTozinSadrScale.Text = e.Result;
        }

        /// <summary>
        /// Disconnect and connect only change the status label text. The device object is kept.
        /// </summary>
        private void PosScale_TozinSadr_DeviceDisconnected(object sender, EventArgs e)
        {
            labelControl_MessageFromTozinSadrScale.Text = @"ترازو متصل نمی باشد";
        }

        private void PosScale_TozinSadr_DeviceConnected(object sender, EventArgs e)
        {
            labelControl_MessageFromTozinSadrScale.Text = @"ترازو متصل می باشد";
        }
        #endregion

        #region ChangeFormColor
        /// <summary>
        /// When the per-PC ChangeInvoiceSDColor flag is on, the stored integer InvoiceSDColor is
        /// used as an ARGB value for the top dock panel and the bottom panel.
        /// </summary>
        private void ChangeFormColor()
        {
            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ChangeInvoiceSDColor"))
            {
                int BackColor = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "InvoiceSDColor");
                dockPanel_TopInvoice.BackColor = System.Drawing.Color.FromArgb(BackColor);
                // The bottom panel is switched to the Flat style and taken off the default look
                // and feel so its BackColor is drawn.
                panelControl_Bottom.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
                panelControl_Bottom.LookAndFeel.UseDefaultLookAndFeel = false;
                panelControl_Bottom.BackColor = System.Drawing.Color.FromArgb(BackColor);
            }
        }
        #endregion

        #region UserPermissionInMenuItem

        /// <summary>
        /// Supervisors see every menu item. For other users, each item whose right is missing is
        /// hidden, and the four price-inquiry items are also disabled.
        /// </summary>
        private void UserPermissionInMenuItem()
        {
            if (!HomePageForm.CurrentUser_Data.SuperVisor)
            {
                if (!HomePageForm.CurrentUser_Data.MoienCustomer) barButtonItem_MoienOfCustomer.Visibility = BarItemVisibility.Never;
                if (!HomePageForm.CurrentUser_Data.SoftwareSetting) barButtonItem_SoftwareSetting.Visibility = BarItemVisibility.Never;
                if (!HomePageForm.CurrentUser_Data.EditProduct) barButtonItem_ChangeSpecificationOfProduct.Visibility = BarItemVisibility.Never;

                if (!HomePageForm.CurrentUser_Data.EstelamPriceF)
                {
                    barButtonItem_EstelamPriceF.Visibility = BarItemVisibility.Never;
                    barButtonItem_EstelamPriceF.Enabled = false;
                }

                if (!HomePageForm.CurrentUser_Data.EstelamPriceK)
                {
                    barButtonItem_EstelamPriceK.Visibility = BarItemVisibility.Never;
                    barButtonItem_EstelamPriceK.Enabled = false;
                }

                if (!HomePageForm.CurrentUser_Data.EstelamPriceFCustomer)
                {
                    barButtonItem_EstelamPriceFCustomer.Visibility = BarItemVisibility.Never;
                    barButtonItem_EstelamPriceFCustomer.Enabled = false;
                }

                if (!HomePageForm.CurrentUser_Data.EstelamPriceKCustomer)
                {
                    barButtonItem_EstelamPriceKCustomer.Visibility = BarItemVisibility.Never;
                    barButtonItem_EstelamPriceKCustomer.Enabled = false;
                }

                // The price-inquiry submenu is hidden and disabled only when all four inquiry
                // rights are missing.
                if (!HomePageForm.CurrentUser_Data.EstelamPriceF && !HomePageForm.CurrentUser_Data.EstelamPriceK && !HomePageForm.CurrentUser_Data.EstelamPriceFCustomer && !HomePageForm.CurrentUser_Data.EstelamPriceKCustomer)
                {
                    barSubItem_EstelamPrice.Visibility = BarItemVisibility.Never;
                    barSubItem_EstelamPrice.Enabled = false;
                }
            }
        }
        #endregion

        #region  SetGridColumnIndex

        /// <summary>
        /// A saved grid layout file, if it exists, replaces the default column setup completely.
        /// Otherwise the default order below is applied.
        /// </summary>
        private void SetGridColumnIndex()
        {
            if (System.IO.File.Exists(SavedGridViewLayoutFileName))
            {
                gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
            }
            else
            {
                // VisibleIndex -1 hides a column. The visible order starts at ProductCode (1),
                // Product_AnbarId (2) and Few (3).
                gridView1.Columns["ProductMainGroupName"].VisibleIndex = -1;
                gridView1.Columns["ProductSubGroupName"].VisibleIndex = -1;

                gridView1.Columns["ProductFanniCode"].VisibleIndex = -1;
                gridView1.Columns["FewInUOM"].VisibleIndex = -1;
                gridView1.Columns["UOMId"].VisibleIndex = -1;

                gridView1.Columns["SubTotalPrice"].VisibleIndex = -1;
                gridView1.Columns["DiscountPercent"].VisibleIndex = -1;
                gridView1.Columns["DiscountValue"].VisibleIndex = -1;
                gridView1.Columns["TotalBeforMaliatAvarez"].VisibleIndex = -1;
                gridView1.Columns["Maliat"].VisibleIndex = -1;
                gridView1.Columns["Avarez"].VisibleIndex = -1;
                gridView1.Columns["AnbarId"].VisibleIndex = -1;
                gridView1.Columns["PurchasePrice"].VisibleIndex = -1;
                gridView1.Columns["AvePurchasePrice"].VisibleIndex = -1;
                gridView1.Columns["Vazn"].VisibleIndex = -1;
                gridView1.Columns["FewBox"].VisibleIndex = -1;
                gridView1.Columns["MasrafkonandehPrice"].VisibleIndex = -1;
                gridView1.Columns["ProductCode"].VisibleIndex = 1;
                gridView1.Columns["Product_AnbarId"].VisibleIndex = 2;
                gridView1.Columns["Few"].VisibleIndex = 3;
                // With ShahreBazi, the time columns take positions 4 to 6, and unit, price, total
                // and description shift by three, to 7 to 10.
                if (SplashForm._Kit.IndexOf("ShahreBazi") > 0)
                {
                    gridView1.Columns["FirstTime"].VisibleIndex = 4;
                    gridView1.Columns["EndTime"].VisibleIndex = 5;
                    gridView1.Columns["TimeWork"].VisibleIndex = 6;
                    gridView1.Columns["BaseUOMName"].VisibleIndex = 7;
                    gridView1.Columns["Price"].VisibleIndex = 8;
                    gridView1.Columns["TotalPrice"].VisibleIndex = 9;
                    gridView1.Columns["Description"].VisibleIndex = 10;
                }
                else
                {
                    gridView1.Columns["BaseUOMName"].VisibleIndex = 4;
                    gridView1.Columns["Price"].VisibleIndex = 5;
                    gridView1.Columns["TotalPrice"].VisibleIndex = 6;
                    gridView1.Columns["Description"].VisibleIndex = 7;
                }
            }

            // Grouping, sorting and the group panel menu are turned off whether or not a saved
            // layout was loaded.
            gridView1.OptionsCustomization.AllowGroup = false;
            gridView1.OptionsCustomization.AllowSort = false;
            gridView1.OptionsMenu.EnableGroupPanelMenu = false;
            // Fonts are applied after the layout is set, so the per-PC header font wins over any
            // font in the saved layout.
            SetmyFonts();
        }


        /// <summary>
        /// Picks the column header font from per-PC settings, or uses Tahoma 8.25 Regular when the
        /// name is empty or the size is not positive.
        /// </summary>
        private void SetmyFonts()
        {
            string GridCaptionFontName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "GridCaptionFontName");
            string GridCaptionFontStyle = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "GridCaptionFontStyle");
            int GridCaptionFontSize = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "GridCaptionFontSize");
            System.Drawing.Font _fontForRecords = new System.Drawing.Font("Tahoma", (float)8.25, System.Drawing.FontStyle.Regular);
            if ((GridCaptionFontName != "") && GridCaptionFontSize > 0)
            {
                System.Drawing.FontStyle style = new System.Drawing.FontStyle();
                style = System.Drawing.FontStyle.Regular;
                // Style words are matched anywhere in the text, ignoring case. "regular" resets
                // the style after "bold", and italic, strikeout and underline are added on top.
                // "Bold Italic" gives Bold|Italic, while "bold regular" gives Regular.
                if (GridCaptionFontStyle.ToLower().IndexOf("bold") >= 0) style = System.Drawing.FontStyle.Bold;
                if (GridCaptionFontStyle.ToLower().IndexOf("regular") >= 0) style = System.Drawing.FontStyle.Regular;
                if (GridCaptionFontStyle.ToLower().IndexOf("italic") >= 0) style = style | System.Drawing.FontStyle.Italic;
                if (GridCaptionFontStyle.ToLower().IndexOf("strikeout") >= 0) style = style | System.Drawing.FontStyle.Strikeout;
                if (GridCaptionFontStyle.ToLower().IndexOf("underline") >= 0) style = style | System.Drawing.FontStyle.Underline;
                _fontForRecords = new System.Drawing.Font(GridCaptionFontName, GridCaptionFontSize, style);
            }
            // Only the first column's header font is compared, so the grid must have at least one
            // column. If it differs in name, style or size, every column gets the new font.
            if (gridView1.Columns[0].AppearanceHeader.Font.Name != _fontForRecords.Name
                ||
                gridView1.Columns[0].AppearanceHeader.Font.Style != _fontForRecords.Style
                ||
                gridView1.Columns[0].AppearanceHeader.Font.Size != _fontForRecords.Size
                )
            {
                for (int i = 0; i < gridView1.Columns.Count; i++) gridView1.Columns[i].AppearanceHeader.Font = _fontForRecords;
            }
        }
        #endregion

    }
}
