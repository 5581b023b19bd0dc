/*
 * Provides a dialog for adding or editing one product sub group under a fixed main group. The
 * first constructor opens it in new mode with a suggested code, and the second opens it in edit
 * mode for an existing record. Both save handlers run the same checks: both fields must be filled,
 * a duplicate name only asks for confirmation, and a duplicate code stops the save. After the
 * checks they insert or update through ProductSubGroupDA. The navigation buttons move the shared
 * grid in ProductSubGroupList and reload the focused row from the database. Each user's toolbar
 * layout is restored from an XML file on load and saved again on close.
 */
using System;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Views.Base;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.List;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Welvevik.WinUI.Forms
{
    /// <summary>
    /// Edit dialog bound to the static grid view exposed by ProductSubGroupList, which both the
    /// navigation buttons and the grid refresh read and write.
    /// </summary>
    public class ProductSubGroupForm : MyNavigatedBasedForm
    {
        /// <summary>
        /// Record being edited; replaced on navigation and after each save.
        /// </summary>
        public ProductSubGroupDATA ProSubGroup_Data;
        private ProductSubGroupDA m_ProductSubGroupDA;
        private ProductMainGroupDA m_ProductMainGroupDA;
        /// <summary>
        /// Main group whose sub groups the grid is reloaded with; set by both constructors.
        /// </summary>
        private ProductMainGroupDATA myMainDATA;
        private bool _Error;
        /// <summary>
        /// True when a save should insert, false when it should update; the save and navigation
        /// code switches it.
        /// </summary>
        private bool NewMode;
        /// <summary>
        /// Per-user layout file, so each UserId restores its own toolbar arrangement.
        /// </summary>
        private string myBarLayout = SplashForm.mySaveLayoutPath + "\\barManagerInProductSubGroupForm" + HomePageForm.CurrentUser_Data.UserId +
            ".xml";
        private CommonDA m_CommonDA;
        private System.ComponentModel.IContainer components;
        private TextEdit textEdit_ProductSubGroupCode;
        private TextEdit textEdit_ProductMainGroupName;
        private LabelControl labelControl_ProductSubGroupCode;
        private LabelControl labelControl_ProductMainGroupName;
        private TextEdit textEdit_ProductSubGroupName;
        private LabelControl labelControl_ProductSubGroupName;
        private DXErrorProvider dxErrorProvider1;
        /// <summary>
        /// New mode: the record is pre-linked to the given main group by both id and object, so
        /// FillForm and later saves can read TheProductMainGroup.
        /// </summary>
        public ProductSubGroupForm(ProductMainGroupDATA maindata)
        {
            this.InitializeComponent();
            this.m_ProductSubGroupDA = new ProductSubGroupDA();
            this.m_ProductMainGroupDA = new ProductMainGroupDA();
            this.Text = "معرفی گروه فرعی";
            this.NewMode = true;
            this.ProSubGroup_Data = new ProductSubGroupDATA();
            this.myMainDATA = maindata;
            this.ProSubGroup_Data.ProductMainGroupId = maindata.ProductMainGroupId;
            this.ProSubGroup_Data.TheProductMainGroup = maindata;
            this.textEdit_ProductMainGroupName.Text = maindata.ProductMainGroupName;
            this.ProSubGroup_Data.ProductSubGroupName = "";
            // The code box is seeded with the DA's max-code string; when that comes back empty,
            // the fallback "1" is used.
            this.textEdit_ProductSubGroupCode.Text = this.m_ProductSubGroupDA.RetMaxProductSubGroupCodeByDapper();
            if (this.textEdit_ProductSubGroupCode.Text == "")
            {
                this.textEdit_ProductSubGroupCode.Text = "1";
            }
            this.textEdit_ProductSubGroupName.Select();
        }
        /// <summary>
        /// Edit mode: the passed record is shown as-is, and its TheProductMainGroup must be set
        /// because FillForm reads its name.
        /// </summary>
        public ProductSubGroupForm(ProductSubGroupDATA SubData)
        {
            this.InitializeComponent();
            this.m_ProductSubGroupDA = new ProductSubGroupDA();
            this.m_ProductMainGroupDA = new ProductMainGroupDA();
            this.Text = "اصلاح گروه فرعی";
            this.NewMode = false;
            this.ProSubGroup_Data = SubData;
            this.FillForm(this.ProSubGroup_Data);
            // The grid refresh filters on this main group, so it has to be taken from the edited
            // record.
            this.myMainDATA = SubData.TheProductMainGroup;
            this.textEdit_ProductSubGroupName.Select();
        }
        /// <summary>
        /// Copies the record's main group name, sub group name and code into the boxes; the id
        /// stays only in ProSubGroup_Data.
        /// </summary>
        private void FillForm(ProductSubGroupDATA myProductSubGroup)
        {
            this.textEdit_ProductMainGroupName.Text = myProductSubGroup.TheProductMainGroup.ProductMainGroupName;
            this.textEdit_ProductSubGroupName.Text = myProductSubGroup.ProductSubGroupName;
            this.textEdit_ProductSubGroupCode.Text = myProductSubGroup.ProductSubGroupCode;
            this.textEdit_ProductSubGroupName.Select();
        }
        /// <summary>
        /// Resets the inputs for the next entry, seeding the code the same way as the new-mode
        /// constructor.
        /// </summary>
        private void ClearMyForm()
        {
            this.textEdit_ProductSubGroupName.Text = "";
            this.textEdit_ProductSubGroupCode.Text = this.m_ProductSubGroupDA.RetMaxProductSubGroupCodeByDapper();
            if (this.textEdit_ProductSubGroupCode.Text == "")
            {
                this.textEdit_ProductSubGroupCode.Text = "1";
            }
            this.textEdit_ProductSubGroupName.Select();
        }
        /// <summary>
        /// The title bar caption mirrors the form text that the constructor chose.
        /// </summary>
        private void ProductSubGroupForm_Load(object sender, EventArgs e)
        {
            this.barStaticItem_TitleText.Caption = this.Text;
            if (System.IO.File.Exists(this.myBarLayout))
            {
                this.barManager1.RestoreLayoutFromXml(this.myBarLayout);
            }
            // The navigation bar is shown only when the form opened in edit mode.
            this.bar1.Visible = !this.NewMode;
            // The check uses IndexOf > 0, so a "TopMost" match at the very start of _Kit does not
            // count; only a match further in makes the form TopMost.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                this.TopMost = true;
            }
        }
        /// <summary>
        /// Layout save failures are shown to the user rather than thrown, so closing always
        /// completes.
        /// </summary>
        private void ProductSubGroupForm_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            try
            {
                this.barManager1.SaveLayoutToXml(this.myBarLayout);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }
        /// <summary>
        /// The four navigation handlers share one pattern: leave new mode, move the grid focus, and
        /// then reload the focused row by id so the form shows database values, not grid values.
        /// </summary>
        protected override void barButtonItem_Last_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ProductSubGroupList.DvDataGridView.RowCount > 0)
            {
                this.NewMode = false;
                ProductSubGroupList.DvDataGridView.MoveLast();
                int focusedRowHandle = ProductSubGroupList.DvDataGridView.FocusedRowHandle;
                // Skips the handles int.MinValue and -2147483646 and any non-data row, so only a
                // real record is read.
                if (focusedRowHandle != -2147483648 && (focusedRowHandle != -2147483646 && ProductSubGroupList.DvDataGridView.IsDataRow(focusedRowHandle)))
                {
                    // The id is parsed from the ProductSubGroupId column's display text; text that
                    // is not numeric makes Convert.ToInt32 throw.
                    int num = System.Convert.ToInt32(ProductSubGroupList.DvDataGridView.GetRowCellDisplayText(ProductSubGroupList.DvDataGridView.FocusedRowHandle, ProductSubGroupList.DvDataGridView.Columns["ProductSubGroupId"]));
                    this.ProSubGroup_Data = this.m_ProductSubGroupDA.GetByIdByDapper(num);
                    this.FillForm(this.ProSubGroup_Data);
                }
            }
        }
        /// <summary>
        /// Same flow as the Last handler, but moves focus up one row.
        /// </summary>
        protected override void barButtonItem_Previous_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ProductSubGroupList.DvDataGridView.RowCount > 0)
            {
                this.NewMode = false;
                ProductSubGroupList.DvDataGridView.MovePrev();
                int focusedRowHandle = ProductSubGroupList.DvDataGridView.FocusedRowHandle;
                if (focusedRowHandle != -2147483648 && (focusedRowHandle != -2147483646 && ProductSubGroupList.DvDataGridView.IsDataRow(focusedRowHandle)))
                {
                    int num = System.Convert.ToInt32(ProductSubGroupList.DvDataGridView.GetRowCellDisplayText(ProductSubGroupList.DvDataGridView.FocusedRowHandle, ProductSubGroupList.DvDataGridView.Columns["ProductSubGroupId"]));
                    this.ProSubGroup_Data = this.m_ProductSubGroupDA.GetByIdByDapper(num);
                    this.FillForm(this.ProSubGroup_Data);
                }
            }
        }
        /// <summary>
        /// Same flow, jumping to the first row.
        /// </summary>
        protected override void barButtonItem_First_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ProductSubGroupList.DvDataGridView.RowCount > 0)
            {
                this.NewMode = false;
                ProductSubGroupList.DvDataGridView.MoveFirst();
                int focusedRowHandle = ProductSubGroupList.DvDataGridView.FocusedRowHandle;
                if (focusedRowHandle != -2147483648 && (focusedRowHandle != -2147483646 && ProductSubGroupList.DvDataGridView.IsDataRow(focusedRowHandle)))
                {
                    int num = System.Convert.ToInt32(ProductSubGroupList.DvDataGridView.GetRowCellDisplayText(ProductSubGroupList.DvDataGridView.FocusedRowHandle, ProductSubGroupList.DvDataGridView.Columns["ProductSubGroupId"]));
                    this.ProSubGroup_Data = this.m_ProductSubGroupDA.GetByIdByDapper(num);
                    this.FillForm(this.ProSubGroup_Data);
                }
            }
        }
        /// <summary>
        /// Same flow, moving down one row.
        /// </summary>
        protected override void barButtonItem_Next_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ProductSubGroupList.DvDataGridView.RowCount > 0)
            {
                this.NewMode = false;
                ProductSubGroupList.DvDataGridView.MoveNext();
                int focusedRowHandle = ProductSubGroupList.DvDataGridView.FocusedRowHandle;
                if (focusedRowHandle != -2147483648 && (focusedRowHandle != -2147483646 && ProductSubGroupList.DvDataGridView.IsDataRow(focusedRowHandle)))
                {
                    int num = System.Convert.ToInt32(ProductSubGroupList.DvDataGridView.GetRowCellDisplayText(ProductSubGroupList.DvDataGridView.FocusedRowHandle, ProductSubGroupList.DvDataGridView.Columns["ProductSubGroupId"]));
                    this.ProSubGroup_Data = this.m_ProductSubGroupDA.GetByIdByDapper(num);
                    this.FillForm(this.ProSubGroup_Data);
                }
            }
        }
        /// <summary>
        /// Validates, checks for duplicates, saves, and then readies the form for another entry
        /// under the same main group.
        /// </summary>
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            // Clears earlier error marks so that only the first failing field is flagged this
            // time.
            this.dxErrorProvider1.SetError(this.textEdit_ProductSubGroupName, "");
            this.dxErrorProvider1.SetError(this.textEdit_ProductSubGroupCode, "");
            if (this.textEdit_ProductSubGroupName.Text.Trim() == "")
            {
                this.dxErrorProvider1.SetError(this.textEdit_ProductSubGroupName, "لطفا نام گروه را وارد کنید");
                return;
            }
            if (this.textEdit_ProductSubGroupCode.Text.Trim() == "")
            {
                this.dxErrorProvider1.SetError(this.textEdit_ProductSubGroupCode, "لطفا کد گروه را وارد کنید");
                return;
            }
            if (this.NewMode)
            {
                // In new mode, every existing row with the same name counts. A match only asks the
                // user, and answering Yes lets the save go on.
                if (this.m_ProductSubGroupDA.FindDTOByDapper(" where (ProductSubGroupName='" + this.textEdit_ProductSubGroupName.Text.Replace("'", "''") + "')").Count > 0 && XtraMessageBox.Show("نام گروه فرعی تکراری است . آیا ثبت شود ؟", " ", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.No)
                {
                    return;
                }
                // A duplicate code, unlike a duplicate name, always blocks the save.
                if (this.m_ProductSubGroupDA.FindDTOByDapper(" where (ProductSubGroupCode='" + this.textEdit_ProductSubGroupCode.Text.Replace("'", "''") + "')").Count > 0)
                {
                    XtraMessageBox.Show("کد گروه فرعی تکراری است . لطفا اصلاح فرمایید", " ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    return;
                }
            }
            else
            {
                // In edit mode the record's own id is excluded, so keeping an unchanged name is
                // not a conflict. Single quotes are doubled for the SQL literal, for example
                // O'Brien becomes O''Brien.
                if (this.m_ProductSubGroupDA.FindDTOByDapper(string.Concat(new object[]
                {
                    " where ProductSubGroupId <> ",
                    this.ProSubGroup_Data.ProductSubGroupId,
                    " AND ProductSubGroupName='",
                    this.textEdit_ProductSubGroupName.Text.Replace("'", "''"),
                    "'"
                })).Count > 0 && XtraMessageBox.Show("نام گروه فرعی تکراری است . آیا ثبت شود ؟", " ", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.No)
                {
                    return;
                }
                // Same self-exclusion for the code check.
                if (this.m_ProductSubGroupDA.FindDTOByDapper(string.Concat(new object[]
                {
                    " where  ProductSubGroupId <> ",
                    this.ProSubGroup_Data.ProductSubGroupId,
                    " AND ProductSubGroupCode='",
                    this.textEdit_ProductSubGroupCode.Text.Replace("'", "''"),
                    "'"
                })).Count > 0)
                {
                    XtraMessageBox.Show("کد گروه فرعی تکراری است . لطفا اصلاح فرمایید", " ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    return;
                }
            }
            int productSubGroupId = this.ProSubGroup_Data.ProductSubGroupId;
            // The name is stored after SafeFarsiStr, while the code is stored exactly as typed.
            this.ProSubGroup_Data.ProductSubGroupName = this.SafeFarsiStr(this.textEdit_ProductSubGroupName.Text);
            this.ProSubGroup_Data.ProductSubGroupCode = this.textEdit_ProductSubGroupCode.Text;
            int productMainGroupId;
            if (this.NewMode)
            {
                this.m_ProductSubGroupDA.InsertByDapper(this.ProSubGroup_Data);
            }
            else
            {
                int num = 0;
                // A non-zero num shows the message that another user changed the group. The flow
                // then goes on to clear the form and does not reload the record.
                this.m_ProductSubGroupDA.UpdateByDapper(this.ProSubGroup_Data, out num);
                if (num != 0)
                {
                    XtraMessageBox.Show(this, "گروه مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح گروه ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                }
                // After an update the form switches to new mode, so the next save inserts.
                this.NewMode = true;
            }
            // RefreshGrid is async void, so the steps below run before the reloaded rows reach the
            // grid.
            RefreshGrid();

            this.ClearMyForm();
            productMainGroupId = this.ProSubGroup_Data.ProductMainGroupId;
            // A fresh record keeps the same main group id and reloads that main group from the
            // database, so the next entry is added under it.
            this.ProSubGroup_Data = new ProductSubGroupDATA();
            this.ProSubGroup_Data.ProductMainGroupId = productMainGroupId;
            this.ProSubGroup_Data.TheProductMainGroup = this.m_ProductMainGroupDA.GetByIdByDapper(productMainGroupId);
            this.textEdit_ProductSubGroupName.Select();
        }
        /// <summary>
        /// Runs the query on a worker thread; the data source is assigned in the continuation,
        /// which resumes on the caller's context.
        /// </summary>
        private async void RefreshGrid()
        {
            List<ProductSubGroupDTO> semanLastYear;
            semanLastYear = await Task.Run(() => GetProductSubGroup());

            ProductSubGroupList.DvDataGridView.HideLoadingPanel();
            ProductSubGroupList.DvGridControl.DataSource = semanLastYear;
            ProductSubGroupList.DvGridControl.ForceInitialize();
        }

        /// <summary>
        /// Loads only the sub groups of myMainDATA. For example, main group id 5 gives " where
        /// dbo.ProductSubGroup.ProductMainGroupId=5".
        /// </summary>
        private List<ProductSubGroupDTO> GetProductSubGroup()
        {
            return this.m_ProductSubGroupDA.FindDTOByDapper(" where dbo.ProductSubGroup.ProductMainGroupId=" + this.myMainDATA.ProductMainGroupId);
        }
        /// <summary>
        /// Repeats the same validation, duplicate checks and insert or update as the Taeed handler.
        /// It then closes the form instead of clearing it, and it does not refresh the grid.
        /// </summary>
        private void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {
            this.dxErrorProvider1.SetError(this.textEdit_ProductSubGroupName, "");
            this.dxErrorProvider1.SetError(this.textEdit_ProductSubGroupCode, "");
            if (this.textEdit_ProductSubGroupName.Text.Trim() == "")
            {
                this.dxErrorProvider1.SetError(this.textEdit_ProductSubGroupName, "لطفا نام گروه را وارد کنید");
                return;
            }
            if (this.textEdit_ProductSubGroupCode.Text.Trim() == "")
            {
                this.dxErrorProvider1.SetError(this.textEdit_ProductSubGroupCode, "لطفا کد گروه را وارد کنید");
                return;
            }
            if (this.NewMode)
            {
                if (this.m_ProductSubGroupDA.FindDTOByDapper(" where (ProductSubGroupName='" + this.textEdit_ProductSubGroupName.Text.Replace("'", "''") + "')").Count > 0 && XtraMessageBox.Show("نام گروه فرعی تکراری است . آیا ثبت شود ؟", " ", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.No)
                {
                    return;
                }
                if (this.m_ProductSubGroupDA.FindDTOByDapper(" where (ProductSubGroupCode='" + this.textEdit_ProductSubGroupCode.Text.Replace("'", "''") + "')").Count > 0)
                {
                    XtraMessageBox.Show("کد گروه فرعی تکراری است . لطفا اصلاح فرمایید", " ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    return;
                }
            }
            else
            {
                if (this.m_ProductSubGroupDA.FindDTOByDapper(string.Concat(new object[]
                {
                    " where ProductSubGroupId <> ",
                    this.ProSubGroup_Data.ProductSubGroupId,
                    " AND ProductSubGroupName='",
                    this.textEdit_ProductSubGroupName.Text.Replace("'", "''"),
                    "'"
                })).Count > 0 && XtraMessageBox.Show("نام گروه فرعی تکراری است . آیا ثبت شود ؟", " ", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.No)
                {
                    return;
                }
                if (this.m_ProductSubGroupDA.FindDTOByDapper(string.Concat(new object[]
                {
                    " where  ProductSubGroupId <> ",
                    this.ProSubGroup_Data.ProductSubGroupId,
                    " AND ProductSubGroupCode='",
                    this.textEdit_ProductSubGroupCode.Text.Replace("'", "''"),
                    "'"
                })).Count > 0)
                {
                    XtraMessageBox.Show("کد گروه فرعی تکراری است . لطفا اصلاح فرمایید", " ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    return;
                }
            }
            int productSubGroupId = this.ProSubGroup_Data.ProductSubGroupId;
            this.ProSubGroup_Data.ProductSubGroupName = this.SafeFarsiStr(this.textEdit_ProductSubGroupName.Text);
            this.ProSubGroup_Data.ProductSubGroupCode = this.textEdit_ProductSubGroupCode.Text;
            if (this.NewMode)
            {
                this.m_ProductSubGroupDA.InsertByDapper(this.ProSubGroup_Data);
            }
            else
            {
                int num = 0;
                this.m_ProductSubGroupDA.UpdateByDapper(this.ProSubGroup_Data, out num);
                if (num != 0)
                {
                    XtraMessageBox.Show(this, "گروه مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح گروه ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                }
                this.NewMode = true;
            }
            this.Close();
        }
        /// <summary>
        /// Frees the designer component container, which holds dxErrorProvider1, and then the base
        /// form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the controls, limiting the code and both names to 30 characters and making the
        /// main group name read-only. It wires both save buttons and the Load and FormClosed
        /// handlers, and sets the designer z-order.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductSubGroupForm));
            this.textEdit_ProductSubGroupCode = new TextEdit();
            this.textEdit_ProductMainGroupName = new TextEdit();
            this.labelControl_ProductSubGroupCode = new LabelControl();
            this.labelControl_ProductMainGroupName = new LabelControl();
            this.textEdit_ProductSubGroupName = new TextEdit();
            this.labelControl_ProductSubGroupName = new LabelControl();
            this.dxErrorProvider1 = new DXErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)this.panelControl_Bottom).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.barManager1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.textEdit_ProductSubGroupCode.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.textEdit_ProductMainGroupName.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.textEdit_ProductSubGroupName.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.dxErrorProvider1).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 147);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.panelControl_Bottom.Size = new System.Drawing.Size(481, 61);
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
            // textEdit_ProductSubGroupCode
            // 
            this.textEdit_ProductSubGroupCode.EditValue = "";
            this.textEdit_ProductSubGroupCode.Location = new System.Drawing.Point(181, 105);
            this.textEdit_ProductSubGroupCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_ProductSubGroupCode.MenuManager = this.barManager1;
            this.textEdit_ProductSubGroupCode.Name = "textEdit_ProductSubGroupCode";
            this.textEdit_ProductSubGroupCode.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_ProductSubGroupCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_ProductSubGroupCode.Properties.Appearance.Options.UseFont = true;
            this.textEdit_ProductSubGroupCode.Properties.MaxLength = 30;
            this.textEdit_ProductSubGroupCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_ProductSubGroupCode.Size = new System.Drawing.Size(166, 20);
            this.textEdit_ProductSubGroupCode.TabIndex = 16;
            // 
            // textEdit_ProductMainGroupName
            // 
            this.textEdit_ProductMainGroupName.Location = new System.Drawing.Point(63, 45);
            this.textEdit_ProductMainGroupName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_ProductMainGroupName.MenuManager = this.barManager1;
            this.textEdit_ProductMainGroupName.Name = "textEdit_ProductMainGroupName";
            this.textEdit_ProductMainGroupName.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_ProductMainGroupName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_ProductMainGroupName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_ProductMainGroupName.Properties.MaxLength = 30;
            this.textEdit_ProductMainGroupName.Properties.ReadOnly = true;
            this.textEdit_ProductMainGroupName.Size = new System.Drawing.Size(284, 20);
            this.textEdit_ProductMainGroupName.TabIndex = 15;
            // 
            // labelControl_ProductSubGroupCode
            // 
            this.labelControl_ProductSubGroupCode.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_ProductSubGroupCode.Appearance.Options.UseFont = true;
            this.labelControl_ProductSubGroupCode.Location = new System.Drawing.Point(352, 107);
            this.labelControl_ProductSubGroupCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_ProductSubGroupCode.Name = "labelControl_ProductSubGroupCode";
            this.labelControl_ProductSubGroupCode.Size = new System.Drawing.Size(72, 13);
            this.labelControl_ProductSubGroupCode.TabIndex = 14;
            this.labelControl_ProductSubGroupCode.Text = "کد گروه فرعی :";
            // 
            // labelControl_ProductMainGroupName
            // 
            this.labelControl_ProductMainGroupName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_ProductMainGroupName.Appearance.Options.UseFont = true;
            this.labelControl_ProductMainGroupName.Location = new System.Drawing.Point(352, 48);
            this.labelControl_ProductMainGroupName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_ProductMainGroupName.Name = "labelControl_ProductMainGroupName";
            this.labelControl_ProductMainGroupName.Size = new System.Drawing.Size(73, 13);
            this.labelControl_ProductMainGroupName.TabIndex = 13;
            this.labelControl_ProductMainGroupName.Text = "نام گروه اصلی :";
            // 
            // textEdit_ProductSubGroupName
            // 
            this.textEdit_ProductSubGroupName.Location = new System.Drawing.Point(63, 82);
            this.textEdit_ProductSubGroupName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_ProductSubGroupName.MenuManager = this.barManager1;
            this.textEdit_ProductSubGroupName.Name = "textEdit_ProductSubGroupName";
            this.textEdit_ProductSubGroupName.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_ProductSubGroupName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_ProductSubGroupName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_ProductSubGroupName.Properties.MaxLength = 30;
            this.textEdit_ProductSubGroupName.Size = new System.Drawing.Size(284, 20);
            this.textEdit_ProductSubGroupName.TabIndex = 18;
            // 
            // labelControl_ProductSubGroupName
            // 
            this.labelControl_ProductSubGroupName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_ProductSubGroupName.Appearance.Options.UseFont = true;
            this.labelControl_ProductSubGroupName.Location = new System.Drawing.Point(352, 84);
            this.labelControl_ProductSubGroupName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_ProductSubGroupName.Name = "labelControl_ProductSubGroupName";
            this.labelControl_ProductSubGroupName.Size = new System.Drawing.Size(74, 13);
            this.labelControl_ProductSubGroupName.TabIndex = 17;
            this.labelControl_ProductSubGroupName.Text = "نام گروه فرعی :";
            // 
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ContainerControl = this;
            // 
            // ProductSubGroupForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(481, 251);
            this.Controls.Add(this.textEdit_ProductSubGroupName);
            this.Controls.Add(this.labelControl_ProductSubGroupName);
            this.Controls.Add(this.textEdit_ProductSubGroupCode);
            this.Controls.Add(this.textEdit_ProductMainGroupName);
            this.Controls.Add(this.labelControl_ProductSubGroupCode);
            this.Controls.Add(this.labelControl_ProductMainGroupName);
            this.Name = "ProductSubGroupForm";
            this.Text = "ProductSubGroupForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ProductSubGroupForm_FormClosed);
            this.Load += new System.EventHandler(this.ProductSubGroupForm_Load);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.labelControl_ProductMainGroupName, 0);
            this.Controls.SetChildIndex(this.labelControl_ProductSubGroupCode, 0);
            this.Controls.SetChildIndex(this.textEdit_ProductMainGroupName, 0);
            this.Controls.SetChildIndex(this.textEdit_ProductSubGroupCode, 0);
            this.Controls.SetChildIndex(this.labelControl_ProductSubGroupName, 0);
            this.Controls.SetChildIndex(this.textEdit_ProductSubGroupName, 0);
            ((System.ComponentModel.ISupportInitialize)this.panelControl_Bottom).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.barManager1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.textEdit_ProductSubGroupCode.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.textEdit_ProductMainGroupName.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.textEdit_ProductSubGroupName.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.dxErrorProvider1).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
