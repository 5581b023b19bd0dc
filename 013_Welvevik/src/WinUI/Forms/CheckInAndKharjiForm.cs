/*
 * Shows a read-only grid of either received or paid checks, chosen by the constructor flag, and
 * remembers the grid layout and the window's position and size per user and per mode. The
 * constructor starts RefreshGrid, which fetches the data set through CheckDA on a worker thread.
 * Back on the UI side, RefreshGrid binds the first table, either restores a saved grid layout or
 * hides a default set of columns, and then sets captions. Load reads the saved window bounds and
 * FormClosed writes both layout files back. The restore button deletes both files and closes the
 * form with _RestoreFormClick set, so FormClosed does not write them again.
 */
using System;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
// ReSharper disable LocalizableElement

namespace Welvevik.WinUI.Forms
{
    public partial class CheckInAndKharjiForm : MyBasedSizableWithGridViewForm
    {
        /// <summary>
        /// Window-bounds file for the received-checks mode; the user id in the name keeps each
        /// user's settings apart. It is read in Load and written in FormClosed, as mListLayoutOUT
        /// is for the other mode.
        /// </summary>
        private string mListLayoutIN =
            SplashForm.mySaveLayoutPath + "\\CheckInAndKharjiInFormLayout" + HomePageForm.CurrentUser_Data.UserId + ".xml";

        private string mListLayoutOUT =
            SplashForm.mySaveLayoutPath + "\\CheckInAndKharjiOutFormLayout" + HomePageForm.CurrentUser_Data.UserId + ".xml";

        private CheckDA m_CheckDA;
        private CommonDA m_CommonDA;
        /// <summary>
        /// Grid layout files, one per mode and per user; RefreshGrid applies the one for the
        /// current mode if it exists, and FormClosed overwrites it.
        /// </summary>
        private string SavedINGridViewLayoutFileName =
            SplashForm.mySaveLayoutPath + "\\CheckInAndKharjiInGridView" + HomePageForm.CurrentUser_Data.UserId + ".xml";

        private string SavedOUTGridViewLayoutFileName =
            SplashForm.mySaveLayoutPath + "\\CheckInAndKharjiOutGridView" + HomePageForm.CurrentUser_Data.UserId + ".xml";

        /// <summary>
        /// Set once in the constructor and never changed. The title, the query, the layout files
        /// and the default columns all follow it, so one instance only ever shows one kind of
        /// check.
        /// </summary>
        private bool _CheckIn;
        /// <summary>
        /// Set only by the restore button, just before Close. It tells FormClosed not to save, so
        /// the files just deleted stay deleted and the next opening starts from defaults.
        /// </summary>
        private bool _RestoreFormClick;

        public CheckInAndKharjiForm(bool CheckIn)
        {
            InitializeComponent();
            m_CheckDA = new CheckDA();
            m_CommonDA = new CommonDA();
            panelControl_Bottom.Visible = false;
            _CheckIn = CheckIn;
            // The title is also copied into the grid's view caption by RefreshGrid, so it has to
            // be set before that call.
            if (_CheckIn)
                Text = "چکهای دریافتی";
            else
                Text = "چکهای پرداختی";
            // RefreshGrid is async void and returns at its first await, so the constructor
            // finishes while data is still loading; the grid may be filled only after Load has
            // run.
            RefreshGrid();
        }

        private async void RefreshGrid()
        {
            // The loading panel covers the grid while the query runs. It is hidden before the
            // empty-set check, so it also goes away when nothing is bound.
            gridView1.ShowLoadingPanel();
            gridView1.ViewCaption = Text;
            // GetData touches only the data-access objects and no controls, which is what lets it
            // run on a pool thread. The continuation resumes on the context captured here, so the
            // grid is handled from the thread that created it.
            var ds = await Task.Run(() => GetData());
            gridView1.HideLoadingPanel();

            // Only the first table of the returned set is shown; a set with no tables (the query
            // failed and CheckDA has shown why) leaves the grid as it is.
            if (ds.Tables.Count == 0)
                return;
            gridControl1.DataSource = ds.Tables[0];
            // ForceInitialize makes the view build its columns from the new table now, so the
            // column lookups by name below can find them.
            gridControl1.ForceInitialize();
            try
            {
                // If the table lacks any column name used below, the lookup throws inside this
                // try. The message is shown and the remaining setup steps are skipped, leaving the
                // grid partly configured.
                if (_CheckIn)
                {
                    // A saved layout replaces the default hidden-column list, so the user's
                    // earlier show/hide choices survive reopening.
                    if (System.IO.File.Exists(SavedINGridViewLayoutFileName))
                    {
                        gridControl1.MainView.RestoreLayoutFromXml(SavedINGridViewLayoutFileName);
                    }
                    else
                    {
                        // VisibleIndex -1 hides a column from the view while it stays in the bound
                        // table, so the user can bring it back through column customization. This
                        // happens only when no saved layout exists.
                        gridView1.Columns["LandevanSanadId"].VisibleIndex = -1;
                        gridView1.Columns["KharjSanadId"].VisibleIndex = -1;
                        gridView1.Columns["KharjSanadNumber"].VisibleIndex = -1;
                        gridView1.Columns["KharjiDate"].VisibleIndex = -1;
                        gridView1.Columns["BargashtSanadId"].VisibleIndex = -1;
                        gridView1.Columns["BargashtSanadNumber"].VisibleIndex = -1;
                        gridView1.Columns["BargashtDate"].VisibleIndex = -1;
                        gridView1.Columns["VosoolSanadId"].VisibleIndex = -1;
                        gridView1.Columns["VosoolSanadNumber"].VisibleIndex = -1;
                        gridView1.Columns["VosoolDate"].VisibleIndex = -1;
                        gridView1.Columns["GirandehName"].VisibleIndex = -1;
                        gridView1.Columns["GirandehCode"].VisibleIndex = -1;
                        gridView1.Columns["GirandehTel"].VisibleIndex = -1;
                        gridView1.Columns["CustomerCode"].VisibleIndex = -1;
                        gridView1.Columns["AliasName"].VisibleIndex = -1;
                        gridView1.Columns["OfficeTel"].VisibleIndex = -1;
                        gridView1.Columns["Address"].VisibleIndex = -1;
                        gridView1.Columns["GirandehMandeh"].VisibleIndex = -1;
                        gridView1.Columns["MandehHesab"].VisibleIndex = -1;
                        gridView1.Columns["CustomerName"].VisibleIndex = -1;
                        gridView1.Columns["SourceSarfaslName"].VisibleIndex = -1;
                        gridView1.Columns["DestSarfaslName"].VisibleIndex = -1;
                        gridView1.Columns["ShenasehSayyad"].VisibleIndex = -1;
                        gridView1.Columns["BeHesabKhabandanSanadId"].VisibleIndex = -1;
                        gridView1.Columns["BeHesabKhabandanNumber"].VisibleIndex = -1;
                        gridView1.Columns["BeHesabKhabandanSanadDate"].VisibleIndex = -1;
                        gridView1.Columns["SahebCheckName"].VisibleIndex = -1;
                        gridView1.Columns["SahebCheckMobile"].VisibleIndex = -1;
                        gridView1.Columns["SahebCheckNationCode"].VisibleIndex = -1;
                        gridView1.Columns["SahebCheckTypeString"].VisibleIndex = -1;
                    }



                    // CheckId and SahebCheckType are hidden after any restore and barred from
                    // show/hide and filtering, so neither a saved layout nor the user can make
                    // them appear.
                    gridView1.Columns["CheckId"].Visible = false;
                    gridView1.Columns["CheckId"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["CheckId"].OptionsFilter.AllowFilter = false;

                    gridView1.Columns["SahebCheckType"].Visible = false;
                    gridView1.Columns["SahebCheckType"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["SahebCheckType"].OptionsFilter.AllowFilter = false;

                    // Captions are set after the restore, so these texts take the place of any
                    // captions stored in a saved layout.
                    gridView1.Columns["BackNumber"].Caption = "پشت نمره";
                    gridView1.Columns["SanadNumber"].Caption = "شماره سند";
                    gridView1.Columns["BankName"].Caption = "نام بانک";
                    gridView1.Columns["BranchName"].Caption = "نام شعبه";
                    gridView1.Columns["CheckNumber"].Caption = "شماره چک";
                    gridView1.Columns["AccountNumber"].Caption = "شماره حساب";
                    gridView1.Columns["SarresidDate"].Caption = "تاریخ سررسید";
                    gridView1.Columns["SodoorDate"].Caption = "تاریخ صدور";
                    gridView1.Columns["Price"].Caption = "مبلغ چک";
                    gridView1.Columns["Comment"].Caption = "شرح چک";
                    // CustomerName is captioned again further down, and that later assignment is
                    // the text that stays.
                    gridView1.Columns["CustomerName"].Caption = "صاحب چک";
                    gridView1.Columns["CheckStatus"].Caption = "وضعیت چک";
                    gridView1.Columns["LandevanSanadId"].Caption = "شماره ثابت سند دریافت";
                    gridView1.Columns["KharjSanadId"].Caption = "شماره ثابت سند خرجی";
                    gridView1.Columns["KharjSanadNumber"].Caption = "شماره سند خرجی";
                    gridView1.Columns["KharjiDate"].Caption = "تاریخ خرجی";
                    gridView1.Columns["BargashtSanadId"].Caption = "شماره ثابت سند برگشتی";
                    gridView1.Columns["BargashtSanadNumber"].Caption = "شماره سند برگشتی";
                    gridView1.Columns["BargashtDate"].Caption = "تاریخ برگشتی";
                    gridView1.Columns["VosoolSanadId"].Caption = "شماره ثابت سند وصول";
                    gridView1.Columns["VosoolSanadNumber"].Caption = "شماره سند وصول";
                    gridView1.Columns["VosoolDate"].Caption = "تاریخ وصول";
                    gridView1.Columns["GirandehName"].Caption = "نام گیرنده چک خرجی";
                    gridView1.Columns["GirandehCode"].Caption = "کد گیرنده چک خرجی";
                    gridView1.Columns["GirandehTel"].Caption = "تلفن گیرنده چک خرجی";
                    gridView1.Columns["CustomerCode"].Caption = "کد طرف حساب";
                    gridView1.Columns["AliasName"].Caption = "نام مستعار";
                    gridView1.Columns["OfficeTel"].Caption = "تلفن";
                    gridView1.Columns["Address"].Caption = "آدرس";
                    gridView1.Columns["GirandehMandeh"].Caption = "مانده حساب گیرنده چک خرجی";
                    gridView1.Columns["MandehHesab"].Caption = "مانده طرف حساب";
                    gridView1.Columns["CustomerName"].Caption = "نام طرف حساب";
                    gridView1.Columns["SourceSarfaslName"].Caption = "نام سرفصل مبدأ";
                    gridView1.Columns["DestSarfaslName"].Caption = "نام سرفصل مقصد";
                    gridView1.Columns["ShenasehSayyad"].Caption = "شناسه صیاد";
                    gridView1.Columns["BeHesabKhabandanSanadId"].Caption = "شماره ثابت سند به حساب خواباندن";
                    gridView1.Columns["BeHesabKhabandanNumber"].Caption = "شماره سند به حساب خواباندن";
                    gridView1.Columns["BeHesabKhabandanSanadDate"].Caption = "تاریخ سند به حساب خواباندن";
                    gridView1.Columns["SahebCheckName"].Caption = "نام صاحب چک";
                    gridView1.Columns["SahebCheckMobile"].Caption = "موبایل صاحب چک";
                    gridView1.Columns["SahebCheckNationCode"].Caption = "کد/شناسه ملی صاحب چک";
                    gridView1.Columns["SahebCheckTypeString"].Caption = "نوع صاحب چک";
                }
                else
                {
                    // Same sequence as the received branch, but with the paid-checks layout file.
                    // This branch uses PardakhtSanadId and none of the received-side columns such
                    // as LandevanSanadId or the Girandeh ones.
                    if (System.IO.File.Exists(SavedOUTGridViewLayoutFileName))
                    {
                        gridControl1.MainView.RestoreLayoutFromXml(SavedOUTGridViewLayoutFileName);
                    }
                    else
                    {
                        gridView1.Columns["PardakhtSanadId"].VisibleIndex = -1;
                        gridView1.Columns["VosoolSanadId"].VisibleIndex = -1;
                        gridView1.Columns["VosoolSanadNumber"].VisibleIndex = -1;
                        gridView1.Columns["VosoolDate"].VisibleIndex = -1;
                        gridView1.Columns["CustomerCode"].VisibleIndex = -1;
                        gridView1.Columns["AliasName"].VisibleIndex = -1;
                        gridView1.Columns["OfficeTel"].VisibleIndex = -1;
                        gridView1.Columns["Address"].VisibleIndex = -1;
                        gridView1.Columns["MandehHesab"].VisibleIndex = -1;
                        gridView1.Columns["CustomerName"].VisibleIndex = -1;
                        gridView1.Columns["DestSarfaslName"].VisibleIndex = -1;
                        gridView1.Columns["ShenasehSayyad"].VisibleIndex = -1;
                        gridView1.Columns["SahebCheckName"].VisibleIndex = -1;
                        gridView1.Columns["SahebCheckMobile"].VisibleIndex = -1;
                        gridView1.Columns["SahebCheckNationCode"].VisibleIndex = -1;
                        gridView1.Columns["SahebCheckTypeString"].VisibleIndex = -1;


                    }

                    // As in the received branch, these two are hidden after the restore, so they
                    // stay hidden in every case.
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
                    gridView1.Columns["PardakhtSanadId"].Caption = "شماره ثابت سند پرداخت";
                    gridView1.Columns["VosoolSanadId"].Caption = "شماره ثابت سند وصول";
                    gridView1.Columns["VosoolSanadNumber"].Caption = "شماره سند وصول";
                    gridView1.Columns["VosoolDate"].Caption = "تاریخ وصول";
                    gridView1.Columns["CustomerCode"].Caption = "کد طرف حساب";
                    gridView1.Columns["AliasName"].Caption = "نام مستعار";
                    gridView1.Columns["OfficeTel"].Caption = "تلفن";
                    gridView1.Columns["Address"].Caption = "آدرس";
                    gridView1.Columns["MandehHesab"].Caption = "مانده طرف حساب";
                    gridView1.Columns["CustomerName"].Caption = "نام طرف حساب";
                    gridView1.Columns["DestSarfaslName"].Caption = "نام سرفصل مقصد";
                    gridView1.Columns["ShenasehSayyad"].Caption = "شناسه صیاد";
                    gridView1.Columns["SahebCheckName"].Caption = "نام صاحب چک";
                    gridView1.Columns["SahebCheckMobile"].Caption = "موبایل صاحب چک";
                    gridView1.Columns["SahebCheckNationCode"].Caption = "کد/شناسه ملی صاحب چک";
                    gridView1.Columns["SahebCheckTypeString"].Caption = "نوع صاحب چک";

                }
            }
            catch (Exception exc)
            {
                // Shows only the exception text; the grid keeps whatever part of the column setup
                // had already completed.
                XtraMessageBox.Show(this, exc.Message);
            }
        }

        /// <summary>
        /// Picks the query by mode. The empty DataSet created first is always replaced by whichever
        /// CheckDA method runs, so RefreshGrid receives exactly that method's result.
        /// </summary>
        private System.Data.DataSet GetData()
        {
            DataSet ds = new DataSet();
            if (_CheckIn)
            {
                ds = m_CheckDA.FindCheckInAndKharjiDataSetDtos();
            }
            else
            {
                ds = m_CheckDA.FindCheckOutDataSetDtos();
            }

            return ds;
        }

        /// <summary>
        /// Applies the saved window bounds for the current mode while the form loads.
        /// </summary>
        private void CheckInAndKharjiForm_Load(object sender, EventArgs e)
        {
            int lLeft, lTop, lHeight, lWidth;
            lLeft = 0;
            lTop = 0;
            lHeight = 0;
            lWidth = 0;
            if (_CheckIn)
            {
                ReadFromXML(mListLayoutIN, out lLeft, out lTop, out lHeight, out lWidth);
            }
            else
            {
                ReadFromXML(mListLayoutOUT, out lLeft, out lTop, out lHeight, out lWidth);
            }

            // Bounds are applied only when both the saved height and width are positive; otherwise
            // the form keeps its designer size and default position. A negative left or top is
            // clamped to 0: saved values -8, 40, 600, 900 give Left 0, Top 40, Height 600, Width
            // 900.
            if ((lHeight > 0) && (lWidth > 0))
            {
                Left = (lLeft < 0 ? 0 : lLeft);
                Top = (lTop < 0 ? 0 : lTop);
                Height = lHeight;
                Width = lWidth;
            }
            // Only a match after the first character counts. IndexOf returns 0 when _Kit starts
            // with TopMost, and 0 is not greater than 0, so in that case TopMost stays off.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
                TopMost = true;
        }

        /// <summary>
        /// Saves the grid layout and window bounds for the current mode, unless the restore button
        /// closed the form.
        /// </summary>
        private void CheckInAndKharjiForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_RestoreFormClick == true)
            {
                return;
            }

            try
            {
                if (_CheckIn)
                {
                    // The grid layout is saved first; if that throws, the window bounds are not
                    // written either and the message box reports the error. Bounds are passed as
                    // left, top, height, width, the same order in which Load reads them back.
                    gridControl1.MainView.SaveLayoutToXml(SavedINGridViewLayoutFileName);
                    CreateToXML(mListLayoutIN, Location.X, Location.Y, Height, Width);
                }
                else
                {
                    gridControl1.MainView.SaveLayoutToXml(SavedOUTGridViewLayoutFileName);
                    CreateToXML(mListLayoutOUT, Location.X, Location.Y, Height, Width);
                }

            }
            catch (Exception exc)
            {
                XtraMessageBox.Show(this, exc.Message);
            }
        }

        /// <summary>
        /// Resets the current mode to defaults by deleting its two files and closing the form. The
        /// defaults take effect on the next opening, because FormClosed is told not to save.
        /// </summary>
        private void barButtonItem_RestoreToDefault_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The default button is Button1, which is Yes here, so pressing Enter confirms.
            if (XtraMessageBox.Show(this,
                    "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟"
                    , "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) ==
                DialogResult.Yes)
            {
                try
                {
                    if (_CheckIn)
                    {
                        // File.Delete does not throw for a missing file, so a mode that was never
                        // saved can still be reset. If a delete does throw, the flag stays false
                        // and the form stays open.
                        System.IO.File.Delete(mListLayoutIN);
                        System.IO.File.Delete(SavedINGridViewLayoutFileName);
                    }
                    else
                    {
                        System.IO.File.Delete(mListLayoutOUT);
                        System.IO.File.Delete(SavedOUTGridViewLayoutFileName);
                    }
                    // The flag must be set before Close, because Close raises FormClosed, which
                    // reads it.
                    _RestoreFormClick = true;
                    Close();

                }
                catch (Exception exc)
                {
                    XtraMessageBox.Show(exc.Message);
                }
            }
        }


    }
}
