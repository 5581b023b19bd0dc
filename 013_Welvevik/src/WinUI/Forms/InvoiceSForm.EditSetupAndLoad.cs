/*
 * Fills the sales-invoice form from a saved SpeedInvoiceDATA and runs the form's Load-time setup:
 * window placement, feature switches, scales and colors. SetEditInvoiceForm copies the invoice's
 * header, item grid, adjustments, payment split and card account into the controls. It reads
 * per-PC switches keyed by the lower-cased host name and adjustment ids from software settings.
 * Features are switched on by substring checks against SplashForm._Kit. The Load handler restores
 * saved layouts and then hides or connects the scale, second-monitor and POS-scale panels. Scale
 * events report to the form only through label and gauge text.
 */
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DapperDTO;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Management;
using System.Net;
using System.Windows.Forms;
namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceSForm : MySimpleBasedSizableForm
    {
        #region Functions
        /// <summary>
        /// Switches the form to edit mode for an existing invoice. Settings are read first because
        /// the adjustment loop below compares each adjustment against ForiServiceAdjustmentId,
        /// ForiAfzoodehAdjustmentId and ForiTakhfifAdjustmentId, and the Fori flags decide which
        /// amount boxes stay editable.
        /// </summary>
        private void SetEditInvoiceForm(SpeedInvoiceDATA myInvoice)
        {
            // Sets the window title, and NewMode = false marks this instance as editing rather
            // than creating.
            Text = "اصلاح فاکتور فروش";
            NewMode = false;
            // Each per-PC switch is looked up by the trimmed, lower-cased host name, so "POS-01"
            // and "pos-01" read the same stored setting.
            ForiService = m_MyPcDefaultDA.GetBoolByName(
                Dns.GetHostName().Trim().ToLower(),
                "ForiService");
            ForiAfzoodeh = m_MyPcDefaultDA.GetBoolByName(
               Dns.GetHostName().Trim().ToLower(),
               "ForiAfzoodeh");
            ForiTakhfif = m_MyPcDefaultDA.GetBoolByName(
                Dns.GetHostName().Trim().ToLower(),
                "ForiTakhfif");
            // These three ids are software-wide, not per PC; an adjustment on the invoice is
            // matched against them by AdjustmentId alone.
            ForiServiceAdjustmentId = m_SoftwareSettingDA
                .GetIdByName("ForiServiceAdjustmentId");
            ForiAfzoodehAdjustmentId = m_SoftwareSettingDA
                .GetIdByName("ForiAfzoodehAdjustmentId");
            ForiTakhfifAdjustmentId = m_SoftwareSettingDA
                .GetIdByName("ForiTakhfifAdjustmentId");
            // A fresh auto-save object is created each time an invoice is loaded for editing.
            my_InvoiceAutoSaveDapperDATA = new InvoiceAutoSaveDapperDATA();
            #region My SpeedInvoice
            // The form holds the passed invoice itself, not a copy, so later edits made through
            // my_SpeedInvoiceDATA act on the caller's object.
            my_SpeedInvoiceDATA = myInvoice;
            dateEdit_InvoiceDate.EditValue = my_SpeedInvoiceDATA.StartDate;

            // The invoice number box is shown in edit mode and filled with the invoice's
            // SpeedInvoiceId.
            textEdit_InvoiceNumber.Visible = true  ;
            labelControl_InvoiceNumber.Visible = true;
            textEdit_InvoiceNumber.EditValue = my_SpeedInvoiceDATA
                .SpeedInvoiceId;
            // The customer lookup only offers rows with Kharid = 1 and IsActive = 1. If the
            // invoice's CustomerId is not among them, the lookup gets a value it has no row for.
            List<CustomerSimpleDTO> mycustomers = m_CustomerDA
                .FindAllCustomerByDapper(
                " WHERE     ( Kharid = 1 ) AND (IsActive=1) ");

            lookUpEdit_Customer.Properties.DataSource = mycustomers;
            lookUpEdit_Customer.Properties.DisplayMember = "CustomerName";
            lookUpEdit_Customer.Properties.ValueMember = "CustomerId";
            lookUpEdit_Customer.EditValue = my_SpeedInvoiceDATA.CustomerId;

            // The RFID box is filled only when the kit string contains "RFID" at a position after
            // the first character.
            if (SplashForm._Kit.IndexOf("RFID") > 0 )
            {
                textEdit_RFID.EditValue = my_SpeedInvoiceDATA.RFID;
            }

            // The grid is bound to an array copy of the item list. ForceInitialize comes before
            // PopulateColumns so the view can build its columns from the bound data.
            gridControl1.DataSource = my_SpeedInvoiceDATA
            .TheInvoiceSItemGridByDapper.ToArray();
            gridControl1.ForceInitialize();
            gridView1.PopulateColumns(gridControl1.DataSource);
            // After binding, the second-monitor display is refreshed, the grid's repository
            // editors are defined, and the product list is loaded for this invoice's id.
            RefeshSecondMonitorForm();
            DefinerepositoryItems();
            RefreshEditModeProductListInRepositoryProductId(myInvoice
                .SpeedInvoiceId);
            #region Uom initialazation
            // An empty filter loads every unit of measure into the grid's unit lookup.
            List<UOMDTO> myUom = m_UOMDA.FindDTOByDapper("");
            repositoryItemLookUpEdit_UOMName.DataSource = myUom;
            repositoryItemLookUpEdit_UOMName.ValueMember = "UOMId";
            repositoryItemLookUpEdit_UOMName.DisplayMember = "UOMName";
            // DropDownRows is set one above the item count so the whole list shows without
            // scrolling; for example, 6 units give 7 rows.
            repositoryItemLookUpEdit_UOMName.DropDownRows =
                myUom.Count + 1;

            #endregion

            #region Anbar initialazation
            // "(1=1)" lets the clause stand alone when no filter is added, so every warehouse is
            // listed.
            string strWhereClause = " Where (1=1)";
            if (SplashForm._Kit.IndexOf("InvoiceTahvil") > 0)
            {
                // With the "InvoiceTahvil" kit, the warehouse whose id is
                // AnbarAmaniId_InvoiceTahvil is left out of the lookup. The id is joined into the
                // SQL text as a number.
                strWhereClause = " Where (AnbarId<>" +
                AnbarAmaniId_InvoiceTahvil + ")";
            }
            List<AnbarDTO> myAnbars_Name = m_AnbarDA
                .FindDTOByDapper(strWhereClause);

            repositoryItemLookUpEdit_AnbarName.DataSource = myAnbars_Name;
            repositoryItemLookUpEdit_AnbarName.ValueMember = "AnbarId";
            repositoryItemLookUpEdit_AnbarName.DisplayMember = "AnbarName";
            repositoryItemLookUpEdit_AnbarName.DropDownRows =
                myAnbars_Name.Count + 1;

            #endregion
            // The subtotal is shown first here and is reformatted to a whole number further down.
            textEdit_TotalPrice.EditValue = my_SpeedInvoiceDATA
            .SubTotalPrice;

            // Each adjustment pair, percent box and amount box, is editable only when its per-PC
            // Fori switch is on.
            textEdit_Service.Enabled = ForiService;
            textEdit_ServiceDarsad.Enabled = ForiService;
            textEdit_Afzoodeh.Enabled = ForiAfzoodeh;
            textEdit_AfzoodehDarsad.Enabled = ForiAfzoodeh;
            textEdit_DiscountDarsad.Enabled = ForiTakhfif;
            textEdit_Discount.Enabled = ForiTakhfif;

            // All six adjustment boxes start at zero, so any adjustment missing from the invoice
            // shows as 0 rather than a value left from an earlier load.
            textEdit_ServiceDarsad.EditValue = 0;
            textEdit_Service.EditValue = 0;
            textEdit_AfzoodehDarsad.EditValue = 0;
            textEdit_Afzoodeh.EditValue = 0;
            textEdit_DiscountDarsad.EditValue = 0;
            textEdit_Discount.EditValue = 0;
            // Walks every adjustment on the invoice and fills the box pair whose configured id
            // matches. If one id occurs more than once, the last entry wins.
            for (int i = 0; i < my_SpeedInvoiceDATA
                .TheSpeedInvoiceAdjustment.Count; i++)
            {
                // Service row. BaseValue is held as a fraction and shown as a percent; for
                // example, BaseValue 0.09 × 100 gives 9, which is turned into a string and passed
                // to FixedMyNumber_Dot.
                if (my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i]
                    .AdjustmentId == ForiServiceAdjustmentId)
                {
                    textEdit_ServiceDarsad.EditValue = m_CommonDA
                    .FixedMyNumber_Dot
                        (Convert.ToString
                        (my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i]
                        .BaseValue * 100));
                    // "{0:N0}" rounds to a whole number with group separators, and
                    // Convert.ToDecimal parses it back with the same culture; for example, 12345.6
                    // → "12,346" → 12346.
                    textEdit_Service.EditValue = Convert.ToDecimal(
                        string.Format("{0:N0}",
                        my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i]
                        .Amount));
                    // Keeps whether this adjustment was stored as a percent, so later
                    // recalculation can tell percent-based amounts from fixed ones. The Afzoodeh
                    // and discount blocks below do the same with their own flags.
                    ServiceIsByPercent = my_SpeedInvoiceDATA
                        .TheSpeedInvoiceAdjustment[i].Ispercent;
                }
                if (my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i]
                    .AdjustmentId == ForiAfzoodehAdjustmentId)
                {
                    textEdit_AfzoodehDarsad.EditValue = m_CommonDA
                        .FixedMyNumber_Dot
                        (Convert.ToString
                        (my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i]
                        .BaseValue *100));

                    textEdit_Afzoodeh.EditValue = Convert.ToDecimal(
                        string.Format("{0:N0}",
                        my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i]
                        .Amount));
                    AfzoodehIsPercent = my_SpeedInvoiceDATA
                        .TheSpeedInvoiceAdjustment[i].Ispercent;
                }
                if (my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i]
                    .AdjustmentId == ForiTakhfifAdjustmentId)
                {
                    textEdit_DiscountDarsad.EditValue = m_CommonDA
                        .FixedMyNumber_Dot
                        (Convert.ToString
                        (my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i]
                        .BaseValue*100));

                    textEdit_Discount.EditValue = Convert.ToDecimal(
                        string.Format("{0:N0}",
                        my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i]
                        .Amount));
                    DiscountIsByPercent = my_SpeedInvoiceDATA
                        .TheSpeedInvoiceAdjustment[i].Ispercent;
                }
            }
            // GerdShodeh is loaded before the rounding pass so it takes part in the payable total
            // below.
            textEdit_GerdShodeh.EditValue = my_SpeedInvoiceDATA
            .GerdShodeh;

            // Every amount box is rounded to a whole number the same way. The payable total is
            // then built from these rounded values, not from the raw invoice fields.
            textEdit_TotalPrice.EditValue = Convert.ToDecimal
                (String.Format(
                "{0:N0}", textEdit_TotalPrice.EditValue));
            textEdit_Service.EditValue = Convert.ToDecimal
                (String.Format(
                "{0:N0}", textEdit_Service.EditValue));
            textEdit_Afzoodeh.EditValue = Convert.ToDecimal
                (String.Format(
                "{0:N0}", textEdit_Afzoodeh.EditValue));
            textEdit_Discount.EditValue = Convert.ToDecimal
                (String.Format(
                "{0:N0}", textEdit_Discount.EditValue));
            textEdit_GerdShodeh.EditValue = Convert.ToDecimal
                (String.Format(
                "{0:N0}", textEdit_GerdShodeh.EditValue));
            // Payable = subtotal + service + Afzoodeh − discount + GerdShodeh. For example, 100000
            // + 9000 + 0 − 5000 + (−400) = 103600.
            textEdit_GhabelePardakht.EditValue = Convert.ToDecimal(
                textEdit_TotalPrice.EditValue) +
                Convert.ToDecimal(textEdit_Service.EditValue) +
                Convert.ToDecimal(textEdit_Afzoodeh.EditValue)
                - Convert.ToDecimal(textEdit_Discount.EditValue)
                + Convert.ToDecimal(textEdit_GerdShodeh.EditValue);

            // After the total is computed, the GerdShodeh box is set back to the invoice's stored
            // value, unrounded.
            textEdit_GerdShodeh.EditValue = my_SpeedInvoiceDATA
            .GerdShodeh;

            // Loads the stored split of the payment across cash, credit and card.
            textEdit_Naghd.EditValue = my_SpeedInvoiceDATA.FNaghd;
            textEdit_Nesiyeh.EditValue = my_SpeedInvoiceDATA.FNesieh;
            textEdit_Pos.EditValue = my_SpeedInvoiceDATA.Fcart;
            // A positive BonBes means the invoice used Bon: the box shows BonBes and the checkbox
            // is ticked. Otherwise the box shows the Bon value with the checkbox cleared.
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
            #region Bon
            // This kit check is case-insensitive and accepts a match at any position. Without
            // "bon", every Bon control and its layout item are hidden, and the Bon value is forced
            // to 0 so it cannot feed later sums.
            if (SplashForm._Kit.ToLower().IndexOf("bon") < 0)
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
            #endregion
            // Loads the active, online, connected POS bank accounts with CustomerId 0 that are
            // tied to this PC's host name. Single quotes in the host name are doubled before they
            // are joined into the SQL text.
            DataSet ThePosBankAccountsDST = new DataSet();
            string strComputerName = Dns.GetHostName().Trim().ToLower();
            ThePosBankAccountsDST = m_BankAccountsDA
                .FindAllPosBankInForoshFori(
                " where  (dbo.BankAccounts.CustomerId = 0)  AND " +
            "(dbo.BankAccounts.Pos_Connected = 1) AND (dbo.BankAccounts.IsActive = 1) AND " +
            " (dbo.BankAccount_Pos.IsOnline = 1) AND (PcName='" + strComputerName.Replace("'", "''") + "')"
                );

            lookUpEdit_CartBank.Properties.DataSource = ThePosBankAccountsDST
                .Tables["BankAccounts"];
            lookUpEdit_CartBank.Properties.DisplayMember = "AccountNumber";
            lookUpEdit_CartBank.Properties.ValueMember = "AccountId";


            #region mmas exist or not
            // When the invoice was paid by card to an account that is not in this PC's current POS
            // list, that account is still needed in the lookup, or the saved value could not be
            // shown.
            if (my_SpeedInvoiceDATA.BankAccountIdForCart > 0)
            {
                Boolean exist = false;
                for (
                    int i = 0;
                    i < ThePosBankAccountsDST.Tables["BankAccounts"].Rows.Count;
                    i++
                    )
                {
                    if (Convert.ToInt32(
                        ThePosBankAccountsDST.Tables["BankAccounts"].Rows[i]
                         ["AccountId"]) == my_SpeedInvoiceDATA.BankAccountIdForCart)
                    {
                        exist = true;
                        break;
                    }

                }
                // The loop found no matching AccountId, so the account is fetched by id. If
                // GetById returns null, nothing is added.
                if (!exist)
                {
                    // we have to put the cart account
                    BankAccountsDATA aBankAccountsDATA =
                        m_BankAccountsDA.GetById(
                            my_SpeedInvoiceDATA.BankAccountIdForCart);
                    if (aBankAccountsDATA != null)
                    {
                        // The added row fills only AccountId and the display text AccountNumber,
                        // which is built as bank name, account kind, then number; for example
                        // "BankName جاری 0123". The kind is "جاری" when Jari_Hasaneh is true and
                        // "قرض الحسنه" otherwise.
                        DataRow dr = ThePosBankAccountsDST
                            .Tables["BankAccounts"].NewRow();
                        dr["AccountId"] = my_SpeedInvoiceDATA
                            .BankAccountIdForCart;
                        string bankAccountNmuber= aBankAccountsDATA.theBank
                            .BankName + " ";
                        if (aBankAccountsDATA.Jari_Hasaneh)
                        {
                            bankAccountNmuber += "جاری";
                        }
                        else
                        {
                            bankAccountNmuber += "قرض الحسنه";
                        }
                        bankAccountNmuber += " " + aBankAccountsDATA
                            .AccountNumber;
                        dr["AccountNumber"] = bankAccountNmuber;
                        ThePosBankAccountsDST.Tables["BankAccounts"].Rows
                            .Add(dr);

                    }
                }
            }
            #endregion


            // The first listed account is the default selection. With no rows at all, card payment
            // and sending to the POS are disabled.
            if (ThePosBankAccountsDST.Tables["BankAccounts"].Rows.Count>0)
            {
                lookUpEdit_CartBank.EditValue = ThePosBankAccountsDST
                    .Tables["BankAccounts"].Rows[0]["AccountId"];
            }
            else
            {
                textEdit_Pos.Enabled = false;
                simpleButton_SendToPos.Enabled = false;
            }
            // The invoice's own card account overrides the default. With no card account stored,
            // the card amount is shown as 0.
            if (my_SpeedInvoiceDATA.BankAccountIdForCart > 0)
            {
                lookUpEdit_CartBank.EditValue = my_SpeedInvoiceDATA
                    .BankAccountIdForCart;
            }
            else
            {
               textEdit_Pos.EditValue = 0;
            }

            #region Peik Or bar on
            // The Peik controls are hidden and disabled in edit mode, though their checked state
            // and value are still filled from the invoice below.
            checkEdit_Peik.Visible = false;
            lookUpEdit_Peik.Visible = false;
            simpleButton_Peik.Visible = false;
            lookUpEdit_Peik.Enabled = false;
            simpleButton_Peik.Enabled = false;
            // Outer_Order drives the BiroonBar checkbox, and a positive InvoiceVasetehId marks
            // Peik and selects that value.
            if (my_SpeedInvoiceDATA.Outer_Order)
            {
                checkEdit_BiroonBar.Checked = true;
                if (my_SpeedInvoiceDATA.InvoiceVasetehId > 0)
                {
                    checkEdit_Peik.Checked = true;
                    lookUpEdit_Peik.EditValue = my_SpeedInvoiceDATA
                        .InvoiceVasetehId;
                }
            }
            else
            {
                checkEdit_BiroonBar.Checked = false;
            }
            #endregion
            // Shows the invoice's description in the description box.
            buttonEdit_InvoiceDescription.EditValue = 
                my_SpeedInvoiceDATA.Description;
            // Selecting the grid and then the customer lookup leaves the customer lookup as the
            // active control.
            gridControl1.Select();
            lookUpEdit_Customer.Select();
            #endregion

        }
        #endregion

        #region Events
        /// <summary>
        /// Runs the one-time setup when the form opens. Saved layouts are restored before kit
        /// checks remove panels, and each missing feature hides the layout-save button.
        /// </summary>
        private void InvoiceSForm_Load(object sender, EventArgs e)
        {
            // Close() here does not leave this method, so it returns right after.
            if (_ForceClose)
            {
                Close();
                return;
            }
            // Creates the card-terminal factory and hooks its result event, then creates the
            // second PC-POS object and enables ParsianTimer.
            _PcPosFactory = new SSP1126.PcPos.BaseClasses.PcPosFactory();
            _PcPosFactory.PosResultReceived += this
                ._PcPosFactory_PosResultReceived;

            Parsian_PCPOS = new Intek.PcPosLibrary.PCPOS();
            ParsianTimer.Enabled = true;

            // The status bar shows the day of week and the Shamsi form of today's date from
            // m_CommonDA, plus the current user's name.
            string strMiladiToShamsi = m_CommonDA
                .MiladiToShamsi(DateTime.Now);
            barStaticItem_Today.Caption = "امروز : " +
                m_CommonDA.RetDayOfWeak(DateTime.Today)
                + " " + strMiladiToShamsi;
            barStaticItem_UserName.Caption = "نام کاربر : "
                + HomePageForm.CurrentUser_Data.UserName;
            #region Location
            #region take layout
            // These start at zero, so if ReadFromXML assigns no size, the check below keeps the
            // designer's placement.
            int loc_X = 0;
            int loc_Y = 0;
            int loc_Height = 0;
            int loc_Width = 0;

            // Reads the saved position and size for mListLayout through out parameters.
            ReadFromXML(mListLayout, out loc_X,
                out loc_Y, out loc_Height, out loc_Width);

            // Placement is applied only when both height and width are positive. Negative
            // coordinates are clamped to 0; for example, X = -8 becomes Left = 0, which keeps the
            // window's left edge from going off the screen's left side.
            if (loc_Height > 0 && loc_Width > 0)
            {
                Left = loc_X < 0 ? 0 : loc_X;
                Top = loc_Y < 0 ? 0 : loc_Y;
                Height = loc_Height;
                Width = loc_Width;
            }

            // Each saved dock, bar and layout-control layout is restored only if its XML file
            // exists; otherwise the designer layout stays.
            if (File.Exists(myDockLayout))
            {
                dockManager1.RestoreLayoutFromXml(myDockLayout);
            }
            if (File.Exists(myBarLayout))
            {
                barManager1.RestoreLayoutFromXml(myBarLayout);
            }
            if (File.Exists(myMaliLayoutControl))
            {
                layoutControl_Mali.RestoreLayoutFromXml(myMaliLayoutControl);
            }
            #endregion

            #endregion
            // Setting loading, grid setup, caller id, product menu, form preparation, permissions
            // and selecting the active cell run in this fixed order after the layouts are
            // restored.
            GetMySetting();
            SetGridColumnIndex();
            SetGridInvoiceForm();
            checkCallerId();
            loadProductMenu();
            PrepareForm();
            UserPermissionInMenuItem();
            SelectActiveRowAndColumn();
            #region Commands
            // The buttons show the same SuperTip as the matching bar items, so the help text is
            // kept in one place.
            simpleButton_ZakhirehFori.SuperTip = barButtonItem_ZakhirehFori
                .SuperTip;
            simpleButton_ZakhirehMovaghat.SuperTip = barButtonItem_ZakhirehMovaghat
                .SuperTip;
            simpleButton_ZakhirehForiNoPrint.SuperTip = barButtonItem_ZakhirehForiNoPrint
                .SuperTip;
            #endregion

            PictureSizeModeProc();
            // With "TopMost" in the kit, matched by ordinal comparison, the form stays above other
            // windows. Floating is turned off on four dock panels so they cannot be torn out into
            // separate windows.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true;
                dockPanel_PosScaleDibal.Options.AllowFloating = false;
                dockPanel_Mali.Options.AllowFloating = false;
                dockPanel_ProductMenu.Options.AllowFloating = false;
                dockPanel_TopInvoice.Options.AllowFloating = false;
            }
            // Without "PosScaleDibal", its panel is removed and the layout-save button is hidden.
            if (SplashForm._Kit.IndexOf("PosScaleDibal") < 0)
            {
                dockManager1.RemovePanel(dockPanel_PosScaleDibal);
                barButtonItem_SaveLayout.Visibility = DevExpress
                    .XtraBars.BarItemVisibility.Never;
            }
            else
            {
                // The user control fills the dock panel. If the panel is already floating from a
                // restored layout, its float window is also kept on top.
                UsePosScaleDibal = true;
                if (UsePosScaleDibal)
                {
                    PosScaleDibalFloatPanel_USControl =
                        new UsControl.PosScaleDibalFloatPanel_UserControl();
                    PosScaleDibalFloatPanel_USControl.Dock =
                        DockStyle.Fill;
                    dockPanel_PosScaleDibal.Controls
                        .Add(PosScaleDibalFloatPanel_USControl);
                    if (dockPanel_PosScaleDibal.FloatForm != null)
                    {
                        dockPanel_PosScaleDibal.FloatForm.TopMost = true;
                    }
                }
                else
                {
                    dockManager1.RemovePanel(dockPanel_PosScaleDibal);
                    barButtonItem_SaveLayout.Visibility = DevExpress
                        .XtraBars.BarItemVisibility.Never;
                }//else
            }
            #region PosScaleSadr
            // This scale runs only when both the kit marker and UsePosScaleTozinSadr are set. It
            // maximizes the window and shows a connecting message in the label.
            if ((SplashForm._Kit.IndexOf("PosScaleTozinSadr") > 0) &&
                UsePosScaleTozinSadr)
            {
                WindowState = FormWindowState.Maximized;
                labelControl_MessageFromTozinSadrScale.Text = "در حال اتصال به ترازو";
                // An empty port name shows a message asking the user to set the port in the
                // software's scale settings, and no connection is tried.
                if (PortNameOfPosScaleTozinSadr == "")
                {
                    DevExpress.XtraEditors.XtraMessageBox
                        .Show(this,
                        "کاربر گرامی : \n\n" +
                        "لطفا از مسیر تنظیمات نرم افزار -" +
                        " ترازوی دیجیتال ، " +
                        "نام پورت اتصال به ترازو را مشخص نمایید ");
                }
                else
                {
                    Connect_PosScaleTozinSadr();
                }
            }
            else
            {
                dockManager1.RemovePanel(dockPanel_PosScaleTozinSadr);
                barButtonItem_SaveLayout.Visibility = DevExpress
                    .XtraBars.BarItemVisibility.Never;
            }
            #endregion
            #region Comscale
            // The serial-scale panel needs both the "ComScale" kit marker and UseComScale. The
            // gauge's saved style and layout files are each applied only if present.
            if ((SplashForm._Kit.IndexOf("ComScale") > 0) && UseComScale)
            {
                WindowState = FormWindowState.Maximized;
                if (File.Exists(SaveddigitalGauge_ComScaleStyleFileName))
                {
                    gaugeControl_WeigthFromComScale
                        .RestoreStyleFromXml(SaveddigitalGauge_ComScaleStyleFileName);
                }
                if (File.Exists(SaveddigitalGauge_ComScaleStyleManageFileName))
                {
                    gaugeControl_WeigthFromComScale.RestoreLayoutFromXml(
                        SaveddigitalGauge_ComScaleStyleManageFileName);
                }
                gaugeControl_WeigthFromComScale.ToolTipController
                    .SetToolTip(gaugeControl_WeigthFromComScale,
                    "نمایش امکانات بیشتر با کلیک راست");
                // With no configured port, a settings prompt is shown instead of connecting;
                // otherwise ConnectTo_ComScale opens the port and starts timer_ComScale on
                // success.
                if (PortNameOfComScale == "")
                {
                    DevExpress.XtraEditors.XtraMessageBox
                        .Show(this,
                        "کاربر گرامی : \n\n" +
                        "لطفا از مسیر تنظیمات نرم افزار -" +
                        " ترازوی دیجیتال ، " +
                        "نام پورت اتصال به ترازی سریال را مشخص نمایید ");
                }
                else
                {
                    ConnectTo_ComScale();
                }
            }
            else
            {
                dockManager1.RemovePanel(dockPanel_ComScale);
                barButtonItem_SaveLayout.Visibility = DevExpress
                    .XtraBars.BarItemVisibility.Never;
            }
            #endregion
            #region Second monitor
            // The second-monitor toggle is hidden without the kit marker. With the marker, it is
            // shown and switched on only when HomePageForm.frmSecondMonitorFrom exists and more
            // than one screen is attached. If that form is null, the toggle's visibility is left
            // as it was.
            if (SplashForm._Kit.IndexOf("SecondMonitor") < 0)
            {
                barToggleSwitchItem_SecondMonitor.Visibility = DevExpress
                    .XtraBars.BarItemVisibility.Never;
            }
            else
            {
                if (HomePageForm.frmSecondMonitorFrom != null)
                {
                    if (Screen.AllScreens.Length > 1)
                    {
                        barToggleSwitchItem_SecondMonitor.Visibility =
                        DevExpress.XtraBars.BarItemVisibility.Always;
                        barToggleSwitchItem_SecondMonitor.Checked = true;
                    }
                    else
                    {
                        barToggleSwitchItem_SecondMonitor.Visibility =
                        DevExpress.XtraBars.BarItemVisibility.Never;
                    }
                }
            }

            #endregion
            // The per-PC color is applied last, after panels have been removed or added.
            ChangeFormColor();
        }
        /// <summary>
        /// Sends the Enter key to the connected scale. Any exception, including one from an
        /// unconnected scale object, is shown in the status label rather than thrown.
        /// </summary>
        private void simpleButton_TARE_TozinSadrPosScale_Click(object sender, EventArgs e)
        {
            try
            {
                PosScale_TozinSadr.SendKey(SadrPosScale.KeyType.Enter);
            }
            catch (Exception ex)
            {
                labelControl_MessageFromTozinSadrScale.Text =
                    ex.Message;
            }
        }

        /// <summary>
        /// Types 4 and 5 use the NewSolriVel driver at fixed rates (4 at 115200 baud with 10-bit
        /// mode, 5 at 9600); other types open a ComScalePort at the configured baud rate.
        /// </summary>
        public void ConnectTo_ComScale()
        {
            // Types 4 and 5 take the multi-port driver path; every other type uses m_ComScalePort.
            if (ComScaleType == 4 || ComScaleType == 5)
            {
                int isRound = 0;
                if (Round_WeightOfComScale)
                {
                    isRound = Round_Number_WeightOfComScale;
                }
                // The driver is created without its own thread, and timer_ComScale does the
                // polling once the port is active.
                bool is_thread = false;
                // Assumes the port name starts with "COM" followed by a number; e.g. "COM3" gives
                // 3, which also indexes solriVels and becomes _HostId.
                int Com_No = Convert.ToInt32(
                    PortNameOfComScale.Substring(3));
                // ComName is rebuilt from the parsed number, so a name such as "COM03" becomes
                // "COM3".
                string ComName = "COM" + Com_No;
                int rate = 0;
                if (ComScaleType == 4)
                {
                    rate = 115200;
                }
                else
                {
                    rate = 9600;
                }
                // 10-bit mode is tied to the rate, so only type 4 runs in it.
                bool _is10Bit = rate == 115200;
                HomePageForm._solriVel = new NewDLL.NewSolriVel(false,
                string.Empty, 0, ComName, rate, _is10Bit, is_thread, true,
                false);
                // The port counts as connected only when its slot in solriVels is filled and
                // reports isActive. Only then is _HostId set and the timer started, so the timer
                // never runs without a live port.
                if (HomePageForm._solriVel.solriVels[Com_No] != null &&
                    HomePageForm._solriVel.solriVels[Com_No].isActive)
                {
                    _HostId = Com_No;
                    timer_ComScale.Enabled = true;
                    timer_ComScale.Start();
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox
                        .Show(this,
                        "کاربر گرامی : \n\n" +
                        "با توجه به اینکه " +
                        "در تنظیمات نرم افزار -" +
                        " بخش ترازوی دیجیتال ، گزینه \n" +
                        "استفاده از ترازوی پورت سریال ( COM ) " +
                        "در این کامپیوتر " +
                        "را انتخاب کرده اید \n" +
                        "پورت سریال مشخص شده برای ترازو در دسترس نیست");
                }
            }
            else
            {
                // open_port returns 0 when the port could not be opened, which shows the same
                // port-unavailable message; any other value starts the polling timer.
                m_ComScalePort = new ComScalePort(ComScaleType);
                int isOpen = m_ComScalePort.open_port(
                    PortNameOfComScale,
                    BoudRateOfComScale);
                if (isOpen == 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox
                        .Show(this,
                        "کاربر گرامی : \n\n" +
                        "با توجه به اینکه " +
                        "در تنظیمات نرم افزار -" +
                        " بخش ترازوی دیجیتال ، گزینه \n" +
                        "استفاده از ترازوی پورت سریال ( COM ) " +
                        "در این کامپیوتر " +
                        "را انتخاب کرده اید \n" +
                        "پورت سریال مشخص شده برای ترازو در دسترس نیست");
                }
                else
                {
                    timer_ComScale.Enabled = true;
                    timer_ComScale.Start();
                }
            }
        }
        /// <summary>
        /// Creates the scale device on the configured port at a fixed 9600 baud, connects, then
        /// hooks the connect, disconnect, result, weight and command-confirm events. Any exception
        /// during these steps is shown in the status label.
        /// </summary>
        public void Connect_PosScaleTozinSadr()
        {
            try
            {
                labelControl_MessageFromTozinSadrScale.Text = "";
                // The status label is cleared first so an earlier error message does not stay
                // after a successful connect.
                PosScale_TozinSadr =
                    new SadrPosScale.PosScaleDevice(
                        PortNameOfPosScaleTozinSadr,
                        9600);


                PosScale_TozinSadr.ConnectToScale();

                // The handlers are attached only after ConnectToScale returns, so they report
                // changes that happen after the connect call.
                PosScale_TozinSadr.DeviceConnected += PosScale_TozinSadr_DeviceConnected;
                PosScale_TozinSadr.DeviceDisconnected += PosScale_TozinSadr_DeviceDisconnected;
                PosScale_TozinSadr.ResultEvent += PosScale_TozinSadr_ResultEvent;
                PosScale_TozinSadr.WeightEvent += PosScale_TozinSadr_WeightEvent;
                PosScale_TozinSadr.SendCommandConfirm += PosScale_TozinSadr_SendCommandConfirm;
            }
            catch (Exception ex)
            {
                labelControl_MessageFromTozinSadrScale.Text =
                    ex.Message;
            }

        }

        /// <summary>
        /// Command confirmations are received but produce no output.
        /// </summary>
        private void PosScale_TozinSadr_SendCommandConfirm
            (object sender, EventArgs e)
        { }
        /// <summary>
        /// Shows the weight reported by the scale on the digital gauge, with any parse error going
        /// to the status label.
        /// </summary>
        private void PosScale_TozinSadr_WeightEvent(
            object sender, SadrPosScale
            .WeightEventArgs e)
        {
            try
            {
                double Qty = Convert.ToDouble(e.Weight);
                // Negative readings are shown as zero. Format "00.000" pads to two integer digits
                // and rounds to three decimals; for example, 1.5 → "01.500" and 12.3456 →
                // "12.346".
                if (Qty < 0)
                {
                    Qty = 0;
                }
                digitalGauge_TozinSadrScaleValue.Text =
                    Math.Abs(Qty).ToString("00.000");
            }
            catch (Exception ex)
            {
                labelControl_MessageFromTozinSadrScale.Text =
                    ex.Message;
            }
        }
        /// <summary>
        /// The device's result text replaces the status label as is.
        /// </summary>
        private void PosScale_TozinSadr_ResultEvent(
            object sender, SadrPosScale
            .ResultEventArgs e)
        {
            labelControl_MessageFromTozinSadrScale.Text = e.Result;
        }

        /// <summary>
        /// The connect and disconnect events only change the status label to the matching fixed
        /// message.
        /// </summary>
        private void PosScale_TozinSadr_DeviceDisconnected(
            object sender, EventArgs e)
        {
            labelControl_MessageFromTozinSadrScale.Text = "ترازو متصل نمی باشد";
        }

        private void PosScale_TozinSadr_DeviceConnected(
            object sender, EventArgs e)
        {
            labelControl_MessageFromTozinSadrScale.Text = "ترازو متصل می باشد";
        }
        /// <summary>
        /// Recolors the top dock panel and the bottom panel when this PC's "ChangeInvoiceSDColor"
        /// switch is on.
        /// </summary>
        private void ChangeFormColor()
        {
            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower()
               , "ChangeInvoiceSDColor") == true)
            {
                // The stored integer is read as a packed 32-bit ARGB value; for example,
                // 0xFF336699 gives an opaque color with red 0x33, green 0x66 and blue 0x99.
                int id = m_MyPcDefaultDA.GetIdByName(
                    Dns.GetHostName().Trim().ToLower(), "InvoiceSDColor");
                dockPanel_TopInvoice.BackColor = Color.FromArgb(id);
                // The bottom panel switches to the flat style with default look-and-feel off, so
                // its own BackColor is drawn instead of the skin's.
                panelControl_Bottom.LookAndFeel.Style = DevExpress
                    .LookAndFeel.LookAndFeelStyle.Flat;
                panelControl_Bottom.LookAndFeel.UseDefaultLookAndFeel = false;
                panelControl_Bottom.BackColor = Color.FromArgb(id);


            }
        }


        #endregion
    }
}
