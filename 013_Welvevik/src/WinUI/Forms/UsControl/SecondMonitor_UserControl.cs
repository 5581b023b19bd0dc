/*
 * Shows the current invoice to the customer on a second monitor. It has an item grid with total
 * labels, an optional image slideshow, and a text strip that scrolls along the bottom. The
 * constructor reads per-machine settings keyed by the trimmed, lowercased host name, loads slides
 * when a flag allows it, and starts the scroll timer. ShowInvoiceGrid binds the invoice rows and
 * either restores a saved layout or applies defaults. It then forces the internal columns hidden
 * and focuses the new-item row. The grid event handlers reformat decimals and dates, number the
 * rows from 1, and prefix footer summaries with a caption.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.IO;
using System.Net;
using System.Windows.Forms;
using System.Drawing;

using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Extensions;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;

namespace Welvevik.WinUI.Forms.UsControl
{
    public partial class SecondMonitor_UserControl : myBaseUserControl
    {
        #region Fields..

        /// <summary>
        /// The layout file is per user: the save path, then "\SecondMonitorGridView", the user id
        /// and ".xml", so user 7 gets "...\SecondMonitorGridView7.xml". As a field initializer it
        /// runs before the constructor body, so SplashForm.mySaveLayoutPath and
        /// HomePageForm.CurrentUser_Data must already be set when the control is created.
        /// </summary>
        string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + @"\SecondMonitorGridView" + HomePageForm.CurrentUser_Data.UserId + ".xml";

        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repositoryItemGridLookUpEdit_Product_AnbarId;

        int ForiDefaultAnbarId;

        /// <summary>
        /// Data-access helpers are created once in the constructor and shared by the grid setup,
        /// the slideshow, the scroll timer and the display handlers.
        /// </summary>
        private CommonDA m_CommonDA = null;
        private MyPcDefaultDA m_MyPcDefaultDA = null;
        private SoftwareSettingDA m_SoftwareSettingDA = null;
        private ProductDA m_ProductDA = null;
        private MessageDA m_MessageDA = null;
        /// <summary>
        /// Seeded in the constructor and used only by the timer to pick which message to scroll
        /// next.
        /// </summary>
        Random rnd;

        /// <summary>
        /// The invoice last passed to ShowInvoiceGrid; one of its item lists is copied into the
        /// grid's data source.
        /// </summary>
        private SpeedInvoiceDATA my_SpeedInvoiceDATA;
        /// <summary>
        /// Read from software settings at construction and applied to the grid on every
        /// ShowInvoiceGrid call.
        /// </summary>
        private int myGridIndicatorWidth;
        #endregion Fields..

        public SecondMonitor_UserControl()
        {
            InitializeComponent();

            this.m_CommonDA = new CommonDA();
            this.m_MyPcDefaultDA = new MyPcDefaultDA();
            this.m_SoftwareSettingDA = new SoftwareSettingDA();
            this.m_ProductDA = new ProductDA();
            this.m_MessageDA = new MessageDA();

            this.labelControl_TotalPriceValue.Text = "0 ریال ";
            this.labelControl_GhabelePardakhtValue.Text = "0 ریال ";

            myGridIndicatorWidth = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");

            // Per-machine settings are looked up by host name, trimmed and lowercased, the same
            // key form ShowSlides uses.
            string mTxt = this.m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "MyTopTextInSecondMonitor");
            this.labelControl_TopTextInSecondMonitor.Text = mTxt;

            // Slides load only when this machine's flag is true; otherwise the slider stays empty.
            if (this.m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ShowSlidesInSecondMonitor") == true)
            {
                this.ShowSlides();
            }

            this.labelControl_KhoshAmadGoee.Text = "درود بر شما ، از اینکه به ما اعتماد دارید و نرم افزار ما را  انتخاب نموده اید تشکر و قدردانی می نماییم .         شرکت نمونه افزار  ( بامسئولیت محدود )   www.vendor.example              ";
            this.labelControl_KhoshAmadGoee.Text += "    (000)5550100   ";
            // Parks the label just left of the panel so the timer can slide it in; with panel Left
            // 0 and label width 75 it starts at -75.
            this.labelControl_KhoshAmadGoee.Left = this.panelControl_Bottom.Left - this.labelControl_KhoshAmadGoee.Width;
            rnd = new Random(0);
            // The designer sets a 10 ms interval, so scrolling begins as soon as the control is
            // built.
            this.timer_KhoshAmadGoee.Enabled = true;
        }


        /// <summary>
        /// InvoiceType 'S' binds the S item list and any other value binds the D list. The grid
        /// gets an array copy, so rows added to the list later show only after this is called
        /// again.
        /// </summary>
        public void ShowInvoiceGrid(SpeedInvoiceDATA myInvoice)
        {
            my_SpeedInvoiceDATA = myInvoice;

            if (myInvoice.InvoiceType == 'S')
            {
                this.gridControl1.DataSource = this.my_SpeedInvoiceDATA.TheInvoiceSItemGridByDapper.ToArray();
            }

            else
            {
                this.gridControl1.DataSource = this.my_SpeedInvoiceDATA.TheInvoiceDItemGridByDapper.ToArray();
            }

            // Columns are generated from the bound item type. Every column named below must exist
            // in that type, because the lookups set properties on the result directly.
            this.gridControl1.ForceInitialize();
            this.gridView1.PopulateColumns(gridControl1.DataSource);

            // A saved layout takes precedence; the default hidden set applies only when no file
            // exists for this user.
            if (System.IO.File.Exists(SavedGridViewLayoutFileName))
            {
                this.gridView1.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
            }
            else
            {
                this.gridView1.Columns["ProductMainGroupName"].Visible = false;
                this.gridView1.Columns["ProductSubGroupName"].Visible = false;
                this.gridView1.Columns["ProductCode"].Visible = false;
                this.gridView1.Columns["ProductFanniCode"].Visible = false;
                this.gridView1.Columns["FewInUOM"].Visible = false;
                this.gridView1.Columns["Maliat"].Visible = false;
                this.gridView1.Columns["Avarez"].Visible = false;
                this.gridView1.Columns["Description"].Visible = false;
                this.gridView1.Columns["TotalBeforMaliatAvarez"].Visible = false;
                this.gridView1.Columns["DiscountPercent"].Visible = false;
                this.gridView1.Columns["DiscountValue"].Visible = false;
                this.gridView1.Columns["SubTotalPrice"].Visible = false;
            }

            // For 'S' invoices these two columns are hidden even when a saved layout shows them.
            if (myInvoice.InvoiceType == 'S')
            {
                this.gridView1.Columns["MasrafkonandehPrice"].Visible = false;
                this.gridView1.Columns["MultiSearchProductName"].Visible = false;
            }

            // Clears any sort restored from the layout so rows appear in list order.
            this.gridView1.ClearSorting();

            // From here on, the key, cost and time columns are hidden on every call and removed
            // from the column chooser and filter, overriding any saved layout.
            this.gridView1.Columns["SpeedInvoiceItemId"].Visible = false;
            this.gridView1.Columns["SpeedInvoiceItemId"].OptionsColumn.AllowShowHide = false;
            this.gridView1.Columns["SpeedInvoiceItemId"].OptionsFilter.AllowFilter = false;

            this.gridView1.Columns["Product_AnbarId"].Visible = false;
            this.gridView1.Columns["Product_AnbarId"].OptionsColumn.AllowShowHide = false;
            this.gridView1.Columns["Product_AnbarId"].OptionsFilter.AllowFilter = false;

            this.gridView1.Columns["ProductId"].Visible = false;
            this.gridView1.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
            this.gridView1.Columns["ProductId"].OptionsFilter.AllowFilter = false;

            this.gridView1.Columns["BaseUOMId"].Visible = false;
            this.gridView1.Columns["BaseUOMId"].OptionsColumn.AllowShowHide = false;
            this.gridView1.Columns["BaseUOMId"].OptionsFilter.AllowFilter = false;

            this.gridView1.Columns["UOMId"].Visible = false;
            this.gridView1.Columns["UOMId"].OptionsColumn.AllowShowHide = false;
            this.gridView1.Columns["UOMId"].OptionsFilter.AllowFilter = false;

            this.gridView1.Columns["AvePurchasePrice"].Visible = false;
            this.gridView1.Columns["AvePurchasePrice"].OptionsColumn.AllowShowHide = false;
            this.gridView1.Columns["AvePurchasePrice"].OptionsFilter.AllowFilter = false;

            this.gridView1.Columns["PhiTolidKonandeh"].Visible = false;
            this.gridView1.Columns["PhiTolidKonandeh"].OptionsColumn.AllowShowHide = false;
            this.gridView1.Columns["PhiTolidKonandeh"].OptionsFilter.AllowFilter = false;

            this.gridView1.Columns["TolidKonandehSoodPercent"].Visible = false;
            this.gridView1.Columns["TolidKonandehSoodPercent"].OptionsColumn.AllowShowHide = false;
            this.gridView1.Columns["TolidKonandehSoodPercent"].OptionsFilter.AllowFilter = false;

            this.gridView1.Columns["KhordehForoshiSoodPercent"].Visible = false;
            this.gridView1.Columns["KhordehForoshiSoodPercent"].OptionsColumn.AllowShowHide = false;
            this.gridView1.Columns["KhordehForoshiSoodPercent"].OptionsFilter.AllowFilter = false;

            // A column tied to an optional feature is hidden when its name does not occur anywhere
            // in the _Kit string.
            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
            {
                this.gridView1.Columns["ProductFanniCode"].Visible = false;
                this.gridView1.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = false;
                this.gridView1.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = false;
            }

            this.gridView1.Columns["FirstTime"].Visible = false;
            this.gridView1.Columns["FirstTime"].OptionsColumn.AllowShowHide = false;
            this.gridView1.Columns["FirstTime"].OptionsFilter.AllowFilter = false;

            this.gridView1.Columns["EndTime"].Visible = false;
            this.gridView1.Columns["EndTime"].OptionsColumn.AllowShowHide = false;
            this.gridView1.Columns["EndTime"].OptionsFilter.AllowFilter = false;

            this.gridView1.Columns["TimeWork"].Visible = false;
            this.gridView1.Columns["TimeWork"].OptionsColumn.AllowShowHide = false;
            this.gridView1.Columns["TimeWork"].OptionsFilter.AllowFilter = false;

            this.gridView1.Columns["BaseUOMName"].Visible = false;
            this.gridView1.Columns["BaseUOMName"].OptionsColumn.AllowShowHide = false;
            this.gridView1.Columns["BaseUOMName"].OptionsFilter.AllowFilter = false;

            this.gridView1.Columns["PurchasePrice"].Visible = false;
            this.gridView1.Columns["PurchasePrice"].OptionsColumn.AllowShowHide = false;
            this.gridView1.Columns["PurchasePrice"].OptionsFilter.AllowFilter = false;

            this.gridView1.Columns["AvePurchasePrice"].Visible = false;
            this.gridView1.Columns["AvePurchasePrice"].OptionsColumn.AllowShowHide = false;
            this.gridView1.Columns["AvePurchasePrice"].OptionsFilter.AllowFilter = false;

            this.gridView1.Columns["GhabzId"].Visible = false;
            this.gridView1.Columns["GhabzId"].OptionsColumn.AllowShowHide = false;
            this.gridView1.Columns["GhabzId"].OptionsFilter.AllowFilter = false;

            this.gridView1.Columns["AnbarId"].Visible = false;
            this.gridView1.Columns["AnbarId"].OptionsColumn.AllowShowHide = false;
            this.gridView1.Columns["AnbarId"].OptionsFilter.AllowFilter = false;

            if (SplashForm._Kit.IndexOf("FewBox") < 0)
            {
                this.gridView1.Columns["FewBox"].Visible = false;
                this.gridView1.Columns["FewBox"].OptionsColumn.AllowShowHide = false;
                this.gridView1.Columns["FewBox"].OptionsFilter.AllowFilter = false;
            }
            else
            {
                // When the FewBox feature is present, its caption comes from settings; a blank
                // setting falls back to the built-in caption.
                string mTitle = this.m_SoftwareSettingDA.GetStringByName("FewBoxTitle");
                if (mTitle.Trim() == "")
                {
                    mTitle = "تعداد جعبه";
                }
                this.gridView1.Columns["FewBox"].Caption = mTitle;
            }

            // Vazn is made read-only and unfocusable whatever the kit, so Enter navigation skips
            // it.
            this.gridView1.Columns["Vazn"].OptionsColumn.AllowEdit = false;
            this.gridView1.Columns["Vazn"].OptionsColumn.AllowFocus = false;
            this.gridView1.Columns["Vazn"].OptionsColumn.ReadOnly = true;

            

            if (SplashForm._Kit.IndexOf("Vazn") < 0)
            {
                this.gridView1.Columns["Vazn"].Visible = false;
                this.gridView1.Columns["Vazn"].OptionsColumn.AllowShowHide = false;
                this.gridView1.Columns["Vazn"].OptionsFilter.AllowFilter = false;
            }

            // This must run after the columns are set up, because SelectActiveRowAndColumn
            // refreshes and focuses the configured view.
            this.gridView1.IndicatorWidth = this.myGridIndicatorWidth;
            this.SelectActiveRowAndColumn();
        }

        /// <summary>
        /// Refreshes the data and gives the grid keyboard focus, then moves focus to the new-item
        /// row and selects it. The designer places that row at the bottom of the grid.
        /// </summary>
        private void SelectActiveRowAndColumn()
        {
            GridView theGridView = this.gridView1;
            theGridView.RefreshData();
            theGridView.GridControl.Focus();

            theGridView.FocusedRowHandle = GridControl.NewItemRowHandle;        // This line is necessary!!!!!!!!

            theGridView.SelectRow(theGridView.FocusedRowHandle);
        }

        private void ShowSlides()

        {
            // An empty per-machine path falls back to a "slides" folder under the application's
            // startup directory.
            string myPath = this.m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "MySiledsPathInSecondMonitor");

            if (myPath == "")
            {
                myPath = Application.StartupPath + "\\slides";
            }

            // A folder that cannot be created is reported, not rethrown, and no slides are shown.
            try
            {
                if (Directory.Exists(myPath) == false)
                {
                    Directory.CreateDirectory(myPath);
                }
            }
            catch (Exception exc)
            {
                XtraMessageBox.Show(this, exc.Message);
                return;
            }

            string[] DefaultImageExt = { "jpg", "jpeg", "png", "gif", "tiff", "bmp", "svg" };

            // Files come back grouped in extension order (all jpg, then jpeg, and so on), not
            // sorted by name, and that grouping is the slide order.
            string[] images = GetFilesFrom(myPath, DefaultImageExt, false);

            for (int i = 0; i < images.Length; i++)
            {
                string file = images[i];
                // Image.FromFile keeps each file open for as long as the image exists, so slide
                // files stay locked while the control runs.
                this.mySlider.Images.Add(Image.FromFile(file));
            }

            // The setting is in seconds, and 0 is treated as 1; a value of 5 gives 5000 ms,
            // replacing the designer's 500 ms.
            int autoSlideInterval = this.m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "MyAutoSlideIntervalInSecondMonitor");
            if (autoSlideInterval == 0)
            {
                autoSlideInterval = 1;
            }
            this.mySlider.AutoSlideInterval = autoSlideInterval * 1000;
            this.mySlider.SlideNext();
        } // ShowSlides()

        /// <summary>
        /// Runs one Directory.GetFiles call per extension with a "*.ext" pattern and appends the
        /// results in filter order. isRecursive picks all subfolders or the top folder only;
        /// ShowSlides passes false.
        /// </summary>
        private string[] GetFilesFrom(string searchFolder, string[] filters, bool isRecursive)
        {
            List<string> filesFound = new List<string>();
            var searchOption = isRecursive ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly;
            foreach (var filter in filters)
            {

                filesFound.AddRange(Directory.GetFiles(searchFolder, string.Format("*.{0}", filter), searchOption));

            }
            return filesFound.ToArray();
        } // GetFilesFrom

        /// <summary>
        /// Each tick moves the label one pixel right, so at the 10 ms interval it nominally moves
        /// about 100 pixels a second.
        /// </summary>
        private void timer_KhoshAmadGoee_Tick(object sender, EventArgs e)
        {
            this.labelControl_KhoshAmadGoee.Left = this.labelControl_KhoshAmadGoee.Left + 1;

            // Once the label has passed the panel's right edge, a new text is chosen and the label
            // is parked off the left edge again.
            if (this.labelControl_KhoshAmadGoee.Left > this.panelControl_Bottom.Right)
            {
                int lastId = this.m_CommonDA.ReturnLastId("Messages");
                // Random.Next excludes its upper bound, hence the +1; with a last id of 20 the
                // pick is from 1 to 20 inclusive.
                int messageId = rnd.Next(1, lastId + 1);
                MessageDATA MyMessage = m_MessageDA.GetById(messageId);
                // An id with no matching message row falls back to the built-in welcome text.
                if (MyMessage != null)
                {
                    this.labelControl_KhoshAmadGoee.Text = MyMessage.MessageText;
                }
                else
                {
                    this.labelControl_KhoshAmadGoee.Text = "درود بر شما ، از اینکه به ما اعتماد دارید و نرم افزار ما را  انتخاب نموده اید تشکر و قدردانی می نماییم .         شرکت نمونه افزار  ( بامسئولیت محدود )     www.vendor.example               ";
                    this.labelControl_KhoshAmadGoee.Text += "    (000)5550100   ";
                }
                // Uses the label's current width after the new text is set, the same formula as
                // the constructor.
                this.labelControl_KhoshAmadGoee.Left = this.panelControl_Bottom.Left - this.labelControl_KhoshAmadGoee.Width;
            }
        }

        #region GridView1 (Events..)

        /// <summary>
        /// Changes only display text. Calls with no list-source row are skipped, decimals pass
        /// through FixedMyNumber, and a DateTime equal to MinValue shows blank.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.ListSourceRowIndex == int.MinValue)
            {
                return;
            }

            if (e.Column.ColumnType == typeof(decimal))
            {
                e.DisplayText = m_CommonDA.FixedMyNumber(e.Value.ToString());
            }

            if (e.Column.ColumnType == typeof(DateTime))
            {
                // The empty-string check keeps Convert.ToDateTime away from blank values; only a
                // real MinValue date is blanked.
                if (Convert.ToString(e.Value) != "" && Convert.ToDateTime(e.Value) == DateTime.MinValue)
                {
                    e.DisplayText = "";
                }
            }

        }

        /// <summary>
        /// Decimal and int cells are drawn here with the vertical-direction flag, far alignment and
        /// centred line alignment. Setting Handled stops the grid's default text drawing for those
        /// cells; other column types draw normally.
        /// </summary>
        private void gridView1_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.Column.ColumnType == typeof(decimal) || e.Column.ColumnType == typeof(int))
            {
                using (System.Drawing.StringFormat stringFormat = new System.Drawing.StringFormat())
                {
                    stringFormat.FormatFlags = System.Drawing.StringFormatFlags.DirectionVertical;
                    stringFormat.Alignment = System.Drawing.StringAlignment.Far;
                    stringFormat.LineAlignment = System.Drawing.StringAlignment.Center;

                    e.Appearance.DrawString(e.Cache, e.DisplayText, e.Bounds, stringFormat);
                }
                e.Handled = true;
            }
        }

        private void gridView1_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            if (!(sender is GridView))
            {
                return;
            }
            // Negative handles, such as the new-item and group rows, keep their default indicator.
            // Data rows get a 1-based number, so handle 0 shows "1".
            if (!e.Info.IsRowIndicator || e.RowHandle < 0)
            {
                return;
            }
            e.Info.DisplayText = (e.RowHandle + 1).ToString();
        }

        /// <summary>
        /// Builds footer text as a caption for the summary type followed by the value. Summary
        /// types not listed get an empty caption. A null value becomes "" before formatting, and
        /// decimal values pass through FixedMyNumber.
        /// </summary>
        private void gridView1_CustomDrawFooterCell(object sender, FooterCellCustomDrawEventArgs e)
        {
            GridSummaryItem mItem = e.Info.SummaryItem;
            string mText = "";
            switch (mItem.SummaryType)
            {
                case DevExpress.Data.SummaryItemType.Average:
                    mText = "میانگین = ";
                    break;

                case DevExpress.Data.SummaryItemType.Count:
                    mText = "تعداد = ";
                    break;

                case DevExpress.Data.SummaryItemType.Max:
                    mText = "حداکثر = ";
                    break;

                case DevExpress.Data.SummaryItemType.Min:
                    mText = "حداقل = ";
                    break;

                case DevExpress.Data.SummaryItemType.Sum:
                    mText = "جمع = ";
                    break;
            }
            if (e.Info.Value == null)
            {
                e.Info.Value = "";
            }
            string myVal0 = e.Info.Value.ToString();
            string myVal1 = myVal0;

            if (e.Column.ColumnType == typeof(decimal))
            {
                myVal1 = this.m_CommonDA.FixedMyNumber(myVal0);
            }

            // The caption already ends with a space, so a Sum of 1500 reads as the caption, two
            // spaces, then the fixed number text.
            string mDisplayText = string.Format("{0} {1}", mText, myVal1);

            e.Info.DisplayText = mDisplayText;
        }
        #endregion GridView1 Events..


    } // public partial class SecondMonitor_UserControl : myBaseUserControl
}
