/*
 * Prepares the invoice form when it loads. The Load handler restores the saved window bounds and
 * the dock, bar and layout-control layouts. It then runs the grid and menu setup in a fixed order,
 * and finally turns optional panels and toggles on or off depending on which keywords appear in
 * SplashForm._Kit. Grid setup runs in two passes: SetGridColumnIndex restores a saved column
 * layout or applies a default one, and SetGridInvoiceForm then forces visibility, editability and
 * captions from settings and user permissions, so its rules override the saved layout. Per-machine
 * settings are looked up by the lowercased, trimmed host name, and the last two methods fill or
 * collapse the second-monitor form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using System.IO;
using System.Net;
using DevExpress.XtraBars;
using Welvevik.WinUI.Forms.UsControl;
using DevExpress.XtraEditors;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceWForm : MySimpleBasedSizableForm
    {

        private void InvoiceWForm_Load(object sender, EventArgs e)
        {
            // When the form has been flagged to close, it closes before any layout, grid or menu
            // setup runs, and none of the later steps execute.
            if (_ForceClose)
            {
                Close();
                return;
            }

            string enDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
            // The status-bar captions are built from the weekday and the converted date string,
            // then the current user's name. HomePageForm.CurrentUser_Data must already be set.
            barStaticItem_Today.Caption = "امروز : " + m_CommonDA.RetDayOfWeak(DateTime.Today) + " " + enDate;
            barStaticItem_UserName.Caption = "نام کاربر : " + HomePageForm.CurrentUser_Data.UserName;
            int left = 0, top = 0, height = 0, width = 0;
            // ReadFromXML fills the four out values from the list-layout source. The bounds are
            // applied only when both height and width come back positive, so a missing or empty
            // record leaves the designer size in place.
            ReadFromXML(mListLayout, out left, out top, out height, out width);
            if (height > 0 && width > 0)
            {
                // Negative coordinates are clamped to zero so the window cannot open partly off
                // the left or top edge. For example, a saved left of -8 becomes 0, while a saved
                // top of 120 is kept.
                this.Left = (left < 0) ? 0 : left;
                this.Top = (top < 0) ? 0 : top;
                this.Height = height;
                this.Width = width;
            }

            // Each saved layout is restored only if its XML file exists. On a first run, the
            // designer layouts of the dock manager, bar manager and financial layout control stay
            // in effect.
            if (File.Exists(myDockLayout))
                dockManager1.RestoreLayoutFromXml(myDockLayout);
            if (File.Exists(myBarLayout))
                barManager1.RestoreLayoutFromXml(myBarLayout);
            if (File.Exists(myMaliLayoutControl))
                layoutControl_Mali.RestoreLayoutFromXml(myMaliLayoutControl);

            GetMySetting();
            // The column order is set up first and the visibility rules second, so the hides and
            // read-only settings in SetGridInvoiceForm override anything a restored layout file
            // contained.
            SetGridColumnIndex();
            SetGridInvoiceForm();
            loadProductMenu();
            PrepareForm();
            UserPermissionInMenuItem();
            SelectActiveRowAndColumn();
            // The simple buttons reuse the SuperTip of their matching bar items, so both places
            // show the same hint.
            simpleButton_ZakhirehFori.SuperTip = barButtonItem_ZakhirehFori.SuperTip;
            simpleButton_ZakhirehMovaghat.SuperTip = barButtonItem_ZakhirehMovaghat.SuperTip;
            simpleButton_ZakhirehForiNoPrint.SuperTip = barButtonItem_ZakhirehForiNoPrint.SuperTip;
            PictureSizeModeProc();

            // When the kit string contains this keyword, the form stays on top and all four dock
            // panels lose floating, so none can detach into a separate window.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                this.TopMost = true;
                dockPanel_PosScaleDibal.Options.AllowFloating = false;
                dockPanel_Mali.Options.AllowFloating = false;
                dockPanel_ProductMenu.Options.AllowFloating = false;
                dockPanel_TopInvoice.Options.AllowFloating = false;
            }

            //'C PosScaleDibal
            if (SplashForm._Kit.IndexOf("PosScaleDibal") < 0)
            {
                // Without this keyword, the scale panel is removed from the dock manager
                // altogether, and the save-layout button is hidden along with it.
                this.dockManager1.RemovePanel(this.dockPanel_PosScaleDibal);
                barButtonItem_SaveLayout.Visibility = BarItemVisibility.Never;
            }
            else
            {
                UsePosScaleDibal = true;
                if (UsePosScaleDibal)
                {
                    // The user control fills the dock panel, and it is created only on this path.
                    PosScaleDibalFloatPanel_USControl = new PosScaleDibalFloatPanel_UserControl();
                    PosScaleDibalFloatPanel_USControl.Dock = DockStyle.Fill;


                    dockPanel_PosScaleDibal.Controls.Add(PosScaleDibalFloatPanel_USControl);

                    // FloatForm is non-null only while the panel is floating. In that case it is
                    // made topmost so the scale panel stays above other windows.
                    if (dockPanel_PosScaleDibal.FloatForm != null)
                        dockPanel_PosScaleDibal.FloatForm.TopMost = true;
                }
                else
                {
                    this.dockManager1.RemovePanel(this.dockPanel_PosScaleDibal);
                    barButtonItem_SaveLayout.Visibility = BarItemVisibility.Never;
                }
            }


            //'C سیستم صفحه نمایش
            if (SplashForm._Kit.IndexOf("SecondMonitor") < 0)
                barToggleSwitchItem_SecondMonitor.Visibility = BarItemVisibility.Never;
            else if (HomePageForm.frmSecondMonitorFrom != null)
            {
                // The toggle is shown and switched on only when more than one screen is attached.
                // With a single screen, it is hidden even though the second-monitor form exists.
                if (Screen.AllScreens.Length > 1)
                {
                    barToggleSwitchItem_SecondMonitor.Visibility = BarItemVisibility.Always;
                    barToggleSwitchItem_SecondMonitor.Checked = true;
                }
                else
                    barToggleSwitchItem_SecondMonitor.Visibility = BarItemVisibility.Never;
            }

            // This button is hidden after its tooltip was copied, so the copy stays in place if
            // the button is shown again elsewhere.
            simpleButton_ZakhirehMovaghat.Visible = false;
            this.ChangeFormColor();
        }

        private void ChangeFormColor()
        {
            // Both values are per-machine settings keyed by the lowercased host name. The colour
            // is applied only when the switch setting is true.
            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ChangeInvoiceYColor") == true)
            {
                // The stored integer is read as a packed ARGB value by Color.FromArgb and used for
                // both the top invoice panel and the bottom panel.
                Int32 COLORID = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "InvoiceYColor");

                dockPanel_TopInvoice.BackColor = Color.FromArgb(COLORID);
                ((DevExpress.XtraEditors.XtraScrollableControl)panelControl_Bottom).LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
                ((DevExpress.XtraEditors.XtraScrollableControl)panelControl_Bottom).LookAndFeel.UseDefaultLookAndFeel = false;
                panelControl_Bottom.BackColor = Color.FromArgb(COLORID);
            }
        }

        private void UserPermissionInMenuItem()
        {
            // Supervisors keep every menu item. For other users, each permission flag that is
            // false hides the matching item.
            if (HomePageForm.CurrentUser_Data.SuperVisor == false)
            {
                if (HomePageForm.CurrentUser_Data.MoienCustomer == false)
                    barButtonItem_MoienOfCustomer.Visibility = BarItemVisibility.Never;

                if (HomePageForm.CurrentUser_Data.SoftwareSetting == false)
                    barButtonItem_SoftwareSetting.Visibility = BarItemVisibility.Never;
                if (HomePageForm.CurrentUser_Data.EditProduct == false)
                    barButtonItem_ChangeSpecificationOfProduct.Visibility = BarItemVisibility.Never;

                if (HomePageForm.CurrentUser_Data.EstelamPriceF == false)
                {
                    // The price-inquiry items are disabled as well as hidden, so they cannot be
                    // invoked even without being shown.
                    barButtonItem_EstelamPriceF.Visibility = BarItemVisibility.Never;
                    barButtonItem_EstelamPriceF.Enabled = false;
                }
                if (HomePageForm.CurrentUser_Data.EstelamPriceK == false)
                {
                    barButtonItem_EstelamPriceK.Visibility = BarItemVisibility.Never;
                    barButtonItem_EstelamPriceK.Enabled = false;
                }
                if (HomePageForm.CurrentUser_Data.EstelamPriceFCustomer == false)
                {
                    barButtonItem_EstelamPriceFCustomer.Visibility = BarItemVisibility.Never;
                    barButtonItem_EstelamPriceFCustomer.Enabled = false;
                }
                if (HomePageForm.CurrentUser_Data.EstelamPriceKCustomer == false)
                {
                    barButtonItem_EstelamPriceKCustomer.Visibility = BarItemVisibility.Never;
                    barButtonItem_EstelamPriceKCustomer.Enabled = false;
                }
                // The parent submenu is hidden only when all four inquiry permissions are false.
                // If any one is true, the submenu stays so that the item remains reachable.
                if (HomePageForm.CurrentUser_Data.EstelamPriceF == false && HomePageForm.CurrentUser_Data.EstelamPriceK == false && HomePageForm.CurrentUser_Data.EstelamPriceFCustomer == false && HomePageForm.CurrentUser_Data.EstelamPriceKCustomer == false)
                {
                    barSubItem_EstelamPrice.Visibility = BarItemVisibility.Never;
                    barSubItem_EstelamPrice.Enabled = false;
                }
            }
        }

        private void SetGridColumnIndex()
        {
            // A saved grid layout takes priority. The default column arrangement below is applied
            // only when no layout file exists.
            if (File.Exists(SavedGridViewLayoutFileName))
            {
                gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
            }
            else
            {
                // A VisibleIndex of -1 removes a column from the visible set. Every named column
                // is assumed to exist in gridView1.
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

                // The default visible columns take positions 1 to 7 in this order. Position 0 is
                // not assigned here.
                gridView1.Columns["ProductCode"].VisibleIndex = 1;
                gridView1.Columns["Product_AnbarId"].VisibleIndex = 2;
                gridView1.Columns["Few"].VisibleIndex = 3;
                gridView1.Columns["BaseUOMName"].VisibleIndex = 4;
                gridView1.Columns["Price"].VisibleIndex = 5;
                gridView1.Columns["TotalPrice"].VisibleIndex = 6;
                gridView1.Columns["Description"].VisibleIndex = 7;

            }
            // Grouping and sorting are disabled after either path, so a restored layout cannot
            // turn them back on through the UI.
            gridView1.OptionsCustomization.AllowGroup = false;
            gridView1.OptionsCustomization.AllowSort = false;
            gridView1.OptionsMenu.EnableGroupPanelMenu = false;
            SetmyFonts();
        }

        private void SetmyFonts()
        {
            // Font name, style text and size come from per-machine settings. If no name is stored
            // or the size is not positive, the header font falls back to Tahoma 8.25 regular.
            string FontName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "GridCaptionFontName");
            string FontStyleName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "GridCaptionFontStyle");
            int FontSize = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "GridCaptionFontSize");
            Font f = new Font("Tahoma", 8.25f, FontStyle.Regular);
            if (FontName != "" && FontSize > 0)
            {
                FontStyle fs = FontStyle.Regular;

                // The style is parsed from keywords in the stored text. "regular" is checked after
                // "bold" and resets it, while italic, strikeout and underline are OR-ed in. For
                // example, "Bold Italic" gives Bold|Italic.
                if (FontStyleName.ToLower().IndexOf("bold") >= 0)
                    fs = FontStyle.Bold;
                if (FontStyleName.ToLower().IndexOf("regular") >= 0)
                    fs = FontStyle.Regular;
                if (FontStyleName.ToLower().IndexOf("italic") >= 0)
                    fs |= FontStyle.Italic;
                if (FontStyleName.ToLower().IndexOf("strikeout") >= 0)
                    fs |= FontStyle.Strikeout;
                if (FontStyleName.ToLower().IndexOf("underline") >= 0)
                    fs |= FontStyle.Underline;

                // FontSize is an integer, so stored sizes are whole points.
                f = new Font(FontName, FontSize, fs);
            }
            // Only the first column's header font is compared. The loop reassigns every header
            // only when that font differs in name, style or size, and gridView1 needs at least one
            // column.
            if ((gridView1.Columns[0].AppearanceHeader.Font.Name != f.Name) || (gridView1.Columns[0].AppearanceHeader.Font.Style != f.Style) || (gridView1.Columns[0].AppearanceHeader.Font.Size != f.Size))
                for (int i = 0; i < gridView1.Columns.Count; i++)
                    gridView1.Columns[i].AppearanceHeader.Font = f;
        }

        private void SetGridInvoiceForm()
        {
            // Clears any sort that a restored layout may have carried, in line with sorting being
            // disabled in SetGridColumnIndex.
            gridView1.ClearSorting();

            //'C مخفی سازی فیلدهای پشتیبان
            gridView1.Columns["SpeedInvoiceItemId"].Visible = false;
            // Setting AllowShowHide to false keeps the user from bringing these support columns
            // back through column customization, and AllowFilter removes them from filtering.
            gridView1.Columns["SpeedInvoiceItemId"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["SpeedInvoiceItemId"].OptionsFilter.AllowFilter = false;

            gridView1.Columns["ProductId"].Visible = false;
            gridView1.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["ProductId"].OptionsFilter.AllowFilter = false;

            gridView1.Columns["ProductName"].Visible = false;
            gridView1.Columns["ProductName"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["ProductName"].OptionsFilter.AllowFilter = false;

            gridView1.Columns["BaseUOMId"].Visible = false;
            gridView1.Columns["BaseUOMId"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["BaseUOMId"].OptionsFilter.AllowFilter = false;

            gridView1.Columns["AvePurchasePrice"].Visible = false;
            gridView1.Columns["AvePurchasePrice"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["AvePurchasePrice"].OptionsFilter.AllowFilter = false;

            gridView1.Columns["PhiTolidKonandeh"].Visible = false;
            gridView1.Columns["PhiTolidKonandeh"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["PhiTolidKonandeh"].OptionsFilter.AllowFilter = false;

            gridView1.Columns["TolidKonandehSoodPercent"].Visible = false;
            gridView1.Columns["TolidKonandehSoodPercent"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["TolidKonandehSoodPercent"].OptionsFilter.AllowFilter = false;

            gridView1.Columns["KhordehForoshiSoodPercent"].Visible = false;
            gridView1.Columns["KhordehForoshiSoodPercent"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["KhordehForoshiSoodPercent"].OptionsFilter.AllowFilter = false;

            //'C تغییر کپشن ستون تعداد
            string Fewtxt;
            // The quantity column is renamed only when the setting is on. A blank stored text
            // falls back to the default caption.
            if (m_SoftwareSettingDA.GetBoolByName("RenameFewInvoice"))
            {
                Fewtxt = m_SoftwareSettingDA.GetStringByName("FewInvoiceText");
                if (Fewtxt.Trim() == "") Fewtxt = "تعداد";
                gridView1.Columns["Few"].Caption = Fewtxt;
            }

            //'C نمایش شماره فنی
            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
            {
                gridView1.Columns["ProductFanniCode"].Visible = false;
                gridView1.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = false;
            }

            //'C مانده حساب مشتری
            if (HomePageForm.CurrentUser_Data.CustomerMandehInInvoice == false && HomePageForm.CurrentUser_Data.SuperVisor == false)
            {
                labelControl_CustomerMandeh.Visible = false;
                textEdit_CustomerMandeh.Visible = false;
                labelControl_CustomerMandehTashkhis.Visible = false;
            }

            //'C دسترسی تغییر درصد تخفیف به مدیر برمی کرد
            if (HomePageForm.CurrentUser_Data.SuperVisor == false && HomePageForm.CurrentUser_Data.ChangeRowDiscount == false)
            {
                gridView1.Columns["DiscountPercent"].OptionsColumn.AllowEdit = false;
                gridView1.Columns["DiscountPercent"].OptionsColumn.AllowFocus = false;
                gridView1.Columns["DiscountValue"].OptionsColumn.AllowEdit = false;
                gridView1.Columns["DiscountValue"].OptionsColumn.AllowFocus = false;
                barButtonItem_TakhfifPercentChange.Enabled = false;
                barButtonItem_TakhfifValueChange.Enabled = false;
            }

            //'C دسترسی تغییر قیمت به مدیر
            if (HomePageForm.CurrentUser_Data.EditPriceInFori == false && HomePageForm.CurrentUser_Data.SuperVisor == false)
            {
                // For a user without price-edit permission, the Price column is still editable
                // when _OtherSalePrice is true. The price-change menu item is disabled in both
                // cases.
                if (_OtherSalePrice == false)
                    gridView1.Columns["Price"].OptionsColumn.AllowEdit = false;
                else
                    gridView1.Columns["Price"].OptionsColumn.AllowEdit = true;

                barButtonItem_PriceValueChange.Enabled = false;
            }

            //'C فقط خواندنی
            gridView1.Columns["SubTotalPrice"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["SubTotalPrice"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["SubTotalPrice"].OptionsColumn.ReadOnly = true;

            gridView1.Columns["FewInUOM"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["FewInUOM"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["FewInUOM"].OptionsColumn.ReadOnly = true;

            gridView1.Columns["BaseUOMName"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["BaseUOMName"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["BaseUOMName"].OptionsColumn.ReadOnly = true;

            gridView1.Columns["TotalBeforMaliatAvarez"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["TotalBeforMaliatAvarez"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["TotalBeforMaliatAvarez"].OptionsColumn.ReadOnly = true;

            gridView1.Columns["TotalPrice"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["TotalPrice"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["TotalPrice"].OptionsColumn.ReadOnly = true;

            gridView1.Columns["ProductMainGroupName"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["ProductMainGroupName"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["ProductMainGroupName"].OptionsColumn.ReadOnly = true;

            gridView1.Columns["ProductSubGroupName"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["ProductSubGroupName"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["ProductSubGroupName"].OptionsColumn.ReadOnly = true;

            //'C ستون قیمت خرید ممکن است وجود داشته باشد
            gridView1.Columns["PurchasePrice"].Visible = false;
            gridView1.Columns["PurchasePrice"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["PurchasePrice"].OptionsFilter.AllowFilter = false;

            gridView1.Columns["AvePurchasePrice"].Visible = false;
            gridView1.Columns["AvePurchasePrice"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["AvePurchasePrice"].OptionsFilter.AllowFilter = false;

            //'C تعداد کارتن را نمایش بده ؟
            if (SplashForm._Kit.IndexOf("FewBox") < 0)
            {
                gridView1.Columns["FewBox"].Visible = false;
                gridView1.Columns["FewBox"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["FewBox"].OptionsFilter.AllowFilter = false;
            }
            else
            {
                string Fewbox = m_SoftwareSettingDA.GetStringByName("FewBoxTitle");
                if (Fewbox.Trim() == "") Fewbox = "تعداد جعبه";
                gridView1.Columns["FewBox"].Caption = Fewbox;
            }

            //'C ستون وزن همیشه فقط خواندنی
            gridView1.Columns["Vazn"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["Vazn"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["Vazn"].OptionsColumn.ReadOnly = true;

            //'C ستون وزن را نمایش بده
            if (SplashForm._Kit.IndexOf("Vazn") < 0)
            {
                gridView1.Columns["Vazn"].Visible = false;
                gridView1.Columns["Vazn"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["Vazn"].OptionsFilter.AllowFilter = false;
            }
            ///'C نمایش ستون های خاص
            string TAG_VALUID = HomePageForm.TAG_CODE;

            // For these four tag codes, the warehouse, unit, unit-quantity and both discount
            // columns are hidden and locked. Any other code leaves them as configured above.
            if (TAG_VALUID == "10" || TAG_VALUID == "11" || TAG_VALUID == "20" || TAG_VALUID == "21")
            {
                gridView1.Columns["AnbarId"].Visible = false;
                gridView1.Columns["AnbarId"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["AnbarId"].OptionsFilter.AllowFilter = false;

                gridView1.Columns["FewInUOM"].Visible = false;
                gridView1.Columns["FewInUOM"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["FewInUOM"].OptionsFilter.AllowFilter = false;

                gridView1.Columns["UOMId"].Visible = false;
                gridView1.Columns["UOMId"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["UOMId"].OptionsFilter.AllowFilter = false;

                gridView1.Columns["DiscountPercent"].Visible = false;
                gridView1.Columns["DiscountPercent"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["DiscountPercent"].OptionsFilter.AllowFilter = false;

                gridView1.Columns["DiscountValue"].Visible = false;
                gridView1.Columns["DiscountValue"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["DiscountValue"].OptionsFilter.AllowFilter = false;
            }

            // One stored indicator width is applied to the main grid and to both popup grids, so
            // their row indicators line up.
            int ind = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");
            this.gridView1.IndicatorWidth = ind;
            this.repositoryItemGridLookUpEdit_Product_AnbarId.View.IndicatorWidth = ind;
            this.gridView_PopupContainerEdit_ProductCode.IndicatorWidth = ind;
        }

        private void RefeshSecondMonitorForm()
        {
            // Nothing happens when no second-monitor form exists.
            if (HomePageForm.frmSecondMonitorFrom == null)
                return;

            //'C  وضعیت روشن  یا خاموش برای نمایش برای این قسمت
            if (Screen.AllScreens.Length > 1 && barToggleSwitchItem_SecondMonitor.Checked == true)
            {
                HomePageForm.frmSecondMonitorFrom.SecondMonitor_US.splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;
                HomePageForm.frmSecondMonitorFrom.SecondMonitor_US.ShowInvoiceGrid(my_SpeedInvoiceDATA);
                HomePageForm.frmSecondMonitorFrom.SecondMonitor_US.labelControl_TotalPriceValue.Text = m_CommonDA.FixedMyNumber(Convert.ToString(textEdit_TotalPrice.EditValue)) + " ریال ";
                HomePageForm.frmSecondMonitorFrom.SecondMonitor_US.labelControl_GhabelePardakhtValue.Text = m_CommonDA.FixedMyNumber(Convert.ToString(textEdit_GhabelePardakht.EditValue)) + " ریال ";
            }
        }

        private void SecondMonitorForm_Exit()
        {
            // Returns at once when there is no second-monitor form to collapse.
            if (HomePageForm.frmSecondMonitorFrom == null)
                return;

            // With more than one screen, the split container goes back to showing only Panel2.
            // This undoes the Both setting made in RefeshSecondMonitorForm.
            if (Screen.AllScreens.Length > 1)
                HomePageForm.frmSecondMonitorFrom.SecondMonitor_US.splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel2;
        }
    }
}
