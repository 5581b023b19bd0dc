/*
 * Shows stored invoice mobile numbers in a read-only grid and exports the distinct numbers to a
 * text or CSV file. The constructor starts RefreshGrid, which loads a DataSet on a worker thread,
 * binds it, then reapplies a saved per-user grid layout and fixed column settings. Window bounds
 * are read from a per-user XML file on Load and written back, with the grid layout, on FormClosed.
 * Restore to default deletes both files and sets a flag so the closing handler does not recreate
 * them.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Spreadsheet;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DTO;

namespace Welvevik.WinUI.Forms
{
    public partial class SpeedInvoiceMobileForm : MyBasedSizableWithGridViewNoButtonForm
    {
        private readonly SpeedInvoiceMobileDA m_SpeedInvoiceMobileDA;
        private readonly SoftwareSettingDA m_SoftwareSettingDA;

        /// <summary>
        /// Both paths embed the current user's id, so each user keeps a separate layout; e.g. user
        /// 7 gets SpeedInvoiceMobileFormGridView7.xml.
        /// </summary>
        private string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\SpeedInvoiceMobileFormGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        private string mListLayout = SplashForm.mySaveLayoutPath + "\\SpeedInvoiceMobileFormLayout" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        private int myGridIndicatorWidth;
        /// <summary>
        /// Set only by restore to default; tells FormClosed to skip saving so the deleted files
        /// stay deleted.
        /// </summary>
        private bool _RestoreFormClick;

        public SpeedInvoiceMobileForm()
        {
            InitializeComponent();

            m_SpeedInvoiceMobileDA = new SpeedInvoiceMobileDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();

            this.Text = "شماره موبایلهای ذخیره شده";

            myGridIndicatorWidth = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");

            RefreshGrid();
        }
        /// <summary>
        /// The query runs through Task.Run off the UI thread, and the code after await resumes on
        /// the UI thread where the grid can be touched. No caller awaits this async void, so errors
        /// surface only through its own catch blocks.
        /// </summary>
        async void RefreshGrid()
        {
            gridView1.ShowLoadingPanel();

            try
            {
                var res = await Task.Run(() => GetData());

                gridControl1.DataSource = res.Tables["SpeedInvoiceMobileDT"];
                gridControl1.ForceInitialize();
                gridView1.PopulateColumns(gridControl1.DataSource);
            }
            catch (Exception exp)
            {
                // The loading panel is hidden on both paths; on failure the method returns before
                // looking up columns.
                gridView1.HideLoadingPanel();
                XtraMessageBox.Show(this, exp.Message);
                return;
            }

            gridView1.HideLoadingPanel();

            try
            {
                // The saved layout is applied first so the hidden id column and the captions below
                // override whatever the file holds.
                if (System.IO.File.Exists(SavedGridViewLayoutFileName) == true)
                {
                    gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
                }

                this.gridView1.Columns["SpeedInvoiceMobileId"].Visible = false;
                this.gridView1.Columns["SpeedInvoiceMobileId"].OptionsColumn.AllowShowHide = false;
                this.gridView1.Columns["SpeedInvoiceMobileId"].OptionsFilter.AllowFilter = false;

                this.gridView1.Columns["SpeedInvoiceId"].Caption = "شماره فاکتور";
                this.gridView1.Columns["StartDate"].Caption = "تاریخ";
                this.gridView1.Columns["StartTime"].Caption = "ساعت";
                this.gridView1.Columns["Mobile"].Caption = "شماره موبایل";
                this.gridView1.Columns["FirstName"].Caption = "نام";
                this.gridView1.Columns["LastName"].Caption = "نام خانوادگی";

                gridView1.IndicatorWidth = myGridIndicatorWidth;

                gridView1.ViewCaption = this.Text;
            }
            catch (Exception exp)
            {
                XtraMessageBox.Show(this, exp.Message);
            }
        }
        private DataSet GetData()
        {
            // Runs on the worker thread, so it must not touch controls.
            DataSet TempDataSet = m_SpeedInvoiceMobileDA.FindDataSetDTO(" ");
            return TempDataSet;
        }
        private void SpeedInvoiceMobileForm_Load(object sender, EventArgs e)
        {
            int formleft = 0;
            int formtop = 0;
            int formheigth = 0;
            int formwidth = 0;

            ReadFromXML(mListLayout, out formleft, out formtop, out formheigth, out formwidth);

            // Bounds apply only when both stored height and width are positive; otherwise the
            // designer size stays. A negative left or top, e.g. -8, is clamped to 0 so the form
            // does not start past the left or top edge.
            if (formheigth > 0 && formwidth > 0)
            {
                this.Left = formleft < 0 ? 0 : formleft;
                this.Top = formtop < 0 ? 0 : formtop;
                this.Height = formheigth;
                this.Width = formwidth;
            }

            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
                this.TopMost = true;
        }
        private void SpeedInvoiceMobileForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // After restore to default the files were just deleted; saving here would recreate
            // them.
            if (_RestoreFormClick == true)
                return;

            try
            {
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);

                CreateToXML(mListLayout,
                    Convert.ToInt32(this.Location.X),
                    Convert.ToInt32(this.Location.Y),
                    Convert.ToInt32(this.Height),
                    Convert.ToInt32(this.Width));
            }
            catch (Exception exp)
            {
                XtraMessageBox.Show(this, exp.Message);
            }
        }
        private void barButtonItem_RestoreToDefault_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show(this, "کاربر گرامی : \n\n" +
                "با برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\n" +
                "آیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                try
                {
                    // If the first delete throws, the second is skipped, the flag stays false and
                    // the form stays open.
                    System.IO.File.Delete(SavedGridViewLayoutFileName);
                    System.IO.File.Delete(mListLayout);
                    _RestoreFormClick = true;
                    this.Close();
                }
                catch (Exception exp)
                {
                    XtraMessageBox.Show(exp.Message);
                }
            }
        }
        private void barButtonItem_SaveMobileNumbersInTextFile_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Numbers come from the data layer, not from the grid, so grid filters do not change
            // what is exported.
            var mMobileNumberList = m_SpeedInvoiceMobileDA.GetDistinctMobileFromSpeedInvoiceMobile();

            if (mMobileNumberList.Count > 0)
            {
                DistinctMobileSaveForm m_Form = new DistinctMobileSaveForm(true);
                if (m_Form.ShowDialog() == DialogResult.OK)
                {
                    string m_ExportFileExtension = ".txt";
                    // Any file type other than 1 gives .txt; both formats get the same content,
                    // one number per line.
                    if (m_Form._FileType == 1)
                        m_ExportFileExtension = ".csv";

                    try
                    {
                        // Folder, backslash, name and extension form the path, e.g. folder C:\Out,
                        // name list, type 1 gives C:\Out\list.csv; append is false, so an existing
                        // file is overwritten.
                        using (StreamWriter m_Writer = new StreamWriter(m_Form._CSVFolderPath + "\\" + m_Form._CSVFileName + m_ExportFileExtension, false, Encoding.UTF8))
                        {
                            for (int i = 0; i < mMobileNumberList.Count; i++)
                            {
                                var str_Mobile = mMobileNumberList[i];

                                string line = string.Format("{0}", str_Mobile);

                                m_Writer.WriteLine(line);
                            }
                        }
                        XtraMessageBox.Show(this, "کاربر گرامی : \n\n" +
                                "فایل درخواستی در مسیر مورد نظر ایجاد شد", " ", MessageBoxButtons.OK,
                                MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    }
                    catch (Exception exp)
                    {
                        XtraMessageBox.Show(this, exp.Message);
                    }
                }
            }
            else
                XtraMessageBox.Show(this, "شماره موبایل ذخیره شده ای یافت نشد");
        }
    }
}
