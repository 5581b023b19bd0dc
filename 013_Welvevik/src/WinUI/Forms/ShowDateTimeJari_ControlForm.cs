/*
 * Lets the user pick a date and a time, both starting at the current moment, and on confirm joins
 * them into one UTC value in MyDateTime for the caller to read. The confirm handler records
 * whether a date was present in _error. The FormClosing handler reads that flag to block the
 * close, then clears it. The cancel handler clears the flag so the form can close without a new
 * value.
 */
using Welvevik.Properties;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace Welvevik.WinUI.Forms
{
    public class ShowDateTimeJari_ControlForm : MySimpleBaseFixedForm
    {
        private IContainer components;
        /// <summary>
        /// Written only by the confirm handler and always in UTC; if the user cancels, it keeps
        /// whatever value it had before.
        /// </summary>
        public DateTime MyDateTime;
        /// <summary>
        /// One-shot flag: FormClosing reads it once and resets it, so only the close attempt right
        /// after a failed confirm is blocked.
        /// </summary>
        private bool _error;
        private DateEdit dateEdit1;
        private TimeEdit timeEdit1;
        private LabelControl labelControl1;
        private LabelControl labelControl2;

        public ShowDateTimeJari_ControlForm()
        {
            InitializeComponent();
            Text = Resources.ShowDateTimeJari_ControlForm_ShowDateTimeJari_ControlForm_تنظیم_تاریخ_و_زمان;
            dateEdit1.EditValue = DateTime.Now;
            timeEdit1.EditValue = DateTime.Now;
        }

        private void ShowDateTimeJari_ControlForm_Load(object sender, EventArgs e)
        {
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                this.TopMost = true;
            }
        }

        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            _error = false;
            if (dateEdit1.EditValue != null && timeEdit1 != null)
            {
                // The date part comes from dateEdit1 and the hour, minute, second and millisecond
                // come from timeEdit1.Time. The new DateTime has no kind, so ToUniversalTime
                // treats it as local time; for example, 10:00 at a +03:30 offset becomes 06:30
                // UTC.
                DateTime myTime = Convert.ToDateTime(dateEdit1.EditValue);
                MyDateTime = new DateTime(myTime.Year, myTime.Month, myTime.Day, timeEdit1.Time.Hour, timeEdit1.Time.Minute, timeEdit1.Time.Second, timeEdit1.Time.Millisecond).ToUniversalTime();
            }
            else
            {
                _error = true;
            }
        }

        private void ShowDateTimeJari_ControlForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Blocks the close when the last confirm found no date.
            e.Cancel = _error;
            _error = false;
        }

        private void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {
            // Leaves MyDateTime untouched.
            _error = false;
        }

        #region Designer generated code
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(ShowDateTimeJari_ControlForm));
            this.dateEdit1 = new DateEdit();
            this.timeEdit1 = new TimeEdit();
            this.labelControl1 = new LabelControl();
            this.labelControl2 = new LabelControl();
            ((ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((ISupportInitialize)(this.dateEdit1.Properties.CalendarTimeProperties)).BeginInit();
            ((ISupportInitialize)(this.dateEdit1.Properties)).BeginInit();
            ((ISupportInitialize)(this.timeEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new Point(0, 67);
            this.panelControl_Bottom.Margin = new Padding(3, 4, 3, 4);
            this.panelControl_Bottom.Size = new Size(476, 51);
            // 
            // simpleButton_Enseraf
            // 
            this.simpleButton_Enseraf.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (((byte)(0))));
            this.simpleButton_Enseraf.Appearance.Options.UseFont = true;
            this.simpleButton_Enseraf.ImageOptions.Image = ((Image)(resources.GetObject("simpleButton_Enseraf.ImageOptions.Image")));
            this.simpleButton_Enseraf.Click += new EventHandler(this.simpleButton_Enseraf_Click);
            // 
            // simpleButton_Taeed
            // 
            this.simpleButton_Taeed.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (((byte)(0))));
            this.simpleButton_Taeed.Appearance.Options.UseFont = true;
            this.simpleButton_Taeed.ImageOptions.Image = ((Image)(resources.GetObject("simpleButton_Taeed.ImageOptions.Image")));
            this.simpleButton_Taeed.Click += new EventHandler(this.simpleButton_Taeed_Click);
            // 
            // dateEdit1
            // 
            this.dateEdit1.EditValue = null;
            this.dateEdit1.Location = new Point(239, 28);
            this.dateEdit1.Margin = new Padding(3, 2, 3, 2);
            this.dateEdit1.Name = "dateEdit1";
            this.dateEdit1.Wellenia_ActivePlusMultiKeys = true;
            this.dateEdit1.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit1.Properties.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (((byte)(0))));
            this.dateEdit1.Properties.Appearance.Options.UseFont = true;
            this.dateEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.dateEdit1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.dateEdit1.Properties.DisplayFormat.FormatString = "";
            this.dateEdit1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit1.Properties.EditFormat.FormatString = "";
            this.dateEdit1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit1.Properties.Wellenia_CheckDateOnLeave = true;
            this.dateEdit1.Properties.Wellenia_CheckEmptyFillDateOnEnter = true;
            this.dateEdit1.Size = new Size(86, 20);
            this.dateEdit1.TabIndex = 2;
            // 
            // timeEdit1
            // 
            this.timeEdit1.EditValue = new DateTime(2019, 10, 22, 0, 0, 0, 0);
            this.timeEdit1.Location = new Point(31, 28);
            this.timeEdit1.Margin = new Padding(3, 2, 3, 2);
            this.timeEdit1.Name = "timeEdit1";
            this.timeEdit1.Wellenia_ActivePlusMultiKeys = false;
            this.timeEdit1.Properties.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (((byte)(0))));
            this.timeEdit1.Properties.Appearance.Options.UseFont = true;
            this.timeEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.timeEdit1.Size = new Size(86, 20);
            this.timeEdit1.TabIndex = 3;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (((byte)(0))));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new Point(344, 31);
            this.labelControl1.Margin = new Padding(3, 2, 3, 2);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(54, 13);
            this.labelControl1.TabIndex = 4;
            this.labelControl1.Text = "تاریخ امروز :";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (((byte)(0))));
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new Point(135, 31);
            this.labelControl2.Margin = new Padding(3, 2, 3, 2);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new Size(56, 13);
            this.labelControl2.TabIndex = 5;
            this.labelControl2.Text = "زمان فعلی :";
            // 
            // ShowDateTimeJari_ControlForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(476, 118);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.timeEdit1);
            this.Controls.Add(this.dateEdit1);
            this.Margin = new Padding(3, 3, 3, 3);
            this.Name = "ShowDateTimeJari_ControlForm";
            this.Text = "ShowDateTimeJari_ControlForm";
            this.FormClosing += new FormClosingEventHandler(this.ShowDateTimeJari_ControlForm_FormClosing);
            this.Load += new EventHandler(this.ShowDateTimeJari_ControlForm_Load);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.dateEdit1, 0);
            this.Controls.SetChildIndex(this.timeEdit1, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.labelControl2, 0);
            ((ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((ISupportInitialize)(this.dateEdit1.Properties.CalendarTimeProperties)).EndInit();
            ((ISupportInitialize)(this.dateEdit1.Properties)).EndInit();
            ((ISupportInitialize)(this.timeEdit1.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
