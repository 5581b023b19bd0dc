/*
 * Lets the user pick an Excel workbook, load one named sheet into the inherited grid and turn
 * selected rows into ManualSanadItemGrid_DapperDATA items. The file dialog handler records
 * filePath and fileExt, and the read button checks them and the sheet name. RefreshGrid then runs
 * ReadExcel on a worker thread and binds the returned DataTable, rebuilding the grid's columns
 * from it. The confirm handler maps the user's column numbers onto fixed field names, looks up
 * each selected row's code through SarfaslDA and appends the built items to
 * TheManualSanadItemGridByDapper. The _Error flag ties confirm to closing, and window bounds live
 * in a per-user XML file read on Load and written on FormClosed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using System.IO;
using System.Xml.XPath;
using System.Xml.Serialization;
using DevExpress.XtraGrid.Columns;
using Welvevik.MODEL.DapperDATA;
using System.Data.OleDb;
using System.Threading.Tasks;

namespace Welvevik.WinUI.Forms
{
    public partial class ImportManualSanadFromExcellForm : Welvevik.WinUI.Forms.MyBasedSizableWithGridViewForm
    {
        #region Fields

        /// <summary>
        /// Path picked in the file dialog; it is reset to empty when nothing valid is picked, and
        /// it is handed to ReadExcel together with fileExt.
        /// </summary>
        private string filePath;
        /// <summary>
        /// Lower-cased extension of filePath, ".xls" or ".xlsx" after a valid pick; the read button
        /// refuses to run while it is null or empty, and ReadExcel uses it to choose the OLE DB
        /// provider.
        /// </summary>
        private string fileExt;
        /// <summary>
        /// Set by the confirm handler's exits that should keep the form open; FormClosing cancels
        /// the close while it is true.
        /// </summary>
        private bool _Error;

        /// <summary>
        /// Per-user layout file: for user id 42 the name ends in
        /// "ImportManualSanadFromExcellFormLayout42.xml" under SplashForm.mySaveLayoutPath. It is
        /// read on Load, written on FormClosed and deleted by restore-to-default.
        /// </summary>
        string mListLayout = SplashForm.mySaveLayoutPath + "\\ImportManualSanadFromExcellFormLayout" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

        private Welvevik.MODEL.DA.SetupNetDA m_SetupNetDA;
        private Welvevik.MODEL.DA.MyPcDefaultDA m_MyPcDefaultDA;
        private Welvevik.MODEL.DA.SoftwareSettingDA m_SoftwareSettingDA;
        /// <summary>
        /// Used during confirm to look up the code read from each imported row.
        /// </summary>
        private Welvevik.MODEL.DA.SarfaslDA m_SarfaslDA;
        /// <summary>
        /// Confirmed rows are appended here for the caller. The list is created once in the
        /// constructor and is cleared at the start of each confirm attempt.
        /// </summary>
        public List<ManualSanadItemGrid_DapperDATA> TheManualSanadItemGridByDapper;

        /// <summary>
        /// Set only by restore-to-default, so FormClosed skips writing the layout and does not
        /// recreate the file that was just deleted.
        /// </summary>
        private bool _RestoreFormClick;

        #endregion Fields

        //*****************************   Methods   *****************************      

        #region Methods
        public ImportManualSanadFromExcellForm()
        {
            // Must run first, because the lines below change controls that it creates.
            InitializeComponent();

            m_SetupNetDA = new Welvevik.MODEL.DA.SetupNetDA();
            m_MyPcDefaultDA = new Welvevik.MODEL.DA.MyPcDefaultDA();
            m_SoftwareSettingDA = new Welvevik.MODEL.DA.SoftwareSettingDA();
            m_SarfaslDA = new Welvevik.MODEL.DA.SarfaslDA();
            TheManualSanadItemGridByDapper = new List<ManualSanadItemGrid_DapperDATA>();

            this.Text = "فرخوانی سند از طریق فایل اکسل";

            labelControl_Title2.Visible = false;
            labelControl_Col2.Visible = false;

            // Default sheet name; ReadExcel appends "$" to it, so "Sheet1" is queried as
            // [Sheet1$].
            textEdit_SheetName.Text = "Sheet1";

            // Emptied so nothing shows until the confirm loop starts reporting progress.
            labelControl_Progress.Text = "";
            labelControl_Progress.Update();
        }

        private void ImportManualSanadFromExcellForm_Load(object sender, EventArgs e)
        {            
            int Left = 0;
            int Top = 0;
            int Height = 0;
            int Width = 0;
            ReadFromXML(mListLayout, out Left, out Top, out Height, out Width);

            // Saved bounds apply only when both height and width came back positive; otherwise the
            // designer size stays.
            if (Height > 0 && Width > 0)
            {
                // Negative coordinates are clamped, e.g. a saved Left of -8 becomes 0, so the
                // window does not open past the left or top screen edge.
                this.Left = (Left < 0) ? 0 : Left;
                this.Top = (Top < 0) ? 0 : Top;
                this.Height = Height;
                this.Width = Width;
            }

            // The index must be greater than 0, so a "TopMost" at the very start of _Kit does not
            // make the window stay on top.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0) this.TopMost = true;
        }

        private void simpleButton_ExcelPath_Click(object sender, EventArgs e)
        {
            // Clearing first means a cancelled dialog leaves no file selected, so the read button
            // refuses until a new file is picked.
            filePath = string.Empty;
            fileExt = string.Empty;

            DevExpress.XtraEditors.XtraOpenFileDialog file = new DevExpress.XtraEditors.XtraOpenFileDialog();
            file.Filter = "EXCEL(97-2003) FILE (*.xls)|*.xls|EXCEL(+2007) FILE (*.xlsx)|*.xlsx";
            file.InitialDirectory = "c:\\";

            if (file.ShowDialog() == DialogResult.OK)
            {
                filePath = file.FileName;
                // Lower-casing lets a name such as "Book.XLSX" pass the check below as ".xlsx".
                fileExt = Path.GetExtension(filePath).ToLowerInvariant();
                if (fileExt.CompareTo(".xls") == 0 || fileExt.CompareTo(".xlsx") == 0)
                {
                    textEdit_ExcelPath.Text = filePath;
                }
                else
                {
                    // Any other extension resets the choice, so the read button will not try to
                    // open the file.
                    filePath = string.Empty;
                    fileExt = string.Empty;
                    XtraMessageBox.Show(this, "Please choose .xls or .xlsx file only.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Called from RefreshGrid on a worker thread. On any error it shows the message and still
        /// returns the table, which may be empty, so the caller always receives a non-null
        /// DataTable to bind.
        /// </summary>
        public DataTable ReadExcel(string fileName, string fileExt)
        {
            string sConnection = string.Empty;
            DataTable dtexcel = new DataTable();

            if (fileExt == null)
            {
                XtraMessageBox.Show(this, "کاربر گرامی : \n\nلطفا فایل اکسل را مشخص نمایید");
                return dtexcel;
            }

            // ".xls" selects the Jet 4.0 provider; every other extension, in practice ".xlsx",
            // selects ACE 12.0, whose HDR=yes takes the first sheet row as column names and whose
            // IMEX=1 reads mixed-type columns as text.
            if (fileExt.CompareTo(".xls") == 0)
                sConnection = "provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + fileName + ";Extended Properties='Excel 8.0;HRD=Yes;IMEX=1';"; //for below excel 2007  
            else
                sConnection = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + fileName + ";Extended Properties='Excel 12.0;HDR=yes;IMEX=1';"; //for above excel 2007


            using (OleDbConnection conn = new OleDbConnection(sConnection))
            {
                try
                {
                    string SheetName = "";
                    // ReadExcel runs off the UI thread, so the text box is read through Invoke,
                    // which blocks until the UI thread has run the lambda and filled SheetName.
                    if (textEdit_SheetName.InvokeRequired)
                    {
                        textEdit_SheetName.Invoke(new MethodInvoker(() =>
                        {
                            SheetName = textEdit_SheetName.Text.Trim();
                        }));
                    }
                    else
                    {
                        SheetName = textEdit_SheetName.Text.Trim();
                    }

                    // Closing brackets are stripped so the name cannot end the [..$] quoting
                    // early; "My]Sheet" is queried as [MySheet$].
                    OleDbDataAdapter dataAdapter = new OleDbDataAdapter("select * from [" + SheetName.Replace("]", "") + "$]", conn);
                    // Fill opens the closed connection itself and closes it again when done.
                    dataAdapter.Fill(dtexcel);
                }
                catch (Exception exc)
                {
                    // The error box is shown on the UI thread, with this form as owner, even when
                    // the read failed on the worker thread.
                    if (this.InvokeRequired)
                    {
                        this.Invoke(new MethodInvoker(() =>
                        {
                            XtraMessageBox.Show(this, exc.Message);
                        }));
                    }
                    else
                    {
                        XtraMessageBox.Show(this, exc.Message);
                    }
                }
            }
            return dtexcel;
        }

        private void simpleButton_ReadFromExcelFile_Click(object sender, EventArgs e)
        {
            // An empty sheet name only marks the box with an error icon; no read starts.
            if (textEdit_SheetName.Text.Trim() == "")
            {
                dxErrorProvider1.SetError(textEdit_SheetName, "لطفا نام شیت را وارد نمایید");
                return;
            }

            if (string.IsNullOrEmpty(fileExt))
            {
                XtraMessageBox.Show(this, "کاربر گرامی : \n\nلطفا فایل اکسل مربوطه را مشخص نمایید");
                return;
            }

            try
            {
                // Unbinding first empties the grid while the new read runs.
                gridControl1.DataSource = null;
                // RefreshGrid returns to this caller at its first await, so this catch covers only
                // the work before the file is read; ReadExcel reports its own read errors.
                RefreshGrid();
            }
            catch (Exception eRead)
            {
                XtraMessageBox.Show(eRead.Message.ToString());
                return;
            }
        }

        private async void RefreshGrid()
        {
            gridView1.ShowLoadingPanel();
            // The read runs on a worker thread so the loading panel keeps painting; after the
            // await, execution continues on the UI thread, where the grid may be touched.
            DataTable dt = await Task.Run(() => GetFromExcell());
            gridView1.HideLoadingPanel();

            gridControl1.DataSource = dt;
            gridControl1.ForceInitialize();
            // Columns are rebuilt from the table, so gridView1.Columns indexes follow the sheet's
            // column order, which is what the confirm handler's column numbers refer to.
            gridView1.PopulateColumns(gridControl1.DataSource);

            // The row indicator width comes from a named software setting.
            int myGridIndicatorWidth = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");
            gridView1.IndicatorWidth = myGridIndicatorWidth;
        }

        private DataTable GetFromExcell()
        {
            return ReadExcel(filePath, fileExt);
        }

        private void ImportManualSanadFromExcellForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // After restore-to-default the layout file has just been deleted; returning here keeps
            // it deleted, so the next opening uses the default bounds.
            if (_RestoreFormClick) return;
            try
            {
                //فرم مربوطه ، در آخر ، مشخصات و ابعاد خود را ، ثبت میکند
                // A minimised window saves its restore bounds, not its minimised place and size.
                var bounds = this.WindowState == FormWindowState.Minimized ? this.RestoreBounds : this.Bounds;
                CreateToXML(mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            _Error = false;
            // Cleared before any check, so a refused or failed confirm leaves the caller without
            // items from an earlier attempt.
            TheManualSanadItemGridByDapper.Clear();

            // Without a filter, DataRowCount counts every loaded row, not only the rows a filter
            // leaves visible.
            gridView1.ClearColumnsFilter();

            if (gridView1.DataRowCount == 0)
            {
                XtraMessageBox.Show(this, "تعداد ردیف صفر می باشد");
                _Error = true;
                return;
            }

            if (XtraMessageBox.Show(this, "آیا از دریافت ردیفهای انتخاب شده ، اطمینان دارید ؟ ", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                // Spin values are column indexes from -1 to 20, with -1 meaning the column is not
                // used. The code column is mandatory, so -1 shows a message and keeps the form
                // open.
                int ColIndex = Convert.ToInt32(spinEdit_SarfaslCodeColIndex.Value);
                if (ColIndex >= 0)
                    gridView1.Columns[ColIndex].FieldName = "SarfaslCode";
                else
                {
                    XtraMessageBox.Show(this, "انتخاب کد سرفصل اجباری می باشد");
                    _Error = true;
                    return;
                }

                //**************************************

                int CommentLineColIndex = Convert.ToInt32(spinEdit_CommentLineColIndex.Value);
                // Each chosen column gets a fixed field name, and the per-row reads below fetch
                // cells by these names, so the sheet's own headers do not matter.
                if (CommentLineColIndex >= 0)
                    gridView1.Columns[CommentLineColIndex].FieldName = "CommentLine";

                ColIndex = Convert.ToInt32(spinEdit_BedColIndex.Value);
                if (ColIndex >= 0)
                    gridView1.Columns[ColIndex].FieldName = "Bed";

                ColIndex = Convert.ToInt32(spinEdit_BesColIndex.Value);
                if (ColIndex >= 0)
                    gridView1.Columns[ColIndex].FieldName = "Bes";

                //**************************************

                gridView1.ClearColumnsFilter();

                //تعداد ردیف های انتخاب شده
                int[] yourSelections = gridView1.GetSelectedRows();
                // Only selected rows are imported; with none selected, _Error keeps the form open.
                if (yourSelections.Length == 0)
                {
                    _Error = true;
                    XtraMessageBox.Show(this, "کاربر گرامی : \n\nهیچ سطری انتخاب نشده است ");
                    return;
                }
                //***********************

                for (int i = 0; i < yourSelections.Length; i++)
                {
                    // Group rows in a DevExpress grid have negative handles, so only data rows,
                    // with handles of 0 or more, become items.
                    int yourSelection = yourSelections[i];
                    if (yourSelection >= 0)
                    {
                        // For the third of ten selected rows this shows "3 از 10". Update repaints
                        // the label right away, because the loop holds the UI thread and painting
                        // would otherwise wait until it ends.
                        labelControl_Progress.Text = (i + 1).ToString() + " از " + yourSelections.Length.ToString();
                        labelControl_Progress.Update();

                        try
                        {
                            ManualSanadItemGrid_DapperDATA MSig = new ManualSanadItemGrid_DapperDATA();

                            //***************************** بدست آوردن کد سرفصل ************************************
                            string SarfaslCode = "";
                            SarfaslCode = Convert.ToString(gridView1.GetRowCellDisplayText(yourSelection, "SarfaslCode"));
                            SarfaslCode = SarfaslCode.Trim();
                            MSig.SarfaslCode = SarfaslCode;
                                                        
                            // For an unknown code, the message gives the row's position in the
                            // selection (i + 1), and the loop moves on without adding an item for
                            // that row.
                            SarfaslDATA sarfaslData = m_SarfaslDA.GetSarfaslByCode(SarfaslCode,false);
                            if (sarfaslData == null)
                            {
                                XtraMessageBox.Show(this, "خطا در ردیف  " + (i + 1).ToString() + "\n کد سرفصل یافت نشد");
                                continue;
                            }
                            
                            MSig.SarfaslId = sarfaslData.SarfaslId;
                            MSig.Col_Code = sarfaslData.Col_Code;
                            MSig.Moien_Code = sarfaslData.Moien_Code;
                            MSig.Tafzili_Code = sarfaslData.Tafzili_Code;
                            //**************************** بدست آوردن شرح سطری سند *******************************
                            string Code = "";
                            if (CommentLineColIndex >= 0)
                            {
                                Code = Convert.ToString(gridView1.GetRowCellDisplayText(yourSelection, "CommentLine"));
                                Code = Code.Trim();
                                // Row text is capped at 500 characters, so a 620-character cell
                                // keeps only its first 500.
                                if (Code.Length > 500) Code = Code.Substring(0, 500);
                                MSig.CommentLine = Code;
                            }
                            else
                                MSig.CommentLine = "";

                            //******************************** بدست آوردن مبلغ بدهکار *********************************
                            string Num1 = Convert.ToString(gridView1.GetRowCellDisplayText(yourSelection, "Bed"));
                            // Thousands separators and slashes are removed before conversion, so
                            // "1,250,000" becomes 1250000, and an empty cell counts as 0.
                            // Convert.ToDecimal follows the current culture and throws on other
                            // text, which the catch below reports for that row.
                            Num1 = Num1.Replace(",", "").Replace("/", "");
                            if (Num1 == "") Num1 = "0";
                            decimal _Bed = Convert.ToDecimal(Num1);
                            MSig.Bed = _Bed;

                            //******************************** بدست آوردن مبلغ بستانکار *********************************
                            string Num2 = Convert.ToString(gridView1.GetRowCellDisplayText(yourSelection, "Bes"));
                            // The second amount gets the same cleanup: separators and slashes are
                            // removed and an empty cell becomes 0.
                            Num2 = Num2.Replace(",", "").Replace("/", "");
                            if (Num2 == "") Num2 = "0";
                            decimal _Bes = Convert.ToDecimal(Num2);
                            MSig.Bes = _Bes;

                            //***************************************

                            TheManualSanadItemGridByDapper.Add(MSig);
                        }
                        catch (Exception er)
                        {
                            // The failing row is skipped and reported with its position in the
                            // selection, and _Error keeps the form open; items already added stay
                            // in the list.
                            _Error = true;
                            XtraMessageBox.Show(this, "خطا در ردیف  " + (i + 1).ToString() + "\n " + er.Message);
                        }
                    }
                }

                // The progress label is emptied once every selected row has been handled.
                labelControl_Progress.Text = "";
                labelControl_Progress.Update();
            }
            else
                _Error = true;
        }

        private void ImportManualSanadFromExcellForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is refused while _Error is true. Every early exit of the confirm handler
            // sets it, so the form stays open for the user to correct the mapping. The refused
            // close clears it, so a later close (the title bar's too) goes through.
            e.Cancel = _Error;
            _Error = false;
        }

        private void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {
            // Clearing the flag lets the cancel button close the form even after a failed confirm.
            _Error = false;
            this.Close();
        }

        /// <summary>
        /// The new modifier hides a base-class member of the same name; the designer wires the
        /// toolbar item to this handler.
        /// </summary>
        private new void barButtonItem_RestoreToDefault_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به جدول ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                try
                {
                    // File.Delete does nothing when the file does not exist. The flag set next
                    // stops FormClosed from writing the layout straight back.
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
        #endregion Methods
    }
}
