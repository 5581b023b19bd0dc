/*
 * Shows the first table of a dataset in a read-only grid, gives its known columns captions, and
 * keeps each user's grid layout and window bounds between sessions. The constructor binds the data
 * through RefreshGrid. Load restores position and size from the saved bounds file, and FormClosed
 * writes both files back. The restore button deletes both files and sets a flag so closing skips
 * the save, and the next open starts from the designer defaults.
 */
using DevExpress.XtraEditors;
using System;
using System.IO;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms.PreviewReportResult
{
    public partial class Bedehkaran_previewReportResultForm : MyBasedSizableWithGridViewNoButtonForm
    {
        #region Variables
        #region MyVariables
        System.Data.DataSet myDataSet;
        Welvevik.MODEL.DA.CommonDA m_CommonDA;
        Welvevik.MODEL.DA.SoftwareSettingDA m_SoftwareSettingDA;
        bool showMandehAzGhabl;
        string BeforeDate_Shamsi;
        /// <summary>
        /// Both file names include the current user's id, so each user keeps a separate grid layout
        /// and window geometry.
        /// </summary>
        string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\Bedehkaran_previewReportResultFormGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        string mListLayout = SplashForm.mySaveLayoutPath + "\\Bedehkaran_previewReportResultFormLayout" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        /// <summary>
        /// Set only by the restore button just before Close, so FormClosed does not recreate the
        /// files that were just deleted.
        /// </summary>
        bool _RestoreFormClick = false;
        /// <summary>
        /// Read once in the constructor and assigned after any saved layout is restored, so this
        /// setting takes precedence over the layout.
        /// </summary>
        int myGridIndicatorWidth;
        #endregion MyVariables
        #endregion Variables


        #region Constructor
        public Bedehkaran_previewReportResultForm(
                                                System.Data.DataSet _myDataSet,
                                                bool _showMandehAzGhabl,
                                                string _BeforeDate_Shamsi)
        {
            InitializeComponent();

            m_CommonDA = new Welvevik.MODEL.DA.CommonDA();
            m_SoftwareSettingDA = new Welvevik.MODEL.DA.SoftwareSettingDA();
            myDataSet = _myDataSet;
            showMandehAzGhabl = _showMandehAzGhabl;
            BeforeDate_Shamsi = _BeforeDate_Shamsi;

            this.Text = "گزارش کلی حساب اشخاص";

            // دست کاری چند خظ از گوشه و کنار تمامی گریدهای نرم افزار به صورت یکجا
            myGridIndicatorWidth = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");


            // Runs inside the constructor, so columns and captions are ready before Load applies
            // the saved window bounds.
            RefreshGrid();
        }
        #endregion Constructor


        #region Events
        private void Bedehkaran_previewReportResultForm_Load(object sender, EventArgs e)
        {
            int mX = 0; int mY = 0; int mWidth = 0; int mHeight = 0;
            // Bounds apply only when both width and height come back positive, so zeros keep the
            // designer size of 800x450. Negative X or Y are clamped to 0, so bounds saved at -8,-8
            // open at 0,0.
            ReadFromXML(mListLayout, out mX, out mY, out mHeight, out mWidth);
            if (mWidth > 0 && mHeight > 0)
            {
                this.Left = (mX < 0 ? 0 : mX);
                this.Top = (mY < 0 ? 0 : mY);
                this.Height = mHeight;
                this.Width = mWidth;
            }

            // The check is greater than 0, not greater than or equal, so a match at position 0
            // does not count. "TopMost" must appear after at least one character of the kit
            // string.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                this.TopMost = true;
            }
        }

        private void RefreshGrid()
        {
            gridView1.ViewCaption = this.Text + " - " + "تاریخ تهیه گزارش : " + m_CommonDA.MiladiToShamsi(DateTime.Now);
            gridView1.ShowLoadingPanel();
            // Only Tables[0] is bound, and any other tables in the dataset are ignored.
            gridControl1.DataSource = myDataSet.Tables[0];
            gridView1.HideLoadingPanel();
            gridControl1.ForceInitialize();
            // Columns are rebuilt from the bound table before the saved layout is restored, so the
            // layout is applied to existing columns.
            gridView1.PopulateColumns(gridControl1.DataSource);

            try
            {
                // جلوگیری از داخل نرفتن ستونهای ایجاد شده موقع نشان دادن گزارش کاربران
                if (File.Exists(SavedGridViewLayoutFileName))
                {
                    this.gridControl1.MainView.RestoreLayoutFromXml(this.SavedGridViewLayoutFileName);
                }

                // If a named column is absent from the table, this line or a later one throws. The
                // outer catch then shows the message, and every step after the failing one is
                // skipped, including the indicator width.
                gridView1.Columns["CustomerId"].Visible = false;
                gridView1.Columns["CustomerId"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["CustomerId"].OptionsFilter.AllowFilter = false;

                gridView1.Columns["CustomerCode"].Caption = "کد طرف حساب";
                gridView1.Columns["SarfaslCode"].Caption = "کد حسابداری";
                gridView1.Columns["FullName"].Caption = "نام طرف حساب";
                if (showMandehAzGhabl)
                {
                    gridView1.Columns["MandehAzGhabl"].Caption = "مانده قبل از تاریخ " + BeforeDate_Shamsi;
                }
                else
                {
                    // The inner try lets the report continue when the table has no MandehAzGhabl
                    // column, because that column is hidden in this branch anyway.
                    try
                    {
                        gridView1.Columns["MandehAzGhabl"].Visible = false;
                        gridView1.Columns["MandehAzGhabl"].OptionsColumn.AllowShowHide = false;
                        gridView1.Columns["MandehAzGhabl"].OptionsFilter.AllowFilter = false;
                    }
                    catch (Exception)
                    {

                    }
                }
                gridView1.Columns["SumBed"].Caption = "جمع ستون بدهکاری";
                gridView1.Columns["SumBes"].Caption = "جمع ستون بستانکاری";
                gridView1.Columns["SumMandeh"].Caption = "مانده";
                gridView1.Columns["Tashkhis"].Caption = "تشخیص";
                gridView1.Columns["RegionName"].Caption = "نام منطقه";
                gridView1.Columns["Job"].Caption = "شغل";
                gridView1.Columns["Reserve1"].Caption = "فیلد اختیاری 1";
                gridView1.Columns["Reserve2"].Caption = "فیلد اختیاری 2";
                gridView1.Columns["Reserve3"].Caption = "فیلد اختیاری 3";
                gridView1.Columns["Reserve4"].Caption = "فیلد اختیاری 4";

                gridView1.IndicatorWidth = myGridIndicatorWidth;

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        private void Bedehkaran_previewReportResultForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // After restore-to-default the files were deleted, and saving here would write them
            // again.
            if (_RestoreFormClick)
                return;
            try
            {
                gridControl1.MainView.SaveLayoutToXml(this.SavedGridViewLayoutFileName);
                // Arguments go in the order X, Y, Height, Width, which matches the out-parameter
                // order that Load reads back.
                CreateToXML(mListLayout,
                            this.Location.X,
                            this.Location.Y,
                            this.Height,
                            this.Width);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        private void barButtonItem_RestoreToDefault_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show(this,
                                    "کاربر گرامی : " + "\n\n" + "با برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . " + "\n\n" + "آیا از برگشت به پیش فرض مطمئن هستید ؟",
                                    "",
                                    System.Windows.Forms.MessageBoxButtons.YesNo,
                                    System.Windows.Forms.MessageBoxIcon.Question,
                                    System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
            {
                try
                {
                    // Both deletes run before the flag is set. If either throws, the flag stays
                    // false and the form stays open, so a later close saves the layout again.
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

        #endregion Events
    }
}
