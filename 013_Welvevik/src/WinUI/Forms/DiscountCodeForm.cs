/*
 * Lets the user create a discount code batch or edit an existing one, and fills the public
 * my_DiscountCode object from the form when the confirm button is clicked. In create mode there
 * are three ways to supply codes, one per tab: numbered codes generated here, lines of a text or
 * CSV file, or a column of an Excel sheet read through OLE DB. In edit mode the form loads an
 * existing record, hides the generation tabs and locks the fields that shape the codes. The plan
 * lookup drives the group lookup through its EditValueChanged handler. A shared _error flag, set
 * by the confirm handler, is read in FormClosing to keep the form open after a failed check.
 * Window bounds are restored on Load and saved on FormClosed in a per-user XML file.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.WinUI.List;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class DiscountCodeForm : Welvevik.WinUI.Forms.MySimpleBasedSizableForm
    {
        /// <summary>
        /// Path of the text or CSV file picked in simpleButton_SelectTextFile_Click; the confirm
        /// handler reopens this file to store its bytes on the record.
        /// </summary>
        string varTextCSVFilePath;
        /// <summary>
        /// Path of the chosen Excel file; it is cleared again when the picked file has neither a
        /// .xls nor a .xlsx extension.
        /// </summary>
        string varExcellFilePath;
        /// <summary>
        /// Lowercased extension of the chosen Excel file. It stays null or empty until a .xls or
        /// .xlsx file is picked, which is what simpleButton_ReadFromExcelFile_Click checks.
        /// ReadExcel also uses it to choose the OLE DB provider.
        /// </summary>
        string fileExt;
        /// <summary>
        /// The record being created or edited; simpleButton_Taeed_Click writes every form value
        /// into it, including the list of code items.
        /// </summary>
        public Welvevik.MODEL.DapperDATA.DiscountCodeDapperDATA my_DiscountCode;
        private Welvevik.MODEL.DA.DiscountTarhDA m_DiscountTarhDA;
        private Welvevik.MODEL.DA.DiscountCodeDA m_DiscountCodeDA;
        private Welvevik.MODEL.DA.DiscountGroupDA m_DiscountGroupDA;
        private Welvevik.MODEL.DA.SoftwareSettingDA m_SoftwareSettingDA;
        private Welvevik.MODEL.DA.CommonDA m_CommonDA;
        /// <summary>
        /// Set by the confirm handler when a check fails and read by DiscountCodeForm_FormClosing,
        /// which cancels the close while it is true; the cancel button resets it so the form can
        /// still be closed.
        /// </summary>
        private bool _error = false;

        /// <summary>
        /// Per-user layout file; for example, user id 5 gives DiscountCodeFormLayout5.xml under the
        /// saved layout folder.
        /// </summary>
        private string mListLayout;

        /// <summary>
        /// Create mode: starts from an empty record, the current date, the first discount plan and
        /// the automatic tab.
        /// </summary>
        public DiscountCodeForm()
        {
            mListLayout = SplashForm.mySaveLayoutPath + @"\DiscountCodeFormLayout" + HomePageForm.CurrentUser_Data.UserId + ".xml";
            
            InitializeComponent();

            this.m_DiscountTarhDA = new Welvevik.MODEL.DA.DiscountTarhDA();
            this.m_DiscountCodeDA = new Welvevik.MODEL.DA.DiscountCodeDA();
            this.m_DiscountGroupDA = new Welvevik.MODEL.DA.DiscountGroupDA();
            this.m_CommonDA = new Welvevik.MODEL.DA.CommonDA();
            this.m_SoftwareSettingDA = new Welvevik.MODEL.DA.SoftwareSettingDA();

            Text = "ایجاد کد تخفیف";

            my_DiscountCode = new DiscountCodeDapperDATA();

            // Default sheet name for the Excel tab; ReadExcel turns it into the range [Sheet1$].
            textEdit_SheetName.Text = "Sheet1";

            dateEdit_CreateDate.EditValue = DateTime.Now;

            List<DiscountTarhDapperDTO> TheDiscountTarhDapperDTO = this.m_DiscountTarhDA.FindAllDiscountTarhByDapper("  ");
            lookUpEdit_DiscountTarh.Properties.DataSource = TheDiscountTarhDapperDTO;
            lookUpEdit_DiscountTarh.Properties.DisplayMember = "DiscountTarhName";
            lookUpEdit_DiscountTarh.Properties.ValueMember = "DiscountTarhId";
            // With no plans the lookup is left unbound and its value unset, so the confirm handler
            // will not save.
            if (TheDiscountTarhDapperDTO.Count > 0)
            {
                // Selecting the first plan raises lookUpEdit_DiscountTarh_EditValueChanged, which
                // is already wired by InitializeComponent; that handler loads this plan's groups
                // and selects the first of them.
                lookUpEdit_DiscountTarh.EditValue = TheDiscountTarhDapperDTO[0].DiscountTarhId;
            }
            else
                lookUpEdit_DiscountTarh.Properties.DataSource = null;

            // Changing the box raises checkEdit_IsActive_CheckedChanged, which hides the
            // deactivation reason fields for an active record.
            checkEdit_IsActive.Checked = true;

            // Index 0 is the mode that generates numbered codes on confirm; the
            // SelectedIndexChanged handler shows the count and start number panel for it.
            radioGroup_AutomaticDiscountCodeTolidType.SelectedIndex = 0;
        }

        /// <summary>
        /// Edit mode: shows an existing record and hides the code generation group. It disables the
        /// plan, group, prefix, suffix and date fields, so only the active state, deactivation
        /// reason and description can change.
        /// </summary>
        public DiscountCodeForm(Welvevik.MODEL.DapperDATA.DiscountCodeDapperDATA myDiscountCode)
        {
            mListLayout = SplashForm.mySaveLayoutPath + @"\DiscountCodeFormLayout" + HomePageForm.CurrentUser_Data.UserId + ".xml";

            InitializeComponent();

            this.m_DiscountTarhDA = new Welvevik.MODEL.DA.DiscountTarhDA();
            this.m_DiscountCodeDA = new Welvevik.MODEL.DA.DiscountCodeDA();
            this.m_DiscountGroupDA = new Welvevik.MODEL.DA.DiscountGroupDA();
            this.m_CommonDA = new Welvevik.MODEL.DA.CommonDA();
            this.m_SoftwareSettingDA = new Welvevik.MODEL.DA.SoftwareSettingDA();

            Text = "اصلاح کد تخفیف";

            my_DiscountCode = myDiscountCode;

            // The stored date is converted to its Shamsi text by CommonDA and then back, and the
            // result is shown in the locked date editor.
            string createdDate = this.m_CommonDA.MiladiToShamsi(myDiscountCode.CreatedDate);
            dateEdit_CreateDate.EditValue = this.m_CommonDA.ShamsiToMiladi(createdDate);
            dateEdit_CreateDate.Enabled = false;

            // The record stores only its group id; the group row supplies the plan id needed to
            // select the plan and to filter the group list.
            DiscountGroupDapperDATA theDiscountGroupDapperDATA = this.m_DiscountGroupDA.GetByIdByDapper(myDiscountCode.DiscountGroupId);

            List<DiscountTarhDapperDTO> TheDiscountTarhDapperDTO = this.m_DiscountTarhDA.FindAllDiscountTarhByDapper("  ");
            lookUpEdit_DiscountTarh.Properties.DataSource = TheDiscountTarhDapperDTO;
            lookUpEdit_DiscountTarh.Properties.DisplayMember = "DiscountTarhName";
            lookUpEdit_DiscountTarh.Properties.ValueMember = "DiscountTarhId";
            if (TheDiscountTarhDapperDTO.Count > 0)
            {
                // Setting the plan raises EditValueChanged, which loads the groups and selects the
                // first one. The code below then reloads the same list and selects the record's
                // own group, so this order must be kept or the first group would win.
                lookUpEdit_DiscountTarh.EditValue = theDiscountGroupDapperDATA.DiscountTarhId;
            }
            else
                lookUpEdit_DiscountTarh.Properties.DataSource = null;

            List<DiscountGroupLookupDTO> theDiscountGroupLookupDTO = this.m_DiscountCodeDA.FindAllDiscountGroupLookupByDapper(" WHERE     (DiscountTarhId = " + theDiscountGroupDapperDATA.DiscountTarhId + ") ");
            lookUpEdit_DiscountGroup.Properties.DataSource = theDiscountGroupLookupDTO;
            lookUpEdit_DiscountGroup.Properties.DisplayMember = "DiscountGroupName";
            lookUpEdit_DiscountGroup.Properties.ValueMember = "DiscountGroupId";
            if (theDiscountGroupLookupDTO.Count > 0)
            {
                lookUpEdit_DiscountGroup.EditValue = theDiscountGroupDapperDATA.DiscountGroupId;
            }
            else
                lookUpEdit_DiscountGroup.Properties.DataSource = null;

            checkEdit_IsActive.Checked = myDiscountCode.IsActive;

            // Visibility is set directly so the reason fields match the record whether or not
            // CheckedChanged fired above.
            labelControl_DeactiveReason.Visible = !checkEdit_IsActive.Checked;
            textEdit_DeactiveReason.Visible = !checkEdit_IsActive.Checked;
            textEdit_DeactiveReason.EditValue = myDiscountCode.DeactiveReason;

            textEdit_PreText.EditValue = myDiscountCode.PreText;
            textEdit_PostText.EditValue = myDiscountCode.PostText;

            groupControl_DiscountCode.Visible = false;
            textEdit_Description.EditValue = myDiscountCode.Description;

            lookUpEdit_DiscountTarh.Enabled = false;
            lookUpEdit_DiscountGroup.Enabled = false;
            simpleButton_DiscountGruop.Enabled = false;
            textEdit_PreText.Enabled = false;
            textEdit_PostText.Enabled = false;
            // Puts the focus in the description, one of the few fields still editable in this
            // mode.
            textEdit_Description.Select();
        }

        private void DiscountCodeForm_Load(object sender, EventArgs e)
        {
            int x1 = 0, y1 = 0, height = 0, width = 0;
            // A zero height or width, the starting values, leaves the designer bounds in place.
            ReadFromXML(mListLayout, out x1, out y1, out height, out width);
            if (height > 0 && width > 0)
            {
                // Negative saved coordinates are clamped to 0, so an x of -8 becomes 0; larger
                // values are used as read.
                this.Left = x1 < 0 ? 0 : x1;
                this.Top = y1 < 0 ? 0 : y1;
                this.Height = height;
                this.Width = width;
            }

            // Ordinal search of the kit string; the test is > 0, so only a match after the first
            // character sets TopMost.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                this.TopMost = true;
            }
        }

        /// <summary>
        /// Runs before each popup opens: the columns are rebuilt from the bound list and the id
        /// column is hidden, so only the readable fields show.
        /// </summary>
        private void lookUpEdit_DiscountTarh_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var edit = sender as LookUpEdit;
            if (edit != null)
            {
                edit.Properties.PopulateColumns();
                if (edit.Properties.Columns.Count > 0)
                {
                    edit.Properties.Columns["DiscountTarhId"].Visible = false;
                }
            }
        }

        /// <summary>
        /// Reloads the group lookup for the chosen plan and selects its first group, or unbinds the
        /// lookup when the plan has none, so the listed groups always belong to the shown plan.
        /// </summary>
        private void lookUpEdit_DiscountTarh_EditValueChanged(object sender, EventArgs e)
        {
            // Null while nothing is selected; no reload happens then and the previous group list
            // stays.
            if (lookUpEdit_DiscountTarh.EditValue == null)
            {
                return;
            }

            int discountTarhId = Convert.ToInt32(lookUpEdit_DiscountTarh.EditValue);

            // The plan id is concatenated into the filter; for example, id 7 gives WHERE
            // (DiscountTarhId = 7).
            List<DiscountGroupLookupDTO> theDiscountGroupLookupDTO = this.m_DiscountCodeDA.FindAllDiscountGroupLookupByDapper(" WHERE     (DiscountTarhId = " + discountTarhId + ") ");
            lookUpEdit_DiscountGroup.Properties.DataSource = theDiscountGroupLookupDTO;
            lookUpEdit_DiscountGroup.Properties.DisplayMember = "DiscountGroupName";
            lookUpEdit_DiscountGroup.Properties.ValueMember = "DiscountGroupId";
            if (theDiscountGroupLookupDTO.Count > 0)
            {
                lookUpEdit_DiscountGroup.EditValue = theDiscountGroupLookupDTO[0].DiscountGroupId;
            }
            else
                lookUpEdit_DiscountGroup.Properties.DataSource = null;
        }

        /// <summary>
        /// Same popup handling as the plan lookup, hiding the group id column.
        /// </summary>
        private void lookUpEdit_DiscountGroup_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var edit = sender as LookUpEdit;
            if (edit != null)
            {
                edit.Properties.PopulateColumns();
                if (edit.Properties.Columns.Count > 0)
                {
                    edit.Properties.Columns["DiscountGroupId"].Visible = false;
                }
            }
        }

        /// <summary>
        /// Opens the discount group list as a dialog, then reloads the groups of the current plan
        /// whatever the dialog result. On OK the group from the dialog's DiscountGroup_Data is
        /// selected; otherwise the plan's first group is selected.
        /// </summary>
        private void simpleButton_DiscountGruop_Click(object sender, EventArgs e)
        {
            DiscountGroupList frm = new DiscountGroupList(true, false);
            DialogResult result = frm.ShowDialog();

            // With no plan selected the dialog still shows, but nothing is reloaded afterwards.
            if (lookUpEdit_DiscountTarh.EditValue == null)
            {
                return;
            }

            int discountTarhId = Convert.ToInt32(lookUpEdit_DiscountTarh.EditValue);

            List<DiscountGroupLookupDTO> theDiscountGroupLookupDTO = this.m_DiscountCodeDA.FindAllDiscountGroupLookupByDapper(" WHERE (DiscountTarhId = " + discountTarhId + ") ");
            lookUpEdit_DiscountGroup.Properties.DataSource = theDiscountGroupLookupDTO;
            lookUpEdit_DiscountGroup.Properties.DisplayMember = "DiscountGroupName";
            lookUpEdit_DiscountGroup.Properties.ValueMember = "DiscountGroupId";
            if (result == DialogResult.OK)
            {
                lookUpEdit_DiscountGroup.EditValue = frm.DiscountGroup_Data.DiscountGroupId;
            }
            else
            {
                if (theDiscountGroupLookupDTO.Count > 0)
                {
                    lookUpEdit_DiscountGroup.EditValue = theDiscountGroupLookupDTO[0].DiscountGroupId;
                }
                else
                    lookUpEdit_DiscountGroup.Properties.DataSource = null;
            }
        }

        /// <summary>
        /// Checks the form and copies it into my_DiscountCode. Every failed check sets _error
        /// before returning, which makes FormClosing cancel the close so the user can correct the
        /// input. The tab on show decides how the code items are built.
        /// </summary>
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            _error = false;

            if (lookUpEdit_DiscountTarh.EditValue == null)
            {
                _error = true;
                XtraMessageBox.Show("لطفا نام طرح تخفیف را انتخاب نمایید");
                return;
            }
            // The blank display text check also rejects a value that shows no group name.
            if (lookUpEdit_DiscountGroup.EditValue == null || Convert.ToString(lookUpEdit_DiscountGroup.Text).Trim() == "")
            {
                _error = true;
                XtraMessageBox.Show("لطفا نام گروه تخفیف را انتخاب نمایید");
                return;
            }

            my_DiscountCode.DiscountGroupId = Convert.ToInt32(lookUpEdit_DiscountGroup.EditValue);
            my_DiscountCode.PreText = Convert.ToString(textEdit_PreText.EditValue);
            my_DiscountCode.PostText = Convert.ToString(textEdit_PostText.EditValue);
            // The creation date is taken from the editor's text and passed to ShamsiToMiladi, so
            // that text must be in the form the method reads.
            my_DiscountCode.CreatedDate = this.m_CommonDA.ShamsiToMiladi(dateEdit_CreateDate.Text);
            my_DiscountCode.CreatedTime = this.m_CommonDA.CurrentTimeLong();
            my_DiscountCode.IsActive = checkEdit_IsActive.Checked;
            // An active record always stores an empty reason; an inactive one must have a reason
            // that is not blank after trimming.
            if (my_DiscountCode.IsActive)
            {
                my_DiscountCode.DeactiveReason = "";
            }
            else
            {
                my_DiscountCode.DeactiveReason = Convert.ToString(textEdit_DeactiveReason.EditValue).Trim();
                if(my_DiscountCode.DeactiveReason=="")
                {
                    _error = true;
                    XtraMessageBox.Show("کاربر گرامی :\n\nلطفا علت غیر فعال شدن را وارد نمایید");
                    return;
                }
            }
            my_DiscountCode.UserId = HomePageForm.CurrentUser_Data.UserId;
            my_DiscountCode.Description = Convert.ToString(textEdit_Description.EditValue);
            // The item list is rebuilt on each confirm, so a retry after a failed check starts
            // from an empty list.
            my_DiscountCode.TheDiscountCodeItem = new List<DiscountCodeItemDapperDATA>();

            // The index stored for each tab matches that tab's Tag in the designer: 0 for
            // automatic, 1 for the text file and 2 for Excel.
            if (xtraTabControl_DiscountCode.SelectedTabPage == xtraTabPage_DiscountCodeByAutomatic)
            {
                my_DiscountCode.DiscountCodeTolidTypeIndex = 0;
                my_DiscountCode.DiscountCodeTolidFileType = "";

                my_DiscountCode.FewCode = Convert.ToInt32(spinEdit_FewCode.EditValue);
                my_DiscountCode.StartNumberCode = Convert.ToInt64(spinEdit_StartNumberCode.EditValue);

                // Automatic mode keeps no source file on the record.
                my_DiscountCode.DiscountCodeTolidFile = null;
                my_DiscountCode.AutomaticDiscountCodeTolidType = radioGroup_AutomaticDiscountCodeTolidType.SelectedIndex;

                // Mode 0 builds all codes now; mode 1 leaves TheDiscountCodeItem empty here.
                if (my_DiscountCode.AutomaticDiscountCodeTolidType == 0)
                {
                    long startNumberCode = my_DiscountCode.StartNumberCode;
                    for (int i = 0; i < my_DiscountCode.FewCode; i++)
                    {
                        DiscountCodeItemDapperDATA discountCodeItemDapperDATA = new DiscountCodeItemDapperDATA();
                        // With PreText AB, a start of 100, FewCode 3 and PostText X, the codes are
                        // AB100X, AB101X and AB102X. The editors keep FewCode between 1 and 9999
                        // and the start number at least 1.
                        discountCodeItemDapperDATA.DiscountCode = my_DiscountCode.PreText + startNumberCode + my_DiscountCode.PostText;
                        discountCodeItemDapperDATA.IsActive = true;

                        my_DiscountCode.TheDiscountCodeItem.Add(discountCodeItemDapperDATA);
                        startNumberCode++;
                    }
                }

            }

            else if (xtraTabControl_DiscountCode.SelectedTabPage == xtraTabPage_DiscountCodeByTextFile)
            {
                // Filters are cleared first so that DataRowCount and the row loop below cover
                // every loaded line, not just the visible ones.
                gridView_DiscountCodeByTextFile.ClearColumnsFilter();
                if (gridView_DiscountCodeByTextFile.DataRowCount == 0)
                {
                    _error = true;
                    XtraMessageBox.Show(this, "کاربر گرامی ، هیچ کد تخفیفی در جدول کدها ثبت نشده است");
                    return;
                }

                my_DiscountCode.DiscountCodeTolidTypeIndex = 1;
                my_DiscountCode.DiscountCodeTolidFileType = "TEXT";
                // One code per grid row; blank lines were already dropped when the file was read.
                my_DiscountCode.FewCode = gridView_DiscountCodeByTextFile.DataRowCount;

                //Read the contents of CSV file.
                using (FileStream fs = new FileStream(varTextCSVFilePath, System.IO.FileMode.Open, System.IO.FileAccess.Read))
                {
                    using (BinaryReader br = new BinaryReader(fs))
                    {
                        // The whole source file is stored on the record as bytes, read from disk
                        // at confirm time, so the file must still exist at varTextCSVFilePath.
                        my_DiscountCode.DiscountCodeTolidFile = br.ReadBytes((Int32)fs.Length);
                    }
                }

                for (int i = 0; i < my_DiscountCode.FewCode; i++)
                {
                    DiscountCodeItemDapperDATA discountCodeItemDapperDATA = new DiscountCodeItemDapperDATA();
                    // Row i is used as a row handle; once the filter is cleared, handles 0 to
                    // DataRowCount - 1 are the data rows. Each cell's display text gets the same
                    // prefix and suffix as the automatic codes.
                    discountCodeItemDapperDATA.DiscountCode = my_DiscountCode.PreText + Convert.ToString(gridView_DiscountCodeByTextFile.GetRowCellDisplayText(i, "DiscountCode")) + my_DiscountCode.PostText;
                    discountCodeItemDapperDATA.IsActive = true;

                    my_DiscountCode.TheDiscountCodeItem.Add(discountCodeItemDapperDATA);
                }
            }

            else if (xtraTabControl_DiscountCode.SelectedTabPage == xtraTabPage_DiscountCodeByExcellFile)
            {
                // Same steps as the text tab, using the Excel grid and file; only the column
                // renamed to DiscountCode is read, so the other sheet columns are ignored.
                gridView_DiscountCodeByExcell.ClearColumnsFilter();
                if (gridView_DiscountCodeByExcell.DataRowCount == 0)
                {
                    _error = true;
                    XtraMessageBox.Show(this, "کاربر گرامی ، هیچ کد تخفیفی در جدول کدها ثبت نشده است");
                    return;
                }

                my_DiscountCode.DiscountCodeTolidTypeIndex = 2;
                my_DiscountCode.DiscountCodeTolidFileType = "EXCELL";
                my_DiscountCode.FewCode = gridView_DiscountCodeByExcell.DataRowCount;

                using (FileStream fs = new FileStream(varExcellFilePath, System.IO.FileMode.Open, System.IO.FileAccess.Read))
                {
                    using (BinaryReader br = new BinaryReader(fs))
                    {
                        my_DiscountCode.DiscountCodeTolidFile = br.ReadBytes((Int32)fs.Length);
                    }
                }

                for (int i = 0; i < my_DiscountCode.FewCode; i++)
                {
                    DiscountCodeItemDapperDATA discountCodeItemDapperDATA = new DiscountCodeItemDapperDATA();
                    discountCodeItemDapperDATA.DiscountCode = my_DiscountCode.PreText + Convert.ToString(gridView_DiscountCodeByExcell.GetRowCellDisplayText(i, "DiscountCode")) + my_DiscountCode.PostText;
                    discountCodeItemDapperDATA.IsActive = true;

                    my_DiscountCode.TheDiscountCodeItem.Add(discountCodeItemDapperDATA);
                }
               
            }
        }

        /// <summary>
        /// Keeps the form open while the last confirm check has failed.
        /// </summary>
        private void DiscountCodeForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = _error;
        }

        /// <summary>
        /// Clears a failure left by an earlier confirm so that FormClosing does not block the
        /// cancel.
        /// </summary>
        private void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {
            _error = false;
        }

        private void DiscountCodeForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // Errors while saving the layout are shown to the user instead of being thrown
                // from the close event.
                // A minimised window saves its restore bounds, not its minimised place and size.
                var bounds = this.WindowState == FormWindowState.Minimized ? this.RestoreBounds : this.Bounds;
                // CreateToXML writes what ReadFromXML reads at the next Load, so the argument
                // order x, y, height, width must match.
                CreateToXML(mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);
            }
            catch (System.Exception x)
            {
                XtraMessageBox.Show(this, x.Message);
            }
        }

        /// <summary>
        /// Loads a text or CSV file into the text grid, one row per non-blank line. Sorting and
        /// grouping must be off first. When either is on, the user is asked to clear it, and both a
        /// Yes (after clearing) and a No end the click, so the file is chosen on a later click.
        /// </summary>
        private void simpleButton_SelectTextFile_Click(object sender, EventArgs e)
        {
            GridView theView = gridView_DiscountCodeByTextFile;
            theView.GridControl.Focus();

            if (theView.SortedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت درج کد در جدول ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    theView.ClearSorting();
                    XtraMessageBox.Show(this, @"مرتب سازی لغو شد ، اکنون می توانید درج کد تخفیف را انجام دهید");
                    return;
                }
            }
            if (theView.GroupedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت درج کد در جدول ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    theView.ClearGrouping();
                    XtraMessageBox.Show(this, @"گروه بندی لغو شد ، اکنون می توانید درج کد تخفیف را انجام دهید");
                    return;
                }
            }

            // Reached after a No answer: the view still has sorting or grouping, and loading
            // stops.
            if (theView.SortedColumns.Count > 0)
                return;
            if (theView.GroupedColumns.Count > 0)
                return;

            this.xtraOpenFileDialog1.InitialDirectory = Application.StartupPath;
            this.xtraOpenFileDialog1.Filter = "TEXT Files(*.txt)|*.txt|CSV Files(*.csv)|*.csv";
            // Cleared so that the designer's default file name does not appear in the dialog.
            this.xtraOpenFileDialog1.FileName = "";
            this.xtraOpenFileDialog1.CheckFileExists = true;
            this.xtraOpenFileDialog1.ValidateNames = true;
            this.xtraOpenFileDialog1.RestoreDirectory = true;
            this.xtraOpenFileDialog1.Multiselect = false;

            if (this.xtraOpenFileDialog1.ShowDialog(this) == DialogResult.OK)
            {
                varTextCSVFilePath = xtraOpenFileDialog1.FileName;
                textEdit_TextFileName.Text = varTextCSVFilePath;

                if (varTextCSVFilePath != "")
                {
                    // Counts every line read, blank ones included, and is shown with the error
                    // message so the line reached can be found.
                    int i = 0;
                    try
                    {
                        List<string> list = new List<string>();
                        this.gridView_DiscountCodeByTextFile.ShowLoadingPanel();

                        StreamReader reader = File.OpenText(varTextCSVFilePath);
                        while (reader.Peek() != -1)
                        {
                            i++;
                            var line = reader.ReadLine();
                            // Only whitespace-only lines are skipped; other lines are kept as
                            // read, so any surrounding spaces stay part of the code.
                            if (line.Trim().Length != 0)
                            {
                                list.Add(line);
                            }
                        }
                        reader.Close();

                        // A string array is bound, and its generated first column is renamed to
                        // DiscountCode, the field name the confirm handler reads.
                        this.gridControl_DiscountCodeByTextFile.DataSource = list.ToArray();
                        this.gridControl_DiscountCodeByTextFile.ForceInitialize();
                        this.gridView_DiscountCodeByTextFile.PopulateColumns(this.gridControl_DiscountCodeByTextFile.DataSource);
                        if (this.gridView_DiscountCodeByTextFile.Columns.Count > 0)
                        {
                            this.gridView_DiscountCodeByTextFile.Columns[0].FieldName = "DiscountCode";
                            this.gridView_DiscountCodeByTextFile.Columns[0].Caption = "کد تخفیف";
                        }

                        this.gridView_DiscountCodeByTextFile.HideLoadingPanel();
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(i.ToString() + "\n" + ex.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Opens the ribbon print preview of the loaded text codes.
        /// </summary>
        private void simpleButton_PreviewTextGridview_Click(object sender, EventArgs e)
        {
            gridView_DiscountCodeByTextFile.ShowRibbonPrintPreview();
        }

        /// <summary>
        /// Uses a new dialog rather than xtraOpenFileDialog1; the filter offers only Excel types,
        /// but the extension is still checked below.
        /// </summary>
        private void simpleButton_ExcelPath_Click(object sender, EventArgs e)
        {
            var fileDialog = new XtraOpenFileDialog();
            fileDialog.Filter = "EXCEL(97-2003) FILE (*.xls)|*.xls|EXCEL(+2007) FILE (*.xlsx)|*.xlsx";
            fileDialog.InitialDirectory = Application.StartupPath;
            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                varExcellFilePath = fileDialog.FileName;
                fileExt = Path.GetExtension(varExcellFilePath).ToLowerInvariant();

                // Only ".xls" and ".xlsx", in any case, are accepted. The path and fileExt are
                // cleared when the check fails, so the rejected file is not read.
                if (fileExt.CompareTo(".xls") == 0 || (fileExt.CompareTo(".xlsx") == 0))
                {
                    this.textEdit_ExcelPath.Text = varExcellFilePath;
                }
                else
                {
                    varExcellFilePath = string.Empty;
                    fileExt = string.Empty;
                    XtraMessageBox.Show(this, "Please choose .xls or .xlsx file only.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }
       
        /// <summary>
        /// Loads the sheet named in the sheet box into the Excel grid and marks the chosen column
        /// as the code column.
        /// </summary>
        private void simpleButton_ReadFromExcelFile_Click(object sender, EventArgs e)
        {
            if (textEdit_SheetName.Text.Trim() == "")
            {
                dxErrorProvider1.SetError(textEdit_SheetName, "لطفا نام شیت را وارد نمایید");
                return;
            }
            // fileExt is only set by a valid pick in simpleButton_ExcelPath_Click, so an empty
            // value means no usable file has been chosen.
            if (string.IsNullOrEmpty(fileExt))
            {
                XtraMessageBox.Show(this, "کاربر گرامی : \n\nلطفا فایل اکسل مربوطه را مشخص نمایید");
                return;
            }

            try
            {
                // The old data is unbound first, so the previous sheet does not stay on show if
                // the read brings back nothing.
                gridControl_DiscountCodeByExcell.DataSource = null;
                gridView_DiscountCodeByExcell.ShowLoadingPanel();
                DataTable dt = this.ReadExcel(varExcellFilePath, fileExt);
                gridView_DiscountCodeByExcell.HideLoadingPanel();
                gridControl_DiscountCodeByExcell.DataSource = dt;
                gridControl_DiscountCodeByExcell.ForceInitialize();
                gridView_DiscountCodeByExcell.PopulateColumns(this.gridControl_DiscountCodeByExcell.DataSource);
                // The column index is zero-based. For example, with three columns, index 1 renames
                // Columns[1], while an index of 3 or more renames nothing.
                int discountCodeColIndex = Convert.ToInt32(spinEdit_DiscountCodeColIndex.EditValue);
                if (this.gridView_DiscountCodeByExcell.Columns.Count > discountCodeColIndex)
                {
                    // The code field name and the caption both go on the chosen column index.
                    this.gridView_DiscountCodeByExcell.Columns[discountCodeColIndex].FieldName = "DiscountCode";
                    this.gridView_DiscountCodeByExcell.Columns[discountCodeColIndex].Caption = "کد تخفیف";
                }
            }
            catch (System.Exception ex)
            {
                XtraMessageBox.Show( ex.Message.ToString());
            }
        }
        /// <summary>
        /// Reads a whole worksheet into a DataTable through OLE DB. A .xls file uses the Jet 4.0
        /// provider and anything else the ACE 12.0 provider, both with IMEX=1 so that mixed columns
        /// come back as text. Adapter errors are shown here and the table is still returned, so the
        /// caller gets no exception for a bad sheet.
        /// </summary>
        public DataTable ReadExcel(String fileName, string fileExt)
        {
            string conn = string.Empty;
            System.Data.DataTable dtexcel = new System.Data.DataTable();
            if (fileExt.CompareTo(".xls") == 0)
            {
                conn = @"provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + fileName + ";Extended Properties='Excel 8.0;HRD=Yes;IMEX=1';"; //for below excel 2007  
            }
            else
            {
                conn = @"Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + fileName + ";Extended Properties='Excel 12.0;HDR=yes;IMEX=1';"; //for above excel 2007  
            }
                
            using (OleDbConnection con = new OleDbConnection(conn))
            {
                try
                {
                    // Closing brackets are stripped from the name and $ is appended; for example,
                    // Sheet1 becomes [Sheet1$].
                    OleDbDataAdapter oleAdpt = new OleDbDataAdapter("select * from [" + textEdit_SheetName.Text.Trim().Replace("]", "") + "$]", con);
                    oleAdpt.Fill(dtexcel); //fill excel data into dataTable  
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(this, ex.Message);
                }
            }
            return dtexcel;
        }

        /// <summary>
        /// Opens the ribbon print preview of the loaded Excel codes.
        /// </summary>
        private void simpleButton_PreviewExcellGridview_Click(object sender, EventArgs e)
        {
            gridView_DiscountCodeByExcell.ShowRibbonPrintPreview();
        }

        /// <summary>
        /// The count and start number panel is shown only for mode 0, the one that generates codes
        /// on confirm.
        /// </summary>
        private void radioGroup_AutomaticDiscountCodeTolidType_SelectedIndexChanged(object sender, EventArgs e)
        {
            int index = radioGroup_AutomaticDiscountCodeTolidType.SelectedIndex;
            panelControl_ManualDiscountCode.Visible = (index == 0);
        }

        /// <summary>
        /// The deactivation reason is shown only for an inactive record, the case in which the
        /// confirm handler requires it.
        /// </summary>
        private void checkEdit_IsActive_CheckedChanged(object sender, EventArgs e)
        {
            labelControl_DeactiveReason.Visible = !checkEdit_IsActive.Checked;
            textEdit_DeactiveReason.Visible = !checkEdit_IsActive.Checked;
        }
    }
}
