/*
 * Provides a form for entering a new country or editing an existing one: a name and a code field,
 * checked against the stored rows through CountryDA before they are inserted or updated. The first
 * constructor starts in new mode with a proposed next code, and the second loads a given
 * CountryDATA for editing. The navigation buttons move the focused row of the grid shared through
 * CountryList.DvDataGridView and reload the form from that row's CountryId, which also switches
 * the form to edit mode. The two button handlers run the same validation and duplicate checks; the
 * first then refreshes the shared grid and clears the form for another entry, the second closes
 * the form. The toolbar layout is restored from a per-user XML file on load and saved back to it
 * on close.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System.Linq;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using System.Collections.Generic;
using Welvevik.MODEL.DTO;
using Welvevik.WinUI.List;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraBars;
namespace Welvevik.WinUI.Forms
{
    public class CountryForm : MyNavigatedBasedForm
    {
        /// <summary>
        /// The record being entered or edited; it is replaced by navigation and by a fresh instance
        /// after each save made through the first button.
        /// </summary>
        public CountryDATA Country_Data;
        CountryDA m_CountryDA;
        private bool _Error;
        /// <summary>
        /// Field initializers run before the constructor body, so HomePageForm.CurrentUser_Data
        /// must already be set when this form is created; the user id makes each user's toolbar
        /// layout file separate.
        /// </summary>
        string myBarLayout = SplashForm.mySaveLayoutPath + @"\barManagerInCountryForm" + HomePageForm.CurrentUser_Data.UserId + ".xml";

        /// <summary>
        /// Chooses between Insert and Update on save, and whether the duplicate queries exclude the
        /// record's own CountryId.
        /// </summary>
        bool NewMode;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.TextEdit textEdit_CountryCode;
        private DevExpress.XtraEditors.TextEdit textEdit_CountryName;
        private DevExpress.XtraEditors.LabelControl labelControl_CountryCode;
        private DevExpress.XtraEditors.LabelControl labelControl_CountryName;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;

        public CountryForm()
        {
            InitializeComponent();
            NewMode = true;
            m_CountryDA = new CountryDA();
            this.Text = "معرفی کشور";
            Country_Data = new CountryDATA();
            // Proposes the next code from the data layer; unlike ClearMyForm, this path has no
            // fallback when the result is empty.
            textEdit_CountryCode.Text = m_CountryDA.RetMaxCountryCode();
textEdit_CountryName.Select();
        }
        /// <summary>
        /// Edit mode keeps the caller's instance, so the name and code written into Country_Data on
        /// save are also visible to the caller.
        /// </summary>
        public CountryForm(CountryDATA Country)
        {
            InitializeComponent();
            NewMode = false;
            this.Text = "اصلاح کشور";
            m_CountryDA = new CountryDA();
            Country_Data = Country;
textEdit_CountryName.Text = Country_Data.CountryName;
textEdit_CountryCode.Text = Country_Data.CountryCode;
textEdit_CountryName.Select();
        }
        void FillForm(CountryDATA myCountry)
        {
textEdit_CountryName.Text = myCountry.CountryName;
textEdit_CountryCode.Text = myCountry.CountryCode;
        }
        /// <summary>
        /// Resets the fields for the next new entry; if RetMaxCountryCode returns an empty string
        /// the code starts at "1".
        /// </summary>
        void ClearMyForm()
        {
textEdit_CountryName.Text = "";
textEdit_CountryCode.Text = m_CountryDA.RetMaxCountryCode();
            if (textEdit_CountryCode.Text == "") textEdit_CountryCode.Text = "1";
        }
        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, e.g. O'Hara
        /// becomes O''Hara; null passes through unchanged.
        /// </summary>
        static string SqlSafe(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }
        private void CountryForm_Load(object sender, EventArgs e)
        {

            barStaticItem_TitleText.Caption = this.Text;
            // The layout file exists only after an earlier close has saved one, so the first
            // opening for a user keeps the designer layout.
            if(System.IO.File.Exists(myBarLayout))
                barManager1.RestoreLayoutFromXml(myBarLayout);
            // bar1 is shown only when an existing record is being edited.
            this.bar1.Visible = !NewMode;
            // The form is made topmost only when "TopMost" occurs in SplashForm._Kit at a position
            // after index 0.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0) this.TopMost = true;

        }
      
        /// <summary>
        /// Saves the toolbar layout for the next opening; a failure is shown to the user but does
        /// not stop the close.
        /// </summary>
        private void CountryForm_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {

            try
            {
            
            barManager1.SaveLayoutToXml(myBarLayout);
            }
            catch(Exception exp)
            {
               DevExpress.XtraEditors.XtraMessageBox.Show(this, exp.Message);
            }
        }

        /// <summary>
        /// Moves the shared grid to its last row and loads that country; switching NewMode off
        /// makes the next save an update of the loaded record.
        /// </summary>
        protected override void barButtonItem_Last_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (CountryList.DvDataGridView.RowCount > 0)
            {
                NewMode = false;
                CountryList.DvDataGridView.MoveLast();
                int rowHandle = CountryList.DvDataGridView.FocusedRowHandle;
                // The focused handle must pass both sentinel checks and be a data row before its
                // CountryId cell is read and converted to an int.
                if (rowHandle != int.MinValue && rowHandle != -2147483646 && CountryList.DvDataGridView.IsDataRow(rowHandle))
                {

                    int Id = Convert.ToInt32(CountryList.DvDataGridView.GetRowCellDisplayText(CountryList.DvDataGridView.FocusedRowHandle, CountryList.DvDataGridView.Columns["CountryId"]));
                    // The record is read again by id, so the form shows stored values rather than
                    // the grid's display text.
                    Country_Data = m_CountryDA.GetById(Id);
                    FillForm(Country_Data);
                }
            }
        }
        protected override void barButtonItem_Previous_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (CountryList.DvDataGridView.RowCount > 0)
            {
                NewMode = false;
                CountryList.DvDataGridView.MovePrev();
                int rowHandle = CountryList.DvDataGridView.FocusedRowHandle;
                if (rowHandle != int.MinValue && rowHandle != -2147483646 && CountryList.DvDataGridView.IsDataRow(rowHandle))
                {
                    int Id = Convert.ToInt32(CountryList.DvDataGridView.GetRowCellDisplayText(CountryList.DvDataGridView.FocusedRowHandle, CountryList.DvDataGridView.Columns["CountryId"]));
                    Country_Data = m_CountryDA.GetById(Id);
                    FillForm(Country_Data);
                }
            }
        }
        protected override void barButtonItem_First_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (CountryList.DvDataGridView.RowCount > 0)
            {
                NewMode = false;
                CountryList.DvDataGridView.MoveFirst();
                int rowHandle = CountryList.DvDataGridView.FocusedRowHandle;
                if (rowHandle != int.MinValue && rowHandle != -2147483646 && CountryList.DvDataGridView.IsDataRow(rowHandle))
                {
                    int Id = Convert.ToInt32(CountryList.DvDataGridView.GetRowCellDisplayText(CountryList.DvDataGridView.FocusedRowHandle, CountryList.DvDataGridView.Columns["CountryId"]));
                    Country_Data = m_CountryDA.GetById(Id);
                    FillForm(Country_Data);
                }
            }
        }
        protected override void barButtonItem_Next_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (CountryList.DvDataGridView.RowCount > 0 )
            {
                NewMode = false;
                CountryList.DvDataGridView.MoveNext();
                int rowHandle = CountryList.DvDataGridView.FocusedRowHandle;
                if (rowHandle != int.MinValue && rowHandle != -2147483646 && CountryList.DvDataGridView.IsDataRow(rowHandle))
                {
                    int Id = Convert.ToInt32(CountryList.DvDataGridView.GetRowCellDisplayText(CountryList.DvDataGridView.FocusedRowHandle, CountryList.DvDataGridView.Columns["CountryId"]));
                    Country_Data = m_CountryDA.GetById(Id);
                    FillForm(Country_Data);
                }
            }
        }
        /// <summary>
        /// Validates, checks for duplicates, saves, then refreshes the shared grid and readies the
        /// form for another new country.
        /// </summary>
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            _Error = false;
            // A blank or whitespace-only name marks the field through the error provider and
            // stops; the code is checked only when the name passes.
            if (textEdit_CountryName.Text.Trim() == "")
            {
                dxErrorProvider1.SetError(this.textEdit_CountryName, "لطفا نام کشور را وارد کنید ");
                _Error = true;
                return;
            }
            if (textEdit_CountryCode.Text.Trim() == "")
            {
                _Error = true;
                dxErrorProvider1.SetError(this.textEdit_CountryCode, "لطفا کد کشور را وارد کنید");
                return;
            }
            bool doSave = true;
            if (NewMode == true)
            {


                // In new mode the trimmed name is matched against every row; a match asks whether
                // to save anyway, and No sets doSave to false, which skips the code check and the
                // save with no further message.
                if (m_CountryDA.FindDTO(" where CountryName='" + SqlSafe(textEdit_CountryName.Text.Trim()) + "'").Count > 0)
                {
                    DialogResult Dialog_Result = DevExpress.XtraEditors.XtraMessageBox.Show("نام کشور تکراری است . آیا ثبت شود ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                    if (Dialog_Result == DialogResult.Yes)
                    {
                        doSave = true;

                    }
                    else
                    {
                        doSave = false;
                    }
                }

                


                // A duplicate code is not negotiable: the warning is shown and the method returns
                // without saving.
                if (doSave == true)
                if (m_CountryDA.FindDTO(" where CountryCode='" + SqlSafe(textEdit_CountryCode.Text) + "'").Count > 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("کد کشور تکراری است . لطفا اصلاح فرمایید", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    doSave = false;
                    return;
                }
            }
            else
            {
                // In edit mode the record's own CountryId is excluded, so keeping the current name
                // does not count as a duplicate; with id 7, only other rows with the same name
                // match.
                if (m_CountryDA.FindDTO(" where CountryId <> " + Country_Data.CountryId +
                         " AND CountryName='" + SqlSafe(textEdit_CountryName.Text) + "'").Count > 0)
                {
                    DialogResult Dialog_Result = DevExpress.XtraEditors.XtraMessageBox.Show("نام کشور تکراری است . آیا ثبت شود ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                    if (Dialog_Result == DialogResult.Yes)
                    {
                        doSave = true;

                    }
                    else
                    {
                        doSave = false;
                    }
                }



              // Same rule as the new-mode code check, again ignoring the record being edited.
              if(doSave == true )
                if (m_CountryDA.FindDTO(" where CountryId <> " + Country_Data.CountryId +
                        " AND CountryCode='" + SqlSafe(textEdit_CountryCode.Text) + "'").Count > 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("کد کشور تکراری است . لطفا اصلاح فرمایید", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    doSave = false;
                    return;
                }

            }

            if (!_Error)
            {
                if (doSave == true)
                {

                    int _Id = Country_Data.CountryId;
                    // The text passes through SafeFarsiStr before it is stored on the record.
                    Country_Data.CountryName = SafeFarsiStr( textEdit_CountryName.Text);
                    Country_Data.CountryCode = SafeFarsiStr(textEdit_CountryCode.Text);
                    
                    if (NewMode == true)
                        m_CountryDA.Insert(Country_Data);
                    else
                    {
                        int NumrOfEffectedRow;
                        // When the reported affected-row count is nonzero, a message box is shown;
                        // in either case the form then returns to new mode.
                        m_CountryDA.Update(Country_Data, out NumrOfEffectedRow);
                        if (NumrOfEffectedRow != 0)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this,"کشور مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح کشور ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                        }
                        NewMode = true;
                    }
               // RefreshGrid is async void, so the following lines run before the grid's data has
               // been reloaded.
               RefreshGrid();
                    Country_Data = new CountryDATA();
                    ClearMyForm();
                    textEdit_CountryName.Select();
                }
            }
        }

        /// <summary>
        /// Runs the query on a thread-pool thread, then resumes on the UI thread, where the grid
        /// control may be touched, to hide the loading panel and bind the result as an array.
        /// </summary>
        async private void RefreshGrid()
        {
            IList<CountryDTO> result = await Task.Run(() => GetCountry());
            CountryList.DvDataGridView.HideLoadingPanel();
            CountryList.DvGridControl.DataSource = result.ToArray();
            CountryList.DvGridControl.ForceInitialize();
        }

        /// <summary>
        /// FindDTO is called with a blank filter string; the result becomes the shared grid's data
        /// source.
        /// </summary>
        IList<CountryDTO> GetCountry()
        {
            return m_CountryDA.FindDTO(" ");
        }
        
        /// <summary>
        /// Repeats the validation, duplicate checks and save of the first button, but closes the
        /// form afterwards and does not refresh the shared grid.
        /// </summary>
        private void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {
            _Error = false;
            if (textEdit_CountryName.Text.Trim() == "")
            {
                dxErrorProvider1.SetError(this.textEdit_CountryName, "لطفا نام کشور را وارد کنید ");
                _Error = true;
                return;
            }
            if (textEdit_CountryCode.Text.Trim() == "")
            {
                _Error = true;
                dxErrorProvider1.SetError(this.textEdit_CountryCode, "لطفا کد کشور را وارد کنید");
                return;
            }
            bool doSave = true;
            if (NewMode == true)
            {


                if (m_CountryDA.FindDTO(" where CountryName='" + SqlSafe(textEdit_CountryName.Text.Trim()) + "'").Count > 0)
                {
                    DialogResult Dialog_Result = DevExpress.XtraEditors.XtraMessageBox.Show("نام کشور تکراری است . آیا ثبت شود ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                    if (Dialog_Result == DialogResult.Yes)
                    {
                        doSave = true;

                    }
                    else
                    {
                        doSave = false;
                    }
                }




                if (doSave == true)
                    if (m_CountryDA.FindDTO(" where CountryCode='" + SqlSafe(textEdit_CountryCode.Text) + "'").Count > 0)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("کد کشور تکراری است . لطفا اصلاح فرمایید", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        doSave = false;
                        return;
                    }
            }
            else
            {
                if (m_CountryDA.FindDTO(" where CountryId <> " + Country_Data.CountryId +
                         " AND CountryName='" + SqlSafe(textEdit_CountryName.Text) + "'").Count > 0)
                {
                    DialogResult Dialog_Result = DevExpress.XtraEditors.XtraMessageBox.Show("نام کشور تکراری است . آیا ثبت شود ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                    if (Dialog_Result == DialogResult.Yes)
                    {
                        doSave = true;

                    }
                    else
                    {
                        doSave = false;
                    }
                }




                if (doSave == true)
                    if (m_CountryDA.FindDTO(" where CountryId <> " + Country_Data.CountryId +
                            " AND CountryCode='" + SqlSafe(textEdit_CountryCode.Text) + "'").Count > 0)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("کد کشور تکراری است . لطفا اصلاح فرمایید", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        doSave = false;
                        return;
                    }

            }

            // Reached only when no check returned early; a No on the duplicate-name prompt leaves
            // doSave false, so the form stays open.
            if (!_Error)
            {
                if (doSave == true)
                {

                    int _Id = Country_Data.CountryId;
                    Country_Data.CountryName = SafeFarsiStr(textEdit_CountryName.Text);
                    Country_Data.CountryCode = SafeFarsiStr(textEdit_CountryCode.Text);
                    
                    if (NewMode == true)
                        m_CountryDA.Insert(Country_Data);
                    else
                    {
                        int NumrOfEffectedRow;
                        m_CountryDA.Update(Country_Data, out NumrOfEffectedRow);
                        if (NumrOfEffectedRow != 0)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this,"کشور مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح کشور ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                        }
                        NewMode = true;
                    }
                    // Closing raises FormClosed, which saves the toolbar layout.
                    this.Close();


                }
            }
        }

        /// <summary>
        /// Disposes the designer's component container, which owns the error provider, before the
        /// base form disposes the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the two text fields and labels and the error provider, adjusts controls inherited
        /// from the base form, caps the name at 50 and the code at 20 characters, and attaches the
        /// button, Load and FormClosed handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CountryForm));
            this.textEdit_CountryCode = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_CountryName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_CountryCode = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_CountryName = new DevExpress.XtraEditors.LabelControl();
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CountryCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CountryName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 103);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.panelControl_Bottom.Size = new System.Drawing.Size(497, 58);
            // 
            // simpleButton_Enseraf
            // 
            this.simpleButton_Enseraf.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Enseraf.Appearance.Options.UseFont = true;
            this.simpleButton_Enseraf.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Enseraf.ImageOptions.Image")));
            this.simpleButton_Enseraf.Click += new System.EventHandler(this.simpleButton_Enseraf_Click);
            // 
            // simpleButton_Taeed
            // 
            this.simpleButton_Taeed.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Taeed.Appearance.Options.UseFont = true;
            this.simpleButton_Taeed.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Taeed.ImageOptions.Image")));
            this.simpleButton_Taeed.Click += new System.EventHandler(this.simpleButton_Taeed_Click);
            // 
            // barButtonItem_Last
            // 
            this.barButtonItem_Last.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_Last.ImageOptions.Image")));
            this.barButtonItem_Last.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barButtonItem_Last.ItemAppearance.Normal.Options.UseFont = true;
            // 
            // barButtonItem_Next
            // 
            this.barButtonItem_Next.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_Next.ImageOptions.Image")));
            // 
            // barButtonItem_Previous
            // 
            this.barButtonItem_Previous.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_Previous.ImageOptions.Image")));
            // 
            // barButtonItem_First
            // 
            this.barButtonItem_First.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_First.ImageOptions.Image")));
            // 
            // bar1
            // 
            this.bar1.BarAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bar1.BarAppearance.Normal.Options.UseFont = true;
            this.bar1.OptionsBar.AllowRename = true;
            // 
            // barStaticItem_TitleText
            // 
            this.barStaticItem_TitleText.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barStaticItem_TitleText.ImageOptions.Image")));
            this.barStaticItem_TitleText.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barStaticItem_TitleText.ItemAppearance.Normal.Options.UseFont = true;
            // 
            // barStaticItem_Today
            // 
            this.barStaticItem_Today.Caption = "امروز : چهار شنبه  1399/04/18";
            this.barStaticItem_Today.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barStaticItem_Today.ImageOptions.Image")));
            this.barStaticItem_Today.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barStaticItem_Today.ItemAppearance.Normal.Options.UseFont = true;
            // 
            // barStaticItem_UserName
            // 
            this.barStaticItem_UserName.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barStaticItem_UserName.ImageOptions.Image")));
            this.barStaticItem_UserName.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barStaticItem_UserName.ItemAppearance.Normal.Options.UseFont = true;
            // 
            // bar3
            // 
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            // 
            // textEdit_CountryCode
            // 
            this.textEdit_CountryCode.EditValue = "";
            this.textEdit_CountryCode.Location = new System.Drawing.Point(198, 65);
            this.textEdit_CountryCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_CountryCode.MenuManager = this.barManager1;
            this.textEdit_CountryCode.Name = "textEdit_CountryCode";
            this.textEdit_CountryCode.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_CountryCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_CountryCode.Properties.Appearance.Options.UseFont = true;
            this.textEdit_CountryCode.Properties.MaxLength = 20;
            this.textEdit_CountryCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_CountryCode.Size = new System.Drawing.Size(166, 20);
            this.textEdit_CountryCode.TabIndex = 16;
            // 
            // textEdit_CountryName
            // 
            this.textEdit_CountryName.Location = new System.Drawing.Point(81, 42);
            this.textEdit_CountryName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_CountryName.MenuManager = this.barManager1;
            this.textEdit_CountryName.Name = "textEdit_CountryName";
            this.textEdit_CountryName.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_CountryName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_CountryName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_CountryName.Properties.MaxLength = 50;
            this.textEdit_CountryName.Size = new System.Drawing.Size(284, 20);
            this.textEdit_CountryName.TabIndex = 15;
            // 
            // labelControl_CountryCode
            // 
            this.labelControl_CountryCode.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_CountryCode.Appearance.Options.UseFont = true;
            this.labelControl_CountryCode.Location = new System.Drawing.Point(369, 67);
            this.labelControl_CountryCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_CountryCode.Name = "labelControl_CountryCode";
            this.labelControl_CountryCode.Size = new System.Drawing.Size(47, 13);
            this.labelControl_CountryCode.TabIndex = 14;
            this.labelControl_CountryCode.Text = "کد کشور :";
            // 
            // labelControl_CountryName
            // 
            this.labelControl_CountryName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_CountryName.Appearance.Options.UseFont = true;
            this.labelControl_CountryName.Location = new System.Drawing.Point(369, 45);
            this.labelControl_CountryName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_CountryName.Name = "labelControl_CountryName";
            this.labelControl_CountryName.Size = new System.Drawing.Size(49, 13);
            this.labelControl_CountryName.TabIndex = 13;
            this.labelControl_CountryName.Text = "نام کشور :";
            // 
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ContainerControl = this;
            // 
            // CountryForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(497, 204);
            this.Controls.Add(this.textEdit_CountryCode);
            this.Controls.Add(this.textEdit_CountryName);
            this.Controls.Add(this.labelControl_CountryCode);
            this.Controls.Add(this.labelControl_CountryName);
            this.Name = "CountryForm";
            this.Text = "CountryForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.CountryForm_FormClosed);
            this.Load += new System.EventHandler(this.CountryForm_Load);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.labelControl_CountryName, 0);
            this.Controls.SetChildIndex(this.labelControl_CountryCode, 0);
            this.Controls.SetChildIndex(this.textEdit_CountryName, 0);
            this.Controls.SetChildIndex(this.textEdit_CountryCode, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CountryCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CountryName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
