/*
 * Imports customer accounts from one Excel sheet. The user picks a file and a sheet name, and the
 * sheet is read through OleDb on a background task into a DataTable that becomes the grid's data
 * source. The spin editors give, for each customer field, the position of the grid column that
 * holds it. On confirm, the ledger codes are checked and the mapped columns are renamed. Each
 * selected row then becomes a CustomerData record: lookups are resolved, a new tafzili code is
 * assigned, and the record is inserted. Window bounds are saved to a per-user XML file on close
 * and restored on load; restore-to-default deletes that file.
 */
extern alias OleDbExcel;
using DevExpress.Spreadsheet;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DA;
using Microsoft.Win32;
using System;
using System.Data;
using OleDbExcel::System.Data.OleDb;
using System.Drawing;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class ReadCorrectFromExcelFileForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Set by the file dialog; stays empty until a file with an accepted extension is picked.
        /// </summary>
        string filePath;
        /// <summary>
        /// Lower-cased extension of filePath, either ".xls" or ".xlsx". ReadExcel chooses its
        /// provider from it, and the read button refuses to run while it is empty.
        /// </summary>
        string fileExt;
        /// <summary>
        /// The data access objects are created once in the constructor and reused for every row of
        /// an import.
        /// </summary>
        CustomerDA m_CustomerDA;
        CommonDA m_CommonDA;
        SarfaslDA m_SarfaslDA;
        SetupNetDA m_SetupNetDA;
        CustomerGroupDA m_CustomerGroupDA;
        CustomerWorkTypeDA m_CustomerWorkTypeDA;
        CustomerWorkDA m_CustomerWorkDA;
        PakhshCenterDA m_PakhshCenterDA;
        RegionDA m_RegionDA;
        PakhshZoneDA m_PakhshZoneDA;
        AndroidMasirDA m_AndroidMasirDA;
        SoftwareSettingDA m_SoftwareSettingDA;
        /// <summary>
        /// Chosen by the caller. When true, the opening amount is set on the record before the
        /// insert; when false, it is applied after the insert through UpdateFirstBedBes.
        /// </summary>
        bool _IsFirstDoreh;
        /// <summary>
        /// Set by restore-to-default so the close handler does not write again the layout file that
        /// was just deleted.
        /// </summary>
        bool _RestoreFormClick;
        /// <summary>
        /// Per-user layout file; for example, user id 5 gives a name ending in
        /// "ReadCorrectFromExcelFileFormLayout5.xml" under SplashForm.mySaveLayoutPath. It is built
        /// when the instance is created, so HomePageForm.CurrentUser_Data must already be set at
        /// that point.
        /// </summary>
        string mListLayout = SplashForm.mySaveLayoutPath +
        "\\ReadCorrectFromExcelFileFormLayout" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

        public ReadCorrectFromExcelFileForm(bool IsFirstDoreh)
        {
            // Must run before the lines below, because they set textEdit_SheetName and
            // labelControl_Progress, which it creates.
            InitializeComponent();

            m_CustomerDA = new CustomerDA();
            m_CommonDA = new CommonDA();
            m_SarfaslDA = new SarfaslDA();
            m_SetupNetDA = new SetupNetDA();
            m_CustomerGroupDA = new CustomerGroupDA();
            m_CustomerWorkTypeDA = new CustomerWorkTypeDA();
            m_CustomerWorkDA = new CustomerWorkDA();
            m_PakhshCenterDA = new PakhshCenterDA();
            m_RegionDA = new RegionDA();
            m_PakhshZoneDA = new PakhshZoneDA();
            m_AndroidMasirDA = new AndroidMasirDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();

            this.Text = "ورود اطلاعات طرف حساب از فایل اکسل";
            _IsFirstDoreh = IsFirstDoreh;
            // Default sheet name. ReadExcel turns it into the OleDb table name [Sheet1$].
            textEdit_SheetName.Text = "Sheet1";
            // Replaces the designer's "0" so the progress label shows text only while an import is
            // running.
            labelControl_Progress.Text = "";
        }

        private void ReadCorrectFromExcelFileForm_Load(object sender, EventArgs e)
        {
            int MyLeft = 0;
            int MyTop = 0;
            int MyHeight = 0;
            int MyWidth = 0;
            // Fills the four values from the saved layout file. A height or width of zero means
            // there is no usable saved layout, and the designer size is kept.
            ReadFromXML(mListLayout, out MyLeft, out MyTop, out MyHeight, out MyWidth);
            if (MyHeight > 0 && MyWidth > 0)
            {
                // Negative saved positions are clamped to 0 so the window does not open left of or
                // above the screen origin.
                this.Left = (MyLeft < 0 ? 0 : MyLeft);
                this.Top = (MyTop < 0 ? 0 : MyTop);
                this.Height = MyHeight;
                this.Width = MyWidth;
            }
            // When the kit text lacks "PakhsheSard", the distribution fields and the column 4 and
            // 5 headings are hidden. Their spin editors are still read on confirm, so they must
            // keep a value below zero (as the designer sets them) to be ignored.
            if (SplashForm._Kit.IndexOf("PakhsheSard") < 0)
            {
                labelControl_RegionId.Visible = false;
                spinEdit_RegionIdColIndex.Visible = false;

                labelControl_CustomerGroupId.Visible = false;
                spinEdit_CustomerGroupIdColIndex.Visible = false;

                labelControl_CustomerWorkId.Visible = false;
                spinEdit_CustomerWorkIdColIndex.Visible = false;

                labelControl_CustomerWorkTypeId.Visible = false;
                spinEdit_CustomerWorkTypeIdColIndex.Visible = false;

                labelControl_MasirId.Visible = false;
                spinEdit_MasirIdColIndex.Visible = false;

                labelControl_PakhshCenterId.Visible = false;
                spinEdit_PakhshCenterIdColIndex.Visible = false;

                labelControl_PakhshZoneId.Visible = false;
                spinEdit_PakhshZoneIdColIndex.Visible = false;

                labelControl_Title4.Visible = false;
                labelControl_Col4.Visible = false;

                labelControl_Title5.Visible = false;
                labelControl_Col5.Visible = false;
            }

            // Uses an ordinal search, and only a match after the first character makes the form
            // TopMost.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                this.TopMost = true;
            }
        }

        private void ReadCorrectFromExcelFileForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // After restore-to-default the layout must stay deleted, so nothing is saved.
            if (_RestoreFormClick) return;

			try
			{
                // A minimised window saves its restore bounds, not its minimised place and size.
                var bounds = this.WindowState == FormWindowState.Minimized ? this.RestoreBounds : this.Bounds;
                CreateToXML(mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);
			}
			catch (Exception ee)
			{
                XtraMessageBox.Show(this, ee.Message);
            }
        }

        private void simpleButton_ExcelPath_Click(object sender, EventArgs e)
        {
            // Both fields are cleared before the dialog opens, so cancelling leaves no file chosen
            // and the read button then asks for one.
            filePath = string.Empty;
            fileExt = string.Empty;

            XtraOpenFileDialog dialog = new XtraOpenFileDialog();
            // The first entry offers .xls files and the second .xlsx files. The extension is still
            // checked below because the user can type any name.
            dialog.Filter = "EXCEL(97-2003) FILE (*.xls)|*.xls|EXCEL(+2007) FILE (*.xlsx)|*.xlsx";
            dialog.InitialDirectory = "c:\\";
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                filePath = dialog.FileName;
                // The extension is lower-cased so a name such as "BOOK.XLSX" is accepted.
                fileExt = Path.GetExtension(filePath).ToLowerInvariant();
                if (fileExt.CompareTo(".xls") == 0 ||
                    fileExt.CompareTo(".xlsx") == 0)
                {
                    textEdit_ExcelPath.Text = filePath;
                }
                else
                {
                    // An unaccepted extension resets both fields, the same as cancelling.
                    filePath = string.Empty;
                    fileExt = string.Empty;
                    XtraMessageBox.Show(this, "Please choose .xls or .xlsx file only.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        /// <summary>
        /// Runs on a thread-pool thread through RefreshGrid. It returns whatever Fill placed in the
        /// table, which is never null.
        /// </summary>
        public DataTable ReadExcel(string fileName, string fileExt)
        {
            string connectionString = string.Empty;
            DataTable dtexcel = new DataTable();

            // ".xls" uses the Jet 4.0 provider; every other extension, which here can only be
            // ".xlsx", uses ACE 12.0. IMEX=1 has the driver read mixed-type columns as text.
            if (fileExt.CompareTo(".xls") == 0)
                connectionString = "provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + fileName + ";Extended Properties='Excel 8.0;HRD=Yes;IMEX=1';";
            //for above excel 2007  
            else
                connectionString = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + fileName + ";Extended Properties='Excel 12.0;HDR=yes;IMEX=1';";
            using (OleDbConnection con = new OleDbConnection(connectionString))
            {
                // When a read fails, the error is shown and the empty or partly filled table is
                // returned.
                try
                {
                    // The sheet name is trimmed, any "]" is removed and "$" is appended; for
                    // example, " Sales]" becomes [Sales$]. Fill opens and closes the connection
                    // itself.
                    OleDbDataAdapter oleAdpt = new OleDbDataAdapter("select * from [" + this.textEdit_SheetName.Text.Trim().Replace("]", "") + "$]", con);
                    oleAdpt.Fill(dtexcel); //fill excel data into dataTable  

                    return dtexcel;
                }
                catch (Exception e)
                {
                    // This runs off the UI thread, so the message is posted to the form's thread
                    // with BeginInvoke instead of being shown directly.
                    this.BeginInvoke((Action)(() => XtraMessageBox.Show(this, e.Message)));
                    return dtexcel;
                }
            }
        }

        private void simpleButton_ReadFromExcelFile_Click(object sender, EventArgs e)
        {
            // The error icon is only set here; nothing on this path clears it once a name is
            // entered.
            if (textEdit_SheetName.Text.Trim() == "")
            {
                dxErrorProvider1.SetError(textEdit_SheetName, "لطفا نام شیت را وارد نمایید");
                return;
            }

            // fileExt is empty until the dialog accepts a file, so this test covers both "no file
            // yet" and "dialog cancelled".
            if (string.IsNullOrEmpty(fileExt))
            {
                XtraMessageBox.Show(this, "کاربر گرامی : \n\nلطفا فایل اکسل مربوطه را مشخص نمایید");
                return;
            }
            
            try
            {
                // Detaches the old table first so the previous rows and columns are gone while the
                // new read runs.
                gridControl1.DataSource = null;

                // RefreshGrid is async void and returns at its first await, so only exceptions
                // raised before that point reach the catch below.
                RefreshGrid();
            }
            catch (Exception exp)
            {
                XtraMessageBox.Show(exp.Message.ToString());
            }
        }

        private async void RefreshGrid()
        {
            // The loading panel covers the grid while the sheet is read on the background task.
            gridView1.ShowLoadingPanel();
            // The read runs on the thread pool; the continuation resumes on the UI thread, so the
            // grid can be updated directly afterward.
            DataTable dt = await Task.Run(() => 
            {
                return GetFromExcell();
            });
            gridView1.HideLoadingPanel();

            gridControl1.DataSource = dt;
            gridControl1.ForceInitialize();
            // Columns are created in DataTable column order. Because of this, Columns[n] in the
            // confirm handler is the sheet's n-th column, counting from 0.
            gridView1.PopulateColumns(gridControl1.DataSource);

            // The row-number column width comes from a stored setting, keyed by name.
            int myGridIndicatorWidth = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");
            gridView1.IndicatorWidth = myGridIndicatorWidth;
        }

        private DataTable GetFromExcell()
        {
            return ReadExcel(filePath, fileExt);
        }

        /// <summary>
        /// Confirm handler: validates the ledger codes, maps the columns, then inserts one customer
        /// for each selected grid row.
        /// </summary>
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            // The column filters and the find filter are removed so that DataRowCount counts every
            // loaded row, not only the visible ones.
            gridView1.ClearColumnsFilter();
            gridView1.ApplyFindFilter(string.Empty);
            gridView1.FindFilterText = string.Empty;
            if (gridView1.DataRowCount == 0)
            {
                return;
            }
            // Only the 103 and 401 general codes are accepted. This also fixes which ledger side
            // the new accounts use below.
            if (textEdit_ColCode.Text != "103" && textEdit_ColCode.Text != "401")
            {
                XtraMessageBox.Show(this, "کد کل ، 103 یا 401 باید باشد");
                return;
            }
            if (textEdit_ColCode.Text.Length != 3)
            {
                XtraMessageBox.Show(this, "لطفا کد کل را 3 رقم وارد نمایید");
                return;
            }
            // The moien code is 7 digits; for example, "1030001" is general code "103" followed by
            // moien part "0001".
            if (textEdit_MoienCode.Text.Length != 7)
            {
                XtraMessageBox.Show(this, "لطفا کد معین را 7 رقم وارد نمایید");
                return;
            }
            if (textEdit_MoienCode.Text.Substring(0, 3) != "103" && textEdit_MoienCode.Text.Substring(0, 3) != "401")
            {
                XtraMessageBox.Show(this, "سه رقم اول کد معین ، 103 یا 401 باید باشد");
                return;
            }
            // The moien prefix must match the general code; for example, general code "401" with
            // moien "1030001" is rejected.
            if (textEdit_ColCode.Text != textEdit_MoienCode.Text.Substring(0, 3))
            {
                XtraMessageBox.Show(this, "سه رقم اول کد معین باید با سه رقم کد کل برابر باشد");
                return;
            }
            // Looks for the moien account's own row, which has an empty tafzili code and an empty
            // description. For general code "103" and moien "0001" it finds the row for 103/0001.
            // Single quotes are doubled before being placed in the SQL text, and a result of 0
            // means no such account exists.
            if (m_SarfaslDA.FindOneSarfasl(" WHERE (Col_Code='" + textEdit_ColCode.Text.Trim().Replace("'", "''") + "') AND  ( Moien_Code='" + 
                                       textEdit_MoienCode.Text.Substring(3).Replace("'", "''") + "') AND  (Tafzili_Code='') AND (Description='') ") == 0)
            {
                XtraMessageBox.Show(this, "این حساب معین تعریف نشده است");
                return;
            }

            // Answering No returns without renaming any column or inserting any row.
            if (XtraMessageBox.Show("آیا از کد کل و کد معین تنظیم شده اطمینان دارید ؟ ", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                // Each index below zero leaves that field unmapped. Otherwise the column at that
                // position is given the field name that the later GetRowCellDisplayText calls ask
                // for. The index must be a valid column position in the loaded sheet.
                int CustomerGroupIdColIndex = Convert.ToInt32(spinEdit_CustomerGroupIdColIndex.Value);
                if (CustomerGroupIdColIndex >= 0) gridView1.Columns[CustomerGroupIdColIndex].FieldName = "CustomerGroupId";

                int CustomerWorkTypeIdColIndex = Convert.ToInt32(spinEdit_CustomerWorkTypeIdColIndex.Value);
                if (CustomerWorkTypeIdColIndex >= 0) gridView1.Columns[CustomerWorkTypeIdColIndex].FieldName = "CustomerWorkTypeId";

                int CustomerWorkIdColIndex = Convert.ToInt32(spinEdit_CustomerWorkIdColIndex.Value);
                if (CustomerWorkIdColIndex >= 0) gridView1.Columns[CustomerWorkIdColIndex].FieldName = "CustomerWorkId";

                int CustomerCodeColIndex = Convert.ToInt32(spinEdit_CustomerCodeColIndex.Value);
                if (CustomerCodeColIndex >= 0) gridView1.Columns[CustomerCodeColIndex].FieldName = "CustomerCode";

                int FirstNameColIndex = Convert.ToInt32(spinEdit_FirstNameColIndex.Value);
                int LastNameColIndex = Convert.ToInt32(spinEdit_LastNameColIndex.Value);
                // At least one of the two name columns must be mapped; per row, at least one of
                // the two name cells must be non-empty.
                if (FirstNameColIndex < 0 && LastNameColIndex < 0)
                {
                    XtraMessageBox.Show(this, "شماره ستون نام طرف حساب یا نام خانوادگی مشخص نشده است");
                    return;
                }
                if (FirstNameColIndex >= 0) gridView1.Columns[FirstNameColIndex].FieldName = "FirstName";
                if (LastNameColIndex >= 0) gridView1.Columns[LastNameColIndex].FieldName = "LastName";


                int PakhshCenterIdColIndex = Convert.ToInt32(spinEdit_PakhshCenterIdColIndex.Value);
                if (PakhshCenterIdColIndex >= 0) gridView1.Columns[PakhshCenterIdColIndex].FieldName = "PakhshCenterId";

                int FirstBedBesColIndex = Convert.ToInt32(spinEdit_FirstBedBesColIndex.Value);
                if (FirstBedBesColIndex >= 0) gridView1.Columns[FirstBedBesColIndex].FieldName = "FirstBedBes";

                int RegionIdColIndex = Convert.ToInt32(spinEdit_RegionIdColIndex.Value);
                if (RegionIdColIndex >= 0) gridView1.Columns[RegionIdColIndex].FieldName = "RegionId";

                int PakhshZoneIdColIndex = Convert.ToInt32(spinEdit_PakhshZoneIdColIndex.Value);
                if (PakhshZoneIdColIndex >= 0) gridView1.Columns[PakhshZoneIdColIndex].FieldName = "PakhshZoneId";

                int MasirIdColIndex = Convert.ToInt32(spinEdit_MasirIdColIndex.Value);
                if (MasirIdColIndex >= 0) gridView1.Columns[MasirIdColIndex].FieldName = "MasirId";

                int OfficeMobileColIndex = Convert.ToInt32(spinEdit_OfficeMobileColIndex.Value);
                if (OfficeMobileColIndex >= 0) gridView1.Columns[OfficeMobileColIndex].FieldName = "OfficeMobile";

                int Mobile2ColIndex = Convert.ToInt32(spinEdit_Mobile2ColIndex.Value);
                if (Mobile2ColIndex >= 0) gridView1.Columns[Mobile2ColIndex].FieldName = "Mobile2";

                int Mobile3ColIndex = Convert.ToInt32(spinEdit_Mobile3ColIndex.Value);
                if (Mobile3ColIndex >= 0) gridView1.Columns[Mobile3ColIndex].FieldName = "Mobile3";

                int OfficeTelColIndex = Convert.ToInt32(spinEdit_OfficeTelColIndex.Value);
                if (OfficeTelColIndex >= 0) gridView1.Columns[OfficeTelColIndex].FieldName = "OfficeTel";

                int FaxNoColIndex = Convert.ToInt32(spinEdit_FaxNoColIndex.Value);
                if (FaxNoColIndex >= 0) gridView1.Columns[FaxNoColIndex].FieldName = "FaxNo";

                int AddressColIndex = Convert.ToInt32(spinEdit_AddressColIndex.Value);
                if (AddressColIndex >= 0) gridView1.Columns[AddressColIndex].FieldName = "Address";



                // Only the selected rows are imported. An empty selection inserts nothing, but the
                // grid is still cleared at the end.
                var selectedRows = gridView1.GetSelectedRows();
                if (selectedRows.Length != 0)
                {
                    for (int i = 0; i < selectedRows.Length; i++)
                    {
                        // Shows, for example, "3 از 10". Update repaints the label at once,
                        // because this loop holds the UI thread until it ends.
                        labelControl_Progress.Text = (i + 1).ToString() + " از " + selectedRows.Length.ToString();
                        labelControl_Progress.Update();

                        int Handle = (int)(selectedRows[i]);
                        // Negative handles belong to group rows, not data rows, so they are
                        // skipped.
                        if (Handle >= 0)
                        {
                            CustomerData myData = new CustomerData();
                            string CustomerCode = "";
                            // A mapped code is cut to 15 characters. Without a mapped column,
                            // RetMaxCustomerCode supplies the code.
                            if (CustomerCodeColIndex >= 0)
                            {
                                CustomerCode = Convert.ToString(gridView1.GetRowCellDisplayText(Handle, "CustomerCode")).Trim();
                                if (CustomerCode.Length > 15)
                                    CustomerCode = CustomerCode.Substring(0, 15);
                                myData.CustomerCode = CustomerCode;
                            }
                            else
                            {
                                myData.CustomerCode = m_CustomerDA.RetMaxCustomerCode();
                            }

                            string FirstName = "";
                            if (FirstNameColIndex >= 0)
                            {
                                FirstName = Convert.ToString(gridView1.GetRowCellDisplayText(Handle, "FirstName")).Trim();
                                // A cell that holds only "---" counts as empty.
                                if (FirstName == "---") FirstName = "";
                            }

                            string LastName = "";
                            if (LastNameColIndex >= 0)
                            {
                                LastName = Convert.ToString(gridView1.GetRowCellDisplayText(Handle, "LastName")).Trim();
                                if (LastName == "---") LastName = "";
                            }

                            if (FirstName.Length == 0 && LastName.Length == 0)
                            {
                                // The row number shown is the position within the selection (i +
                                // 1), not the row number in the sheet.
                                XtraMessageBox.Show(this, "ردیف " + (i + 1).ToString() + " نام یا نام خانوادگی طرف حساب تعریف نشده است \nاین ردیف تعریف نشد");
                                continue;
                            }

                            // Text limits applied below: names 60 characters, address 500, and
                            // phone, mobile and fax numbers 20 each.
                            if (FirstName.Length > 60) myData.FirstName = FirstName.Substring(0, 60);
                            else myData.FirstName = FirstName;

                            if (LastName.Length > 60) myData.LastName = LastName.Substring(0, 60);
                            else myData.LastName = LastName;

                            // Trimming keeps a single name clean; for example, an empty first name
                            // and a last name "X" give "X".
                            myData.FullName = (myData.FirstName + " " + myData.LastName).Trim();

                            string Address = "";
                            if (AddressColIndex >= 0)
                            {
                                Address = Convert.ToString(gridView1.GetRowCellDisplayText(Handle, "Address")).Trim();
                                if (Address.Length > 500) Address = Address.Substring(0, 500);
                            }
                            myData.Address = Address;
                            myData.Job = "";
                            myData.CodePosti = "";

                            string OfficeTel = "";
                            if (OfficeTelColIndex >= 0)
                            {
                                OfficeTel = Convert.ToString(gridView1.GetRowCellDisplayText(Handle, "OfficeTel")).Trim();
                                if (OfficeTel.Length > 20) OfficeTel = OfficeTel.Substring(0, 20);
                            }
                            myData.OfficeTel = OfficeTel;

                            string OfficeMobile = "";
                            if (OfficeMobileColIndex >= 0)
                            {
                                OfficeMobile = Convert.ToString(gridView1.GetRowCellDisplayText(Handle, "OfficeMobile")).Trim();
                                if (OfficeMobile.Length > 20) OfficeMobile = OfficeMobile.Substring(0, 20);
                            }

                            myData.OfficeMobile = OfficeMobile;

                            string Mobile2 = "";
                            if (Mobile2ColIndex >= 0)
                            {
                                Mobile2 = Convert.ToString(gridView1.GetRowCellDisplayText(Handle, "Mobile2")).Trim();
                                if (Mobile2.Length > 20) Mobile2 = Mobile2.Substring(0, 20);
                            }
                            myData.Mobile2 = Mobile2;

                            string Mobile3 = "";
                            if (Mobile3ColIndex >= 0)
                            {
                                Mobile3 = Convert.ToString(gridView1.GetRowCellDisplayText(Handle, "Mobile3")).Trim();
                                if (Mobile3.Length > 20) Mobile3 = Mobile3.Substring(0, 20);
                            }
                            myData.Mobile3 = Mobile3;

                            // Fields with no sheet column get fixed default values from here on.
                            myData.Description = "";

                            myData.AliasName = "";
                            myData.EconomicCode = "";
                            // Today's date goes through MiladiToShamsi and back through
                            // ShamsiToMiladi, and the result is stored as the contact date.
                            string ShamsiRunDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                            myData.ContactDate = m_CommonDA.ShamsiToMiladi(ShamsiRunDate);
                            myData.NationCode = "";

                            string FaxNo = "";
                            if (FaxNoColIndex >= 0)
                            {
                                FaxNo = Convert.ToString(gridView1.GetRowCellDisplayText(Handle, "FaxNo")).Trim();
                                if (FaxNo.Length > 20) FaxNo = FaxNo.Substring(0, 20);
                            }
                            myData.FaxNo = FaxNo;
                            
                            myData.Email = "";
                            myData.WebSite = "";

                            myData.ConnectCustName = "";
                            myData.ConnectCustTel = "";
                            myData.ConnectCustMobile = "";
                            myData.TakhfifPersent = 0;
                            myData.MohlatTasviyeh = 0;
                            myData.Etebar = 0;
                            myData.SumTakhfif = 0;
                            myData.PrintCode = false;
                            myData.PrintAddress = false;
                            myData.FactOutOfEtebar = false;
                            myData.FirstBedBes = 0;
                            myData.Kharid = true;
                            myData.Foroosh = true;

                            myData.Personel = false;
                            myData.Vaseteh = false;
                            myData.IsActive = true;
                            myData.IsMalek = false;
                            myData.IsSaken = false;
                            myData.MalekId = 0;
                            myData.Porsant = 0;
                            myData.InBlackList = false;
                            myData.VasetehCode = 0;
                            myData.VasetehPorsant = 0;

                            myData.SellTypeId = 1;
                            myData.PriceByLastKharid = false;
                            myData.NoNesieh = false;
                            myData.SendSms = false;
                            myData.SmsToMobileJanebi = false;
                            myData.ActiveRamz = false;
                            myData.CustomerRamz = 0;

                            myData.UseSMSTankYou = false;
                            myData.RemoteOrderRamz = "";
                            myData.Reserve1 = "";
                            myData.Reserve2 = "";
                            myData.Reserve3 = "";
                            myData.Reserve4 = "";
                            myData.ShakhsType = 0;
                            myData.Melliyat = false;
                            myData.CityCode = 1218400;
                            myData.KharidarType = 0;
                            myData.ForoshandehType = 0;

                            int CustomerGroupId = 0;
                            if (CustomerGroupIdColIndex >= 0)
                            {
                                // The whole group table is fetched again for each row. Its names
                                // and the cell text both pass through SafeFarsiStr before they are
                                // compared. The first match wins; with no match, the id stays 0.
                                object myObject = m_CustomerGroupDA.FindAllCustomerGroup("");
                                for (int myPointer = 0; myPointer < ((DataSet)myObject).Tables["CustomerGroup"].Rows.Count; myPointer++)
                                {
                                    if (SafeFarsiStr(Convert.ToString(((DataSet)myObject).Tables["CustomerGroup"].Rows[myPointer]["CustomerGroupName"])) ==
                                        SafeFarsiStr(Convert.ToString(gridView1.GetRowCellDisplayText(Handle, "CustomerGroupId"))))
                                    {
                                        CustomerGroupId = Convert.ToInt32(((DataSet)myObject).Tables["CustomerGroup"].Rows[myPointer]["CustomerGroupId"]);
                                        break;
                                    }
                                }
                                myObject = null;
                            }
                            myData.CustomerGroupId = CustomerGroupId;

                            int CustomerWorkTypeId = 0;
                            if (CustomerWorkTypeIdColIndex >= 0)
                            {
                                // Same by-name matching as for groups, applied to work types.
                                object myObject = m_CustomerWorkTypeDA.FindAllCustomerWorkType("");
                                for (int myPointer = 0; myPointer < ((DataSet)myObject).Tables["CustomerWorkType"].Rows.Count; myPointer++)
                                {
                                    if (SafeFarsiStr(Convert.ToString(((DataSet)myObject).Tables["CustomerWorkType"].Rows[myPointer]["CustomerWorkTypeName"])) ==
                                        SafeFarsiStr(Convert.ToString(gridView1.GetRowCellDisplayText(Handle, "CustomerWorkTypeId"))))
                                    {
                                        CustomerWorkTypeId = Convert.ToInt32(((DataSet)myObject).Tables["CustomerWorkType"].Rows[myPointer]["CustomerWorkTypeId"]);
                                        break;
                                    }
                                }
                                myObject = null;
                            }
                            myData.CustomerWorkTypeId = CustomerWorkTypeId;

                            int CustomerWorkId = 0;
                            if (CustomerWorkIdColIndex >= 0)
                            {
                                // Same by-name matching, applied to customer works.
                                object myObject = m_CustomerWorkDA.FindAllCustomerWork("");
                                for (int myPointer = 0; myPointer < ((DataSet)myObject).Tables["CustomerWork"].Rows.Count; myPointer++)
                                {
                                    if (SafeFarsiStr(Convert.ToString(((DataSet)myObject).Tables["CustomerWork"].Rows[myPointer]["CustomerWorkName"])) ==
                                        SafeFarsiStr(Convert.ToString(gridView1.GetRowCellDisplayText(Handle, "CustomerWorkId"))))
                                    {
                                        CustomerWorkId = Convert.ToInt32(((DataSet)myObject).Tables["CustomerWork"].Rows[myPointer]["CustomerWorkId"]);
                                        break;
                                    }
                                }
                                myObject = null;
                            }
                            myData.CustomerWorkId = CustomerWorkId;

                            int PakhshCenterId = 0;
                            if (PakhshCenterIdColIndex >= 0)
                            {
                                // Same by-name matching, applied to distribution centres.
                                object myObject = m_PakhshCenterDA.FindAllPakhshCenter("");
                                for (int myPointer = 0; myPointer < ((DataSet)myObject).Tables["PakhshCenter"].Rows.Count; myPointer++)
                                {
                                    if (SafeFarsiStr(Convert.ToString(((DataSet)myObject).Tables["PakhshCenter"].Rows[myPointer]["PakhshCenterName"])) ==
                                        SafeFarsiStr(Convert.ToString(gridView1.GetRowCellDisplayText(Handle, "PakhshCenterId"))))
                                    {
                                        PakhshCenterId = Convert.ToInt32(((DataSet)myObject).Tables["PakhshCenter"].Rows[myPointer]["PakhshCenterId"]);
                                        break;
                                    }
                                }
                                myObject = null;
                            }
                            myData.PakhshCenterId = PakhshCenterId;

                            int RegionId = 0;
                            if (RegionIdColIndex >= 0)
                            {
                                // Unlike the groups above, regions are matched on their id text,
                                // not a name; for example, a cell holding "7" matches the region
                                // whose RegionId is 7.
                                object myObject = m_RegionDA.FindAllRegion("");
                                for (int myPointer = 0; myPointer < ((DataSet)myObject).Tables["Region"].Rows.Count; myPointer++)
                                {
                                    if (SafeFarsiStr(Convert.ToString(((DataSet)myObject).Tables["Region"].Rows[myPointer]["RegionId"])) ==
                                        SafeFarsiStr(Convert.ToString(gridView1.GetRowCellDisplayText(Handle, "RegionId"))))
                                    {
                                        RegionId = Convert.ToInt32(((DataSet)myObject).Tables["Region"].Rows[myPointer]["RegionId"]);
                                        break;
                                    }
                                }
                                myObject = null;
                            }
                            myData.RegionId = RegionId;

                            int PakhshZoneId = 0;
                            if (PakhshZoneIdColIndex >= 0)
                            {
                                // Zones are matched on their id text, the same way as regions.
                                object myObject = m_PakhshZoneDA.FindAllPakhshZone("");
                                for (int myPointer = 0; myPointer < ((DataSet)myObject).Tables["PakhshZone"].Rows.Count; myPointer++)
                                {
                                    if (SafeFarsiStr(Convert.ToString(((DataSet)myObject).Tables["PakhshZone"].Rows[myPointer]["PakhshZoneId"])) ==
                                        SafeFarsiStr(Convert.ToString(gridView1.GetRowCellDisplayText(Handle, "PakhshZoneId"))))
                                    {
                                        PakhshZoneId = Convert.ToInt32(((DataSet)myObject).Tables["PakhshZone"].Rows[myPointer]["PakhshZoneId"]);
                                        break;
                                    }
                                }
                                myObject = null;
                            }
                            myData.PakhshZoneId = PakhshZoneId;

                            int MasirId = 0;
                            if (MasirIdColIndex >= 0)
                            {
                                // Routes are matched on their MasirId text, the same way as
                                // regions.
                                object myObject = m_AndroidMasirDA.FindAllMasir("");
                                for (int myPointer = 0; myPointer < ((DataSet)myObject).Tables["AndroidMasir"].Rows.Count; myPointer++)
                                {
                                    if (SafeFarsiStr(Convert.ToString(((DataSet)myObject).Tables["AndroidMasir"].Rows[myPointer]["MasirId"])) ==
                                        SafeFarsiStr(Convert.ToString(gridView1.GetRowCellDisplayText(Handle, "MasirId"))))
                                    {
                                        MasirId = Convert.ToInt32(((DataSet)myObject).Tables["AndroidMasir"].Rows[myPointer]["MasirId"]);
                                        break;
                                    }
                                }
                                myObject = null;
                            }
                            myData.MasirId = MasirId;

                            // General code "103" fills the debit-side codes and leaves the credit
                            // side empty; "401" does the reverse.
                            if (textEdit_ColCode.Text == "103")
                            {
                                myData.Col_Code_Bed = "103";
                                myData.Moien_Code_Bed = textEdit_MoienCode.Text.Substring(3);
                                // RetMaxTafziliCode supplies the tafzili code for the new account
                                // under this moien.
                                myData.Tafzili_Code_Bed = m_SarfaslDA.RetMaxTafziliCode("103", textEdit_MoienCode.Text.Substring(3));
                                myData.Col_Code_Bes = "";
                                myData.Moien_Code_Bes = "";
                                myData.Tafzili_Code_Bes = "";
                            }
                            else if (textEdit_ColCode.Text == "401")
                            {
                                myData.Col_Code_Bed = "";
                                myData.Moien_Code_Bed = "";
                                myData.Tafzili_Code_Bed = "";
                                myData.Col_Code_Bes = "401";
                                myData.Moien_Code_Bes = textEdit_MoienCode.Text.Substring(3);
                                myData.Tafzili_Code_Bes = m_SarfaslDA.RetMaxTafziliCode("401", textEdit_MoienCode.Text.Substring(3));
                            }
                            // A tafzili code longer than 4 characters stops the whole loop. Rows
                            // inserted before this one stay in the database.
                            if (myData.Tafzili_Code_Bed.Length > 4 || myData.Tafzili_Code_Bes.Length > 4)
                            {
                                XtraMessageBox.Show(this, "در این کد معین ظرفیت تعریف طرف حساب تکمیل شده است \nبرای ادامه کار می توانید از کد معین دیگری استفاده نمایید \nاز ردیف " + (i + 1).ToString() + " به بعد ، عملیات انتقال ، انجام نشد ");
                                break;
                            }

                            // In the first-period case the amount is set on the record before the
                            // insert. An unparsable amount skips the row entirely.
                            if (_IsFirstDoreh)
                            {
                                if (FirstBedBesColIndex >= 0)
                                {
                                    string tempStr = Convert.ToString(gridView1.GetRowCellDisplayText(Handle, "FirstBedBes"));
                                    // A "/" decimal separator becomes ".", e.g. "1250/5" is read
                                    // as 1250.5. An empty cell counts as 0. A row with any other
                                    // non-numeric text is reported and skipped.
                                    tempStr = tempStr.Replace("/", ".");
                                    if (tempStr == "") tempStr = "0";
                                    decimal FirstBedBes;
                                    if (!decimal.TryParse(tempStr, out FirstBedBes))
                                    {
                                        XtraMessageBox.Show(this, "ردیف " + (i + 1).ToString() + " مبلغ مانده اول دوره معتبر نیست \nاین ردیف تعریف نشد");
                                        continue;
                                    }
                                    myData.FirstBedBes = FirstBedBes;
                                }
                            }
                            myData.HasBirthDay = false;
                            string myShamsi = m_CommonDA.MiladiToShamsi(DateTime.Now);
                            DateTime myDate = m_CommonDA.ShamsiToMiladi(myShamsi);
                            myData.BirthDay = myDate;

                            myData.CreateByUserId = HomePageForm.CurrentUser_Data.UserId;

                            // InsertByDapper returns the new id, and the post-insert amount update
                            // runs only when that id is positive.
                            int myId = m_CustomerDA.InsertByDapper(myData);
                            if (!_IsFirstDoreh)//بدهی سر فصل نخست نیست
                            {
                                if (FirstBedBesColIndex >= 0 && myId > 0)
                                {
                                    // Same parsing as the first-period case, but here a bad amount
                                    // leaves the already inserted customer without an opening
                                    // amount.
                                    string tempStr = Convert.ToString(gridView1.GetRowCellDisplayText(Handle, "FirstBedBes"));
                                    tempStr = tempStr.Replace("/", ".");
                                    if (tempStr == "") tempStr = "0";
                                    decimal FirstBedBes;
                                    // When TryParse fails it leaves FirstBedBes at 0, so after the
                                    // message the update below is skipped.
                                    if (!decimal.TryParse(tempStr, out FirstBedBes))
                                        XtraMessageBox.Show(this, "ردیف " + (i + 1).ToString() + " مبلغ مانده اول دوره معتبر نیست و ثبت نشد");
                                    if (FirstBedBes != decimal.Zero)
                                    {
                                        // The record is fetched again after the insert, and
                                        // UpdateFirstBedBes then applies the amount to it.
                                        CustomerData myExistedData = m_CustomerDA.GetByIdByDapper(myId);

                                        int myCheck = 0;
                                        m_CustomerDA.UpdateFirstBedBes(myExistedData, FirstBedBes, out myCheck, false);
                                        // A check result of -1 is reported as the account having
                                        // been deleted, and any other non-zero result as changed,
                                        // by another user. The loop still continues with the next row.
                                        if (myCheck == -1)
                                        {
                                            XtraMessageBox.Show(this,"طرف حساب مورد نظر توسط کاربر دیگری حذف شده است ","خطای شبکه ");
                                        }
                                        else if (myCheck != 0)
                                        {
                                            XtraMessageBox.Show(this, "طرف حساب مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح طرف حساب ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                // The progress label is cleared, and the data source is detached so the sheet must
                // be read again before another import.
                labelControl_Progress.Text = "";
                labelControl_Progress.Update();

                gridControl1.DataSource = null;
            }
        }

        /// <summary>
        /// Sets the "Selected" cell of every data row counted by DataRowCount, using the index i as
        /// the row handle.
        /// </summary>
        private void SelectAll_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < gridView1.DataRowCount; i++)
            {
                gridView1.SetRowCellValue(i, "Selected", true);
            }
        }

        /// <summary>
        /// Inverts the "Selected" cell of each row. A null or DBNull cell converts to "" and is
        /// left as it is.
        /// </summary>
        private void SelectReverse_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < gridView1.DataRowCount; i++)
            {
                if (Convert.ToString(gridView1.GetRowCellValue(i, "Selected")) == "")
                    continue;

                if (Convert.ToBoolean(gridView1.GetRowCellValue(i, "Selected")) == false)
                    gridView1.SetRowCellValue(i, "Selected", true);
                else
                    gridView1.SetRowCellValue(i, "Selected", false);
            }
        }

        /// <summary>
        /// Sets the "Selected" cell to false on every counted data row.
        /// </summary>
        private void DeselectAll_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < gridView1.DataRowCount; i++)
            {
                gridView1.SetRowCellValue(i, "Selected", false);
            }
        }

        private void DeleteOneRow_Click(object sender, EventArgs e)
        {
        }

        private void textEdit_ColCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and backspace (char 8) are let through. char.IsNumber also accepts
            // non-ASCII digits, such as Persian ones, which the later comparisons with "103" and
            // "401" then reject.
            if ((!char.IsNumber(e.KeyChar)) & (e.KeyChar != (char)8))
            {
                e.Handled = true;
            }
        }

        private void textEdit_MoienCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same rule as for the general code, applied to the moien code.
            if ((!char.IsNumber(e.KeyChar)) & (e.KeyChar != (char)8))
            {
                e.Handled = true;
            }
        }

        private void barCheckItem_AutoFilterRow_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            // Shows or hides the grid's automatic filter row to match the bar item's check state.
            gridView1.OptionsView.ShowAutoFilterRow = this.barCheckItem_AutoFilterRow.Checked;
        }

        private void barCheckItem_FindPanel_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            // Shows or hides the find panel to match the check state.
            if (this.barCheckItem_FindPanel.Checked) gridView1.ShowFindPanel();
            else gridView1.HideFindPanel();
        }

        private void barCheckItem_GroupPanel_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            // Shows or hides the group panel to match the check state.
            gridView1.OptionsView.ShowGroupPanel = this.barCheckItem_GroupPanel.Checked;
        }

        private void barButtonItem_RestoreToDefault_ItemClick(object sender, ItemClickEventArgs e)
        {
			if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟" ,"",MessageBoxButtons.YesNo,MessageBoxIcon.Question,MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
				try
				{
                    // The layout file is deleted and the flag is set before Close, so the close
                    // handler does not save the bounds again. The next opening then keeps the
                    // designer size.
                    System.IO.File.Delete(mListLayout);
                    _RestoreFormClick = true;
                    this.Close();
                }
				catch(Exception exp)
                {
                    XtraMessageBox.Show(exp.Message);
                }
            }
        }

        private void barButtonItem_PreviewGrid_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens DevExpress's ribbon print preview for the grid as it is currently shown.
            gridView1.ShowRibbonPrintPreview();
        }

        private void barButtonItem_SelectAll_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Selects every row, and the confirm handler then imports all of them.
            gridView1.SelectAll();
        }

        private void barButtonItem_DellOneRow_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Removes the focused row from the bound table, so it is not imported.
            gridView1.DeleteRow(gridView1.FocusedRowHandle);
        }

        private void gridView1_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            // The menu opens only for right-clicks on a row. That row is focused first, so the
            // delete item removes the row that was clicked.
            if (e.HitInfo.InRow)
            {
                DevExpress.XtraGrid.Views.Grid.GridView currentView = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                if (currentView != null)
                {
                    currentView.FocusedRowHandle = e.HitInfo.RowHandle;
                    popupMenu1.ShowPopup(gridControl1.PointToScreen(e.Point));
                }
            }
        }

        private void gridView1_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            if (!(sender is GridView)) return;
            // Negative handles, such as group rows, keep their default indicator.
            if (!e.Info.IsRowIndicator || e.RowHandle < 0) return;

            // Shows 1-based row numbers; for example, handle 0 shows "1".
            e.Info.DisplayText = (e.RowHandle + 1).ToString();
        }
    }
}
