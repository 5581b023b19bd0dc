/*
 * Shows a daily sales summary of speed invoices in a read-only grid, filtered by user, invoice
 * type and one start date. The constructor stores the filter values and starts RefreshGrid.
 * RefreshGrid runs GetData on a background thread, binds the result and then restores this user's
 * saved grid layout. Load restores this user's saved window bounds. FormClosed saves the grid and
 * window layout unless the restore-to-default button has just deleted those files.
 */
using System;
using System.Threading.Tasks;
using System.IO;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDTO;
using System.Collections.Generic;

namespace Welvevik.WinUI.Forms
{
    public partial class ForooshRoozanehSpeedInvoiceForm : MyBasedSizableWithGridViewForm
    {

        #region " -- Private Variables -- "
        /// <summary>
        /// Set only by restore-to-default, just before Close, so FormClosed does not rewrite the
        /// layout files that were just deleted.
        /// </summary>
        private bool _RestoreFormClick = false;

        /// <summary>
        /// A value of zero or less leaves the user condition out of the query.
        /// </summary>
        private int myUserId;
        private char myInvoiceType;
        /// <summary>
        /// GetData rebuilds this on every call; the (1=1) lets every added condition begin with
        /// AND.
        /// </summary>
        private string myWhereStr = " Where (1=1) ";
        private string _MiladiFromDate;
        private SpeedInvoiceDA m_SpeedInvoiceDA;
        private SoftwareSettingDA m_SoftwareSettingDA;



        /// <summary>
        /// The user id is part of the file name, so each user keeps separate layouts; user 5 gets
        /// ForooshRoozanehSpeedInvoiceFormGridView5.xml.
        /// </summary>
        private string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\ForooshRoozanehSpeedInvoiceFormGridView" +
                                                     HomePageForm.CurrentUser_Data.UserId + ".xml";
        private string mListLayout = SplashForm.mySaveLayoutPath + "\\ForooshRoozanehSpeedInvoiceFormLayout" +
                                     HomePageForm.CurrentUser_Data.UserId + ".xml";
        #endregion


        /// <summary>
        /// InitializeComponent must run before RefreshGrid, which uses gridView1; RefreshGrid is
        /// async void, so the constructor returns before the data arrives.
        /// </summary>
        public ForooshRoozanehSpeedInvoiceForm(int User_Id, char _InvoiceType, string MiladiFromDate)
        {
            InitializeComponent();
            m_SpeedInvoiceDA = new SpeedInvoiceDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            panelControl_Bottom.Visible = false;
            myUserId = User_Id;
            myInvoiceType = _InvoiceType;
            _MiladiFromDate = MiladiFromDate;

            this.Text = "فروش روزانه";
            
            RefreshGrid();
        }

        #region " -- RefreshGrid() -- "


        /// <summary>
        /// Both the success path and the catch hide the loading panel, so the panel never stays up
        /// after a failed load.
        /// </summary>
        private async void RefreshGrid()
        {

            gridView1.ShowLoadingPanel();
            gridView1.ViewCaption = this.Text;



            try
            {
                // The await resumes on the UI thread, so the grid can be changed safely
                // afterwards.
                List<ForooshRoozanehSpeedInvoiceDTO> myList = await Task.Run(() => { return GetData(); });


                gridView1.HideLoadingPanel();

                gridControl1.DataSource = myList;
                gridControl1.ForceInitialize();
                // Columns are created from the bound list first, so the saved layout below has
                // columns to apply to.
                gridView1.PopulateColumns(gridControl1.DataSource);

                if (File.Exists(SavedGridViewLayoutFileName))
                {
                    gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
                }

                // This runs after the layout restore, so a saved layout cannot show the column
                // again when the _Kit string does not contain "ProductFanniCode".
                if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
                {
                    gridView1.Columns["ProductFanniCode"].Visible = false;
                    gridView1.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = false;
                }
                else
                {
                    gridView1.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = true;
                    gridView1.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = true;
                }
                
            }
            catch (Exception ex)
            {
                gridView1.HideLoadingPanel();
	            XtraMessageBox.Show(this, ex.Message);
            }
        }

        #endregion



        #region " -- GetData() -- "
        private List<ForooshRoozanehSpeedInvoiceDTO> GetData()
        {
            myWhereStr = " Where (1=1) ";
            // Doubling quotes keeps the date inside its SQL literal; for example, a'b becomes
            // a''b.
            string safeFromDate = (_MiladiFromDate ?? "").Replace("'", "''");

            if (myUserId > 0)
            {
                myWhereStr += " AND (dbo.SpeedInvoice.UserId = " + myUserId + ") AND (dbo.SpeedInvoice.StatusId = 1 )  AND (InvoiceType='" + myInvoiceType.ToString() + "') ";
                if (_MiladiFromDate != "")
                {
                    // The lower and upper bounds are the same value, so only rows whose StartDate
                    // equals it exactly pass.
                    myWhereStr += " AND (dbo.SpeedInvoice.StartDate>='" + safeFromDate + "') AND (dbo.SpeedInvoice.StartDate<='" + safeFromDate + "')";
                }

                // GROUP BY is appended after every condition, because SQL needs the WHERE
                // conditions to come before it.
                myWhereStr += " GROUP BY dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName,   dbo.SpeedInvoiceItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName,  dbo.UOM.UOMName, dbo.SpeedInvoiceItem.FewInUOM, UOM_1.UOMName,   dbo.SpeedInvoiceItem.Price  , dbo.SpeedInvoiceItem.DiscountValue ";
            }
            else
            {
                myWhereStr += " AND (dbo.SpeedInvoice.StatusId = 1 )  AND (InvoiceType='" + myInvoiceType.ToString() + "') ";
                if (_MiladiFromDate != "")
                {
                    myWhereStr += " AND (dbo.SpeedInvoice.StartDate>='" + safeFromDate + "') AND (dbo.SpeedInvoice.StartDate<='" + safeFromDate + "')";
                }
                myWhereStr += " GROUP BY dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName,   dbo.SpeedInvoiceItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName,  dbo.UOM.UOMName, dbo.SpeedInvoiceItem.FewInUOM, UOM_1.UOMName,   dbo.SpeedInvoiceItem.Price  , dbo.SpeedInvoiceItem.DiscountValue ";
            }

            // The filter and the grouping go to the data-access call as one string.
            return m_SpeedInvoiceDA.FindForooshRoozanehDTO(myWhereStr);
        }
        #endregion

        #region " -- ForooshRoozanehSpeedInvoiceForm_Load & Closing -- "
        private void ForooshRoozanehSpeedInvoiceForm_Load(object sender, EventArgs e)
        {
            int myX = 0;
            int myY = 0;
            int myHeight = 0;
            int myWidth = 0;

            // A zero height or width means no saved bounds were read, so the form keeps its
            // designer size.
            ReadFromXML(mListLayout, out myX, out myY, out myHeight, out myWidth);
            //-- خواندن تنظيمات مربوط به فرم ها ---------------------------
            if (myHeight > 0 && myWidth > 0)
            {
                // Negative positions are clamped; for example, a saved X of -20 becomes 0.
                this.Left = (myX < 0 ? 0 : myX);
                this.Top = (myY < 0 ? 0 : myY);
                this.Height = myHeight;
                this.Width = myWidth;
            }


            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) >= 0)
                TopMost = true;

        }
        private void ForooshRoozanehSpeedInvoiceForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_RestoreFormClick)
                return;

            try
            {

                // This is the same file that RefreshGrid restores the next time the form opens.
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
                // A minimised window saves its restore bounds, not its minimised place and size.
                var bounds = this.WindowState == FormWindowState.Minimized ? this.RestoreBounds : this.Bounds;
                // The values are passed as X, Y, height, width, the order in which Load reads them
                // back.
                CreateToXML(mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }
        }

        #endregion

        #region " -- Restore To Default -- "
        private void barButtonItem_RestoreToDefault_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : " + "\n\n" + "با برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . " + "\n\n" + "آیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                try
                {
                    // File.Delete does not throw for a missing file, so a form whose layout was
                    // never saved can still be reset.
                    File.Delete(SavedGridViewLayoutFileName);
                    File.Delete(mListLayout);
                    // The flag is set only after both deletes succeed; it must come before Close,
                    // because FormClosed checks it.
                    _RestoreFormClick = true;
                    this.Close();
                }
                catch (Exception myExp)
                {
                    // If a delete fails, the flag stays false and the form stays open.
                    DevExpress.XtraEditors.XtraMessageBox.Show(myExp.Message);
                    return;
                }

            }
        }

        #endregion
    }
}
