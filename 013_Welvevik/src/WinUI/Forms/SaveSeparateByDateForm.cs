/*
 * Lists rows from SpeedInvoiceDA for one invoice type, each carrying a UserId and StartDate, and
 * lets the user save each row through a button column. The constructor creates the data-access
 * objects and starts RefreshGrid, which runs GeData on a worker thread, binds the returned table
 * and makes only the SaveSandogh column editable. RepositoryItemButtonEdit1_ButtonClick reads
 * UserId and StartDate from the focused row and calls SaveUserInvoice, marking the row on success.
 * Grid layout and window bounds go to per-user XML files on close and come back on load, unless
 * restore-to-default has deleted them and set _RestoreFormClick.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;

namespace Welvevik.WinUI.Forms
{
    public partial class SaveSeparateByDateForm : MyBasedSizableWithGridViewNoButtonForm
    {

        /// <summary>
        /// Stays 0 until the constructor reads it from software settings; RefreshGrid applies it
        /// after any restored layout.
        /// </summary>
        private int myGridIndicatorWidth = 0;

        private CommonDA m_CommonDA;
        private SoftwareSettingDA m_SoftwareSettingDA;

        /// <summary>
        /// Passed unchanged to every SpeedInvoiceDA query and to SaveUserInvoice, so the whole grid
        /// and each save concern this single invoice type.
        /// </summary>
        private char _InvoiceType;
        private SpeedInvoiceDA m_SpeedInvoiceDA;
        /// <summary>
        /// The current user's id is part of the file name, so each user keeps a separate grid
        /// layout; this initializer needs HomePageForm.CurrentUser_Data to be set before the form
        /// is built.
        /// </summary>
        private string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + @"\" + @"SaveSeparateByDateFormGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        /// <summary>
        /// Holds the window position and size written by CreateToXML on close and read by
        /// ReadFromXML on load, also per user.
        /// </summary>
        private string mListLayout =
              SplashForm.mySaveLayoutPath + @"\" +
             @"SaveSeparateByDateFormLayout" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        public SaveSeparateByDateForm(char InvoiceType)
        {
            InitializeComponent();

            m_CommonDA = new CommonDA();
            m_SpeedInvoiceDA = new SpeedInvoiceDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();

            _InvoiceType = InvoiceType;
            Text = "تفکیک فاکتورهای فروش فوری برحسب تاریخ";

            myGridIndicatorWidth = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");

            // Subscribed on the repository item so every SaveSandogh cell editor raises this one
            // handler.
            repositoryItemButtonEdit1.ButtonClick += new ButtonPressedEventHandler(this.RepositoryItemButtonEdit1_ButtonClick);

            // RefreshGrid is async void, so the constructor returns before the data arrives and
            // the grid fills in later.
            RefreshGrid();

        }

        /// <summary>
        /// The await resumes on the UI thread, so every line after it may touch grid controls,
        /// while GeData itself must touch none.
        /// </summary>
        private async void RefreshGrid()
        {
            gridView1.ShowLoadingPanel();

            gridView1.ViewCaption = this.Text;

            DataSet myDataToShow = await System.Threading.Tasks.Task.Run(() => { return GeData(); });

            gridView1.HideLoadingPanel();

            // The column lookups below use string indexers and need the columns built by GeData
            // and the query; a missing name would throw here, outside the try block.
            gridControl1.DataSource = myDataToShow.Tables["SpeedInvoiceDT"];
            gridControl1.ForceInitialize();

            gridView1.Columns["UserId"].Visible = false;
            gridView1.Columns["UserId"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["UserId"].OptionsFilter.AllowFilter = false;

            gridView1.Columns["UserName"].Caption = "نام کاربر";
            gridView1.Columns["StartDate"].Caption = "تاریخ فاکتور";
            gridView1.Columns["DayOfInvoice"].Caption = "روز";

            gridView1.Columns["FewSpeedInvoice"].Caption = "تعداد کل فاکتور";

            gridView1.Columns["FewMovaghatInvoice"].Caption = "تعداد فاکتور موقت";

            gridView1.Columns["SaveSandogh"].Caption = "ذخیره صندوق";

            // The designer makes the whole view read-only; it is opened here so that the loop
            // below can leave exactly one column editable.
            gridView1.OptionsBehavior.ReadOnly = false;
            gridView1.OptionsBehavior.Editable = true;

            for (int i = 0; i < gridView1.Columns.Count; i++)
            {
                if (gridView1.Columns[i].FieldName == "SaveSandogh")
                {
                    // The button editor, shown always, is the only way this form triggers a save.
                    gridView1.Columns[i].ColumnEdit = repositoryItemButtonEdit1;
                    gridView1.Columns[i].OptionsColumn.ReadOnly = false;
                    gridView1.Columns[i].ShowButtonMode = ShowButtonModeEnum.ShowAlways;
                }
                else
                {
                    // Both flags are set so no other cell opens an editor, even though the view
                    // itself is now editable.
                    gridView1.Columns[i].OptionsColumn.ReadOnly = true;
                    gridView1.Columns[i].OptionsColumn.AllowEdit = false;
                }
            }

            try
            {
                ////Restore From XML File
                if (System.IO.File.Exists(SavedGridViewLayoutFileName))
                {
                    // A restored layout replaces the column order and visibility chosen above,
                    // which is why the default VisibleIndex is applied only when no file exists.
                    gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
                }
                else
                {
                    // Define the Visible Column(s)
                    gridView1.Columns["DayOfInvoice"].VisibleIndex = 2;
                }

                // Set after the restore so a saved layout cannot override the width taken from
                // settings.
                gridView1.IndicatorWidth = myGridIndicatorWidth;
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }
        }
        private void RepositoryItemButtonEdit1_ButtonClick(object sender, ButtonPressedEventArgs e)
        {

            // Only clicks that come from a ButtonEdit editor go on to the save logic.
            if (sender is ButtonEdit == false)
            {
                return;
            }

            // The clicked button belongs to the focused row, so its UserId and StartDate select
            // what gets saved.
            DataRow foundRow = gridView1.GetFocusedDataRow();

            if (foundRow == null)
            {
                return;
            }

            int myUserId = Convert.ToInt32(foundRow["UserId"]);
            DateTime myDate = Convert.ToDateTime(foundRow["StartDate"]);
            if (Convert.ToString(foundRow["SaveSandogh"]) != "ذخیره شد")
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show("آیا از ذخیره صندوق مطمئن می باشید؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                {
                    // In the format string the slash is the current culture's date separator, so
                    // the passed text depends on culture settings; on false the row is left
                    // unmarked and no message is shown.
                    if (m_SpeedInvoiceDA.SaveUserInvoice(myUserId, _InvoiceType, myDate.ToString("yyyy/MM/dd")) == true)
                    {
                        // Marking the row is what sends a second click to the already-saved
                        // message, but only until the grid is reloaded, since GeData resets the
                        // marker.
                        foundRow["SaveSandogh"] = "ذخیره شد";
                        gridView1.UpdateCurrentRow();
                    }
                }
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("کاربر گرامی : \n\n" + "این فروش ذخیره شده است", " ", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }


        private DataSet GeData()
        {
            DataSet myds = new DataSet();
            // Users who are neither SuperVisor nor UserMiani query with their own id; the others
            // pass 0 instead.
            if (HomePageForm.CurrentUser_Data.SuperVisor == false && HomePageForm.CurrentUser_Data.UserMiani == false)
            {
                myds = m_SpeedInvoiceDA.FindSaveSeparateByDateDataSet(_InvoiceType, HomePageForm.CurrentUser_Data.UserId);
            }
            else
            {
                myds = m_SpeedInvoiceDA.FindSaveSeparateByDateDataSet(_InvoiceType, 0);
            }

            // Adding some additional Calculated Field(s)

            myds.Tables["SpeedInvoiceDT"].Columns.Add(new DataColumn("DayOfInvoice", typeof(string)));
            // These three columns are computed here and not returned by the query; RefreshGrid
            // captions them and hooks the button editor to SaveSandogh.
            myds.Tables["SpeedInvoiceDT"].Columns.Add(new DataColumn("FewMovaghatInvoice", typeof(int)));
            myds.Tables["SpeedInvoiceDT"].Columns.Add(new DataColumn("SaveSandogh", typeof(string)));

            for (int i = 0; i < myds.Tables["SpeedInvoiceDT"].Rows.Count; i++)
            {
                DateTime myDate = Convert.ToDateTime(myds.Tables["SpeedInvoiceDT"].Rows[i]["StartDate"]);

                int myUserId = Convert.ToInt32(myds.Tables["SpeedInvoiceDT"].Rows[i]["UserId"]);

                myds.Tables["SpeedInvoiceDT"].Rows[i]["DayOfInvoice"] = m_CommonDA.RetDayOfWeak(myDate);

                // One extra query per row, so loading time grows with the number of user and date
                // rows.
                int myFewInvoice_Movaghat = m_SpeedInvoiceDA.FindFewMovaghatSeparateByDate(_InvoiceType, myUserId, myDate.ToString("yyyy/MM/dd"));
                myds.Tables["SpeedInvoiceDT"].Rows[i]["FewMovaghatInvoice"] = myFewInvoice_Movaghat;

                // Every row starts as not saved whatever happened earlier; only a successful click
                // in this session changes it.
                myds.Tables["SpeedInvoiceDT"].Rows[i]["SaveSandogh"] = "ذخیره نشده";

            }

            return myds;
        }

        private void SaveSeparateByDateForm_Load(object sender, EventArgs e)
        {
            /// Position And Size !! In Load Section
            int myLeft = 0;
            int myTop = 0;
            int myHeight = 0;
            int myWidth = 0;
            // Missing or empty saved values leave height or width at 0, and then the designer size
            // is kept.
            ReadFromXML(mListLayout, out myLeft, out myTop, out myHeight, out myWidth);
            if (myHeight > 0 && myWidth > 0)
            {
                // Negative coordinates are clamped, so a saved left of -8 opens at 0.
                this.Left = myLeft < 0 ? 0 : myLeft;
                this.Top = myTop < 0 ? 0 : myTop;
                this.Height = myHeight;
                this.Width = myWidth;
            }

            // Set TopMost
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                this.TopMost = true;
            }

        }

        private void SaveSeparateByDateForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // After restore-to-default the files were just deleted, and saving here would write
            // them again.
            if (_RestoreFormClick == true)
            {
                return;
            }
            try
            {
                ///Save TO XML File 
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
                ///// Position And Size !! In Closed Section
                // A minimised window saves its restore bounds, not its minimised place and size.
                var bounds = this.WindowState == FormWindowState.Minimized ? this.RestoreBounds : this.Bounds;
                CreateToXML(mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }
        }

        private void barButtonItem_RestoreToDefault_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد" + " . " + "\n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", "", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
            {
                try
                {
                    // File.Delete does not throw for a missing file, so this also works when no
                    // layout was saved yet.
                    System.IO.File.Delete(SavedGridViewLayoutFileName);
                    System.IO.File.Delete(mListLayout);
                    // Must be set before Close, because Close raises FormClosed, which checks this
                    // flag.
                    _RestoreFormClick = true;
                    Close();
                }

                catch (Exception ex)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                }
            }
        }

        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // Only int and decimal columns are drawn here; all others keep the grid's default
            // drawing.
            if (e.Column.ColumnType == typeof(decimal) || e.Column.ColumnType == typeof(int))
            {
                System.Drawing.StringFormat my_StringFormat = new System.Drawing.StringFormat();

                // The text is drawn with vertical direction, far alignment and centred line
                // alignment instead of the default layout.
                my_StringFormat.FormatFlags = System.Drawing.StringFormatFlags.DirectionVertical;
                my_StringFormat.Alignment = System.Drawing.StringAlignment.Far;
                my_StringFormat.LineAlignment = System.Drawing.StringAlignment.Center;

                e.Appearance.DrawString(e.Cache, e.DisplayText, e.Bounds, my_StringFormat);
                my_StringFormat.Dispose();
                // Handled stops the grid from drawing the cell a second time over this text.
                e.Handled = true;
            }
        }
        /// <summary>
        /// Stays false for normal closes; only the restore-to-default handler sets it.
        /// </summary>
        private bool _RestoreFormClick = false;
    }
}
