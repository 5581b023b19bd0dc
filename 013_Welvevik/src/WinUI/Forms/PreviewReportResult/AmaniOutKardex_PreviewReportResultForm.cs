/*
 * Shows one customer's report from InvoiceDA in a read-only grid, remembering the grid layout and
 * window bounds per user. The constructor stores the customer id and flag, titles the form and
 * starts RefreshGrid. RefreshGrid fetches the data on a worker thread, binds it, applies any saved
 * layout and hides three helper columns. Load puts back the saved bounds, and FormClosed saves
 * layout and bounds. The restore-to-default button deletes both files and sets _RestoreFormClick
 * before Close, so that nothing is saved again.
 */
using DevExpress.XtraBars;
using System;
using System.IO;
using System.Windows.Forms;
using Welvevik.MODEL.DA;
using Welvevik.WinUI.Forms.stiDataSet;
using DevExpress.XtraEditors;
using System.Threading.Tasks;
using DevExpress.XtraGrid.Views.Base;

namespace Welvevik.WinUI.Forms.PreviewReportResult
{
    public partial class AmaniOutKardex_PreviewReportResultForm : MyBasedSizableWithGridViewNoButtonForm
    {
        private CommonDA m_CommonDA;
        private InvoiceDA m_InvoiceDA;
        private SoftwareSettingDA m_SoftwareSettingDA;
        private bool ShowTasviyehNashodeh;

        private int customerId;

        /// <summary>
        /// The file name carries the current user id, so user id 12 gets a name ending in
        /// "GridView12.xml" and the users do not share layouts.
        /// </summary>
        string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\AmaniOutKardex_PreviewReportResultFormGridView" + (HomePageForm.CurrentUser_Data.UserId.ToString()) + ".xml";
        /// <summary>
        /// Holds the window bounds. CreateToXML writes it on close and ReadFromXML reads it on
        /// load.
        /// </summary>
        string mListLayout = SplashForm.mySaveLayoutPath + "\\AmaniOutKardex_PreviewReportResultFormLayout" + (HomePageForm.CurrentUser_Data.UserId.ToString()) + ".xml";

        /// <summary>
        /// Only the restore-to-default handler sets this, just before closing, which tells the
        /// close handler not to save.
        /// </summary>
        bool _RestoreFormClick = false;

        int myGridIndicatorWidth;

        public AmaniOutKardex_PreviewReportResultForm(int CustomerId, string customerName, bool _ShowTasviyehNashodeh)
        {
            InitializeComponent();

            m_CommonDA = new CommonDA();
            m_InvoiceDA = new InvoiceDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            // Both values must be in place before RefreshGrid, because GetData reads them on the
            // worker thread.
            customerId = CustomerId;
            ShowTasviyehNashodeh = _ShowTasviyehNashodeh;
            // The grid caption in RefreshGrid starts from this.Text, so the title is set before
            // that call.
            this.Text = "گزارش کاردکس امانی پرداختی - " + customerName;
            myGridIndicatorWidth = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");
            // RefreshGrid is async void. It returns at its first await, letting construction and
            // Load finish while the data loads, and it binds the grid afterwards on the UI thread.
            RefreshGrid();
        }

        private void AmaniOutKardex_PreviewReportResultForm_Load(object sender, EventArgs e)
        {
            int mLeft = 0, mTop = 0, mHeight = 0 , mWidth = 0;
            ReadFromXML(mListLayout, out mLeft, out mTop, out mHeight, out mWidth);
            // The bounds are used only when both saved height and width are positive. A negative
            // Left or Top becomes 0, so a saved Top of -5 opens at 0.
            if (mHeight > 0 && mWidth > 0)
            {
                this.Left = mLeft < 0 ? 0 : mLeft;
                this.Top = mTop < 0 ? 0 : mTop;
                this.Height = mHeight;
                this.Width = mWidth;
            }
            // With the > 0 test, a "TopMost" at the very start of _Kit does not count. Only a
            // match further in sets TopMost.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                this.TopMost = true;
            }
        }

        private async void RefreshGrid()
        {

            gridView1.ViewCaption = this.Text + " - تاریخ تهیه گزارش : " + m_CommonDA.MiladiToShamsi(DateTime.Now);
            gridView1.ShowLoadingPanel();
            // GetData runs on the thread pool, and execution returns to the UI thread after the
            // await before the grid is touched.
            AmaniOutKardex_DataSet m_AmaniOutKardex_DataSet = await Task.Run(() => { return GetData(); });
            gridView1.HideLoadingPanel();

            gridControl1.DataSource = m_AmaniOutKardex_DataSet.Tables["اطلاعات کاردکس امانی پرداختی"];
            gridControl1.ForceInitialize();
            // The columns come from the bound table, so they must exist before a saved layout is
            // restored onto them.
            gridView1.PopulateColumns(gridControl1.DataSource);

            try
            {
                if (File.Exists(SavedGridViewLayoutFileName))
                {
                    gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
                }
                // Hiding these columns after the restore overrides any saved layout. AllowShowHide
                // false keeps them out of the column chooser, and AllowFilter false stops
                // filtering on them.
                gridView1.Columns["PreInvoiceItemId"].Visible = false;
                gridView1.Columns["PreInvoiceItemId"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["PreInvoiceItemId"].OptionsFilter.AllowFilter = false;
                gridView1.Columns["PreInvoiceType"].Visible = false;
                gridView1.Columns["PreInvoiceType"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["PreInvoiceType"].OptionsFilter.AllowFilter = false;
                gridView1.Columns["Radif"].Visible = false;
                gridView1.Columns["Radif"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["Radif"].OptionsFilter.AllowFilter = false;
                gridView1.IndicatorWidth = myGridIndicatorWidth;
            }
            catch (Exception ex)
            {
                // A layout file that fails to load, or a helper column missing from the table,
                // ends up in this message. The bound data stays.
                XtraMessageBox.Show(this, ex.Message);
            }
        }
        /// <summary>
        /// This runs off the UI thread, reading only the constructor-set fields and no controls.
        /// </summary>
        private AmaniOutKardex_DataSet GetData()
        {
            return m_InvoiceDA.FindAmaniOutKardex(customerId, ShowTasviyehNashodeh);
        }

        private void AmaniOutKardex_PreviewReportResultForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_RestoreFormClick)
            {
                return;
            }
            try
            {
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
                // A minimised window saves its restore bounds, not its minimised place and size.
                var bounds = this.WindowState == FormWindowState.Minimized ? this.RestoreBounds : this.Bounds;
                // The arguments go in the order X, Y, Height, Width, the same order ReadFromXML
                // returns left, top, height and width.
                CreateToXML(mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        private void barButtonItem_RestoreToDefault_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                try
                {
                    // A missing file does not make File.Delete throw. Any other failure leaves the
                    // flag false and the form open.
                    File.Delete(SavedGridViewLayoutFileName);
                    File.Delete(mListLayout);
                    // This must be set before Close, since Close raises FormClosed, which checks
                    // it.
                    _RestoreFormClick = true;
                    this.Close();
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message);
                }
            }
        }
    }
}
