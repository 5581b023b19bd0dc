namespace Welvevik.WinUI.Forms
{
    partial class RestComment_BargehForm
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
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
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RestComment_BargehForm));
            checkEdit_IsActive = new DevExpress.XtraEditors.CheckEdit();
            spinEdit_Shenaseh = new DevExpress.XtraEditors.SpinEdit();
            labelControl_Shenaseh = new DevExpress.XtraEditors.LabelControl();
            spinEdit_TabOrder = new DevExpress.XtraEditors.SpinEdit();
            labelControl_TabOrder = new DevExpress.XtraEditors.LabelControl();
            textEdit_TabName = new DevExpress.XtraEditors.TextEdit();
            labelControl_TabName = new DevExpress.XtraEditors.LabelControl();
            dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(components);
            colorDialog1 = new System.Windows.Forms.ColorDialog();
            ((System.ComponentModel.ISupportInitialize)panelControl_Bottom).BeginInit();
            panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)checkEdit_IsActive.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)spinEdit_Shenaseh.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)spinEdit_TabOrder.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEdit_TabName.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dxErrorProvider1).BeginInit();
            SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            panelControl_Bottom.Location = new System.Drawing.Point(0, 111);
            panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            panelControl_Bottom.Size = new System.Drawing.Size(365, 51);
            // 
            // simpleButton_Enseraf
            // 
            simpleButton_Enseraf.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            simpleButton_Enseraf.Appearance.Options.UseFont = true;
            simpleButton_Enseraf.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("simpleButton_Enseraf.ImageOptions.Image");
            simpleButton_Enseraf.Click += simpleButton_Enseraf_Click;
            // 
            // simpleButton_Taeed
            // 
            simpleButton_Taeed.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            simpleButton_Taeed.Appearance.Options.UseFont = true;
            simpleButton_Taeed.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("simpleButton_Taeed.ImageOptions.Image");
            simpleButton_Taeed.Click += simpleButton_Taeed_Click;
            // 
            // checkEdit_IsActive
            // 
            checkEdit_IsActive.Location = new System.Drawing.Point(165, 86);
            checkEdit_IsActive.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            checkEdit_IsActive.Name = "checkEdit_IsActive";
            checkEdit_IsActive.Parmida_ActivePlusMultiKeys = false;
            // 
            // 
            // 
            checkEdit_IsActive.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            checkEdit_IsActive.Properties.Appearance.Options.UseFont = true;
            checkEdit_IsActive.Properties.Caption = "فعال";
            checkEdit_IsActive.Size = new System.Drawing.Size(52, 19);
            checkEdit_IsActive.TabIndex = 142;
            // 
            // spinEdit_Shenaseh
            // 
            spinEdit_Shenaseh.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            spinEdit_Shenaseh.Location = new System.Drawing.Point(164, 63);
            spinEdit_Shenaseh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            spinEdit_Shenaseh.Name = "spinEdit_Shenaseh";
            spinEdit_Shenaseh.Parmida_ActivePlusMultiKeys = false;
            // 
            // 
            // 
            spinEdit_Shenaseh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            spinEdit_Shenaseh.Properties.Appearance.Options.UseFont = true;
            spinEdit_Shenaseh.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete) });
            spinEdit_Shenaseh.Properties.Mask.EditMask = "n0";
            spinEdit_Shenaseh.Properties.MaxLength = 2;
            spinEdit_Shenaseh.Properties.MaxValue = new decimal(new int[] { 10, 0, 0, 0 });
            spinEdit_Shenaseh.RightToLeft = System.Windows.Forms.RightToLeft.No;
            spinEdit_Shenaseh.Size = new System.Drawing.Size(52, 20);
            spinEdit_Shenaseh.TabIndex = 141;
            spinEdit_Shenaseh.ToolTip = "خانه حافظه ترازو";
            // 
            // labelControl_Shenaseh
            // 
            labelControl_Shenaseh.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            labelControl_Shenaseh.Appearance.Options.UseFont = true;
            labelControl_Shenaseh.Location = new System.Drawing.Point(221, 66);
            labelControl_Shenaseh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            labelControl_Shenaseh.Name = "labelControl_Shenaseh";
            labelControl_Shenaseh.Size = new System.Drawing.Size(42, 13);
            labelControl_Shenaseh.TabIndex = 140;
            labelControl_Shenaseh.Text = "شناسه :";
            // 
            // spinEdit_TabOrder
            // 
            spinEdit_TabOrder.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            spinEdit_TabOrder.Location = new System.Drawing.Point(164, 41);
            spinEdit_TabOrder.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            spinEdit_TabOrder.Name = "spinEdit_TabOrder";
            spinEdit_TabOrder.Parmida_ActivePlusMultiKeys = false;
            // 
            // 
            // 
            spinEdit_TabOrder.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            spinEdit_TabOrder.Properties.Appearance.Options.UseFont = true;
            spinEdit_TabOrder.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete) });
            spinEdit_TabOrder.Properties.Mask.EditMask = "n0";
            spinEdit_TabOrder.Properties.MaxLength = 2;
            spinEdit_TabOrder.Properties.MaxValue = new decimal(new int[] { 99, 0, 0, 0 });
            spinEdit_TabOrder.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            spinEdit_TabOrder.RightToLeft = System.Windows.Forms.RightToLeft.No;
            spinEdit_TabOrder.Size = new System.Drawing.Size(52, 20);
            spinEdit_TabOrder.TabIndex = 139;
            spinEdit_TabOrder.ToolTip = "خانه حافظه ترازو";
            // 
            // labelControl_TabOrder
            // 
            labelControl_TabOrder.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            labelControl_TabOrder.Appearance.Options.UseFont = true;
            labelControl_TabOrder.Location = new System.Drawing.Point(221, 43);
            labelControl_TabOrder.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            labelControl_TabOrder.Name = "labelControl_TabOrder";
            labelControl_TabOrder.Size = new System.Drawing.Size(74, 13);
            labelControl_TabOrder.TabIndex = 138;
            labelControl_TabOrder.Text = "شماره سربرگ :";
            // 
            // textEdit_TabName
            // 
            textEdit_TabName.Location = new System.Drawing.Point(15, 18);
            textEdit_TabName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            textEdit_TabName.Name = "textEdit_TabName";
            textEdit_TabName.Parmida_ActivePlusMultiKeys = false;
            // 
            // 
            // 
            textEdit_TabName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            textEdit_TabName.Properties.Appearance.Options.UseFont = true;
            textEdit_TabName.Properties.MaxLength = 50;
            textEdit_TabName.Size = new System.Drawing.Size(202, 20);
            textEdit_TabName.TabIndex = 137;
            // 
            // labelControl_TabName
            // 
            labelControl_TabName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            labelControl_TabName.Appearance.Options.UseFont = true;
            labelControl_TabName.Location = new System.Drawing.Point(221, 20);
            labelControl_TabName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            labelControl_TabName.Name = "labelControl_TabName";
            labelControl_TabName.Size = new System.Drawing.Size(57, 13);
            labelControl_TabName.TabIndex = 136;
            labelControl_TabName.Text = "نام سربرگ :";
            // 
            // dxErrorProvider1
            // 
            dxErrorProvider1.ContainerControl = this;
            // 
            // RestComment_BargehForm
            // 
            Appearance.Options.UseFont = true;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(365, 162);
            Controls.Add(checkEdit_IsActive);
            Controls.Add(spinEdit_Shenaseh);
            Controls.Add(labelControl_Shenaseh);
            Controls.Add(spinEdit_TabOrder);
            Controls.Add(labelControl_TabOrder);
            Controls.Add(textEdit_TabName);
            Controls.Add(labelControl_TabName);
            Name = "RestComment_BargehForm";
            Text = "RestComment_BargehForm";
            FormClosing += RestComment_BargehForm_FormClosing;
            Load += RestComment_BargehForm_Load;
            Controls.SetChildIndex(panelControl_Bottom, 0);
            Controls.SetChildIndex(labelControl_TabName, 0);
            Controls.SetChildIndex(textEdit_TabName, 0);
            Controls.SetChildIndex(labelControl_TabOrder, 0);
            Controls.SetChildIndex(spinEdit_TabOrder, 0);
            Controls.SetChildIndex(labelControl_Shenaseh, 0);
            Controls.SetChildIndex(spinEdit_Shenaseh, 0);
            Controls.SetChildIndex(checkEdit_IsActive, 0);
            ((System.ComponentModel.ISupportInitialize)panelControl_Bottom).EndInit();
            panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)checkEdit_IsActive.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)spinEdit_Shenaseh.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)spinEdit_TabOrder.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEdit_TabName.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dxErrorProvider1).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.CheckEdit checkEdit_IsActive;
        private DevExpress.XtraEditors.SpinEdit spinEdit_Shenaseh;
        private DevExpress.XtraEditors.LabelControl labelControl_Shenaseh;
        private DevExpress.XtraEditors.SpinEdit spinEdit_TabOrder;
        private DevExpress.XtraEditors.LabelControl labelControl_TabOrder;
        private DevExpress.XtraEditors.TextEdit textEdit_TabName;
        private DevExpress.XtraEditors.LabelControl labelControl_TabName;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
        private System.Windows.Forms.ColorDialog colorDialog1;
    }
}
