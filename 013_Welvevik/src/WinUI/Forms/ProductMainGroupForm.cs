/*
 * Edits one product main group record in a DevExpress form that either creates a new group or
 * changes an existing one. Which constructor is used decides the mode, and NewMode tracks it. The
 * form reads and writes through a ProductMainGroupDA instance. Its navigation buttons move the
 * focused row of the shared grid in ProductMainGroupList, then reload that row by id into the
 * editors. Both confirm handlers validate, check the database for duplicate names and codes, then
 * insert or update; one keeps the form open for another entry and refreshes the grid, the other
 * closes the form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.List;

namespace Welvevik.WinUI.Forms
{
    /// <summary>
    /// Overrides the four navigation handlers of MyNavigatedBasedForm and uses its bars, bottom
    /// panel and confirm buttons.
    /// </summary>
    public class ProductMainGroupForm : MyNavigatedBasedForm
    {
        /// <summary>
        /// Record being edited. Each navigation step replaces it, and so does a fresh instance
        /// after a save that keeps the form open. In edit mode its ProductMainGroupId keeps the
        /// record itself out of the duplicate checks.
        /// </summary>
        public ProductMainGroupDATA ProMainGroup_Data;
        private ProductMainGroupDA m_ProductMainGroupDA;
        /// <summary>
        /// True when confirming inserts rather than updates; on load it also hides bar1. Navigation
        /// sets it false, and after an update in the keep-open handler it becomes true, so the
        /// cleared form next creates a new group.
        /// </summary>
        private bool NewMode;
        private DevExpress.XtraEditors.TextEdit textEdit_ProductMainGroupCode;
        private DevExpress.XtraEditors.TextEdit textEdit_ProductMainGroupName;
        private DevExpress.XtraEditors.LabelControl labelControl_ProductMainGroupCode;
        private DevExpress.XtraEditors.LabelControl labelControl_ProductMainGroupName;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Built once per instance from the splash form's save path and the current user's id, so
        /// each user keeps a separate toolbar layout. HomePageForm.CurrentUser_Data must already be
        /// set when this form is created.
        /// </summary>
        private string myBarLayout = SplashForm.mySaveLayoutPath + "\\barManagerInProductMainGroupForm" + HomePageForm.CurrentUser_Data.UserId + ".xml";

        /// <summary>
        /// Opens in new mode. The code editor is prefilled with what
        /// RetMaxProductMainGroupCodeByDapper returns, falling back to "1" when that is an empty
        /// string.
        /// </summary>
        public ProductMainGroupForm()
        {
            this.InitializeComponent();
            this.Text = "معرفی گروه اصلی";
            ProMainGroup_Data = new ProductMainGroupDATA();
            m_ProductMainGroupDA = new ProductMainGroupDA();
            textEdit_ProductMainGroupCode.Text = m_ProductMainGroupDA.RetMaxProductMainGroupCodeByDapper();
            if (textEdit_ProductMainGroupCode.Text == "")
                textEdit_ProductMainGroupCode.Text = "1";
            textEdit_ProductMainGroupName.Select();
            NewMode = true;
        }

        /// <summary>
        /// Opens in edit mode on a record supplied by the caller. NewMode is false before FillForm
        /// runs, so the confirm handlers treat the save as an update.
        /// </summary>
        public ProductMainGroupForm(ProductMainGroupDATA Main_Data)
        {
            this.InitializeComponent();
            this.Text = "اصلاح گروه اصلی";
            NewMode = false;
            ProMainGroup_Data = Main_Data;
            m_ProductMainGroupDA = new ProductMainGroupDA();
            FillForm(ProMainGroup_Data);
        }

        /// <summary>
        /// Copies name and code into the editors and focuses the name box; the edit constructor and
        /// every navigation handler use it.
        /// </summary>
        private void FillForm(ProductMainGroupDATA myProductMainGroup)
        {
            textEdit_ProductMainGroupName.Text = myProductMainGroup.ProductMainGroupName;
            textEdit_ProductMainGroupCode.Text = myProductMainGroup.ProductMainGroupCode;
            textEdit_ProductMainGroupName.Select();
        }

        /// <summary>
        /// Resets the editors for the next new entry. It asks the data layer for a code again so
        /// that a group saved just before is taken into account, with the same "1" fallback as the
        /// new-mode constructor.
        /// </summary>
        private void ClearMyForm()
        {
            textEdit_ProductMainGroupName.Text = "";
            textEdit_ProductMainGroupCode.Text = m_ProductMainGroupDA.RetMaxProductMainGroupCodeByDapper();
            if (textEdit_ProductMainGroupCode.Text == "")
                textEdit_ProductMainGroupCode.Text = "1";
            textEdit_ProductMainGroupName.Select();
        }

        /// <summary>
        /// The title caption copies this.Text, which the chosen constructor has already set. The
        /// saved layout is restored only when the file exists, so first use keeps the designer
        /// layout. bar1 is shown only in edit mode.
        /// </summary>
        private void ProductMainGroupForm_Load(object sender, EventArgs e)
        {
            barStaticItem_TitleText.Caption = this.Text;
            if (System.IO.File.Exists(myBarLayout))
                this.barManager1.RestoreLayoutFromXml(myBarLayout);
            bar1.Visible = !NewMode;
            // TopMost is set only when "TopMost" occurs in SplashForm._Kit after its first
            // character; a match at index 0 gives 0 and leaves it off.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
                TopMost = true;
        }

        /// <summary>
        /// Saves the toolbar layout to the per-user file each time the form closes. A write failure
        /// is shown in a message box instead of escaping the close event.
        /// </summary>
        private void ProductMainGroupForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                this.barManager1.SaveLayoutToXml(myBarLayout);
            }
            catch (Exception exception)
            {
                XtraMessageBox.Show(this, exception.Message);
            }
        }

        /// <summary>
        /// All four navigation handlers follow the same steps. They do nothing on an empty grid,
        /// switch to edit mode and move the shared grid's focus. They then reload the focused
        /// record from the database by its ProductMainGroupId cell, not from the grid row, so the
        /// editors show stored values. Unconfirmed editor text is overwritten without a prompt.
        /// </summary>
        protected override void barButtonItem_Last_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (ProductMainGroupList.DvDataGridView.RowCount > 0)
            {
                // Edit mode is set before the row check below. If the focused row is rejected, the
                // form stays in edit mode with the previously loaded record.
                NewMode = false;
                ProductMainGroupList.DvDataGridView.MoveLast();
                int SelectedRow = ProductMainGroupList.DvDataGridView.FocusedRowHandle;
                // The two listed handle values and any handle that IsDataRow rejects are skipped,
                // leaving the editors as they were.
                if (SelectedRow != Int32.MinValue && SelectedRow != (-2147483646) && ProductMainGroupList.DvDataGridView.IsDataRow(SelectedRow))
                {
                    int GroupId = Convert.ToInt32(ProductMainGroupList.DvDataGridView.GetRowCellValue(SelectedRow, "ProductMainGroupId"));
                    ProMainGroup_Data = m_ProductMainGroupDA.GetByIdByDapper(GroupId);
                    FillForm(ProMainGroup_Data);
                }
            }
        }

        /// <summary>
        /// Same sequence as the Last handler, stepping focus back one row with MovePrev.
        /// </summary>
        protected override void barButtonItem_Previous_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (ProductMainGroupList.DvDataGridView.RowCount > 0)
            {
                NewMode = false;
                ProductMainGroupList.DvDataGridView.MovePrev();
                int SelectedRow = ProductMainGroupList.DvDataGridView.FocusedRowHandle;
                if (SelectedRow != Int32.MinValue && SelectedRow != (-2147483646) && ProductMainGroupList.DvDataGridView.IsDataRow(SelectedRow))
                {
                    int GroupId = Convert.ToInt32(ProductMainGroupList.DvDataGridView.GetRowCellValue(SelectedRow, "ProductMainGroupId"));
                    ProMainGroup_Data = m_ProductMainGroupDA.GetByIdByDapper(GroupId);
                    FillForm(ProMainGroup_Data);
                }
            }
        }

        /// <summary>
        /// Same sequence as the Last handler, moving focus to the first row.
        /// </summary>
        protected override void barButtonItem_First_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (ProductMainGroupList.DvDataGridView.RowCount > 0)
            {
                NewMode = false;
                ProductMainGroupList.DvDataGridView.MoveFirst();
                int SelectedRow = ProductMainGroupList.DvDataGridView.FocusedRowHandle;
                if (SelectedRow != Int32.MinValue && SelectedRow != (-2147483646) && ProductMainGroupList.DvDataGridView.IsDataRow(SelectedRow))
                {
                    int GroupId = Convert.ToInt32(ProductMainGroupList.DvDataGridView.GetRowCellValue(SelectedRow, "ProductMainGroupId"));
                    ProMainGroup_Data = m_ProductMainGroupDA.GetByIdByDapper(GroupId);
                    FillForm(ProMainGroup_Data);
                }
            }
        }

        /// <summary>
        /// Same sequence as the Last handler, stepping focus forward one row with MoveNext.
        /// </summary>
        protected override void barButtonItem_Next_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (ProductMainGroupList.DvDataGridView.RowCount > 0)
            {
                NewMode = false;
                ProductMainGroupList.DvDataGridView.MoveNext();
                int SelectedRow = ProductMainGroupList.DvDataGridView.FocusedRowHandle;
                if (SelectedRow != Int32.MinValue && SelectedRow != (-2147483646) && ProductMainGroupList.DvDataGridView.IsDataRow(SelectedRow))
                {
                    int GroupId = Convert.ToInt32(ProductMainGroupList.DvDataGridView.GetRowCellValue(SelectedRow, "ProductMainGroupId"));
                    ProMainGroup_Data = m_ProductMainGroupDA.GetByIdByDapper(GroupId);
                    FillForm(ProMainGroup_Data);
                }
            }
        }

        /// <summary>
        /// Confirms and keeps the form open. A blank name or code, after trimming, is marked on its
        /// editor through the error provider and stops the save. Next come database checks: a
        /// matching name only asks for confirmation, and Cancel stops the save, while a matching
        /// code always blocks it.
        /// </summary>
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            if (textEdit_ProductMainGroupName.Text.Trim() == "")
            {
                dxErrorProvider1.SetError(textEdit_ProductMainGroupName, "لطفا نام گروه را وارد کنید");
                return;
            }
            if (textEdit_ProductMainGroupCode.Text.Trim() == "")
            {
                dxErrorProvider1.SetError(textEdit_ProductMainGroupCode, "لطفا کد گروه را وارد کنید");
                return;
            }
            bool b_Continue = true;
            if (NewMode)
            {
                // Single quotes are doubled so that a value such as a'b becomes a''b inside the
                // quoted literal of the where clause.
                if (m_ProductMainGroupDA.FindDTOByDapper(" where (ProductMainGroupName='" + textEdit_ProductMainGroupName.Text.Replace("'", "''") + "')").Count > 0)
                {
                    if (XtraMessageBox.Show("نام گروه اصلی تکراری است . آیا ثبت شود ؟", " ", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                        b_Continue = true;
                    else
                        b_Continue = false;
                }
                // The code is checked only when the user did not cancel over the name. After
                // Cancel, b_Continue is false and nothing is saved below.
                if ((b_Continue) && (m_ProductMainGroupDA.FindDTOByDapper(" where (ProductMainGroupCode='" + textEdit_ProductMainGroupCode.Text.Replace("'", "''") + "')").Count > 0))
                {
                    XtraMessageBox.Show("کد گروه اصلی تکراری است . لطفا اصلاح فرمایید", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    return;
                }
            }
            else
            {
                // Example: editing id 7 builds " where ProductMainGroupId <> 7 AND
                // ProductMainGroupName='...'", so only other records count as duplicates and
                // keeping the unchanged name or code passes.
                if (m_ProductMainGroupDA.FindDTOByDapper(" where ProductMainGroupId <> " + ProMainGroup_Data.ProductMainGroupId + " AND ProductMainGroupName='" + textEdit_ProductMainGroupName.Text.Replace("'", "''") + "'").Count > 0)
                {
                    if (XtraMessageBox.Show("نام گروه اصلی تکراری است . آیا ثبت شود ؟", " ", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                        b_Continue = true;
                    else
                        b_Continue = false;
                }
                if ((b_Continue) && (m_ProductMainGroupDA.FindDTOByDapper(" where ProductMainGroupId <> " + ProMainGroup_Data.ProductMainGroupId + " AND ProductMainGroupCode='" + textEdit_ProductMainGroupCode.Text.Replace("'", "''") + "'").Count > 0))
                {
                    XtraMessageBox.Show("کد گروه اصلی تکراری است . لطفا اصلاح فرمایید", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    return;
                }
            }
            if (b_Continue)
            {
                int p_ProductMainGroupId = ProMainGroup_Data.ProductMainGroupId;
                // The stored values are SafeFarsiStr's output rather than the raw editor text that
                // the duplicate checks compared.
                ProMainGroup_Data.ProductMainGroupName = SafeFarsiStr(textEdit_ProductMainGroupName.Text);
                ProMainGroup_Data.ProductMainGroupCode = SafeFarsiStr(textEdit_ProductMainGroupCode.Text);
                if (NewMode)
                    m_ProductMainGroupDA.InsertByDapper(ProMainGroup_Data);
                else
                {
                    int z_ReturnValue = 0;
                    // A non-zero z_ReturnValue is reported as the group having been changed by
                    // another user. The handler still carries on, switching to new mode and
                    // clearing the form.
                    m_ProductMainGroupDA.UpdateByDapper(ProMainGroup_Data, out z_ReturnValue);
                    if (z_ReturnValue != 0)
                        XtraMessageBox.Show(this, "گروه مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح گروه ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                    NewMode = true;
                }
                // RefreshGrid returns at its first await, so ClearMyForm and the reset below run
                // while the grid reload is still in progress.
                RefreshGrid();
                ClearMyForm();
                // A fresh record object, so the next save does not write into the one just stored.
                ProMainGroup_Data = new ProductMainGroupDATA();
                textEdit_ProductMainGroupName.Select();
            }
        }

        /// <summary>
        /// Fetches all groups on a thread-pool thread and, through ConfigureAwait(true), resumes on
        /// the UI thread to bind them to the shared grid. On a fetch failure the message is shown
        /// and the old data source is kept. The grid's loading panel is hidden in both cases.
        /// </summary>
        private async void RefreshGrid()
        {
            List<Welvevik.MODEL.DapperDTO.ProductMainGroupDTO> ProMainGroupList;
            try
            {
                ProMainGroupList = await System.Threading.Tasks.Task.Run(() => GetProductMainGroup()).ConfigureAwait(true);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
                return;
            }
            finally
            {
                Welvevik.WinUI.List.ProductMainGroupList.DvDataGridView.HideLoadingPanel();
            }
            Welvevik.WinUI.List.ProductMainGroupList.DvGridControl.DataSource = ProMainGroupList;
            Welvevik.WinUI.List.ProductMainGroupList.DvGridControl.ForceInitialize();
        }

        /// <summary>
        /// A where clause of a single space applies no filter and returns every main group.
        /// </summary>
        private List<Welvevik.MODEL.DapperDTO.ProductMainGroupDTO> GetProductMainGroup()
        {
            return m_ProductMainGroupDA.FindDTOByDapper(" ");
        }

        /// <summary>
        /// Runs the same validation, duplicate checks and insert or update as the keep-open
        /// handler, then closes the form instead of refreshing the grid and clearing. If any check
        /// stops the save, the form stays open.
        /// </summary>
        private void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {
            if (textEdit_ProductMainGroupName.Text.Trim() == "")
            {
                dxErrorProvider1.SetError(textEdit_ProductMainGroupName, "لطفا نام گروه را وارد کنید");
                return;
            }
            if (textEdit_ProductMainGroupCode.Text.Trim() == "")
            {
                dxErrorProvider1.SetError(textEdit_ProductMainGroupCode, "لطفا کد گروه را وارد کنید");
                return;
            }
            bool b_Continue = true;
            if (NewMode)
            {
                if (m_ProductMainGroupDA.FindDTOByDapper(" where (ProductMainGroupName='" + textEdit_ProductMainGroupName.Text.Replace("'", "''") + "')").Count > 0)
                {
                    if (XtraMessageBox.Show("نام گروه اصلی تکراری است . آیا ثبت شود ؟", " ", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                        b_Continue = true;
                    else
                        b_Continue = false;
                }
                if ((b_Continue) && (m_ProductMainGroupDA.FindDTOByDapper(" where (ProductMainGroupCode='" + textEdit_ProductMainGroupCode.Text.Replace("'", "''") + "')").Count > 0))
                {
                    XtraMessageBox.Show("کد گروه اصلی تکراری است . لطفا اصلاح فرمایید", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    return;
                }
            }
            else
            {
                if (m_ProductMainGroupDA.FindDTOByDapper(" where ProductMainGroupId <> " + ProMainGroup_Data.ProductMainGroupId + " AND ProductMainGroupName='" + textEdit_ProductMainGroupName.Text.Replace("'", "''") + "'").Count > 0)
                {
                    if (XtraMessageBox.Show("نام گروه اصلی تکراری است . آیا ثبت شود ؟", " ", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                        b_Continue = true;
                    else
                        b_Continue = false;
                }
                if ((b_Continue) && (m_ProductMainGroupDA.FindDTOByDapper(" where ProductMainGroupId <> " + ProMainGroup_Data.ProductMainGroupId + " AND ProductMainGroupCode='" + textEdit_ProductMainGroupCode.Text.Replace("'", "''") + "'").Count > 0))
                {
                    XtraMessageBox.Show("کد گروه اصلی تکراری است . لطفا اصلاح فرمایید", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    return;
                }
            }
            if (b_Continue)
            {
                int p_ProductMainGroupId = ProMainGroup_Data.ProductMainGroupId;
                ProMainGroup_Data.ProductMainGroupName = SafeFarsiStr(textEdit_ProductMainGroupName.Text);
                ProMainGroup_Data.ProductMainGroupCode = SafeFarsiStr(textEdit_ProductMainGroupCode.Text);
                if (NewMode)
                    m_ProductMainGroupDA.InsertByDapper(ProMainGroup_Data);
                else
                {
                    int z_ReturnValue = 0;
                    m_ProductMainGroupDA.UpdateByDapper(ProMainGroup_Data, out z_ReturnValue);
                    if (z_ReturnValue != 0)
                        XtraMessageBox.Show(this, "گروه مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح گروه ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                    NewMode = true;
                }
                // Closing raises FormClosed, which saves the toolbar layout.
                this.Close();
            }
        }

        /// <summary>
        /// Disposes the designer container, which holds the error provider, before the base form
        /// disposes itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup. The base form's bottom panel, confirm buttons and bar items get their
        /// fonts and images from resources. The confirm buttons, Load and FormClosed are wired
        /// here, and both text editors are limited to 30 characters.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Welvevik.WinUI.Forms.ProductMainGroupForm));
            this.textEdit_ProductMainGroupCode = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_ProductMainGroupName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_ProductMainGroupCode = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_ProductMainGroupName = new DevExpress.XtraEditors.LabelControl();
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ProductMainGroupCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ProductMainGroupName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 128);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.panelControl_Bottom.Size = new System.Drawing.Size(465, 60);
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
            // textEdit_ProductMainGroupCode
            // 
            this.textEdit_ProductMainGroupCode.EditValue = "";
            this.textEdit_ProductMainGroupCode.Location = new System.Drawing.Point(190, 76);
            this.textEdit_ProductMainGroupCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_ProductMainGroupCode.MenuManager = this.barManager1;
            this.textEdit_ProductMainGroupCode.Name = "textEdit_ProductMainGroupCode";
            this.textEdit_ProductMainGroupCode.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_ProductMainGroupCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_ProductMainGroupCode.Properties.Appearance.Options.UseFont = true;
            this.textEdit_ProductMainGroupCode.Properties.MaxLength = 30;
            this.textEdit_ProductMainGroupCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_ProductMainGroupCode.Size = new System.Drawing.Size(166, 20);
            this.textEdit_ProductMainGroupCode.TabIndex = 12;
            // 
            // textEdit_ProductMainGroupName
            // 
            this.textEdit_ProductMainGroupName.Location = new System.Drawing.Point(73, 53);
            this.textEdit_ProductMainGroupName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_ProductMainGroupName.MenuManager = this.barManager1;
            this.textEdit_ProductMainGroupName.Name = "textEdit_ProductMainGroupName";
            this.textEdit_ProductMainGroupName.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_ProductMainGroupName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_ProductMainGroupName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_ProductMainGroupName.Properties.MaxLength = 30;
            this.textEdit_ProductMainGroupName.Size = new System.Drawing.Size(284, 20);
            this.textEdit_ProductMainGroupName.TabIndex = 11;
            // 
            // labelControl_ProductMainGroupCode
            // 
            this.labelControl_ProductMainGroupCode.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_ProductMainGroupCode.Appearance.Options.UseFont = true;
            this.labelControl_ProductMainGroupCode.Location = new System.Drawing.Point(362, 78);
            this.labelControl_ProductMainGroupCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_ProductMainGroupCode.Name = "labelControl_ProductMainGroupCode";
            this.labelControl_ProductMainGroupCode.Size = new System.Drawing.Size(71, 13);
            this.labelControl_ProductMainGroupCode.TabIndex = 10;
            this.labelControl_ProductMainGroupCode.Text = "کد گروه اصلی :";
            // 
            // labelControl_ProductMainGroupName
            // 
            this.labelControl_ProductMainGroupName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_ProductMainGroupName.Appearance.Options.UseFont = true;
            this.labelControl_ProductMainGroupName.Location = new System.Drawing.Point(362, 55);
            this.labelControl_ProductMainGroupName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_ProductMainGroupName.Name = "labelControl_ProductMainGroupName";
            this.labelControl_ProductMainGroupName.Size = new System.Drawing.Size(73, 13);
            this.labelControl_ProductMainGroupName.TabIndex = 9;
            this.labelControl_ProductMainGroupName.Text = "نام گروه اصلی :";
            // 
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ContainerControl = this;
            // 
            // ProductMainGroupForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(465, 231);
            this.Controls.Add(this.textEdit_ProductMainGroupCode);
            this.Controls.Add(this.textEdit_ProductMainGroupName);
            this.Controls.Add(this.labelControl_ProductMainGroupCode);
            this.Controls.Add(this.labelControl_ProductMainGroupName);
            this.Name = "ProductMainGroupForm";
            this.Text = "ProductMainGroupForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ProductMainGroupForm_FormClosed);
            this.Load += new System.EventHandler(this.ProductMainGroupForm_Load);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.labelControl_ProductMainGroupName, 0);
            this.Controls.SetChildIndex(this.labelControl_ProductMainGroupCode, 0);
            this.Controls.SetChildIndex(this.textEdit_ProductMainGroupName, 0);
            this.Controls.SetChildIndex(this.textEdit_ProductMainGroupCode, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ProductMainGroupCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ProductMainGroupName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
