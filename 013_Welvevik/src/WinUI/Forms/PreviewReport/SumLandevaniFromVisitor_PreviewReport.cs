/*
 * Sets up a report dialog. The lookup is filled with customers where Vaseteh=1 and IsActive=1, one
 * entry is preselected, and both dates are preset. When the show-list button is clicked, the
 * inputs are checked and the chosen id, its display text, the date range and the grouping flag are
 * passed to a result form, which is shown modally.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using Welvevik.MODEL;



using Welvevik.MODEL.DapperDTO;
using Stimulsoft.Report;
using Stimulsoft.Report.Dictionary;
using Welvevik.WinUI.Forms.PreviewReportResult;

namespace Welvevik.WinUI.Forms.PreviewReport
{
    public partial class SumLandevaniFromVisitor_PreviewReport : MyBase_PreviewReport
    {
        public SumLandevaniFromVisitor_PreviewReport(int VasetehId)
        {
            InitializeComponent();

            this.Text = "جمع دریافتی از واسطه  " + " ( بازاریاب )";

            m_CommonDA = new MODEL.DA.CommonDA();

            m_CustomerDA = new MODEL.DA.CustomerDA();
            m_SanadDA = new MODEL.DA.SanadDA();
            m_SanadIndexDA = new MODEL.DA.SanadIndexDA();
            m_CheckDA = new MODEL.DA.CheckDA();
            m_UserDA = new MODEL.DA.UserDA();

            // The where clause is passed as raw text, so it controls which customers the lookup
            // offers.
            List<CustomerSimpleDTO> ListVaseteh = m_CustomerDA.FindAllCustomerByDapper(" Where (Vaseteh=1) AND (IsActive=1) ");
            this.lookUpEdit_Vaseteh.Properties.DataSource = ListVaseteh;
            this.lookUpEdit_Vaseteh.Properties.DisplayMember = "CustomerName";
            this.lookUpEdit_Vaseteh.Properties.ValueMember = "CustomerId";


            // A positive VasetehId is used only when the list is not empty. Otherwise the first
            // entry's CustomerId is chosen: with VasetehId 0 and three entries, the first one
            // wins. An empty list leaves EditValue null, and the show-list handler then rejects
            // it.
            if (VasetehId > 0 && ListVaseteh.Count > 0)
            {
                this.lookUpEdit_Vaseteh.EditValue = VasetehId;
            }
            else
            {
                if (ListVaseteh.Count > 0)
                {
                    this.lookUpEdit_Vaseteh.EditValue = ListVaseteh[0].CustomerId;
                }
            }



            // Both dates start at the current date and time.
            this.dateEdit_FromDate.EditValue = DateTime.Now;
            this.dateEdit_ToDate.EditValue = DateTime.Now;

            this.dateEdit_FromDate.Select();
        }
        #region Event

        #region Load & Close Event
        private void SumLandevaniFromVisitor_PreviewReport_Load(object sender, EventArgs e)
        {
            // The window becomes topmost only when "TopMost" appears past position zero. For
            // "A;TopMost" the index is 2, so it applies; a match at position 0 is ignored.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                this.TopMost = true;
            }
        }
        #endregion       
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            
        }
        private void simpleButton_ShowListi_Click(object sender, EventArgs e)
        {
            // The intermediary is checked before the dates, so only the first missing input is
            // reported.
            if (this.lookUpEdit_Vaseteh.EditValue==null)
            {
                XtraMessageBox.Show(this, "لطفا نام واسطه را انتخاب نمایید");
                return;
            }

            if ( this.dateEdit_FromDate.EditValue==null || this.dateEdit_ToDate.EditValue ==null)
            {
                XtraMessageBox.Show(this, "لطفا تاریخ را وارد نمایید");
                return;
            }

            // The lookup's displayed text is passed alongside the id.
            SumLandevaniFromVisitor_previewReportResultForm frm = new SumLandevaniFromVisitor_previewReportResultForm(Convert.ToInt32(this.lookUpEdit_Vaseteh.EditValue),this.lookUpEdit_Vaseteh.Text,Convert.ToDateTime(this.dateEdit_FromDate.EditValue), Convert.ToDateTime(this.dateEdit_ToDate.EditValue),this.checkEdit_GroupBySanad.Checked);
            // ShowDialog blocks until the result form closes, and the form is disposed right after
            // that.
            frm.ShowDialog();
            frm.Dispose();

        }

        #endregion

        #region Windows Controlls

        /// <summary>
        /// These data-access objects are created in the constructor.
        /// </summary>
        MODEL.DA.CommonDA m_CommonDA;

        MODEL.DA.CustomerDA m_CustomerDA;
        MODEL.DA.SanadDA m_SanadDA;
        MODEL.DA.SanadIndexDA m_SanadIndexDA;
        MODEL.DA.CheckDA m_CheckDA;
        MODEL.DA.UserDA m_UserDA;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer-held components are released only on an explicit dispose, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region ***** Designer generated code *****
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SumLandevaniFromVisitor_PreviewReport));
            this.dateEdit_ToDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl_ToDate = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEdit_Vaseteh = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl_Vaseteh = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_FromDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl_FromDate = new DevExpress.XtraEditors.LabelControl();
            this.checkEdit_GroupBySanad = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl_Setting)).BeginInit();
            this.xtraTabControl_Setting.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_SelectPrinter)).BeginInit();
            this.panelControl_SelectPrinter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PrinterName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_DirectPrint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_FewPrint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ToDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ToDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Vaseteh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_FromDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_FromDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_GroupBySanad.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 264);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl_Bottom.Size = new System.Drawing.Size(605, 68);
            // 
            // simpleButton_AdvancedForm
            // 
            this.simpleButton_AdvancedForm.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_AdvancedForm.Appearance.Options.UseFont = true;
            this.simpleButton_AdvancedForm.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_AdvancedForm.ImageOptions.Image")));
            this.simpleButton_AdvancedForm.Location = new System.Drawing.Point(400, 10);
            this.simpleButton_AdvancedForm.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.simpleButton_AdvancedForm.Size = new System.Drawing.Size(187, 49);
            this.simpleButton_AdvancedForm.Visible = false;
            // 
            // simpleButton_Taeed
            // 
            this.simpleButton_Taeed.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Taeed.Appearance.Options.UseFont = true;
            this.simpleButton_Taeed.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Taeed.ImageOptions.Image")));
            this.simpleButton_Taeed.Size = new System.Drawing.Size(187, 49);
            this.simpleButton_Taeed.Visible = false;
            this.simpleButton_Taeed.Click += new System.EventHandler(this.simpleButton_Taeed_Click);
            // 
            // simpleButton_ShowListi
            // 
            this.simpleButton_ShowListi.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_ShowListi.Appearance.Options.UseFont = true;
            this.simpleButton_ShowListi.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_ShowListi.ImageOptions.Image")));
            this.simpleButton_ShowListi.Location = new System.Drawing.Point(207, 10);
            this.simpleButton_ShowListi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.simpleButton_ShowListi.Size = new System.Drawing.Size(187, 49);
            this.simpleButton_ShowListi.Click += new System.EventHandler(this.simpleButton_ShowListi_Click);
            // 
            // xtraTabControl_Setting
            // 
            this.xtraTabControl_Setting.AppearancePage.Header.Options.UseTextOptions = true;
            this.xtraTabControl_Setting.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.xtraTabControl_Setting.Size = new System.Drawing.Size(605, 332);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.dateEdit_ToDate);
            this.xtraTabPage1.Controls.Add(this.labelControl_ToDate);
            this.xtraTabPage1.Controls.Add(this.lookUpEdit_Vaseteh);
            this.xtraTabPage1.Controls.Add(this.labelControl_FromDate);
            this.xtraTabPage1.Controls.Add(this.labelControl_Vaseteh);
            this.xtraTabPage1.Controls.Add(this.dateEdit_FromDate);
            this.xtraTabPage1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("xtraTabPage1.ImageOptions.Image")));
            this.xtraTabPage1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.xtraTabPage1.Size = new System.Drawing.Size(599, 285);
            this.xtraTabPage1.Controls.SetChildIndex(this.dateEdit_FromDate, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.labelControl_Vaseteh, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.labelControl_FromDate, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.lookUpEdit_Vaseteh, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.checkEdit_DirectPrint, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.labelControl_ToDate, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.dateEdit_ToDate, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.panelControl_SelectPrinter, 0);
            // 
            // simpleButton_SelectPrinter
            // 
            this.simpleButton_SelectPrinter.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_SelectPrinter.Appearance.Options.UseFont = true;
            this.simpleButton_SelectPrinter.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_SelectPrinter.ImageOptions.Image")));
            this.panelControl_SelectPrinter.Visible = false;
            // 
            // textEdit_PrinterName
            // 
            this.textEdit_PrinterName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_PrinterName.Properties.Appearance.Options.UseFont = true;
            // 
            // labelControl_PrinterName
            // 
            this.labelControl_PrinterName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_PrinterName.Appearance.Options.UseFont = true;
            // 
            // checkEdit_DirectPrint
            // 
            this.checkEdit_DirectPrint.Visible = false;
            // 
            // spinEdit_FewPrint
            // 
            this.spinEdit_FewPrint.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinEdit_FewPrint.Properties.Appearance.Options.UseFont = true;
            this.spinEdit_FewPrint.Properties.Mask.EditMask = "n0";
            // 
            // labelControl_FewPrint
            // 
            this.labelControl_FewPrint.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_FewPrint.Appearance.Options.UseFont = true;
            // 
            // dateEdit_ToDate
            // 
            this.dateEdit_ToDate.EditValue = null;
            this.dateEdit_ToDate.Location = new System.Drawing.Point(256, 159);
            this.dateEdit_ToDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit_ToDate.Name = "dateEdit_ToDate";
            this.dateEdit_ToDate.Parmida_ActivePlusMultiKeys = true;
            this.dateEdit_ToDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_ToDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dateEdit_ToDate.Properties.Appearance.Options.UseFont = true;
            this.dateEdit_ToDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_ToDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_ToDate.Properties.DisplayFormat.FormatString = "";
            this.dateEdit_ToDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_ToDate.Properties.EditFormat.FormatString = "";
            this.dateEdit_ToDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_ToDate.Properties.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.dateEdit_ToDate.Properties.Parmida_CheckDateOnLeave = true;
            this.dateEdit_ToDate.Properties.Parmida_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_ToDate.Size = new System.Drawing.Size(94, 20);
            this.dateEdit_ToDate.TabIndex = 44;
            // 
            // labelControl_ToDate
            // 
            this.labelControl_ToDate.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_ToDate.Appearance.Options.UseFont = true;
            this.labelControl_ToDate.Location = new System.Drawing.Point(356, 161);
            this.labelControl_ToDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_ToDate.Name = "labelControl_ToDate";
            this.labelControl_ToDate.Size = new System.Drawing.Size(37, 13);
            this.labelControl_ToDate.TabIndex = 43;
            this.labelControl_ToDate.Text = "تا تاریخ :";
            // 
            // lookUpEdit_Vaseteh
            // 
            this.lookUpEdit_Vaseteh.Location = new System.Drawing.Point(256, 124);
            this.lookUpEdit_Vaseteh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_Vaseteh.Name = "lookUpEdit_Vaseteh";
            this.lookUpEdit_Vaseteh.Parmida_ActivePlusMultiKeys = true;
            this.lookUpEdit_Vaseteh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lookUpEdit_Vaseteh.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_Vaseteh.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_Vaseteh.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEdit_Vaseteh.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_Vaseteh.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.lookUpEdit_Vaseteh.Size = new System.Drawing.Size(239, 20);
            this.lookUpEdit_Vaseteh.TabIndex = 42;
            // 
            // labelControl_Vaseteh
            // 
            this.labelControl_Vaseteh.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_Vaseteh.Appearance.Options.UseFont = true;
            this.labelControl_Vaseteh.Location = new System.Drawing.Point(501, 126);
            this.labelControl_Vaseteh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Vaseteh.Name = "labelControl_Vaseteh";
            this.labelControl_Vaseteh.Size = new System.Drawing.Size(72, 13);
            this.labelControl_Vaseteh.TabIndex = 41;
            this.labelControl_Vaseteh.Text = "انتخاب واسطه :";
            // 
            // dateEdit_FromDate
            // 
            this.dateEdit_FromDate.EditValue = null;
            this.dateEdit_FromDate.Location = new System.Drawing.Point(401, 159);
            this.dateEdit_FromDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit_FromDate.Name = "dateEdit_FromDate";
            this.dateEdit_FromDate.Parmida_ActivePlusMultiKeys = true;
            this.dateEdit_FromDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_FromDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dateEdit_FromDate.Properties.Appearance.Options.UseFont = true;
            this.dateEdit_FromDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_FromDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_FromDate.Properties.DisplayFormat.FormatString = "";
            this.dateEdit_FromDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_FromDate.Properties.EditFormat.FormatString = "";
            this.dateEdit_FromDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_FromDate.Properties.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.dateEdit_FromDate.Properties.Parmida_CheckDateOnLeave = true;
            this.dateEdit_FromDate.Properties.Parmida_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_FromDate.Size = new System.Drawing.Size(94, 20);
            this.dateEdit_FromDate.TabIndex = 40;
            // 
            // labelControl_FromDate
            // 
            this.labelControl_FromDate.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_FromDate.Appearance.Options.UseFont = true;
            this.labelControl_FromDate.Location = new System.Drawing.Point(501, 161);
            this.labelControl_FromDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_FromDate.Name = "labelControl_FromDate";
            this.labelControl_FromDate.Size = new System.Drawing.Size(38, 13);
            this.labelControl_FromDate.TabIndex = 39;
            this.labelControl_FromDate.Text = "از تاریخ :";
            // 
            // checkEdit_GroupBySanad
            // 
            this.checkEdit_GroupBySanad.Location = new System.Drawing.Point(245, 119);
            this.checkEdit_GroupBySanad.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_GroupBySanad.Name = "checkEdit_GroupBySanad";
            this.checkEdit_GroupBySanad.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_GroupBySanad.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.checkEdit_GroupBySanad.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_GroupBySanad.Properties.Caption = "به تفکیک سند";
            this.checkEdit_GroupBySanad.Size = new System.Drawing.Size(106, 19);
            this.checkEdit_GroupBySanad.TabIndex = 45;
            // 
            // SumLandevaniFromVisitor_PreviewReport
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(605, 332);
            this.Controls.Add(this.checkEdit_GroupBySanad);
            this.Name = "SumLandevaniFromVisitor_PreviewReport";
            this.Text = "SumLandevaniFromVisitor_PreviewReport";
            this.Load += new System.EventHandler(this.SumLandevaniFromVisitor_PreviewReport_Load);
            this.Controls.SetChildIndex(this.xtraTabControl_Setting, 0);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.checkEdit_GroupBySanad, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl_Setting)).EndInit();
            this.xtraTabControl_Setting.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_SelectPrinter)).EndInit();
            this.panelControl_SelectPrinter.ResumeLayout(false);
            this.panelControl_SelectPrinter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PrinterName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_DirectPrint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_FewPrint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ToDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_ToDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Vaseteh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_FromDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_FromDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_GroupBySanad.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        DateEdit dateEdit_ToDate;
        LabelControl labelControl_ToDate;
        LookUpEdit lookUpEdit_Vaseteh;
        LabelControl labelControl_Vaseteh;
        DateEdit dateEdit_FromDate;
        LabelControl labelControl_FromDate;
        CheckEdit checkEdit_GroupBySanad;

        #endregion
    }
}
