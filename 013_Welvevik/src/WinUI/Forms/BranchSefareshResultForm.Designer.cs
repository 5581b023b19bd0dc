using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Welvevik.MODEL.DATA;

namespace Welvevik.WinUI.Forms
{
    partial class BranchSefareshResultForm : MySimpleBasedFixedNoButtonForm
    {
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
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BranchSefareshResultForm));
            this.simpleButton_Exit = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit_OrderNumber = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_OrderNumber = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_ProductOrderId = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_SabtShod = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_ProductOrderId = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_OrderNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ProductOrderId.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // simpleButton_Exit
            // 
            this.simpleButton_Exit.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Exit.Appearance.Options.UseFont = true;
            this.simpleButton_Exit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButton_Exit.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Exit.ImageOptions.Image")));
            this.simpleButton_Exit.Location = new System.Drawing.Point(90, 134);
            this.simpleButton_Exit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_Exit.Name = "simpleButton_Exit";
            this.simpleButton_Exit.Size = new System.Drawing.Size(147, 32);
            this.simpleButton_Exit.TabIndex = 78;
            this.simpleButton_Exit.Text = "خروج";
            // 
            // textEdit_OrderNumber
            // 
            this.textEdit_OrderNumber.Location = new System.Drawing.Point(52, 57);
            this.textEdit_OrderNumber.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textEdit_OrderNumber.Name = "textEdit_OrderNumber";
            this.textEdit_OrderNumber.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_OrderNumber.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_OrderNumber.Properties.Appearance.Options.UseFont = true;
            this.textEdit_OrderNumber.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit_OrderNumber.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit_OrderNumber.Properties.ReadOnly = true;
            this.textEdit_OrderNumber.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_OrderNumber.Size = new System.Drawing.Size(108, 32);
            this.textEdit_OrderNumber.TabIndex = 77;
            // 
            // labelControl_OrderNumber
            // 
            this.labelControl_OrderNumber.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_OrderNumber.Appearance.Options.UseFont = true;
            this.labelControl_OrderNumber.Location = new System.Drawing.Point(166, 64);
            this.labelControl_OrderNumber.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl_OrderNumber.Name = "labelControl_OrderNumber";
            this.labelControl_OrderNumber.Size = new System.Drawing.Size(77, 13);
            this.labelControl_OrderNumber.TabIndex = 76;
            this.labelControl_OrderNumber.Text = "شماره سفارش :";
            // 
            // textEdit_ProductOrderId
            // 
            this.textEdit_ProductOrderId.Location = new System.Drawing.Point(52, 23);
            this.textEdit_ProductOrderId.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textEdit_ProductOrderId.Name = "textEdit_ProductOrderId";
            this.textEdit_ProductOrderId.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_ProductOrderId.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_ProductOrderId.Properties.Appearance.Options.UseFont = true;
            this.textEdit_ProductOrderId.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit_ProductOrderId.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit_ProductOrderId.Properties.ReadOnly = true;
            this.textEdit_ProductOrderId.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_ProductOrderId.Size = new System.Drawing.Size(108, 32);
            this.textEdit_ProductOrderId.TabIndex = 75;
            // 
            // labelControl_SabtShod
            // 
            this.labelControl_SabtShod.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_SabtShod.Appearance.Options.UseFont = true;
            this.labelControl_SabtShod.Location = new System.Drawing.Point(90, 105);
            this.labelControl_SabtShod.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl_SabtShod.Name = "labelControl_SabtShod";
            this.labelControl_SabtShod.Size = new System.Drawing.Size(140, 13);
            this.labelControl_SabtShod.TabIndex = 74;
            this.labelControl_SabtShod.Text = "عملیات ثبت سفارش انجام شد";
            // 
            // labelControl_ProductOrderId
            // 
            this.labelControl_ProductOrderId.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_ProductOrderId.Appearance.Options.UseFont = true;
            this.labelControl_ProductOrderId.Location = new System.Drawing.Point(166, 30);
            this.labelControl_ProductOrderId.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl_ProductOrderId.Name = "labelControl_ProductOrderId";
            this.labelControl_ProductOrderId.Size = new System.Drawing.Size(99, 13);
            this.labelControl_ProductOrderId.TabIndex = 73;
            this.labelControl_ProductOrderId.Text = "شماره ثابت سفارش :";
            // 
            // BranchSefareshResultForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(322, 194);
            this.Controls.Add(this.simpleButton_Exit);
            this.Controls.Add(this.textEdit_OrderNumber);
            this.Controls.Add(this.labelControl_OrderNumber);
            this.Controls.Add(this.textEdit_ProductOrderId);
            this.Controls.Add(this.labelControl_SabtShod);
            this.Controls.Add(this.labelControl_ProductOrderId);
            this.Name = "BranchSefareshResultForm";
            this.Text = "BranchSefareshResultForm";
            this.Load += new System.EventHandler(this.BranchSefareshResultForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_OrderNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ProductOrderId.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton simpleButton_Exit;
        private DevExpress.XtraEditors.TextEdit textEdit_OrderNumber;
        private DevExpress.XtraEditors.LabelControl labelControl_OrderNumber;
        private DevExpress.XtraEditors.TextEdit textEdit_ProductOrderId;
        private DevExpress.XtraEditors.LabelControl labelControl_SabtShod;
        private DevExpress.XtraEditors.LabelControl labelControl_ProductOrderId;
    }
}
