/*
 * Asks which of two text-file import kinds to use and stores the chosen radio index in
 * _TxtFileType on confirm. The first option is preselected, and Load may make the form TopMost
 * depending on SplashForm._Kit.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public class SelectTextFileTypesForm : MySimpleBaseFixedForm
    {
        public int _TxtFileType;
        private IContainer components;
        private DevExpress.XtraEditors.GroupControl groupControl_TxtFileTpe;
        private DevExpress.XtraEditors.RadioGroup radioGroup_TxtFileTpe;
        public SelectTextFileTypesForm()
        {
            InitializeComponent();

            Text = @"انتخاب نوع فایل متنی";
            radioGroup_TxtFileTpe.SelectedIndex = 0;
        }

        private void SelectTextFileTypesForm_Load(object sender, EventArgs e)
        {
            // With this ordinal search, a match at position 0 does not count; only later positions
            // set TopMost.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }
        }

        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            // 0 means the first radio item and 1 the second.
            _TxtFileType = radioGroup_TxtFileTpe.SelectedIndex;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SelectTextFileTypesForm));
            groupControl_TxtFileTpe = new DevExpress.XtraEditors.GroupControl();
            radioGroup_TxtFileTpe = new DevExpress.XtraEditors.RadioGroup();
            ((ISupportInitialize)panelControl_Bottom).BeginInit();
            panelControl_Bottom.SuspendLayout();
            ((ISupportInitialize)groupControl_TxtFileTpe).BeginInit();
            groupControl_TxtFileTpe.SuspendLayout();
            ((ISupportInitialize)radioGroup_TxtFileTpe.Properties).BeginInit();
            SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            panelControl_Bottom.Location = new Point(0, 162);
            panelControl_Bottom.Margin = new Padding(3, 4, 3, 4);
            panelControl_Bottom.Size = new Size(429, 54);
            // 
            // simpleButton_Enseraf
            // 
            simpleButton_Enseraf.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            simpleButton_Enseraf.Appearance.Options.UseFont = true;
            simpleButton_Enseraf.ImageOptions.Image = (Image)resources.GetObject("simpleButton_Enseraf.ImageOptions.Image");
            // 
            // simpleButton_Taeed
            // 
            simpleButton_Taeed.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            simpleButton_Taeed.Appearance.Options.UseFont = true;
            simpleButton_Taeed.ImageOptions.Image = (Image)resources.GetObject("simpleButton_Taeed.ImageOptions.Image");
            simpleButton_Taeed.Click += new EventHandler(simpleButton_Taeed_Click);
            // 
            // groupControl_TxtFileTpe
            // 
            groupControl_TxtFileTpe.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            groupControl_TxtFileTpe.Appearance.Options.UseFont = true;
            groupControl_TxtFileTpe.AppearanceCaption.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            groupControl_TxtFileTpe.AppearanceCaption.Options.UseFont = true;
            groupControl_TxtFileTpe.AppearanceCaption.Options.UseTextOptions = true;
            groupControl_TxtFileTpe.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            groupControl_TxtFileTpe.Controls.Add(radioGroup_TxtFileTpe);
            groupControl_TxtFileTpe.Location = new Point(34, 22);
            groupControl_TxtFileTpe.Margin = new Padding(3, 2, 3, 2);
            groupControl_TxtFileTpe.Name = "groupControl_TxtFileTpe";
            groupControl_TxtFileTpe.Size = new Size(357, 122);
            groupControl_TxtFileTpe.TabIndex = 2;
            groupControl_TxtFileTpe.Text = "انتخاب نوع فایل متنی";
            // 
            // radioGroup_TxtFileTpe
            // 
            radioGroup_TxtFileTpe.Dock = DockStyle.Fill;
            radioGroup_TxtFileTpe.Location = new Point(2, 20);
            radioGroup_TxtFileTpe.Margin = new Padding(3, 2, 3, 2);
            radioGroup_TxtFileTpe.Name = "radioGroup_TxtFileTpe";
            radioGroup_TxtFileTpe.Parmida_ActivePlusMultiKeys = false;
            radioGroup_TxtFileTpe.Properties.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            radioGroup_TxtFileTpe.Properties.Appearance.Options.UseFont = true;
            radioGroup_TxtFileTpe.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
                new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "فراخوانی اقلام از فایل متنی"),
                new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "فراخوانی اقلام از فایل متنی مربوط به گزارش فروش کاربران")});
            radioGroup_TxtFileTpe.Size = new Size(353, 100);
            radioGroup_TxtFileTpe.TabIndex = 0;
            // 
            // SelectTextFileTypesForm
            // 
            Appearance.Options.UseFont = true;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(429, 216);
            Controls.Add(groupControl_TxtFileTpe);
            Name = "SelectTextFileTypesForm";
            Text = "SelectTextFileTypesForm";
            Load += new EventHandler(SelectTextFileTypesForm_Load);
            Controls.SetChildIndex(panelControl_Bottom, 0);
            Controls.SetChildIndex(groupControl_TxtFileTpe, 0);
            ((ISupportInitialize)panelControl_Bottom).EndInit();
            panelControl_Bottom.ResumeLayout(false);
            ((ISupportInitialize)groupControl_TxtFileTpe).EndInit();
            groupControl_TxtFileTpe.ResumeLayout(false);
            ((ISupportInitialize)radioGroup_TxtFileTpe.Properties).EndInit();
            ResumeLayout(false);
        }
    }
}
