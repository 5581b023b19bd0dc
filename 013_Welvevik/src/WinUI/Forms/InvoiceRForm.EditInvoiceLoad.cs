/*
 * Fills the restaurant invoice form from a stored invoice for editing, and prepares the form, its
 * permissions and its grid when it loads. SetEditInvoiceForm copies the invoice into the header
 * fields, the item grid, the adjustment boxes, the payment boxes and the lookups, and keeps it in
 * my_InvoiceDATA with NewMode cleared for the rest of the partial class to use. Feature markers in
 * SplashForm._Kit and per-machine settings keyed by the lowercased host name decide which controls
 * are shown or enabled. InvoiceRForm_Load restores saved window and layout files, runs the setup
 * steps in a fixed order, and ends with SelectActiveRowAndColumn so that focus lands in the grid
 * after everything else is in place.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net;
using Intek.PcPosLibrary;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DapperDTO;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceRForm : MySimpleBasedSizableForm
    {
        #region And Not need to Change -------------------------------------------------
        private void SetEditInvoiceForm(InvoiceData myInvoice)
        {

            this.Text = "اصلاح فاکتور رستوران";
            // Clearing NewMode and keeping the invoice in my_InvoiceDATA tells the other methods
            // of this form that they are editing this record, not creating a new one.
            NewMode = false;
            my_InvoiceDATA = myInvoice;

            dateEdit_InvoiceDate.EditValue = my_InvoiceDATA.InvoiceDate;

            textEdit_InvoiceNumber.EditValue = my_InvoiceDATA.InvoiceNumber;

            // Only customers matching the Kharid = 1 and IsActive = 1 condition are offered, and
            // the stored CustomerId is then chosen by value from that list.
            List<CustomerSimpleDTO> Customers = m_CustomerDA.FindAllCustomerByDapper(" WHERE     ( Kharid = 1 ) AND (IsActive=1) ");
            lookUpEdit_Customer.Properties.DataSource = Customers;
            lookUpEdit_Customer.Properties.DisplayMember = "CustomerName";
            lookUpEdit_Customer.Properties.ValueMember = "CustomerId";
            lookUpEdit_Customer.EditValue = my_InvoiceDATA.CustomerId;


            // The RFID box is filled only when IndexOf finds the marker at a position greater than
            // zero in SplashForm._Kit.
            if (SplashForm._Kit.IndexOf("RFID") > 0)
            {
                textEdit_RFID.EditValue = my_InvoiceDATA.RFID;
            }

            // The grid is bound to an array copy of the stored items, and ForceInitialize runs
            // before PopulateColumns so the view can build its columns from that source before the
            // repository items are defined.
            gridControl1.DataSource = my_InvoiceDATA.TheInvoiceRItemGridByDapper.ToArray();
            gridControl1.ForceInitialize();
            gridView1.PopulateColumns();
            DefinerepositoryItems();
            RefreshEditModeProductListInRepositoryProductId(myInvoice.InvoiceId);
            
            
            DataSet ds = new DataSet();
            ds = m_RestShiftDA.FindAllShift(" ");
            lookUpEdit_Shift.Properties.DataSource = ds.Tables["RestShift"];
            lookUpEdit_Shift.Properties.DisplayMember = "ShiftName";
            lookUpEdit_Shift.Properties.ValueMember = "ShiftId";
            lookUpEdit_Shift.EditValue = my_InvoiceDATA.ShiftId;
            
            checkEdit_PersoneliFood.Checked = my_InvoiceDATA.Personeli;


            textEdit_InvoiceDescription.EditValue = my_InvoiceDATA.Description;

            List<UOMDTO> UOMD = m_UOMDA.FindDTOByDapper("");
            repositoryItemLookUpEdit_UOMName.DataSource = UOMD;
            repositoryItemLookUpEdit_UOMName.ValueMember = "UOMId";
            repositoryItemLookUpEdit_UOMName.DisplayMember = "UOMName";
            // The drop-down height is one more than the number of units, so the list comes from
            // the unit count and grows with it.
            repositoryItemLookUpEdit_UOMName.DropDownRows = UOMD.Count + 1;


            string CustomStr = " Where (1=1)";

            // When the kit contains InvoiceTahvil, the anbar whose id is
            // AnbarAmaniId_InvoiceTahvil is left out of the grid's anbar lookup; otherwise the
            // filter keeps every row.
            if (SplashForm._Kit.IndexOf("InvoiceTahvil") > 0)
            {
                CustomStr = @" Where (AnbarId<>" + AnbarAmaniId_InvoiceTahvil + ")";
            }
            List<AnbarDTO> Anbars = m_AnbarDA.FindDTOByDapper(CustomStr);
            repositoryItemLookUpEdit_AnbarName.DataSource = Anbars;
            repositoryItemLookUpEdit_AnbarName.ValueMember = "AnbarId";
            repositoryItemLookUpEdit_AnbarName.DisplayMember = "AnbarName";
            repositoryItemLookUpEdit_AnbarName.DropDownRows = Anbars.Count + 1;


            textEdit_TotalPrice.EditValue = my_InvoiceDATA.SubTotalPrice;


            // Each pair of adjustment boxes is enabled by a per-machine boolean looked up under
            // the trimmed, lowercased host name, so the same invoice can be editable on one PC and
            // read-only on another.
            textEdit_Service.Enabled = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ForiService");
            textEdit_ServiceDarsad.Enabled = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ForiService");
            textEdit_Afzoodeh.Enabled = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ForiAfzoodeh");
            textEdit_AfzoodehDarsad.Enabled = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ForiAfzoodeh");
            textEdit_DiscountDarsad.Enabled = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ForiTakhfif");
            textEdit_Discount.Enabled = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ForiTakhfif");
            // All six adjustment boxes are zeroed first, so any adjustment the invoice does not
            // carry shows 0 after the loop below.
            textEdit_ServiceDarsad.EditValue = 0; textEdit_Service.EditValue = 0;
            textEdit_AfzoodehDarsad.EditValue = 0; textEdit_Afzoodeh.EditValue = 0;
            textEdit_DiscountDarsad.EditValue = 0; textEdit_Discount.EditValue = 0;




            // Each stored adjustment is matched against the three adjustment ids read from
            // software settings; BaseValue goes into the percent box, Amount into the amount box
            // and Ispercent into the matching flag. If two entries share an id, the later one
            // wins.
            for (int i = 0; i < my_InvoiceDATA.TheInvoiceAdjustment.Count; i++)
            {
                if (my_InvoiceDATA.TheInvoiceAdjustment[i].AdjustmentId == m_SoftwareSettingDA.GetIdByName("ForiServiceAdjustmentId"))
                {
                    textEdit_ServiceDarsad.EditValue = my_InvoiceDATA.TheInvoiceAdjustment[i].BaseValue;
                    textEdit_Service.EditValue = my_InvoiceDATA.TheInvoiceAdjustment[i].Amount;
                    ServiceIsByPercent = my_InvoiceDATA.TheInvoiceAdjustment[i].Ispercent;
                }
                if (my_InvoiceDATA.TheInvoiceAdjustment[i].AdjustmentId == m_SoftwareSettingDA.GetIdByName("ForiAfzoodehAdjustmentId"))
                {
                    textEdit_AfzoodehDarsad.EditValue = my_InvoiceDATA.TheInvoiceAdjustment[i].BaseValue;
                    textEdit_Afzoodeh.EditValue = my_InvoiceDATA.TheInvoiceAdjustment[i].Amount;
                    AfzoodehIsPercent = my_InvoiceDATA.TheInvoiceAdjustment[i].Ispercent;
                }
                if (my_InvoiceDATA.TheInvoiceAdjustment[i].AdjustmentId == m_SoftwareSettingDA.GetIdByName("ForiTakhfifAdjustmentId"))
                {
                    textEdit_DiscountDarsad.EditValue = my_InvoiceDATA.TheInvoiceAdjustment[i].BaseValue;
                    textEdit_Discount.EditValue = my_InvoiceDATA.TheInvoiceAdjustment[i].Amount;
                    DiscountIsByPercent = my_InvoiceDATA.TheInvoiceAdjustment[i].Ispercent;
                }
            }

            textEdit_GerdShodeh.EditValue = my_InvoiceDATA.GerdShodeh;
            // Each value is formatted with N0 and parsed back, which rounds it to a whole number
            // under the current culture; for example 12345.6 becomes "12,346" and then 12346 where
            // the comma is the group separator.
            textEdit_TotalPrice.EditValue = Convert.ToDecimal(string.Format("{0:N0}", textEdit_TotalPrice.EditValue));
            textEdit_Service.EditValue = Convert.ToDecimal(string.Format("{0:N0}", textEdit_Service.EditValue));
            textEdit_Afzoodeh.EditValue = Convert.ToDecimal(string.Format("{0:N0}", textEdit_Afzoodeh.EditValue));
            textEdit_Discount.EditValue = Convert.ToDecimal(string.Format("{0:N0}", textEdit_Discount.EditValue));
            textEdit_GerdShodeh.EditValue = Convert.ToDecimal(string.Format("{0:N0}", textEdit_GerdShodeh.EditValue));
            // The payable amount is total plus service plus Afzoodeh minus discount plus
            // GerdShodeh, all rounded; for example 100000 + 10000 + 9000 − 5000 + 1000 = 115000.
            textEdit_GhabelePardakht.EditValue = Convert.ToDecimal(textEdit_TotalPrice.EditValue) +
                Convert.ToDecimal(textEdit_Service.EditValue) +
                Convert.ToDecimal(textEdit_Afzoodeh.EditValue) - Convert.ToDecimal(textEdit_Discount.EditValue) +
                Convert.ToDecimal(textEdit_GerdShodeh.EditValue);
            // GerdShodeh is set back to the stored value after the sum, so the box shows the
            // unrounded figure while the payable total above used the rounded one.
            textEdit_GerdShodeh.EditValue = my_InvoiceDATA.GerdShodeh;

            textEdit_Naghd.EditValue = my_InvoiceDATA.FNaghd;
            textEdit_Nesiyeh.EditValue = my_InvoiceDATA.FNesieh;
            textEdit_Pos.EditValue = my_InvoiceDATA.FCart;


            // A positive BonBes means the invoice used bon, so that amount is shown with the check
            // box ticked; otherwise the check box is cleared and the box shows the Bon value.
            if (my_InvoiceDATA.BonBes > 0)
            {
                textEdit_Bon.EditValue = my_InvoiceDATA.BonBes;
                checkEdit_UseBon.Checked = true;
            }
            else
            {
                checkEdit_UseBon.Checked = false;
                textEdit_Bon.EditValue = my_InvoiceDATA.Bon;
            }

            // The kit test here is case-insensitive. When no bon marker is present, the bon
            // controls and layout items are hidden and the bon box is forced to 0, overriding the
            // value set just above.
            if (SplashForm._Kit.ToLower().IndexOf("bon") < 0)
            {
                DevExpress.XtraEditors.SimpleButton sbEn = simpleButton_EnteghlVajhBon;
                                sbEn.Visible = false;
                sbEn.Enabled = false;
                checkEdit_UseBon.Visible = false;
                textEdit_Bon.Visible = false;
                textEdit_Bon.EditValue = 0;

                layoutControlItem_Bon.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem_UseBon.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem_PardakhteBon.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            }

            DataSet dsDPos = new DataSet();
            string PcNameStr = Dns.GetHostName().Trim().ToLower();
            // Only POS-linked accounts with CustomerId 0 that are connected, active and online,
            // and whose PcName equals this machine's host name, are listed; single quotes in the
            // host name are doubled before it goes into the condition.
            dsDPos = m_BankAccountsDA.FindAllPosBankInForoshFori(" where  (dbo.BankAccounts.CustomerId = 0)  AND (dbo.BankAccounts.Pos_Connected = 1) AND (dbo.BankAccounts.IsActive = 1) AND  (dbo.BankAccount_Pos.IsOnline = 1) AND (PcName='" + PcNameStr.Replace("'", "''") + "')");

            lookUpEdit_CartBank.Properties.DataSource = dsDPos.Tables["BankAccounts"];
            lookUpEdit_CartBank.Properties.DisplayMember = "AccountNumber";
            lookUpEdit_CartBank.Properties.ValueMember = "AccountId";
            // The first matching account becomes the default card account; with no match, the POS
            // amount box and the send button are disabled, because there is no terminal to send to
            // from this machine.
            if (dsDPos.Tables["BankAccounts"].Rows.Count > 0)
            {
                lookUpEdit_CartBank.EditValue = dsDPos.Tables["BankAccounts"].Rows[0]["AccountId"];
            }
            else
            {
                DevExpress.XtraEditors.TextEdit tePos = textEdit_Pos;
                tePos.Enabled = false;

                DevExpress.XtraEditors.SimpleButton sbPos = simpleButton_SendToPos;
                sbPos.Enabled = false;
            }

            // An account saved on the invoice takes priority over the default; when none was
            // saved, the POS amount is reset to 0 even if FCart was loaded into it above.
            if (my_InvoiceDATA.BankAccountIdForCart > 0)
            {
                lookUpEdit_CartBank.EditValue = my_InvoiceDATA.BankAccountIdForCart;
            }
            else
            {
                textEdit_Pos.EditValue = 0;
            }



            // The delivery controls are always hidden and disabled here; the branch below may
            // still tick the check box and set the lookup value while they stay hidden.
            DevExpress.XtraEditors.CheckEdit ceP = checkEdit_Peik;
            DevExpress.XtraEditors.LookUpEdit lueP = lookUpEdit_Peik;
            DevExpress.XtraEditors.SimpleButton sbP = simpleButton_Peik;
            ceP.Visible = false;
            lueP.Visible = false;
            sbP.Visible = false;
            lueP.Enabled = false;
            sbP.Enabled = false;

            if (my_InvoiceDATA.Outer_Order)
            {
                checkEdit_BiroonBar.Checked = true;

                // Only the first Vaseteh entry is used to fill the delivery lookup.
                if (my_InvoiceDATA.TheInvoiceVaseteh.Count > 0)
                {
                    checkEdit_Peik.Checked = true;
                    lueP.EditValue = my_InvoiceDATA.TheInvoiceVaseteh[0].VasetehId;
                }
            }

            // Each Select moves the selection in turn, so the customer lookup, selected last,
            // holds it when the method returns.
            textEdit_InvoiceDescription.Select();
            gridControl1.Select();
            lookUpEdit_Customer.Select();
        }
        /// <summary>
        /// Runs when the form loads. It subscribes to POS results, starts the Parsian timer,
        /// restores saved layouts and then calls the setup methods in order, with
        /// SelectActiveRowAndColumn last so focus is set after the grid and menus are ready.
        /// </summary>
        private void InvoiceRForm_Load(object sender, EventArgs e)
        {
            if (_ForceClose)
            {
                Close();
            }
            _PcPosFactory = new SSP1126.PcPos.BaseClasses.PcPosFactory();
            // Results from the POS device arrive through this event, so the handler must be
            // attached before any payment is sent.
            _PcPosFactory.PosResultReceived += _PcPosFactory_PosResultReceived;


            Parsian_PCPOS = new PCPOS();
            ParsianTimer.Enabled = true;


            var strTimeN = m_CommonDA.MiladiToShamsi(DateTime.Now);
            barStaticItem_Today.Caption = @"امروز : " + m_CommonDA.RetDayOfWeak(DateTime.Today) + @" " + strTimeN;
            barStaticItem_UserName.Caption = @"نام کاربر : " + HomePageForm.CurrentUser_Data.UserName;


            int tWidth, tHeight, tLeft, tTop;
            // The saved bounds are applied only when both height and width are positive; a
            // negative left or top is clamped to 0, so a saved left of -8 places the form at 0.
            ReadFromXML(mListLayout, out tLeft, out tTop, out tHeight, out tWidth);
            if (tHeight > 0 && tWidth > 0)
            {
                Left = tLeft < 0 ? 0 : tLeft;
                Top = tTop < 0 ? 0 : tTop;
                Height = tHeight;
                Width = tWidth;
            }
            // Each dock, bar and financial layout is restored only if its file exists; otherwise
            // the designer layout stays.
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

            // Grouping and sorting are turned off so rows stay in the order they were entered.
            gridView1.OptionsCustomization.AllowGroup = false;
            gridView1.OptionsCustomization.AllowSort = false;
            gridView1.OptionsMenu.EnableGroupPanelMenu = false;

            GetMySetting();
            SetGridColumnIndex();
            SetGridInvoiceForm();


            checkCallerId();

            loadProductMenu();
            PrepareForm();
            UserPermissionInMenuItem();
            SelectActiveRowAndColumn();

            // The window is kept above others only when IndexOf finds TopMost past the start of
            // the kit string.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }

        }
        /// <summary>
        /// Supervisors keep every menu item. Other users lose each item whose permission flag is
        /// false. The four price-inquiry items are also disabled, and their parent submenu is
        /// hidden and disabled only when all four flags are false.
        /// </summary>
        private void UserPermissionInMenuItem()
        {
            if (!HomePageForm.CurrentUser_Data.SuperVisor)
            {
                if (!HomePageForm.CurrentUser_Data.MoienCustomer)
                {
                    barButtonItem_MoienOfCustomer.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                }
                if (!HomePageForm.CurrentUser_Data.SoftwareSetting)
                {
                    barButtonItem_SoftwareSetting.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                }
                if (!HomePageForm.CurrentUser_Data.EditProduct)
                {
                    barButtonItem_ChangeSpecificationOfProduct.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                }
                if (!HomePageForm.CurrentUser_Data.EstelamPriceF)
                {
                    barButtonItem_EstelamPriceF.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    barButtonItem_EstelamPriceF.Enabled = false;
                }
                if (!HomePageForm.CurrentUser_Data.EstelamPriceK)
                {
                    barButtonItem_EstelamPriceK.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    barButtonItem_EstelamPriceK.Enabled = false;
                }
                if (!HomePageForm.CurrentUser_Data.EstelamPriceFCustomer)
                {
                    barButtonItem_EstelamPriceFCustomer.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    barButtonItem_EstelamPriceFCustomer.Enabled = false;
                }
                if (!HomePageForm.CurrentUser_Data.EstelamPriceKCustomer)
                {
                    barButtonItem_EstelamPriceKCustomer.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    barButtonItem_EstelamPriceKCustomer.Enabled = false;
                }

                if ((!HomePageForm.CurrentUser_Data.EstelamPriceF) && (!HomePageForm.CurrentUser_Data.EstelamPriceK) && (!HomePageForm.CurrentUser_Data.EstelamPriceFCustomer) && (!HomePageForm.CurrentUser_Data.EstelamPriceKCustomer))
                {
                    barSubItem_EstelamPrice.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    barSubItem_EstelamPrice.Enabled = false;
                }
            }
        }
        /// <summary>
        /// Focuses the new-item row of the grid, then picks a cell. When FewOneAtInvoice is false
        /// and the grid already has rows, a visible Few column means MovePrev steps back from the
        /// new-item row to the last item and focuses its Few cell. In every other case, the first
        /// visible column of the new-item row is used. Hiding and then showing the editor opens an
        /// editor in the chosen cell.
        /// </summary>
        private void SelectActiveRowAndColumn()
        {
            var g = gridView1;

            g.GridControl.Focus();
            g.FocusedRowHandle = DevExpress.XtraGrid.GridControl.NewItemRowHandle;
            g.SelectRow(g.FocusedRowHandle);
            if (FewOneAtInvoice == false)
            {
                // The data source is cast to the Dapper item type before counting. The count
                // decides whether there is a previous row to step back to.
                if (((g.GridControl.DataSource as IEnumerable<InvoiceRItemGrid_DapperDATA>)).ToList().Count > 0)
                {
                    if (g.Columns["Few"].Visible)
                    {
                        g.MovePrev();
                        g.FocusedColumn = g.Columns["Few"];
                    }
                    else
                    {
                        g.FocusedRowHandle = DevExpress.XtraGrid.GridControl.NewItemRowHandle;
                        // Each use of VisibleColumns[0] is guarded by a count check, because a
                        // saved layout can hide every column.
                        if (g.VisibleColumns.Count > 0)
                        {
                            g.FocusedColumn = g.VisibleColumns[0];
                        }
                    }
                }
                else
                {
                    g.FocusedRowHandle = DevExpress.XtraGrid.GridControl.NewItemRowHandle;
                    if (g.VisibleColumns.Count > 0)
                    {
                        g.FocusedColumn = g.VisibleColumns[0];
                    }


                }
            }
            else
            {
                if (g.VisibleColumns.Count > 0)
                {
                    g.FocusedColumn = g.VisibleColumns[0];
                }

            }
            g.HideEditor();
            g.ShowEditor();
        }
        /// <summary>
        /// A saved grid layout file, when present, replaces everything below. Without it, the
        /// listed columns are hidden with VisibleIndex -1, ProductCode, Product_AnbarId and Few
        /// take positions 1 to 3, and the remaining four columns follow.
        /// </summary>
        private void SetGridColumnIndex()
        {
            if (System.IO.File.Exists(SavedGridViewLayoutFileName))
            {
                gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
            }
            else
            {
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

                gridView1.Columns["ProductCode"].VisibleIndex = 1;
                gridView1.Columns["Product_AnbarId"].VisibleIndex = 2;
                gridView1.Columns["Few"].VisibleIndex = 3;

                // With the ShahreBazi kit, the last four columns are placed at 7 to 10 instead of
                // 4 to 7, leaving positions 4 to 6 unassigned by this method.
                if (SplashForm._Kit.IndexOf("ShahreBazi") > 0)
                {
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

        }
        #endregion
    }
}
