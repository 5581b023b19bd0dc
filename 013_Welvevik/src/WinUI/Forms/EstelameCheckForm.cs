/*
 * Shows a read-only grid of either received or paid cheques, chosen by the constructor flag, which
 * also picks the window title and the per-user files used throughout. The constructor starts
 * RefreshGrid, which fetches the DataSet on a worker thread through GetData, restores any saved
 * grid layout, then hides key columns and sets captions. Load restores the saved window position
 * and size. FormClosed writes the grid layout and window bounds back, unless the
 * restore-to-default button has just deleted those files and closed the form.
 */
using System;
using System.Data;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using Welvevik.MODEL.DA;

namespace Welvevik.WinUI.Forms
{
    /// <summary>
    ///     فرم استعلام چک
    /// </summary>
    public partial class EstelameCheckForm : MyBasedSizableWithGridViewForm
    {
        /// <summary>
        /// Used only inside GetData, so it is called on a Task.Run worker thread rather than the UI
        /// thread.
        /// </summary>
        private CheckDA m_CheckDA;

        private CommonDA m_CommonDA;
        /// <summary>
        /// Fixed at construction; selects the query, the title, the BackNumber caption and which
        /// pair of layout files is read, written or deleted.
        /// </summary>
        private readonly bool _CheckIn;

        //اگر کاربر میخواهد فرم به وضعیت اول برگردد
        private bool _RestoreFormClick;

        /// <summary>
        /// Built once per instance from the current user's id, so each user keeps separate files
        /// for received and paid cheques; for user id 7 this ends in
        /// EstelameCheckInFormLayout7.xml. These two files hold window bounds, not grid layout.
        /// </summary>
        private string mListLayoutIN = SplashForm.mySaveLayoutPath + "\\EstelameCheckInFormLayout" +
                                       HomePageForm.CurrentUser_Data.UserId + ".xml";

        private string mListLayoutOUT = SplashForm.mySaveLayoutPath + "\\EstelameCheckOutFormLayout" +
                                        HomePageForm.CurrentUser_Data.UserId + ".xml";

        /// <summary>
        /// Grid layout files, written by SaveLayoutToXml on close and read back in RefreshGrid
        /// after the data is bound.
        /// </summary>
        private string SavedINGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\EstelameCheckInGridView" +
                                                       HomePageForm.CurrentUser_Data.UserId + ".xml";

        private string SavedOUTGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\EstelameCheckOutGridView" +
                                                        HomePageForm.CurrentUser_Data.UserId + ".xml";

        public EstelameCheckForm(bool CheckIn)
        {
            InitializeComponent();
            m_CheckDA = new CheckDA();
            m_CommonDA = new CommonDA();

            panelControl_Bottom.Visible = false;

            _CheckIn = CheckIn;

            if (_CheckIn)
            {
                Text = "استعلام چکهای دریافتی";
            }
            else
            {
                Text = "استعلام چکهای پرداختی";
            }

            // RefreshGrid is async void, so the constructor returns before the data arrives; Text
            // must already be set because RefreshGrid copies it into ViewCaption.
            RefreshGrid();
        }

        /// <summary>
        ///     متد پر کردن  Grid
        /// </summary>
        private async void RefreshGrid()
        {
            gridView1.ShowLoadingPanel();
            gridView1.ViewCaption = Text;
            try
            {
                // The await resumes on the UI thread that started it, so the grid assignments
                // below run on that thread.
                var temp = await Task.Run(() => GetData());
                gridView1.HideLoadingPanel();
                // With no tables returned, the grid stays unbound and no captions are applied.
                if (temp.Tables.Count == 0) return;
                gridControl1.DataSource = temp.Tables[0];
                // Forces the columns to be created from the bound table, so the restored layout
                // and the Columns lookups below find them.
                gridControl1.ForceInitialize();
                if (_CheckIn)
                {
                    if (File.Exists(SavedINGridViewLayoutFileName))
                    {
                        gridControl1.MainView.RestoreLayoutFromXml(SavedINGridViewLayoutFileName);
                    }
                }
                else
                {
                    if (File.Exists(SavedOUTGridViewLayoutFileName))
                    {
                        gridControl1.MainView.RestoreLayoutFromXml(SavedOUTGridViewLayoutFileName);
                    }
                }

                // Applied after the layout restore, so a saved layout cannot bring CheckId back
                // into view or into the column chooser.
                gridView1.Columns["CheckId"].Visible = false;
                gridView1.Columns["CheckId"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["CheckId"].OptionsFilter.AllowFilter = false;

                gridView1.Columns["SahebCheckType"].Visible = false;
                gridView1.Columns["SahebCheckType"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["SahebCheckType"].OptionsFilter.AllowFilter = false;

                gridView1.Columns["SanadNumber"].Caption = "شماره سند";
                gridView1.Columns["BankName"].Caption = "نام بانک";
                gridView1.Columns["BranchName"].Caption = "نام شعبه";
                gridView1.Columns["CheckNumber"].Caption = "شماره چک";
                gridView1.Columns["AccountNumber"].Caption = "شماره حساب";
                gridView1.Columns["SarresidDate"].Caption = "تاریخ سررسید";
                gridView1.Columns["SodoorDate"].Caption = "تاریخ صدور";
                gridView1.Columns["Price"].Caption = "مبلغ چک";
                gridView1.Columns["Comment"].Caption = "شرح چک";
                gridView1.Columns["CustomerName"].Caption = "صاحب چک";
                gridView1.Columns["CheckStatus"].Caption = "وضعیت چک";
                gridView1.Columns["ShenasehSayyad"].Caption = "شناسه صیاد";
                gridView1.Columns["SahebCheckName"].Caption = "نام صاحب چک";
                gridView1.Columns["SahebCheckMobile"].Caption = "موبایل صاحب چک";
                gridView1.Columns["SahebCheckNationCode"].Caption = "کد/شناسه ملی صاحب چک";
                gridView1.Columns["SahebCheckTypeString"].Caption = "نوع صاحب چک";

                // Only received cheques get a BackNumber caption.
                if (_CheckIn)
                {
                    gridView1.Columns["BackNumber"].Caption = "پشت نمره";
                }
            }
            catch (Exception x)
            {
                // Hidden here too because an exception may be thrown before the panel was hidden
                // above.
                gridView1.HideLoadingPanel();
                XtraMessageBox.Show(this, x.Message);
            }
        }

        /// <summary>
        /// Runs on a worker thread, so it reads only _CheckIn and m_CheckDA and touches no
        /// controls.
        /// </summary>
        private DataSet GetData()
        {
            var myDataSet = new DataSet();
            if (_CheckIn)
            {
                myDataSet = m_CheckDA.FindEstelamCheckInDataSetDtos();
            }
            else
            {
                myDataSet = m_CheckDA.FindEstelamCheckOutDataSetDtos();
            }

            return myDataSet;
        }

        /// <summary>
        ///     متد رویداد بارگزاری فرم
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EstelameCheckForm_Load(object sender, EventArgs e)
        {
            // Zero defaults mean that if ReadFromXML supplies nothing usable, the size check below
            // skips restoring bounds.
            int mChequeLeft = 0, mChequeTop = 0, mChequeHeight = 0, mChequeWidth = 0;

            if (_CheckIn)
            {
                ReadFromXML(mListLayoutIN, out mChequeLeft, out mChequeTop, out mChequeHeight,
                    out mChequeWidth); //بازیابی اندازه و محل فرم
            }
            else
            {
                ReadFromXML(mListLayoutOUT, out mChequeLeft, out mChequeTop, out mChequeHeight,
                    out mChequeWidth); //بازیابی اندازه و محل فرم
            }


            // Bounds are applied only when both saved dimensions are positive; a negative saved
            // Left or Top, such as -8, is clamped to 0.
            if (mChequeHeight > 0 && mChequeWidth > 0)
            {
                Left = mChequeLeft < 0 ? 0 : mChequeLeft;
                Top = mChequeTop < 0 ? 0 : mChequeTop;
                Height = mChequeHeight;
                Width = mChequeWidth;
            }

            // TopMost is set only when "TopMost" is found in _Kit at a position greater than 0.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }
        }

        private void EstelameCheckForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Skipping the save keeps the files just deleted by restore-to-default from being
            // written again.
            if (_RestoreFormClick)
            {
                return;
            }

            try
            {
                if (_CheckIn)
                {
                    // Grid layout and window bounds are saved together; the arguments follow
                    // CreateToXML's order of X, Y, Height, Width.
                    gridControl1.MainView.SaveLayoutToXml(SavedINGridViewLayoutFileName);
                    CreateToXML(mListLayoutIN, Location.X, Location.Y, Height, Width);
                }
                else
                {
                    gridControl1.MainView.SaveLayoutToXml(SavedOUTGridViewLayoutFileName);
                    CreateToXML(mListLayoutOUT, Location.X, Location.Y, Height, Width);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        private void barButtonItem_RestoreToDefault_ItemClick(object sender, ItemClickEventArgs e)
        {
            var result = XtraMessageBox.Show(this,
                @"کاربر گرامی : " + "\n\n" +
                @"با برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . " + "\n\n" +
                @"آیا از برگشت به پیش فرض مطمئن هستید ؟", "",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

            if (result == DialogResult.Yes)
            {
                try
                {
                    // Both files for the current direction are removed, so the next open uses the
                    // designer defaults.
                    if (_CheckIn)
                    {
                        File.Delete(SavedINGridViewLayoutFileName);
                        File.Delete(mListLayoutIN);
                    }
                    else
                    {
                        File.Delete(SavedOUTGridViewLayoutFileName);
                        File.Delete(mListLayoutOUT);
                    }

                    // Set before Close so the FormClosed handler sees it and skips saving; if a
                    // delete throws, the flag stays false and the form stays open.
                    _RestoreFormClick = true;
                    Close();
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message);
                }
            }
        }
    }
}
