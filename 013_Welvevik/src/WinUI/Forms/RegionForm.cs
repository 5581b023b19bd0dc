/*
 * Creates or edits one region record (name, code and a numeric HazinehPeik amount) through
 * RegionDA. The parameterless constructor starts in insert mode with a suggested code; the other
 * loads an existing record in update mode. SaveRegion validates the fields, checks for duplicate
 * names and codes with where-clause queries, then inserts or updates. One button saves and resets
 * the form for the next entry; the other saves and closes. The navigation buttons move the focused
 * row of the grid held statically by RegionList and load that row's record, and RefreshGrid
 * reloads that same grid after a save.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;

namespace Welvevik.WinUI.Forms
{
    public class RegionForm : MyNavigatedBasedForm
    {
        /// <summary>
        /// The record being saved: filled from the fields in SaveRegion, replaced with a fresh
        /// instance after each confirmed save, and swapped for the focused grid row by navigation.
        /// </summary>
        public Welvevik.MODEL.DATA.RegionDATA MyRegion;
        private Welvevik.MODEL.DA.RegionDA m_RegionDA;
        /// <summary>
        /// True means SaveRegion inserts and the duplicate checks search every row; false means it
        /// updates and the checks skip MyRegion's own row.
        /// </summary>
        private bool NewMode;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl labelControl_HazinehPeik;
        private DevExpress.XtraEditors.TextEdit textEdit_HazinehPeik;
        private DevExpress.XtraEditors.TextEdit textEdit_RegionCode;
        private DevExpress.XtraEditors.TextEdit textEdit_RegionName;
        private DevExpress.XtraEditors.LabelControl labelControl_RegionCode;
        private DevExpress.XtraEditors.LabelControl labelControl_RegionName;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;

        public RegionForm()
        {
            InitializeComponent();
            NewMode = true;
            m_RegionDA = new Welvevik.MODEL.DA.RegionDA();
            this.Text = "معرفی منطقه";
            MyRegion = new Welvevik.MODEL.DATA.RegionDATA();
            // Only new entries get a suggested code; the editing constructor keeps the stored
            // code.
            SuggestRegionCode();
        }

        public RegionForm(Welvevik.MODEL.DATA.RegionDATA Region)
        {
            InitializeComponent();
            NewMode = false;
            this.Text = "اصلاح منطقه";
            m_RegionDA = new Welvevik.MODEL.DA.RegionDA();
            MyRegion = Region;
            FillForm(MyRegion);
            textEdit_RegionName.Select();
        }

        private void SuggestRegionCode()
        {
            textEdit_RegionCode.Text = m_RegionDA.RetRegionCodeByDapper();
            // An empty result falls back to "1".
            if (textEdit_RegionCode.Text == "")
            {
                textEdit_RegionCode.Text = "1";
            }
        }

        private void FillForm(Welvevik.MODEL.DATA.RegionDATA _MyRegion)
        {
            textEdit_RegionCode.Text = _MyRegion.RegionCode;
            textEdit_RegionName.Text = _MyRegion.RegionName;
            textEdit_HazinehPeik.EditValue = _MyRegion.HazinehPeik;
        }

        /// <summary>
        /// Leaves the form ready for another new entry: blank name, freshly suggested code and a
        /// zero amount.
        /// </summary>
        private void ClearMyForm()
        {
            textEdit_RegionName.Text = "";
            SuggestRegionCode();
            textEdit_HazinehPeik.EditValue = 0;
        }

        private void RegionForm_Load(object sender, EventArgs e)
        {
            barStaticItem_TitleText.Caption = this.Text;
            // The form stays above other windows only when "TopMost" is found in SplashForm._Kit
            // at an index greater than zero.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                this.TopMost = true;
            }
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal in the where
        /// clauses built below, e.g. O'Hara becomes O''Hara.
        /// </summary>
        private static string SqlText(string value)
        {
            return value.Replace("'", "''");
        }

        private bool SaveRegion()
        {
            if (textEdit_RegionName.Text.Trim() == "")
            {
                dxErrorProvider1.SetError(textEdit_RegionName, "لطفا نام منطقه را وارد کنید");
                return false;
            }
            if (textEdit_RegionCode.Text.Trim() == "")
            {
                dxErrorProvider1.SetError(textEdit_RegionCode, "لطفا کد نام منطقه را وارد کنید");
                return false;
            }

            // When editing, the region's own row is excluded: for RegionId 7 the name check
            // becomes " where RegionId <> 7 AND RegionName='...'".
            string sWhere = NewMode ? " where " : " where RegionId <> " + MyRegion.RegionId + " AND ";

            // A duplicate name only asks for confirmation, and the question is shown only when a
            // match exists; answering No cancels the save.
            if (m_RegionDA.FindDTOByDapper(sWhere + "RegionName='" + SqlText(textEdit_RegionName.Text) + "'").Count > 0
                && XtraMessageBox.Show("نام منطقه تکراری است . آیا ثبت شود ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
            {
                return false;
            }
            // A duplicate code always blocks the save.
            if (m_RegionDA.FindDTOByDapper(sWhere + "RegionCode='" + SqlText(textEdit_RegionCode.Text) + "'").Count > 0)
            {
                XtraMessageBox.Show("کد نام منطقه تکراری است . لطفا اصلاح فرمایید", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                return false;
            }

            MyRegion.RegionName = SafeFarsiStr(textEdit_RegionName.Text);
            MyRegion.RegionCode = SafeFarsiStr(textEdit_RegionCode.Text);
            MyRegion.HazinehPeik = Convert.ToDecimal(textEdit_HazinehPeik.EditValue);

            if (NewMode)
            {
                m_RegionDA.InsertByDapper(MyRegion);
            }
            else
            {
                int iConflict = 0;
                m_RegionDA.UpdateByDapper(MyRegion, out iConflict);
                // A nonzero iConflict from UpdateByDapper aborts the save and shows the
                // row-changed message.
                if (iConflict != 0)
                {
                    XtraMessageBox.Show(this, "ردیف مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح ردیف ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                    return false;
                }
                // After a successful update the form switches back to insert mode, so the next
                // save after clearing adds a new row.
                NewMode = true;
            }
            return true;
        }

        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            // On failure the fields and MyRegion are left as entered so the user can correct them.
            if (!SaveRegion())
            {
                return;
            }
            // RefreshGrid is not awaited, so the form is cleared while the grid is still loading.
            RefreshGrid();
            ClearMyForm();
            MyRegion = new Welvevik.MODEL.DATA.RegionDATA();
            textEdit_RegionName.Select();
        }

        private void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {
            if (SaveRegion())
            {
                this.Close();
            }
        }

        /// <summary>
        /// NewMode is set to false before the move, and the record is read again by RegionId from
        /// the database rather than taken from the grid cells. Invalid, auto-filter and non-data
        /// rows leave the form unchanged.
        /// </summary>
        private void MoveToRegion(Action<ColumnView> move)
        {
            ColumnView view = Welvevik.WinUI.List.RegionList.DvDataGridView;
            if (view.RowCount > 0)
            {
                NewMode = false;
                move(view);
                int rowHandle = view.FocusedRowHandle;
                if (rowHandle != GridControl.InvalidRowHandle && rowHandle != GridControl.AutoFilterRowHandle && view.IsDataRow(rowHandle))
                {
                    int regionId = Convert.ToInt32(view.GetRowCellValue(rowHandle, "RegionId"));
                    MyRegion = m_RegionDA.GetByIdByDapper(regionId);
                    FillForm(MyRegion);
                }
            }
        }

        protected override void barButtonItem_Last_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MoveToRegion(view => view.MoveLast());
        }

        protected override void barButtonItem_Previous_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MoveToRegion(view => view.MovePrev());
        }

        protected override void barButtonItem_First_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MoveToRegion(view => view.MoveFirst());
        }

        protected override void barButtonItem_Next_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MoveToRegion(view => view.MoveNext());
        }

        /// <summary>
        /// The query runs on a thread pool thread; the code after the await updates the shared
        /// grid, which RegionList also shows.
        /// </summary>
        private async void RefreshGrid()
        {
            List<Welvevik.MODEL.DapperDTO.RegionDTO> regions = await Task.Run(() => GetRegion());
            Welvevik.WinUI.List.RegionList.DvDataGridView.HideLoadingPanel();
            Welvevik.WinUI.List.RegionList.DvGridControl.DataSource = regions.ToArray();
            Welvevik.WinUI.List.RegionList.DvGridControl.ForceInitialize();
        }

        private List<Welvevik.MODEL.DapperDTO.RegionDTO> GetRegion()
        {
            // A single-space where clause returns every region.
            return m_RegionDA.FindDTOByDapper(" ");
        }

        private void textEdit_HazinehPeik_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits, '.' and backspace reach the editor; char.IsNumber also accepts digits
            // from other Unicode scripts.
            if (e.KeyChar != '.' && !char.IsNumber(e.KeyChar) && e.KeyChar != '\b')
            {
                e.Handled = true;
            }
        }

        private void textEdit_HazinehPeik_TextChanged(object sender, EventArgs e)
        {
            // Keeps the field from being empty, so SaveRegion's Convert.ToDecimal receives "0"
            // rather than an empty string.
            if (textEdit_HazinehPeik.Text.Trim() == "")
            {
                textEdit_HazinehPeik.Text = "0";
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the three editors and their labels and configures controls inherited from the
        /// base form, including the Click handlers of both buttons. The amount editor uses an N0
        /// numeric mask and display format with a 13-character limit, the code is limited to 15
        /// characters and the name to 100.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RegionForm));
            this.labelControl_HazinehPeik = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_HazinehPeik = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_RegionCode = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_RegionName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_RegionCode = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_RegionName = new DevExpress.XtraEditors.LabelControl();
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_HazinehPeik.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_RegionCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_RegionName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 115);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.panelControl_Bottom.Size = new System.Drawing.Size(507, 65);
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
            // labelControl_HazinehPeik
            // 
            this.labelControl_HazinehPeik.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_HazinehPeik.Appearance.Options.UseFont = true;
            this.labelControl_HazinehPeik.Location = new System.Drawing.Point(367, 90);
            this.labelControl_HazinehPeik.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_HazinehPeik.Name = "labelControl_HazinehPeik";
            this.labelControl_HazinehPeik.Size = new System.Drawing.Size(116, 13);
            this.labelControl_HazinehPeik.TabIndex = 26;
            this.labelControl_HazinehPeik.Text = "هرینه پیک به این منطقه :";
            // 
            // textEdit_HazinehPeik
            // 
            this.textEdit_HazinehPeik.EditValue = "0";
            this.textEdit_HazinehPeik.Location = new System.Drawing.Point(195, 88);
            this.textEdit_HazinehPeik.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_HazinehPeik.MenuManager = this.barManager1;
            this.textEdit_HazinehPeik.Name = "textEdit_HazinehPeik";
            this.textEdit_HazinehPeik.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_HazinehPeik.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_HazinehPeik.Properties.Appearance.Options.UseFont = true;
            this.textEdit_HazinehPeik.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_HazinehPeik.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_HazinehPeik.Properties.EditFormat.FormatString = "N0";
            this.textEdit_HazinehPeik.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_HazinehPeik.Properties.Mask.BeepOnError = true;
            this.textEdit_HazinehPeik.Properties.Mask.EditMask = "N0";
            this.textEdit_HazinehPeik.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_HazinehPeik.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_HazinehPeik.Properties.MaxLength = 13;
            this.textEdit_HazinehPeik.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_HazinehPeik.Size = new System.Drawing.Size(166, 20);
            this.textEdit_HazinehPeik.TabIndex = 25;
            this.textEdit_HazinehPeik.TextChanged += new System.EventHandler(this.textEdit_HazinehPeik_TextChanged);
            this.textEdit_HazinehPeik.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_HazinehPeik_KeyPress);
            // 
            // textEdit_RegionCode
            // 
            this.textEdit_RegionCode.EditValue = "";
            this.textEdit_RegionCode.Location = new System.Drawing.Point(195, 65);
            this.textEdit_RegionCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_RegionCode.MenuManager = this.barManager1;
            this.textEdit_RegionCode.Name = "textEdit_RegionCode";
            this.textEdit_RegionCode.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_RegionCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_RegionCode.Properties.Appearance.Options.UseFont = true;
            this.textEdit_RegionCode.Properties.MaxLength = 15;
            this.textEdit_RegionCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_RegionCode.Size = new System.Drawing.Size(166, 20);
            this.textEdit_RegionCode.TabIndex = 24;
            // 
            // textEdit_RegionName
            // 
            this.textEdit_RegionName.Location = new System.Drawing.Point(10, 44);
            this.textEdit_RegionName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_RegionName.MenuManager = this.barManager1;
            this.textEdit_RegionName.Name = "textEdit_RegionName";
            this.textEdit_RegionName.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_RegionName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_RegionName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_RegionName.Properties.MaxLength = 100;
            this.textEdit_RegionName.Size = new System.Drawing.Size(351, 20);
            this.textEdit_RegionName.TabIndex = 23;
            // 
            // labelControl_RegionCode
            // 
            this.labelControl_RegionCode.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_RegionCode.Appearance.Options.UseFont = true;
            this.labelControl_RegionCode.Location = new System.Drawing.Point(367, 67);
            this.labelControl_RegionCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_RegionCode.Name = "labelControl_RegionCode";
            this.labelControl_RegionCode.Size = new System.Drawing.Size(51, 13);
            this.labelControl_RegionCode.TabIndex = 22;
            this.labelControl_RegionCode.Text = "کد منطقه :";
            // 
            // labelControl_RegionName
            // 
            this.labelControl_RegionName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_RegionName.Appearance.Options.UseFont = true;
            this.labelControl_RegionName.Location = new System.Drawing.Point(367, 46);
            this.labelControl_RegionName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_RegionName.Name = "labelControl_RegionName";
            this.labelControl_RegionName.Size = new System.Drawing.Size(53, 13);
            this.labelControl_RegionName.TabIndex = 21;
            this.labelControl_RegionName.Text = "نام منطقه :";
            // 
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ContainerControl = this;
            // 
            // RegionForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(507, 223);
            this.Controls.Add(this.labelControl_HazinehPeik);
            this.Controls.Add(this.textEdit_HazinehPeik);
            this.Controls.Add(this.textEdit_RegionCode);
            this.Controls.Add(this.textEdit_RegionName);
            this.Controls.Add(this.labelControl_RegionCode);
            this.Controls.Add(this.labelControl_RegionName);
            this.Name = "RegionForm";
            this.Text = "RegionForm";
            this.Load += new System.EventHandler(this.RegionForm_Load);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.labelControl_RegionName, 0);
            this.Controls.SetChildIndex(this.labelControl_RegionCode, 0);
            this.Controls.SetChildIndex(this.textEdit_RegionName, 0);
            this.Controls.SetChildIndex(this.textEdit_RegionCode, 0);
            this.Controls.SetChildIndex(this.textEdit_HazinehPeik, 0);
            this.Controls.SetChildIndex(this.labelControl_HazinehPeik, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_HazinehPeik.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_RegionCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_RegionName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
