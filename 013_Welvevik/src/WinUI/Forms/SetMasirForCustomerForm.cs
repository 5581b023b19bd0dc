/*
 * Shows customers in a read-only grid that allows selecting several rows at once, and assigns them
 * the route chosen in a lookup. The query passes a condition that keeps only customers whose
 * Vaseteh is null or zero. The constructor builds per-user layout file paths, creates the data
 * access objects, fills the route lookup and starts the asynchronous grid load. Load restores the
 * saved window bounds. FormClosed saves the grid layout and bounds unless restore-to-default has
 * just deleted those files; that handler sets a flag first so closing does not write them again.
 */
using DevExpress.XtraGrid.Views.Base;

namespace Welvevik.WinUI.Forms
{
    using System;
    using System.Data;
    using System.IO;
    using System.Windows.Forms;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using Welvevik.MODEL.DA;
    using System.Threading.Tasks;
    using DevExpress.XtraLayout;
    using DevExpress.XtraEditors.Repository;
    using Stimulsoft.Report.Dictionary;

    public partial class SetMasirForCustomerForm : MyBasedSizableWithGridViewForm
    {
        #region MyRegion

        /// <summary>
        /// Created once in the constructor and reused by every handler, including the background
        /// query in GetCustomer.
        /// </summary>
        private Welvevik.MODEL.DA.AndroidMasirDA m_AndroidMasirDA;
        private SoftwareSettingDA m_SoftwareSettingDA;
        private CustomerDA m_CustomerDA;

        /// <summary>
        /// Set only by the restore-to-default handler, so that FormClosed skips saving and the
        /// deleted files stay deleted.
        /// </summary>
        bool _RestoreFormClick = false;
        /// <summary>
        /// Read from settings in the constructor, but applied only after the grid columns exist in
        /// RefreshGrid.
        /// </summary>
        int myGridIndicatorWidth;
        private string SavedGridViewLayoutFileName;
        private string mListLayout;

        public SetMasirForCustomerForm()
        {
            // Each path combines the layout folder, the form name and the current user id, so
            // every user has their own files; user id 5 gives
            // "...SetMasirForCustomerFormGridView5.xml". The current user must already be set
            // before this form is built.
            SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\SetMasirForCustomerFormGridView" + HomePageForm.CurrentUser_Data.UserId + ".xml";
            mListLayout = SplashForm.mySaveLayoutPath + "\\SetMasirForCustomerFormLayout" + HomePageForm.CurrentUser_Data.UserId + ".xml";
            this.InitializeComponent();
            //-----------------------------
            m_AndroidMasirDA = new AndroidMasirDA();
            m_SoftwareSettingDA = new MODEL.DA.SoftwareSettingDA();
            m_CustomerDA=new CustomerDA(); 
            //-----------------------------------------
            this.Text = $"تغییر گروهی مسیر طرف حساب";
            //-------------------------
            DataSet dsMasir = new DataSet();
            dsMasir = m_AndroidMasirDA.FindAllMasir("");
            DataRow drNew = dsMasir.Tables["AndroidMasir"].NewRow();
            drNew["MasirName"] = "نامشخص";
            drNew["MasirId"] = 0;
            dsMasir.Tables["AndroidMasir"].Rows.InsertAt(drNew, 0);
            lookUpEdit_Masir.Properties.DataSource = dsMasir.Tables["AndroidMasir"];
            lookUpEdit_Masir.Properties.DisplayMember = "MasirName";
            lookUpEdit_Masir.Properties.ValueMember = "MasirId";
            lookUpEdit_Masir.EditValue = dsMasir.Tables["AndroidMasir"].Rows[0]["MasirId"];
            //---------------------
            myGridIndicatorWidth = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth"); 
            //--------------------
            RefreshGrid();
        }

        /// <summary>
        /// This is async void. The query runs off the UI thread. A failed query, which the data
        /// layer reports and returns without a table, leaves the grid empty.
        /// </summary>
        private async void RefreshGrid()
        {
            gridView1.ViewCaption = this.Text;
            gridView1.ShowLoadingPanel();

            //فراخوانی اطلاعات از پایگاه دادها
            var ds = await Task.Run(() => GetCustomer());
            //----------------------------------
            gridView1.HideLoadingPanel();
            //----------------------------------
            if (ds.Tables.Count == 0)
                return;
            // Columns are populated from the table before the saved layout is restored, so the
            // layout is applied to columns that already exist.
            gridControl1.DataSource = ds.Tables[0];
            gridControl1.ForceInitialize();
            gridView1.PopulateColumns(gridControl1.DataSource);
            //---------
            try
            {
                //-------------
                if (File.Exists(SavedGridViewLayoutFileName))
                {
                    gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
                }
                //-------------
                gridView1.Columns["CustomerId"].Visible = false;
                // These columns are hidden and removed from the column chooser and the filter
                // after the layout restore, so a saved layout cannot bring them back. Any
                // exception in this block shows a message and skips the steps after it.
                gridView1.Columns["CustomerId"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["CustomerId"].OptionsFilter.AllowFilter = false;
                //----------
                gridView1.Columns["VasetehPorsant"].Visible = false;
                gridView1.Columns["VasetehPorsant"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["VasetehPorsant"].OptionsFilter.AllowFilter = false;
                //------------
                gridView1.Columns["Porsant"].Visible = false;
                gridView1.Columns["Porsant"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["Porsant"].OptionsFilter.AllowFilter = false;
                //---------------
                gridView1.Columns["CustomerCode"].Caption = "کد طرف حساب";
                gridView1.Columns["FullName"].Caption = "نام طرف حساب";
                gridView1.Columns["Address"].Caption = "آدرس";
                gridView1.Columns["MasirName"].Caption = "نام مسیر";
                gridView1.Columns["RegionName"].Caption = "نام منطقه";
                gridView1.Columns["VasetehName"].Caption = "نام واسطه";
                //-----------
                gridView1.IndicatorWidth = myGridIndicatorWidth;
            }
            catch (Exception a)
            {
                XtraMessageBox.Show(this, a.Message);
            }
        }

        private DataSet GetCustomer()
        {
            // ISNULL maps a null Vaseteh to 0, so customers with no value and customers with 0
            // both pass.
            string sSql = " WHERE (ISNULL(dbo.Customer.Vaseteh, 0)  = 0) ";


            return m_CustomerDA.FindSetVasetehForCustomerDatasetDTO(sSql);
        }

        #endregion

        private void SetMasirForCustomerForm_Load(object sender, EventArgs e)
        {
            //------------
            var X = 0;
            var Y = 0;
            int h = 0;
            int w = 0;
            // The stored bounds are used only when both height and width are positive. A negative
            // position is clamped, so X = -8 gives Left = 0.
            ReadFromXML(mListLayout, out X, out Y, out h, out w);
            if (h > 0 && w > 0)
            {
                this.Left = (X < 0) ? 0 : X;
                this.Top = (Y < 0) ? 0 : Y;
                this.Height = h;
                this.Width = w;
            }
            //------------
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                this.TopMost = true;
            }
        }

        private void lookUpEdit_Masir_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            LookUpEdit lue = sender as LookUpEdit;
            if (lue != null)
            {
                // The columns are rebuilt each time the popup opens, so the hiding and the caption
                // are applied again every time. The Count check skips the name lookups when no
                // columns were generated.
                lue.Properties.PopulateColumns();
                if (lue.Properties.Columns.Count > 0)
                {
                    lue.Properties.Columns["MasirId"].Visible = false;
                    lue.Properties.Columns["MasirName"].Caption = "نام مسیر";
                }
            }
        }

        private void SetMasirForCustomerForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_RestoreFormClick)
            {
                return;
            }
            //-------------------------
            try
            {
                // The grid layout and the window bounds are written together. A failure in either
                // is shown as a message and does not stop the close.
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
                // A minimised window saves its restore bounds, not its minimised place and size.
                var bounds = this.WindowState == FormWindowState.Minimized ? this.RestoreBounds : this.Bounds;
                CreateToXML(mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);
            }
            catch (Exception a)
            {
                XtraMessageBox.Show(this, a.Message);
            }
        }

        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            // GetSelectedRows returns row handles. Negative handles belong to group rows, so the
            // check at 367 skips them.
            var selectedRows =  gridView1.GetSelectedRows();
            if (selectedRows.Length == 0)
            {
                XtraMessageBox.Show(this, "کاربر گرامی : \n\nهیچ سطری انتخاب نشده است");
                return;
            }
            //----
            if (XtraMessageBox.Show("کاربر گرامی : \n\n آیا از تغییر مسیر طرف حسابهای انتخاب شده مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                // Read once for the whole batch. Every selected customer gets the same route,
                // including the placeholder 0.
                var MasirId = Convert.ToInt32(lookUpEdit_Masir.EditValue);
                var mCustomerId = 0;
                for (int i = 0; i < selectedRows.Length; i++)
                {
                    var iRow = selectedRows[i];
                    if (iRow >= 0)
                    {
                        mCustomerId = Convert.ToInt32(
                            gridView1.GetRowCellValue(iRow, "CustomerId"));
                        // Each customer is updated by its own call, in the order of selection.
                        m_CustomerDA.SetMasirForCustomer(MasirId, mCustomerId);
                    }
                }
                // Only the column filters are cleared here; the grid data is not reloaded.
                gridView1.ClearColumnsFilter();
                //-------
                XtraMessageBox.Show(this, "پایان عملیات");
            }
        }

        private void barButtonItem_RestoreToDefault_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show(this,
                    "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟",
                    "", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                try
                {
                    // File.Delete does not throw when the file is missing, so restoring twice is
                    // harmless.
                    File.Delete(SavedGridViewLayoutFileName);
                    File.Delete(mListLayout);
                    // The flag is set before Close, because Close raises FormClosed, which would
                    // otherwise save the files again at once.
                    _RestoreFormClick = true;
                    this.Close();
                }
                catch (Exception a)
                {
                    XtraMessageBox.Show(a.Message);
                }
            }
        }
    }
}
