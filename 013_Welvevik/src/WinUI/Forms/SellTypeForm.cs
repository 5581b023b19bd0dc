/*
 * Edits one sale-price name, either for a new SellTypeDATA or for one passed in, and writes it
 * into mySellType_Data on confirm. A blank entry sets _Error. FormClosing then cancels the close
 * and clears the flag, so the next close goes through. The cancel button also clears the flag.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Welvevik.MODEL.DATA;

namespace Welvevik.WinUI.Forms
{
    public class SellTypeForm : MySimpleBaseFixedForm
    {
        public SellTypeDATA mySellType_Data;
        /// <summary>
        /// True only between a confirm with a blank name and the next FormClosing or cancel click.
        /// </summary>
        private bool _Error;
        private IContainer components;
        private DevExpress.XtraEditors.TextEdit textEdit_SellTypeName;
        private DevExpress.XtraEditors.LabelControl labelControl_SellTypeName;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
        public SellTypeForm()
        {
            InitializeComponent();
            Text = @"معرفی نام قیمت فروش";
            mySellType_Data = new SellTypeDATA();
        }
        public SellTypeForm(SellTypeDATA myData)
        {
            InitializeComponent();
            Text = @"اصلاح نام قیمت فروش";
            mySellType_Data = myData;
            // Prefills the box so the existing name can be edited.
            textEdit_SellTypeName.Text = mySellType_Data.SellTypeName;
        }

        private void SellTypeForm_Load(object sender, EventArgs e)
        {
            textEdit_SellTypeName.Select();
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }
        }

        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            _Error = false;
            // Because of Trim, a name made only of spaces counts as blank. A valid name is still
            // stored untrimmed, up to the box's 30-character limit.
            if (textEdit_SellTypeName.Text.Trim() == "")
            {
                _Error = true;
                dxErrorProvider1.SetError(textEdit_SellTypeName, "لطفا نام قیمت فروش را وارد کنید ");
            }
            // The name is copied only when it is not empty; callers should check the dialog result before
            // using it.
            if (!_Error)
                mySellType_Data.SellTypeName = textEdit_SellTypeName.Text;
        }

        private void SellTypeForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = _Error;
            // Cleared so that a later close attempt is not cancelled again.
            _Error = false;
        }

        private void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {
            _Error = false;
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
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SellTypeForm));
            textEdit_SellTypeName = new DevExpress.XtraEditors.TextEdit();
            labelControl_SellTypeName = new DevExpress.XtraEditors.LabelControl();
            dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(components);
            ((ISupportInitialize)panelControl_Bottom).BeginInit();
            panelControl_Bottom.SuspendLayout();
            ((ISupportInitialize)textEdit_SellTypeName.Properties).BeginInit();
            ((ISupportInitialize)dxErrorProvider1).BeginInit();
            SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            panelControl_Bottom.Location = new Point(0, 83);
            panelControl_Bottom.Margin = new Padding(3, 4, 3, 4);
            panelControl_Bottom.Size = new Size(375, 50);
            // 
            // simpleButton_Enseraf
            // 
            simpleButton_Enseraf.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            simpleButton_Enseraf.Appearance.Options.UseFont = true;
            simpleButton_Enseraf.ImageOptions.Image = (Image)resources.GetObject("simpleButton_Enseraf.ImageOptions.Image");
            simpleButton_Enseraf.Click += new EventHandler(simpleButton_Enseraf_Click);
            // 
            // simpleButton_Taeed
            // 
            simpleButton_Taeed.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            simpleButton_Taeed.Appearance.Options.UseFont = true;
            simpleButton_Taeed.ImageOptions.Image = (Image)resources.GetObject("simpleButton_Taeed.ImageOptions.Image");
            simpleButton_Taeed.Click += new EventHandler(simpleButton_Taeed_Click);
            // 
            // textEdit_SellTypeName
            // 
            textEdit_SellTypeName.EditValue = "";
            textEdit_SellTypeName.Location = new Point(22, 39);
            textEdit_SellTypeName.Margin = new Padding(3, 2, 3, 2);
            textEdit_SellTypeName.Name = "textEdit_SellTypeName";
            textEdit_SellTypeName.Parmida_ActivePlusMultiKeys = false;
            textEdit_SellTypeName.Properties.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            textEdit_SellTypeName.Properties.Appearance.Options.UseFont = true;
            textEdit_SellTypeName.Properties.MaxLength = 30;
            textEdit_SellTypeName.RightToLeft = RightToLeft.Yes;
            textEdit_SellTypeName.Size = new Size(245, 20);
            textEdit_SellTypeName.TabIndex = 10;
            // 
            // labelControl_SellTypeName
            // 
            labelControl_SellTypeName.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            labelControl_SellTypeName.Appearance.Options.UseFont = true;
            labelControl_SellTypeName.Location = new Point(273, 41);
            labelControl_SellTypeName.Margin = new Padding(3, 2, 3, 2);
            labelControl_SellTypeName.Name = "labelControl_SellTypeName";
            labelControl_SellTypeName.Size = new Size(80, 13);
            labelControl_SellTypeName.TabIndex = 9;
            labelControl_SellTypeName.Text = "نام قیمت فروش :";
            // 
            // dxErrorProvider1
            // 
            dxErrorProvider1.ContainerControl = this;
            // 
            // SellTypeForm
            // 
            Appearance.Options.UseFont = true;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(375, 133);
            Controls.Add(textEdit_SellTypeName);
            Controls.Add(labelControl_SellTypeName);
            Name = "SellTypeForm";
            Text = "SellTypeForm";
            FormClosing += new FormClosingEventHandler(SellTypeForm_FormClosing);
            Load += new EventHandler(SellTypeForm_Load);
            Controls.SetChildIndex(panelControl_Bottom, 0);
            Controls.SetChildIndex(labelControl_SellTypeName, 0);
            Controls.SetChildIndex(textEdit_SellTypeName, 0);
            ((ISupportInitialize)panelControl_Bottom).EndInit();
            panelControl_Bottom.ResumeLayout(false);
            ((ISupportInitialize)textEdit_SellTypeName.Properties).EndInit();
            ((ISupportInitialize)dxErrorProvider1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
