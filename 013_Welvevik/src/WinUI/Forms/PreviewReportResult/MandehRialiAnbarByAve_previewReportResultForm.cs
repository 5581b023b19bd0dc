/*
 * Builds a stock-value report: for each warehouse/product pair matching one filter, it computes
 * the quantity on hand at a cutoff date and values it at both the average purchase price and the
 * last purchase price. The constructor stores the filter and starts RefreshGrid. RefreshGrid runs
 * GetData on a worker thread and streams per-product progress text to a status item. It then binds
 * the result to the grid and restores a saved column layout. On close, the grid layout and window
 * bounds are saved to per-user files, unless the user chose restore-to-default, which deletes
 * those files instead.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Menu;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Columns;
using System.Threading.Tasks;

namespace Welvevik.WinUI.Forms.PreviewReportResult
{
    public partial class MandehRialiAnbarByAve_previewReportResultForm : MyBasedSizableWithGridViewNoButtonForm
    {
        /// <summary>
        /// Set only by restore-to-default so that the FormClosed handler skips saving and the
        /// deleted layout files stay deleted.
        /// </summary>
        private bool _RestoreFormClick;

        /// <summary>
        /// Selects the filter kind in GetData: 0 is warehouse, 1 is main group, 2 is sub group; any
        /// other value adds no extra condition.
        /// </summary>
        private int _SelectedRadioButton = 0;
        /// <summary>
        /// Id matched by the chosen filter; for warehouse, 0 or less means all warehouses.
        /// </summary>
        private int _SelectedId = 0;
        private string _SeletecdText;
        /// <summary>
        /// Cutoff date for balances and prices, also shown in the title in Shamsi form.
        /// </summary>
        private DateTime _MyDate;
        /// <summary>
        /// Created in RefreshGrid before the worker starts, because GetData reports through it.
        /// </summary>
        private IProgress<string> _ProgressReporter;

        public MandehRialiAnbarByAve_previewReportResultForm(int SelectedRadioButton, int SelectedId, string SeletecdText, string Tozihat, DateTime MyDate)
        {
            this.InitializeComponent();

            m_CommonDA = new Welvevik.MODEL.DA.CommonDA();
            m_Product_AnbarDA = new Welvevik.MODEL.DA.Product_AnbarDA();
            m_SanadDA = new Welvevik.MODEL.DA.SanadDA();
            m_InvoiceDA = new Welvevik.MODEL.DA.InvoiceDA();
            m_SanadIndexDA = new Welvevik.MODEL.DA.SanadIndexDA();
            m_ProductDA = new Welvevik.MODEL.DA.ProductDA();

            _SelectedRadioButton = SelectedRadioButton;
            _SelectedId = SelectedId;
            _MyDate = MyDate;
            _SeletecdText = SeletecdText;
            // The title becomes the grid caption too, so it carries the converted date and the
            // caller's description.
            this.Text = "مانده ریالی انبار در تاریخ " + m_CommonDA.MiladiToShamsi(_MyDate) + " " + Tozihat;

            barStaticItem_ProgressText.Visibility = BarItemVisibility.Always;
            // RefreshGrid is async void, so the constructor returns at its first await while
            // loading continues after the form is shown.
            RefreshGrid();
        }

        #region Methods

        private async void RefreshGrid()
        {
            gridView1.ShowLoadingPanel();
            gridView1.ViewCaption = this.Text;
            // Progress<T> captures the UI synchronization context here, so Report calls from the
            // worker thread update the status caption on the UI thread.
            _ProgressReporter = new Progress<string>(caption =>
            {
                barStaticItem_ProgressText.BeginUpdate();
                barStaticItem_ProgressText.Caption = caption;
                barStaticItem_ProgressText.EndUpdate();
            });

            stiDataSet.MandehProductByAveAtDate_DataSet stiDataSet_;
            try
            {
                stiDataSet_ = await Task.Run(() => GetData());
            }
            catch (Exception ex)
            {
                gridView1.HideLoadingPanel();
                XtraMessageBox.Show(this, ex.Message);
                return;
            }
            gridControl1.DataSource = stiDataSet_.Tables[0];

            // Forces the columns to be created from the bound table so the id columns below can be
            // looked up by name.
            gridControl1.ForceInitialize();
            gridView1.HideLoadingPanel();

            // The key columns are hidden, and users are kept from showing or filtering them.
            gridView1.Columns["AnbarId"].Visible = false;
            gridView1.Columns["AnbarId"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["AnbarId"].OptionsFilter.AllowFilter = false;

            gridView1.Columns["ProductId"].Visible = false;
            gridView1.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["ProductId"].OptionsFilter.AllowFilter = false;

            try
            {
                // The layout is restored only after binding and hiding, so a saved layout applies
                // to the real columns.
                if (File.Exists(SavedGridViewLayoutFileName) == true)
                {
                    gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
                }

                // Re-applies this run's title as the caption after any restore.
                gridView1.ViewCaption = this.Text;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Runs on a worker thread and touches controls only through the progress reporter. It
        /// makes several data calls per row, so its cost grows with the number of matching
        /// warehouse/product pairs.
        /// </summary>
        private stiDataSet.MandehProductByAveAtDate_DataSet GetData()
        {
            stiDataSet.MandehProductByAveAtDate_DataSet PublicDS = new stiDataSet.MandehProductByAveAtDate_DataSet();

            string myWhere = string.Empty;
            // Every query excludes products whose Model equals a fixed marker value.
            myWhere = " where (dbo.Product.Model <> '#*Not_Article*#') ";
            string Sharte_gozaresh;
            switch (_SelectedRadioButton)
            {
                case 0:
                    // With no warehouse chosen, the filter stays the base condition and all
                    // warehouses are included.
                    if (_SelectedId > 0)
                    {
                        myWhere += " AND (dbo.Product_Anbar.AnbarId=" + _SelectedId + ") ";
                        Sharte_gozaresh = "شرط گزارش : نام انبار = " + _SeletecdText;
                    }
                    else
                    {
                        myWhere += @" ";
                    }
                    break;
                case 1:
                    myWhere += " AND (dbo.ProductMainGroup.ProductMainGroupId =" + _SelectedId + ") ";
                    Sharte_gozaresh = "شرط گزارش : گروه اصلی = " + _SeletecdText;
                    break;
                case 2:
                    myWhere += " AND (dbo.ProductSubGroup.ProductSubGroupId =" + _SelectedId + ") ";
                    Sharte_gozaresh = "شرط گزارش : گروه فرعی = " + _SeletecdText;
                    break;
            }

            DataSet ds_AllProduct = m_Product_AnbarDA.FindAllProductForGroupKardex(myWhere);

            int Counter;
            // Total row count is used in the progress text, e.g. item 3 of 120.
            Counter = ds_AllProduct.Tables["Product_Anbar"].Rows.Count;
            for (int i = 0; i < ds_AllProduct.Tables["Product_Anbar"].Rows.Count; i++)
            {
                int AnbarId = Convert.ToInt32(ds_AllProduct.Tables["Product_Anbar"].Rows[i]["AnbarId"]);
                int ProductId = Convert.ToInt32(ds_AllProduct.Tables["Product_Anbar"].Rows[i]["ProductId"]);
                MODEL.DTO.SimpleProduct_AnbarDTO SimpleProduct_AnbarDTO = m_Product_AnbarDA.GetSimpleProduct_Anbar(AnbarId, ProductId);

                _ProgressReporter.Report("نام کالا = " + SimpleProduct_AnbarDTO.ProductName + "  " + (i + 1) + " از " + Counter);

                decimal temp_Mandeh;
                temp_Mandeh = m_Product_AnbarDA.MandehOfProductAnbarAtDate(AnbarId, ProductId, _MyDate);

                DataRow r = PublicDS.Tables["اطلاعات کالا"].NewRow();
                r["AnbarId"] = AnbarId;
                r["ProductId"] = ProductId;
                r["AnbarName"] = SimpleProduct_AnbarDTO.AnbarName;
                r["ProductMainGroupName"] = SimpleProduct_AnbarDTO.ProductMainGroupName;
                r["ProductSubGroupName"] = SimpleProduct_AnbarDTO.ProductSubGroupName;
                // An empty product code is shown as "---" so the cell is never blank.
                if (SimpleProduct_AnbarDTO.ProductCode != "") r["ProductCode"] = SimpleProduct_AnbarDTO.ProductCode; else r["ProductCode"] = "---";
                r["ProductName"] = SimpleProduct_AnbarDTO.ProductName;
                r["Mandeh"] = temp_Mandeh;

                decimal FirstExist;
                FirstExist = SimpleProduct_AnbarDTO.FirstExist;

                decimal FirstPurchasePrice;
                FirstPurchasePrice = SimpleProduct_AnbarDTO.FirstPurchasePrice;


                decimal temp_Price;
                // Average purchase price up to the cutoff date, seeded with the product's opening
                // quantity and opening price from the DTO.
                temp_Price = m_Product_AnbarDA.CalcAvePurchasePriceInInvoiceKBeforOneDate(ProductId, FirstExist, FirstPurchasePrice, _MyDate);

                string solvedTempPrice;
                // Formatting with N6 and parsing back rounds to six decimals under the current
                // culture, e.g. 12.3456789 becomes 12.345679. The total then uses the rounded
                // value, so a balance of 10 gives 123.45679.
                solvedTempPrice = string.Format("{0:N6}", temp_Price);
                r["AvePurchasePrice"] = Convert.ToDecimal(solvedTempPrice);

                r["TotalPrice"] = temp_Mandeh * Convert.ToDecimal(solvedTempPrice);

                string _datetimeStr = _MyDate.ToString("yyyy/MM/dd");
                decimal temp_Price_pp;
                // The last purchase price takes the date as a Shamsi string rather than the
                // DateTime used by the other calls.
                temp_Price_pp = m_Product_AnbarDA.RetLastPurchasePriceForSoodLIFO(ProductId, m_CommonDA.MiladiToShamsi(_MyDate));

                string solvedTempPrice_pp;
                solvedTempPrice_pp = string.Format("{0:N6}", temp_Price_pp);
                // Rounded to six decimals the same way, so TotalPriceByPurchasePrice equals the
                // balance times the displayed price.
                r["PurchasePrice"] = Convert.ToDecimal(solvedTempPrice_pp);

                r["TotalPriceByPurchasePrice"] = temp_Mandeh * Convert.ToDecimal(solvedTempPrice_pp);

                PublicDS.Tables["اطلاعات کالا"].Rows.Add(r);
            }

            return PublicDS;
        }

        /// <summary>
        /// Window bounds are applied only when a saved layout gives positive size, so a missing or
        /// empty record keeps the designer size.
        /// </summary>
        private void MandehRialiAnbarByAve_previewReportResultForm_Load(object sender, EventArgs e)
        {

            int X;
            int Y;
            int Height;
            int Width;
            ReadFromXML(mListLayout, out X, out Y, out Height, out Width);
            if (Height > 0 && Width > 0)
            {
                // Negative saved coordinates are clamped to 0, e.g. X = -8 gives Left = 0, keeping
                // the form's corner on screen.
                this.Left = X < 0 ? 0 : X;
                this.Top = Y < 0 ? 0 : Y;
                this.Height = Height;
                this.Width = Width;
            }

            // The form is kept above others when the _Kit text contains "TopMost" at an index
            // greater than zero.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                this.TopMost = true;
            }
        }

        /// <summary>
        /// Saves the grid layout and window bounds per user when the form closes. An error only
        /// shows a message, so closing still completes.
        /// </summary>
        private void MandehRialiAnbarByAve_previewReportResultForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_RestoreFormClick == false)
            {
                try
                {
                    gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
                    // The bounds record read back in Load is written here.
                    CreateToXML(mListLayout, Location.X, Location.Y, this.Height, this.Width);
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(this, ex.Message);
                }
            }
        }

        /// <summary>
        /// After confirmation, deletes both per-user layout files. The flag is set before Close so
        /// the FormClosed handler does not write them again; the next opening uses the defaults.
        /// </summary>
        private void barButtonItem_RestoreToDefault_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                try
                {
                    File.Delete(SavedGridViewLayoutFileName);
                    File.Delete(mListLayout);
                    _RestoreFormClick = true;
                    this.Close();
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message);
                }
            }
        }

        #endregion

        #region Declarations

        /// <summary>
        /// Both file names include the current user id, so each user keeps a separate grid layout
        /// and window position.
        /// </summary>
        private string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + @"\MandehRialiAnbarByAve_previewReportResultFormGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        private string mListLayout = SplashForm.mySaveLayoutPath + @"\MandehRialiAnbarByAve_previewReportResultFormLayout" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

        /// <summary>
        /// CommonDA supplies the Miladi-to-Shamsi date conversion used in the title and in the last
        /// purchase price lookup.
        /// </summary>
        private Welvevik.MODEL.DA.CommonDA m_CommonDA;
        /// <summary>
        /// Product_AnbarDA provides the row list, the per-pair details, the balances and both
        /// prices used by GetData.
        /// </summary>
        private Welvevik.MODEL.DA.Product_AnbarDA m_Product_AnbarDA;
        private Welvevik.MODEL.DA.SanadDA m_SanadDA;
        private Welvevik.MODEL.DA.InvoiceDA m_InvoiceDA;
        private Welvevik.MODEL.DA.SanadIndexDA m_SanadIndexDA;
        private Welvevik.MODEL.DA.ProductDA m_ProductDA;

        #endregion

        #region Interface Methods

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on an explicit Dispose, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Code generated by the Component Designer

        /// <summary>
        /// Holds designer-created components so Dispose can release them together.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MandehRialiAnbarByAve_previewReportResultForm));
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.Size = new System.Drawing.Size(832, 460);
            // 
            // gridView1
            // 
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsFind.Behavior = DevExpress.XtraEditors.FindPanelBehavior.Filter;
            this.gridView1.OptionsLayout.StoreAppearance = true;
            this.gridView1.OptionsLayout.StoreFormatRules = true;
            this.gridView1.OptionsMenu.ShowConditionalFormattingItem = true;
            this.gridView1.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridView1.OptionsView.ShowChildrenInGroupPanel = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // bar3
            // 
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            // 
            // barCheckItem_AutoFilterRow
            // 
            this.barCheckItem_AutoFilterRow.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barCheckItem_AutoFilterRow.ImageOptions.Image")));
            // 
            // barCheckItem_FindPanel
            // 
            this.barCheckItem_FindPanel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barCheckItem_FindPanel.ImageOptions.Image")));
            // 
            // barCheckItem_GroupPanel
            // 
            this.barCheckItem_GroupPanel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barCheckItem_GroupPanel.ImageOptions.Image")));
            // 
            // barCheckItem_ShowViewCaption
            // 
            this.barCheckItem_ShowViewCaption.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barCheckItem_ShowViewCaption.ImageOptions.Image")));
            // 
            // barButtonItem_RestoreToDefault
            // 
            this.barButtonItem_RestoreToDefault.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_RestoreToDefault.ImageOptions.Image")));
            this.barButtonItem_RestoreToDefault.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_RestoreToDefault_ItemClick);
            // 
            // barButtonItem_PreviewGrid
            // 
            this.barButtonItem_PreviewGrid.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_PreviewGrid.ImageOptions.Image")));
            // 
            // barButtonItem_Font
            // 
            this.barButtonItem_Font.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_Font.ImageOptions.Image")));
            // 
            // barStaticItem_ProgressText
            // 
            this.barStaticItem_ProgressText.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barStaticItem_ProgressText.ImageOptions.Image")));
            this.barStaticItem_ProgressText.ItemAppearance.Normal.BackColor = System.Drawing.Color.Yellow;
            this.barStaticItem_ProgressText.ItemAppearance.Normal.ForeColor = System.Drawing.Color.Black;
            this.barStaticItem_ProgressText.ItemAppearance.Normal.Options.UseBackColor = true;
            this.barStaticItem_ProgressText.ItemAppearance.Normal.Options.UseForeColor = true;
            // 
            // MandehRialiAnbarByAve_previewReportResultForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(832, 503);
            this.Name = "MandehRialiAnbarByAve_previewReportResultForm";
            this.Text = "MandehRialiAnbarByAve_previewReportResultForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MandehRialiAnbarByAve_previewReportResultForm_FormClosed);
            this.Load += new System.EventHandler(this.MandehRialiAnbarByAve_previewReportResultForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
