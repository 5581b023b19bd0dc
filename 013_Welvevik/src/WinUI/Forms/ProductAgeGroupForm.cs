/*
 * Lets the user add a new product age group or edit an existing one, working through
 * ProductAgeGroupDA and the grid that ProductAgeGroupList exposes statically. The parameterless
 * constructor starts in new mode with an empty record. The other constructor fills the editors
 * from a given record and leaves the navigation bar visible; its handlers move the list's focused
 * row and reload that record by id. NewMode and ProductAgeGroup_Data are the shared state. Both
 * save handlers check the name for duplicates, insert or update, and reload the list grid in the
 * background; one then resets the form for another entry and the other closes it. The bar layout
 * is restored on load and saved on close, per user.
 */
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.List;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Welvevik.WinUI.Forms
{
    /// <summary>
    /// Navigation and saving read and write ProductAgeGroupList.DvDataGridView and DvGridControl
    /// directly, so this form drives whatever that list grid currently holds.
    /// </summary>
    public class ProductAgeGroupForm : MyNavigatedBasedForm
    {
        /// <summary>
        /// Created in each constructor. It serves lookups by id, duplicate-name checks, insert,
        /// update and the full list reload.
        /// </summary>
        Welvevik.MODEL.DA.ProductAgeGroupDA m_ProductAgeGroupDA;
        /// <summary>
        /// The record being edited or built. Navigation replaces it with a fresh copy from GetById,
        /// and it is replaced again with an empty instance after each save that keeps the form
        /// open.
        /// </summary>
        public Welvevik.MODEL.DATA.ProductAgeGroupDATA ProductAgeGroup_Data;
        /// <summary>
        /// True means a save inserts. False means a save updates and the duplicate check skips the
        /// record's own id. The edit constructor and every navigation set it false; a completed
        /// update sets it back to true.
        /// </summary>
        bool NewMode;
        /// <summary>
        /// Field initializers run before the constructor body, so HomePageForm.CurrentUser_Data
        /// must be set before this form is constructed. For user id 7 the path ends in
        /// barManagerInProductAgeGroupForm7.xml under SplashForm.mySaveLayoutPath.
        /// </summary>
        string myBarLayout = SplashForm.mySaveLayoutPath + "\\barManagerInProductAgeGroupForm" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

        public ProductAgeGroupForm()
        {
            InitializeComponent();
            m_ProductAgeGroupDA = new MODEL.DA.ProductAgeGroupDA();
            NewMode = true;
            ProductAgeGroup_Data = new ProductAgeGroupDATA();
            this.Text = "معرفی گروه سنی جدید";
            // Select comes after InitializeComponent because the editor does not exist before it.
            // Selecting it puts the caret in the name box.
            textEdit_ProductAgeGroupName.Select();
        }

        public ProductAgeGroupForm(ProductAgeGroupDATA myProductAgeGroupdata)
        {
            InitializeComponent();
            m_ProductAgeGroupDA = new MODEL.DA.ProductAgeGroupDA();            
            NewMode = false;
            ProductAgeGroup_Data = myProductAgeGroupdata;
            this.Text = "اصلاح مشخصات گروه سنی";
            // The editors are filled before Select, so the focused name box already shows the
            // stored value.
            FillForm(ProductAgeGroup_Data);
            textEdit_ProductAgeGroupName.Select();
        }

        /// <summary>
        /// Copies only the two text fields into the editors. NewMode and the error provider are
        /// left untouched.
        /// </summary>
        void FillForm(ProductAgeGroupDATA myProductAgeGroupdata)
        {
            textEdit_ProductAgeGroupName.EditValue = myProductAgeGroupdata.ProductAgeGroupName;
            textEdit_ProductAgeGroupDescription.EditValue = myProductAgeGroupdata.ProductAgeGroupDescription;
        }

        /// <summary>
        /// Used after a save that keeps the form open. The caller replaces ProductAgeGroup_Data
        /// separately.
        /// </summary>
        void ClearMyForm()
        {
            textEdit_ProductAgeGroupName.EditValue = "";
            textEdit_ProductAgeGroupDescription.EditValue = "";
        }

        /// <summary>
        /// The caption copies this.Text, so it relies on each constructor having set Text before
        /// Load fires.
        /// </summary>
        private void ProductAgeGroupForm_Load(object sender, EventArgs e)
        {
            //-------- Set Forms Title     
            barStaticItem_TitleText.Caption = this.Text;

            //-------- Restore BarManager Saved State
            if (System.IO.File.Exists(myBarLayout))            
                barManager1.RestoreLayoutFromXml(myBarLayout);

            // Evaluated once at load, so a form opened for adding never shows the navigation
            // buttons.
            bar1.Visible = !NewMode;
            // This is an ordinal, case-sensitive search of SplashForm._Kit. The form becomes
            // TopMost only when the match starts after index 0.
            if ((SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0))
                this.TopMost = true;
        }

        private void ProductAgeGroupForm_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            //-------- Save BarManager State
            try
            {
                // Runs on every close, whatever the mode. A failure is reported in a message box
                // instead of being thrown, so the close still completes.
                barManager1.SaveLayoutToXml(myBarLayout);
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }
        }

        #region Navigator Buttons
        //-------------------------------------------------
        protected override void barButtonItem_Last_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // With an empty list grid nothing happens: the mode and the editors stay as they are.
            if (Welvevik.WinUI.List.ProductAgeGroupList.DvDataGridView.RowCount > 0)
            {
                NewMode = false;
                // Moves the focus in the list itself, so the list highlights the record this form
                // shows.
                Welvevik.WinUI.List.ProductAgeGroupList.DvDataGridView.MoveLast();
                int gridHandle = Welvevik.WinUI.List.ProductAgeGroupList.DvDataGridView.FocusedRowHandle;
                // Loads only a real data row. An invalid handle, the auto-filter row and non-data
                // rows such as group rows are skipped.
                if (gridHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle && gridHandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle && Welvevik.WinUI.List.ProductAgeGroupList.DvDataGridView.IsDataRow(gridHandle))
                {                    
                    int myProductAgeGroupId = Convert.ToInt32(Welvevik.WinUI.List.ProductAgeGroupList.DvDataGridView.GetRowCellValue(gridHandle, "ProductAgeGroupId"));
                    // Reloads from the data layer by id instead of reading the grid cells. The
                    // editors therefore show stored values even if the grid is stale.
                    ProductAgeGroup_Data = m_ProductAgeGroupDA.GetById(myProductAgeGroupId);
                    FillForm(ProductAgeGroup_Data);
                }
            }
        }
        //-------------------------------------------------
        protected override void barButtonItem_Previous_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (Welvevik.WinUI.List.ProductAgeGroupList.DvDataGridView.RowCount > 0)
            {
                NewMode = false;
                // When the first row is already focused, MovePrev leaves the focus there and the
                // same record is simply reloaded.
                Welvevik.WinUI.List.ProductAgeGroupList.DvDataGridView.MovePrev();
                int gridHandle = Welvevik.WinUI.List.ProductAgeGroupList.DvDataGridView.FocusedRowHandle;
                if (gridHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle && gridHandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle && Welvevik.WinUI.List.ProductAgeGroupList.DvDataGridView.IsDataRow(gridHandle))
                {                    
                    int myProductAgeGroupId = Convert.ToInt32(Welvevik.WinUI.List.ProductAgeGroupList.DvDataGridView.GetRowCellValue(gridHandle, "ProductAgeGroupId"));
                    ProductAgeGroup_Data = m_ProductAgeGroupDA.GetById(myProductAgeGroupId);
                    FillForm(ProductAgeGroup_Data);
                }
            }
        }
        //-------------------------------------------------
        protected override void barButtonItem_First_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (Welvevik.WinUI.List.ProductAgeGroupList.DvDataGridView.RowCount > 0)
            {
                NewMode = false;
                Welvevik.WinUI.List.ProductAgeGroupList.DvDataGridView.MoveFirst();
                int gridHandle = Welvevik.WinUI.List.ProductAgeGroupList.DvDataGridView.FocusedRowHandle;
                if (gridHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle && gridHandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle && Welvevik.WinUI.List.ProductAgeGroupList.DvDataGridView.IsDataRow(gridHandle))
                {                    
                    int myProductAgeGroupId = Convert.ToInt32(Welvevik.WinUI.List.ProductAgeGroupList.DvDataGridView.GetRowCellValue(gridHandle, "ProductAgeGroupId"));
                    ProductAgeGroup_Data = m_ProductAgeGroupDA.GetById(myProductAgeGroupId);
                    FillForm(ProductAgeGroup_Data);
                }
            }
        }
        //-------------------------------------------------
        protected override void barButtonItem_Next_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (Welvevik.WinUI.List.ProductAgeGroupList.DvDataGridView.RowCount > 0)
            {
                NewMode = false;
                // When the last row is already focused, MoveNext keeps it and the same record is
                // reloaded.
                Welvevik.WinUI.List.ProductAgeGroupList.DvDataGridView.MoveNext();
                int gridHandle = Welvevik.WinUI.List.ProductAgeGroupList.DvDataGridView.FocusedRowHandle;
                if (gridHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle && gridHandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle && Welvevik.WinUI.List.ProductAgeGroupList.DvDataGridView.IsDataRow(gridHandle))
                {                    
                    int myProductAgeGroupId = Convert.ToInt32(Welvevik.WinUI.List.ProductAgeGroupList.DvDataGridView.GetRowCellValue(gridHandle, "ProductAgeGroupId"));
                    ProductAgeGroup_Data = m_ProductAgeGroupDA.GetById(myProductAgeGroupId);
                    FillForm(ProductAgeGroup_Data);
                }
            }
        }
        #endregion

        /// <summary>
        /// Validates the name, checks for duplicates, saves, then keeps the form open in add mode
        /// for the next entry.
        /// </summary>
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            // A whitespace-only name is rejected with an error icon. Trimming applies only to this
            // test; the stored value comes from EditValue untrimmed.
            if (textEdit_ProductAgeGroupName.Text.Trim() == "")
            {
                dxErrorProvider1.SetError(textEdit_ProductAgeGroupName, "لطفا نام گروه سنی را وارد کنید");
                return;
            }
            bool valid = true;
            if (NewMode)
            {
                // Looks for an exact name match. Replace doubles single quotes, so O'Neil becomes
                // O''Neil inside the N'' Unicode literal.
                if (
                    (m_ProductAgeGroupDA.FindDTO(" where (ProductAgeGroupName=N'" + textEdit_ProductAgeGroupName.Text.Replace("'", "''") + "')").Count > 0 && NewMode))
                {
                    // A duplicate is a warning, not a block. OK keeps valid true and saves anyway;
                    // Cancel leaves the form unchanged without saving.
                    if (DevExpress.XtraEditors.XtraMessageBox.Show("نام گروه سنی تکراری است . آیا ثبت شود ؟", " ", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.OK)
                        valid = true;
                    else
                        valid = false;
                }
            }
            else
            {
                // The record's own id is excluded, so re-saving an unchanged name is not flagged.
                // For example, id 12 named X conflicts only with a different row also named X.
                if (
                    (m_ProductAgeGroupDA.FindDTO(" where (ProductAgeGroupId <> " + ProductAgeGroup_Data.ProductAgeGroupId.ToString() + ") AND (ProductAgeGroupName=N'" + textEdit_ProductAgeGroupName.Text.Replace("'", "''") + "')").Count > 0))
                {
                    if (DevExpress.XtraEditors.XtraMessageBox.Show("نام گروه سنی تکراری است . آیا ثبت شود ؟", " ", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.OK)
                        valid = true;
                    else
                        valid = false;
                }
            }
            if (valid)
            {
                // Convert.ToString turns a null EditValue into an empty string before SafeFarsiStr
                // receives it.
                ProductAgeGroup_Data.ProductAgeGroupName = SafeFarsiStr(Convert.ToString(textEdit_ProductAgeGroupName.EditValue));
                ProductAgeGroup_Data.ProductAgeGroupDescription = SafeFarsiStr(Convert.ToString(textEdit_ProductAgeGroupDescription.EditValue));
                if (NewMode)
                {
                    m_ProductAgeGroupDA.Insert(ProductAgeGroup_Data);
                }
                else
                {
                    var ret = 0;
                    // A non-zero ret only shows a message. Afterwards the mode is still reset, the
                    // grid refreshed and the editors cleared.
                    m_ProductAgeGroupDA.Update(ProductAgeGroup_Data, out ret);
                    if (ret != 0)
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "گروه سنی مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح گروه سنی ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");

                    // After an update the form returns to add mode, so the next save inserts.
                    NewMode = true;
                }
                // RefreshGrid is async void and returns at its first await, so the clearing and
                // reset below run before the grid receives new data.
                RefreshGrid();
                ClearMyForm();
                // A new instance, so the next insert starts from an empty record.
                ProductAgeGroup_Data = new ProductAgeGroupDATA();
                textEdit_ProductAgeGroupName.Select();
            }
        }

        /// <summary>
        /// Runs the same validation, duplicate check and save as simpleButton_Taeed_Click, but
        /// closes the form afterwards instead of resetting it.
        /// </summary>
        private void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {
            if (textEdit_ProductAgeGroupName.Text.Trim() == "")
            {
                dxErrorProvider1.SetError(textEdit_ProductAgeGroupName, "لطفا نام گروه سنی را وارد کنید");
                return;
            }
            bool valid = true;
            if (NewMode)
            {
                if (
                    (m_ProductAgeGroupDA.FindDTO(" where (ProductAgeGroupName=N'" + textEdit_ProductAgeGroupName.Text.Replace("'", "''") + "')").Count > 0 && NewMode))
                {
                    if (DevExpress.XtraEditors.XtraMessageBox.Show("نام گروه سنی تکراری است . آیا ثبت شود ؟", " ", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.OK)
                        valid = true;
                    else
                        valid = false;
                }
            }
            else
            {
                if (
                    (m_ProductAgeGroupDA.FindDTO(" where (ProductAgeGroupId <> " + ProductAgeGroup_Data.ProductAgeGroupId.ToString() + ") AND (ProductAgeGroupName=N'" + textEdit_ProductAgeGroupName.Text.Replace("'", "''") + "')").Count > 0))
                {
                    if (DevExpress.XtraEditors.XtraMessageBox.Show("نام گروه سنی تکراری است . آیا ثبت شود ؟", " ", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.OK)
                        valid = true;
                    else
                        valid = false;
                }
            }
            if (valid)
            {
                ProductAgeGroup_Data.ProductAgeGroupName = SafeFarsiStr(Convert.ToString(textEdit_ProductAgeGroupName.EditValue));
                ProductAgeGroup_Data.ProductAgeGroupDescription = SafeFarsiStr(Convert.ToString(textEdit_ProductAgeGroupDescription.EditValue));
                if (NewMode)
                {
                    m_ProductAgeGroupDA.Insert(ProductAgeGroup_Data);
                }
                else
                {
                    var ret = 0;
                    m_ProductAgeGroupDA.Update(ProductAgeGroup_Data, out ret);
                    if (ret != 0)
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "گروه سنی مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح گروه سنی ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");

                    NewMode = true;
                }
                RefreshGrid();
                // Close runs while RefreshGrid is still loading. Its continuation writes to the
                // list's static grid, not to this form, so it still applies after the form has
                // closed.
                this.Close();
            }
        }

        /// <summary>
        /// The query runs on the thread pool through Task.Run. The await resumes on the UI thread's
        /// synchronization context, so the grid is only touched there.
        /// </summary>
        async void RefreshGrid()
        {
            var r = await Task.Run(() => GetProductAgeGroup());            
            Welvevik.WinUI.List.ProductAgeGroupList.DvDataGridView.HideLoadingPanel();
            Welvevik.WinUI.List.ProductAgeGroupList.DvGridControl.DataSource = r;
            // ForceInitialize applies the new data source immediately rather than waiting for the
            // grid's next layout pass.
            Welvevik.WinUI.List.ProductAgeGroupList.DvGridControl.ForceInitialize();        
        }

        /// <summary>
        /// Runs on a pool thread, so it must touch only the data-access object and no controls.
        /// </summary>
        private List<MODEL.DapperDTO.ProductAgeGroupDTO> GetProductAgeGroup()
        {
            return m_ProductAgeGroupDA.FindDTO(" ");
        }  

        #region Windows Form Designer generated code

        /// <summary>
        /// Owns dxErrorProvider1 and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl labelControl_ProductAgeGroupDescription;
        private DevExpress.XtraEditors.LabelControl labelControl_ProductAgeGroupName;
        private DevExpress.XtraEditors.TextEdit textEdit_ProductAgeGroupDescription;
        private DevExpress.XtraEditors.TextEdit textEdit_ProductAgeGroupName;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;

        /// <summary>
        /// The component container is released only on an explicit dispose, never from a finalizer.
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
        /// Creates the two editors, capping the name at 50 characters and the description at 500.
        /// It also hooks both save buttons' Click events and the form's Load and FormClosed events.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductAgeGroupForm));
            this.labelControl_ProductAgeGroupDescription = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_ProductAgeGroupName = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_ProductAgeGroupDescription = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_ProductAgeGroupName = new DevExpress.XtraEditors.TextEdit();
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ProductAgeGroupDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ProductAgeGroupName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 109);
            this.panelControl_Bottom.Size = new System.Drawing.Size(457, 60);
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
            this.barStaticItem_Today.Caption = "امروز : دوشنبه  1404/02/29";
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
            // labelControl_ProductAgeGroupDescription
            // 
            this.labelControl_ProductAgeGroupDescription.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_ProductAgeGroupDescription.Appearance.Options.UseFont = true;
            this.labelControl_ProductAgeGroupDescription.Location = new System.Drawing.Point(332, 83);
            this.labelControl_ProductAgeGroupDescription.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_ProductAgeGroupDescription.Name = "labelControl_ProductAgeGroupDescription";
            this.labelControl_ProductAgeGroupDescription.Size = new System.Drawing.Size(47, 13);
            this.labelControl_ProductAgeGroupDescription.TabIndex = 18;
            this.labelControl_ProductAgeGroupDescription.Text = "توضیحات :";
            // 
            // labelControl_ProductAgeGroupName
            // 
            this.labelControl_ProductAgeGroupName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_ProductAgeGroupName.Appearance.Options.UseFont = true;
            this.labelControl_ProductAgeGroupName.Location = new System.Drawing.Point(332, 59);
            this.labelControl_ProductAgeGroupName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_ProductAgeGroupName.Name = "labelControl_ProductAgeGroupName";
            this.labelControl_ProductAgeGroupName.Size = new System.Drawing.Size(90, 13);
            this.labelControl_ProductAgeGroupName.TabIndex = 16;
            this.labelControl_ProductAgeGroupName.Text = "نام گروه سنی کالا :";
            // 
            // textEdit_ProductAgeGroupDescription
            // 
            this.textEdit_ProductAgeGroupDescription.EnterMoveNextControl = true;
            this.textEdit_ProductAgeGroupDescription.Location = new System.Drawing.Point(26, 80);
            this.textEdit_ProductAgeGroupDescription.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_ProductAgeGroupDescription.MenuManager = this.barManager1;
            this.textEdit_ProductAgeGroupDescription.Name = "textEdit_ProductAgeGroupDescription";
            this.textEdit_ProductAgeGroupDescription.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_ProductAgeGroupDescription.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_ProductAgeGroupDescription.Properties.Appearance.Options.UseFont = true;
            this.textEdit_ProductAgeGroupDescription.Properties.MaxLength = 500;
            this.textEdit_ProductAgeGroupDescription.Size = new System.Drawing.Size(300, 20);
            this.textEdit_ProductAgeGroupDescription.TabIndex = 1;
            // 
            // textEdit_ProductAgeGroupName
            // 
            this.textEdit_ProductAgeGroupName.EnterMoveNextControl = true;
            this.textEdit_ProductAgeGroupName.Location = new System.Drawing.Point(26, 56);
            this.textEdit_ProductAgeGroupName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_ProductAgeGroupName.MenuManager = this.barManager1;
            this.textEdit_ProductAgeGroupName.Name = "textEdit_ProductAgeGroupName";
            this.textEdit_ProductAgeGroupName.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_ProductAgeGroupName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_ProductAgeGroupName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_ProductAgeGroupName.Properties.MaxLength = 50;
            this.textEdit_ProductAgeGroupName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textEdit_ProductAgeGroupName.Size = new System.Drawing.Size(300, 20);
            this.textEdit_ProductAgeGroupName.TabIndex = 0;
            // 
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ContainerControl = this;
            // 
            // ProductAgeGroupForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(457, 212);
            this.Controls.Add(this.labelControl_ProductAgeGroupDescription);
            this.Controls.Add(this.labelControl_ProductAgeGroupName);
            this.Controls.Add(this.textEdit_ProductAgeGroupDescription);
            this.Controls.Add(this.textEdit_ProductAgeGroupName);
            this.Name = "ProductAgeGroupForm";
            this.Text = "ProductAgeGroupForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ProductAgeGroupForm_FormClosed);
            this.Load += new System.EventHandler(this.ProductAgeGroupForm_Load);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.textEdit_ProductAgeGroupName, 0);
            this.Controls.SetChildIndex(this.textEdit_ProductAgeGroupDescription, 0);
            this.Controls.SetChildIndex(this.labelControl_ProductAgeGroupName, 0);
            this.Controls.SetChildIndex(this.labelControl_ProductAgeGroupDescription, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ProductAgeGroupDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ProductAgeGroupName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
