/*
 * Lays out the exit dialog and controls when it may close: FormClosing cancels while myWaitForExit
 * is true, so simpleButton_Enseraf's handler clears that flag and sets CancelButtonClicked before
 * calling Close.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;

namespace Welvevik.WinUI.Forms
{
    public partial class ApplicationCloseForm : MySimpleBaseFixedForm
    {
        private void groupControl_Exit_Paint(object sender, PaintEventArgs e)
        {

        }
        private void ApplicationCloseForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = myWaitForExit ;
        }
        private void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {
            // This must be cleared before Close, or FormClosing would cancel this close.
            myWaitForExit = false;
            CancelButtonClicked = true;
            Close();
        }
        private void radioGroup_ExitType_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        protected override void Dispose(bool disposing)
        {
            // components stays null if InitializeComponent never ran, hence the check.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Welvevik.WinUI.Forms.ApplicationCloseForm));
            this.groupControl_Exit = new DevExpress.XtraEditors.GroupControl();
            this.myBookPlus = new AxTINYLib.AxTinyPlusCtrl();
            this.radioGroup_ExitType = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl_Path = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Path = new DevExpress.XtraEditors.TextEdit();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.progressBarControl1 = new DevExpress.XtraEditors.ProgressBarControl();
            this.myBook = new AxTINYLib.AxTiny();
            this.labelControl_ServerClient = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Exit)).BeginInit();
            this.groupControl_Exit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myBookPlus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_ExitType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Path.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myBook)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 218);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl_Bottom.Size = new System.Drawing.Size(435, 56);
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
            // groupControl_Exit
            // 
            this.groupControl_Exit.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_Exit.Appearance.Options.UseFont = true;
            this.groupControl_Exit.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_Exit.AppearanceCaption.Options.UseFont = true;
            this.groupControl_Exit.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_Exit.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_Exit.Controls.Add(this.myBookPlus);
            this.groupControl_Exit.Controls.Add(this.radioGroup_ExitType);
            this.groupControl_Exit.Location = new System.Drawing.Point(10, 10);
            this.groupControl_Exit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl_Exit.Name = "groupControl_Exit";
            this.groupControl_Exit.Size = new System.Drawing.Size(413, 96);
            this.groupControl_Exit.TabIndex = 196;
            this.groupControl_Exit.Text = "نحوه خروج از نرم افزار";
            this.groupControl_Exit.Paint += new System.Windows.Forms.PaintEventHandler(this.groupControl_Exit_Paint);
            // 
            // myBookPlus
            // 
            this.myBookPlus.Enabled = true;
            this.myBookPlus.Location = new System.Drawing.Point(125, 0);
            this.myBookPlus.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.myBookPlus.Name = "myBookPlus";
            this.myBookPlus.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("myBookPlus.OcxState")));
            this.myBookPlus.Size = new System.Drawing.Size(192, 192);
            this.myBookPlus.TabIndex = 208;
            this.myBookPlus.Visible = false;
            // 
            // radioGroup_ExitType
            // 
            this.radioGroup_ExitType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioGroup_ExitType.Location = new System.Drawing.Point(2, 20);
            this.radioGroup_ExitType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radioGroup_ExitType.Name = "radioGroup_ExitType";
            this.radioGroup_ExitType.Wellenia_ActivePlusMultiKeys = false;
            this.radioGroup_ExitType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioGroup_ExitType.Properties.Appearance.Options.UseFont = true;
            this.radioGroup_ExitType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "خروج از برنامه و تهیه کپی پشتیبان"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "خروج از برنامه بدون کپی پشتیبان")});
            this.radioGroup_ExitType.Size = new System.Drawing.Size(409, 74);
            this.radioGroup_ExitType.TabIndex = 37;
            this.radioGroup_ExitType.SelectedIndexChanged += new System.EventHandler(this.radioGroup_ExitType_SelectedIndexChanged);
            // 
            // labelControl_Path
            // 
            this.labelControl_Path.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Path.Appearance.Options.UseFont = true;
            this.labelControl_Path.Location = new System.Drawing.Point(332, 115);
            this.labelControl_Path.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Path.Name = "labelControl_Path";
            this.labelControl_Path.Size = new System.Drawing.Size(82, 13);
            this.labelControl_Path.TabIndex = 204;
            this.labelControl_Path.Text = "نام فایل پشتیبان :";
            // 
            // textEdit_Path
            // 
            this.textEdit_Path.EditValue = "";
            this.textEdit_Path.Location = new System.Drawing.Point(10, 132);
            this.textEdit_Path.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_Path.Name = "textEdit_Path";
            this.textEdit_Path.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_Path.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_Path.Properties.Appearance.Options.UseFont = true;
            this.textEdit_Path.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit_Path.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.textEdit_Path.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_Path.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.textEdit_Path.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.textEdit_Path.Properties.ReadOnly = true;
            this.textEdit_Path.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_Path.Size = new System.Drawing.Size(404, 20);
            this.textEdit_Path.TabIndex = 205;
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // progressBarControl1
            // 
            this.progressBarControl1.Location = new System.Drawing.Point(10, 166);
            this.progressBarControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.progressBarControl1.Name = "progressBarControl1";
            this.progressBarControl1.Wellenia_ActivePlusMultiKeys = false;
            this.progressBarControl1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.progressBarControl1.Properties.ShowTitle = true;
            this.progressBarControl1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.progressBarControl1.Size = new System.Drawing.Size(404, 23);
            this.progressBarControl1.TabIndex = 208;
            // 
            // myBook
            // 
            this.myBook.Enabled = true;
            this.myBook.Location = new System.Drawing.Point(31, 121);
            this.myBook.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.myBook.Name = "myBook";
            this.myBook.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("myBook.OcxState")));
            this.myBook.Size = new System.Drawing.Size(100, 50);
            this.myBook.TabIndex = 38;
            this.myBook.Visible = false;
            // 
            // labelControl_ServerClient
            // 
            this.labelControl_ServerClient.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.labelControl_ServerClient.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_ServerClient.Appearance.Options.UseBackColor = true;
            this.labelControl_ServerClient.Appearance.Options.UseFont = true;
            this.labelControl_ServerClient.Location = new System.Drawing.Point(16, 199);
            this.labelControl_ServerClient.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_ServerClient.Name = "labelControl_ServerClient";
            this.labelControl_ServerClient.Size = new System.Drawing.Size(38, 13);
            this.labelControl_ServerClient.TabIndex = 209;
            this.labelControl_ServerClient.Text = "SERVER";
            // 
            // ApplicationCloseForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(435, 274);
            this.Controls.Add(this.labelControl_ServerClient);
            this.Controls.Add(this.progressBarControl1);
            this.Controls.Add(this.myBook);
            this.Controls.Add(this.textEdit_Path);
            this.Controls.Add(this.labelControl_Path);
            this.Controls.Add(this.groupControl_Exit);
            this.Name = "ApplicationCloseForm";
            this.Text = "ApplicationCloseForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ApplicationCloseForm_FormClosing);
            this.Load += new System.EventHandler(this.ApplicationCloseForm_Load);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.groupControl_Exit, 0);
            this.Controls.SetChildIndex(this.labelControl_Path, 0);
            this.Controls.SetChildIndex(this.textEdit_Path, 0);
            this.Controls.SetChildIndex(this.myBook, 0);
            this.Controls.SetChildIndex(this.progressBarControl1, 0);
            this.Controls.SetChildIndex(this.labelControl_ServerClient, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Exit)).EndInit();
            this.groupControl_Exit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.myBookPlus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_ExitType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Path.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myBook)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
