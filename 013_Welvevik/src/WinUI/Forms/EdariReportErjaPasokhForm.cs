/*
 * A WinForms dialog for entering a new reply record or editing an existing one. The parameterless
 * constructor fills the date, weekday and time from the current moment and hides the finished
 * checkbox. The other constructor loads a given record into the editors and shows that checkbox
 * only to supervisors. The confirm handler validates the reply text and writes the editor values
 * into myEdariReportErjaPasokh. A private error flag set there is read by FormClosing to keep the
 * form open.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Welvevik.WinUI.Forms
{
    public class EdariReportErjaPasokhForm : MySimpleBaseFixedForm
    {
        private MODEL.DA.CommonDA m_CommonDA;
        /// <summary>
        /// Holds the record the form edits; in edit mode it is the object passed to the
        /// constructor, and confirm writes the editor values into it.
        /// </summary>
        public MODEL.DATA.EdariReportErjaPasokhDATA myEdariReportErjaPasokh;
        /// <summary>
        /// Set by confirm when validation fails and cleared by cancel; FormClosing cancels the
        /// close while it is true.
        /// </summary>
        private bool _Error;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.TimeEdit timeEdit_PasokhTime;
        private DevExpress.XtraEditors.LabelControl labelControl_PasokhTime;
        private DevExpress.XtraEditors.LabelControl labelControl_DayName;
        private DevExpress.XtraEditors.LabelControl labelControl_PasokhDate;
        private DevExpress.XtraEditors.DateEdit dateEdit_PasokhDate;
        private DevExpress.XtraEditors.MemoEdit memoEdit_Pasokh;
        private DevExpress.XtraEditors.LabelControl labelControl_Pasokh;
        private DevExpress.XtraEditors.TextEdit textEdit_Description;
        private DevExpress.XtraEditors.LabelControl labelControl_Description;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Finished;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Attachment;

        public EdariReportErjaPasokhForm()
        {
            InitializeComponent();
            m_CommonDA = new MODEL.DA.CommonDA();
            Text = "پاسخ جدید";
            myEdariReportErjaPasokh = new MODEL.DATA.EdariReportErjaPasokhDATA();

            dateEdit_PasokhDate.EditValue = DateTime.Now;
            labelControl_DayName.Text = m_CommonDA.RetDayOfWeak(DateTime.Now);

            string xTimeLong = m_CommonDA.CurrentTimeLong();
            timeEdit_PasokhTime.EditValue = xTimeLong;

            // New replies keep the checkbox hidden and unchecked, so confirm stores Finished as
            // false.
            checkEdit_Finished.Visible = false;

            dateEdit_PasokhDate.Select();
        }

        public EdariReportErjaPasokhForm(MODEL.DATA.EdariReportErjaPasokhDATA EdariReportErjaPasokh_Data)
        {
            InitializeComponent();
            m_CommonDA = new MODEL.DA.CommonDA();
            Text = "اصلاح پاسخ";
            myEdariReportErjaPasokh = EdariReportErjaPasokh_Data;

            dateEdit_PasokhDate.EditValue = myEdariReportErjaPasokh.PasokhDate;
            labelControl_DayName.Text = m_CommonDA.RetDayOfWeak(myEdariReportErjaPasokh.PasokhDate);
            timeEdit_PasokhTime.EditValue = myEdariReportErjaPasokh.PasokhTime;
            memoEdit_Pasokh.EditValue = myEdariReportErjaPasokh.Pasokh;
            textEdit_Description.EditValue = myEdariReportErjaPasokh.Description;

            // Non-supervisors can't see the checkbox, but confirm still writes its Checked state
            // back, so the loaded Finished value is kept.
            checkEdit_Finished.Visible = HomePageForm.CurrentUser_Data.SuperVisor;
            checkEdit_Finished.Checked = myEdariReportErjaPasokh.Finished;


            dateEdit_PasokhDate.Select();
        }

        private void EdariReportErjaPasokhForm_Load(object sender, EventArgs e)
        {
            // The check is > 0, so the marker must appear after the first character; a match at
            // index 0 leaves TopMost off.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }
        }

        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            _Error = false;

            // Convert.ToString turns a null EditValue into an empty string, so null, empty and
            // whitespace-only replies all fail. The return comes before any field is written, so
            // the record stays unchanged.
            if (Convert.ToString(memoEdit_Pasokh.EditValue).Trim() == "")
            {
                dxErrorProvider1.SetError(memoEdit_Pasokh, "لطفا پاسخ را وارد نمایید");
                _Error = true;
                return;
            }

            // The date is converted from the editor's displayed text through ShamsiToMiladi, not
            // read from EditValue.
            myEdariReportErjaPasokh.PasokhDate = m_CommonDA.ShamsiToMiladi(dateEdit_PasokhDate.Text);
            // Stores the label text, which was last set by a constructor or the date-change
            // handler.
            myEdariReportErjaPasokh.PasokhDay = labelControl_DayName.Text;
            myEdariReportErjaPasokh.Pasokh = Convert.ToString(memoEdit_Pasokh.EditValue).Trim();

            // Hour and minute are zero-padded to two digits and seconds are dropped; 9:05:30
            // becomes "09:05".
            DateTime dt_Time = Convert.ToDateTime(timeEdit_PasokhTime.EditValue);
            string h = dt_Time.Hour.ToString();
            if (h.Length == 1)
            {
                h = "0" + h;
            }
            string mm = dt_Time.Minute.ToString();
            if (mm.Length == 1)
            {
                mm = "0" + mm;
            }
            myEdariReportErjaPasokh.PasokhTime = h + ":" + mm;
            myEdariReportErjaPasokh.Description = Convert.ToString(textEdit_Description.EditValue).Trim();
            myEdariReportErjaPasokh.Finished = checkEdit_Finished.Checked;
        }

        private void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {
            // Clears an error left by an earlier failed confirm so cancel can close the form.
            _Error = false;
        }

        private void EdariReportErjaPasokhForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = _Error;
        }

        private void dateEdit_PasokhDate_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Conversion errors, such as from partially typed date text, are shown in a
                // message box instead of propagating, and the label keeps its previous day name.
                labelControl_DayName.Text = m_CommonDA.RetDayOfWeak(m_CommonDA.ShamsiToMiladi(dateEdit_PasokhDate.Text));
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void simpleButton_Attachment_Click(object sender, EventArgs e)
        {
            using (EdariReportErjaPasokhAttachmentForm FRM = new EdariReportErjaPasokhAttachmentForm(
                myEdariReportErjaPasokh.TheEdariReportErjaPasokhAttachment))
            {
                // The attachment dialog is modal and is disposed when it closes.
                FRM.ShowDialog();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// panelControl_Bottom, simpleButton_Taeed and simpleButton_Enseraf are not created here;
        /// this method only repositions them and attaches the click handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EdariReportErjaPasokhForm));
            this.timeEdit_PasokhTime = new DevExpress.XtraEditors.TimeEdit();
            this.labelControl_PasokhTime = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_DayName = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_PasokhDate = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_PasokhDate = new DevExpress.XtraEditors.DateEdit();
            this.memoEdit_Pasokh = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl_Pasokh = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Description = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_Description = new DevExpress.XtraEditors.LabelControl();
            this.checkEdit_Finished = new DevExpress.XtraEditors.CheckEdit();
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.simpleButton_Attachment = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.timeEdit_PasokhTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_PasokhDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_PasokhDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_Pasokh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Description.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Finished.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Controls.Add(this.simpleButton_Attachment);
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 255);
            this.panelControl_Bottom.Size = new System.Drawing.Size(771, 57);
            this.panelControl_Bottom.Controls.SetChildIndex(this.simpleButton_Taeed, 0);
            this.panelControl_Bottom.Controls.SetChildIndex(this.simpleButton_Enseraf, 0);
            this.panelControl_Bottom.Controls.SetChildIndex(this.simpleButton_Attachment, 0);
            // 
            // simpleButton_Enseraf
            // 
            this.simpleButton_Enseraf.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Enseraf.Appearance.Options.UseFont = true;
            this.simpleButton_Enseraf.Location = new System.Drawing.Point(176, 5);
            this.simpleButton_Enseraf.Size = new System.Drawing.Size(154, 48);
            this.simpleButton_Enseraf.Click += new System.EventHandler(this.simpleButton_Enseraf_Click);
            // 
            // simpleButton_Taeed
            // 
            this.simpleButton_Taeed.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Taeed.Appearance.Options.UseFont = true;
            this.simpleButton_Taeed.Location = new System.Drawing.Point(16, 5);
            this.simpleButton_Taeed.Size = new System.Drawing.Size(154, 48);
            this.simpleButton_Taeed.Click += new System.EventHandler(this.simpleButton_Taeed_Click);
            // 
            // timeEdit_PasokhTime
            // 
            this.timeEdit_PasokhTime.EditValue = new System.DateTime(2019, 11, 11, 0, 0, 0, 0);
            this.timeEdit_PasokhTime.Location = new System.Drawing.Point(89, 41);
            this.timeEdit_PasokhTime.Name = "timeEdit_PasokhTime";
            this.timeEdit_PasokhTime.Parmida_ActivePlusMultiKeys = true;
            this.timeEdit_PasokhTime.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.timeEdit_PasokhTime.Properties.Appearance.Options.UseFont = true;
            this.timeEdit_PasokhTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeEdit_PasokhTime.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.timeEdit_PasokhTime.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.timeEdit_PasokhTime.Properties.TimeEditStyle = DevExpress.XtraEditors.Repository.TimeEditStyle.TouchUI;
            this.timeEdit_PasokhTime.Properties.ValidateOnEnterKey = true;
            this.timeEdit_PasokhTime.Size = new System.Drawing.Size(100, 22);
            this.timeEdit_PasokhTime.TabIndex = 114;
            // 
            // labelControl_PasokhTime
            // 
            this.labelControl_PasokhTime.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_PasokhTime.Appearance.Options.UseFont = true;
            this.labelControl_PasokhTime.Location = new System.Drawing.Point(198, 43);
            this.labelControl_PasokhTime.Name = "labelControl_PasokhTime";
            this.labelControl_PasokhTime.Size = new System.Drawing.Size(80, 16);
            this.labelControl_PasokhTime.TabIndex = 113;
            this.labelControl_PasokhTime.Text = "ساعت پاسخ :";
            // 
            // labelControl_DayName
            // 
            this.labelControl_DayName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_DayName.Appearance.Options.UseFont = true;
            this.labelControl_DayName.Appearance.Options.UseTextOptions = true;
            this.labelControl_DayName.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl_DayName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl_DayName.Location = new System.Drawing.Point(8, 14);
            this.labelControl_DayName.Name = "labelControl_DayName";
            this.labelControl_DayName.Size = new System.Drawing.Size(75, 19);
            this.labelControl_DayName.TabIndex = 112;
            this.labelControl_DayName.Text = "روز";
            // 
            // labelControl_PasokhDate
            // 
            this.labelControl_PasokhDate.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_PasokhDate.Appearance.Options.UseFont = true;
            this.labelControl_PasokhDate.Location = new System.Drawing.Point(195, 15);
            this.labelControl_PasokhDate.Name = "labelControl_PasokhDate";
            this.labelControl_PasokhDate.Size = new System.Drawing.Size(69, 16);
            this.labelControl_PasokhDate.TabIndex = 110;
            this.labelControl_PasokhDate.Text = "تاریخ پاسخ :";
            // 
            // dateEdit_PasokhDate
            // 
            this.dateEdit_PasokhDate.EditValue = null;
            this.dateEdit_PasokhDate.Location = new System.Drawing.Point(89, 12);
            this.dateEdit_PasokhDate.Name = "dateEdit_PasokhDate";
            this.dateEdit_PasokhDate.Parmida_ActivePlusMultiKeys = true;
            this.dateEdit_PasokhDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_PasokhDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateEdit_PasokhDate.Properties.Appearance.Options.UseFont = true;
            this.dateEdit_PasokhDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_PasokhDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_PasokhDate.Properties.DisplayFormat.FormatString = "";
            this.dateEdit_PasokhDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_PasokhDate.Properties.EditFormat.FormatString = "";
            this.dateEdit_PasokhDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_PasokhDate.Properties.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.dateEdit_PasokhDate.Properties.Parmida_CheckDateOnLeave = true;
            this.dateEdit_PasokhDate.Properties.Parmida_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_PasokhDate.Size = new System.Drawing.Size(100, 22);
            this.dateEdit_PasokhDate.TabIndex = 111;
            this.dateEdit_PasokhDate.EditValueChanged += new System.EventHandler(this.dateEdit_PasokhDate_EditValueChanged);
            // 
            // memoEdit_Pasokh
            // 
            this.memoEdit_Pasokh.Location = new System.Drawing.Point(289, 14);
            this.memoEdit_Pasokh.Name = "memoEdit_Pasokh";
            this.memoEdit_Pasokh.Parmida_ActivePlusMultiKeys = true;
            this.memoEdit_Pasokh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.memoEdit_Pasokh.Properties.Appearance.Options.UseFont = true;
            this.memoEdit_Pasokh.Properties.MaxLength = 4000;
            this.memoEdit_Pasokh.Size = new System.Drawing.Size(406, 173);
            this.memoEdit_Pasokh.TabIndex = 119;
            // 
            // labelControl_Pasokh
            // 
            this.labelControl_Pasokh.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Pasokh.Appearance.Options.UseFont = true;
            this.labelControl_Pasokh.Location = new System.Drawing.Point(701, 15);
            this.labelControl_Pasokh.Name = "labelControl_Pasokh";
            this.labelControl_Pasokh.Size = new System.Drawing.Size(39, 16);
            this.labelControl_Pasokh.TabIndex = 118;
            this.labelControl_Pasokh.Text = "پاسخ :";
            // 
            // textEdit_Description
            // 
            this.textEdit_Description.EditValue = "";
            this.textEdit_Description.Location = new System.Drawing.Point(16, 193);
            this.textEdit_Description.Name = "textEdit_Description";
            this.textEdit_Description.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_Description.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_Description.Properties.Appearance.Options.UseFont = true;
            this.textEdit_Description.Properties.MaxLength = 500;
            this.textEdit_Description.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textEdit_Description.Size = new System.Drawing.Size(679, 22);
            this.textEdit_Description.TabIndex = 120;
            // 
            // labelControl_Description
            // 
            this.labelControl_Description.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Description.Appearance.Options.UseFont = true;
            this.labelControl_Description.Location = new System.Drawing.Point(701, 196);
            this.labelControl_Description.Name = "labelControl_Description";
            this.labelControl_Description.Size = new System.Drawing.Size(58, 16);
            this.labelControl_Description.TabIndex = 121;
            this.labelControl_Description.Text = "توضیحات :";
            // 
            // checkEdit_Finished
            // 
            this.checkEdit_Finished.Location = new System.Drawing.Point(141, 167);
            this.checkEdit_Finished.Name = "checkEdit_Finished";
            this.checkEdit_Finished.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_Finished.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_Finished.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_Finished.Properties.AutoWidth = true;
            this.checkEdit_Finished.Properties.Caption = "پاسخ قانع کننده است";
            this.checkEdit_Finished.Size = new System.Drawing.Size(142, 20);
            this.checkEdit_Finished.TabIndex = 2;
            // 
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ContainerControl = this;
            // 
            // simpleButton_Attachment
            // 
            this.simpleButton_Attachment.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Attachment.Appearance.Options.UseFont = true;
            this.simpleButton_Attachment.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Attachment.Image")));
            this.simpleButton_Attachment.Location = new System.Drawing.Point(605, 5);
            this.simpleButton_Attachment.Name = "simpleButton_Attachment";
            this.simpleButton_Attachment.Size = new System.Drawing.Size(154, 48);
            this.simpleButton_Attachment.TabIndex = 119;
            this.simpleButton_Attachment.Text = "پیوست های فرم ";
            this.simpleButton_Attachment.Click += new System.EventHandler(this.simpleButton_Attachment_Click);
            // 
            // EdariReportErjaPasokhForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(771, 312);
            this.Controls.Add(this.checkEdit_Finished);
            this.Controls.Add(this.labelControl_Description);
            this.Controls.Add(this.textEdit_Description);
            this.Controls.Add(this.memoEdit_Pasokh);
            this.Controls.Add(this.labelControl_Pasokh);
            this.Controls.Add(this.timeEdit_PasokhTime);
            this.Controls.Add(this.labelControl_PasokhTime);
            this.Controls.Add(this.labelControl_DayName);
            this.Controls.Add(this.labelControl_PasokhDate);
            this.Controls.Add(this.dateEdit_PasokhDate);
            this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.Name = "EdariReportErjaPasokhForm";
            this.Text = "EdariReportErjaPasokhForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.EdariReportErjaPasokhForm_FormClosing);
            this.Load += new System.EventHandler(this.EdariReportErjaPasokhForm_Load);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.dateEdit_PasokhDate, 0);
            this.Controls.SetChildIndex(this.labelControl_PasokhDate, 0);
            this.Controls.SetChildIndex(this.labelControl_DayName, 0);
            this.Controls.SetChildIndex(this.labelControl_PasokhTime, 0);
            this.Controls.SetChildIndex(this.timeEdit_PasokhTime, 0);
            this.Controls.SetChildIndex(this.labelControl_Pasokh, 0);
            this.Controls.SetChildIndex(this.memoEdit_Pasokh, 0);
            this.Controls.SetChildIndex(this.textEdit_Description, 0);
            this.Controls.SetChildIndex(this.labelControl_Description, 0);
            this.Controls.SetChildIndex(this.checkEdit_Finished, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.timeEdit_PasokhTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_PasokhDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_PasokhDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_Pasokh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Description.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Finished.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
