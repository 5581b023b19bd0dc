namespace Welvevik.WinUI.Forms
{
  partial class ProductOrderResultForm
  {
    #region private members
    private System.ComponentModel.IContainer components=null;
    private DevExpress.XtraEditors.TextEdit textEdit_OrderNumber;
    private DevExpress.XtraEditors.LabelControl labelControl_OrderNumber;
    private DevExpress.XtraEditors.TextEdit textEdit_ProductOrderId;
    private DevExpress.XtraEditors.LabelControl labelControl_SabtShod;
    private DevExpress.XtraEditors.LabelControl labelControl_ProductOrderId;
    private DevExpress.XtraEditors.SimpleButton simpleButton_Exit;
    #endregion

    #region Component Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductOrderResultForm));
    this.textEdit_OrderNumber = new DevExpress.XtraEditors.TextEdit();
    this.labelControl_OrderNumber = new DevExpress.XtraEditors.LabelControl();
    this.textEdit_ProductOrderId = new DevExpress.XtraEditors.TextEdit();
    this.labelControl_SabtShod = new DevExpress.XtraEditors.LabelControl();
    this.labelControl_ProductOrderId = new DevExpress.XtraEditors.LabelControl();
    this.simpleButton_Exit = new DevExpress.XtraEditors.SimpleButton();
    ((System.ComponentModel.ISupportInitialize)(this.textEdit_OrderNumber.Properties)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.textEdit_ProductOrderId.Properties)).BeginInit();
    this.SuspendLayout();
    // 
    // textEdit_OrderNumber
    // 
    this.textEdit_OrderNumber.Location = new System.Drawing.Point(82,57);
    this.textEdit_OrderNumber.Margin = new System.Windows.Forms.Padding(3,5,3,5);
    this.textEdit_OrderNumber.Name = "textEdit_OrderNumber";
    this.textEdit_OrderNumber.Parmida_ActivePlusMultiKeys = false;
    this.textEdit_OrderNumber.Properties.Appearance.Font = new System.Drawing.Font("Tahoma",15.75F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(0)));
    this.textEdit_OrderNumber.Properties.Appearance.Options.UseFont = true;
    this.textEdit_OrderNumber.Properties.Appearance.Options.UseTextOptions = true;
    this.textEdit_OrderNumber.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
    this.textEdit_OrderNumber.Properties.ReadOnly = true;
    this.textEdit_OrderNumber.RightToLeft = System.Windows.Forms.RightToLeft.No;
    this.textEdit_OrderNumber.Size = new System.Drawing.Size(126,32);
    this.textEdit_OrderNumber.TabIndex = 71;
    // 
    // labelControl_OrderNumber
    // 
    this.labelControl_OrderNumber.Appearance.Font = new System.Drawing.Font("Tahoma",8.25F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(178)));
    this.labelControl_OrderNumber.Appearance.Options.UseFont = true;
    this.labelControl_OrderNumber.Location = new System.Drawing.Point(215,65);
    this.labelControl_OrderNumber.Margin = new System.Windows.Forms.Padding(3,5,3,5);
    this.labelControl_OrderNumber.Name = "labelControl_OrderNumber";
    this.labelControl_OrderNumber.Size = new System.Drawing.Size(94,16);
    this.labelControl_OrderNumber.TabIndex = 70;
    this.labelControl_OrderNumber.Text = "شماره سفارش :";
    // 
    // textEdit_ProductOrderId
    // 
    this.textEdit_ProductOrderId.Location = new System.Drawing.Point(82,15);
    this.textEdit_ProductOrderId.Margin = new System.Windows.Forms.Padding(3,5,3,5);
    this.textEdit_ProductOrderId.Name = "textEdit_ProductOrderId";
    this.textEdit_ProductOrderId.Parmida_ActivePlusMultiKeys = false;
    this.textEdit_ProductOrderId.Properties.Appearance.Font = new System.Drawing.Font("Tahoma",15.75F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(0)));
    this.textEdit_ProductOrderId.Properties.Appearance.Options.UseFont = true;
    this.textEdit_ProductOrderId.Properties.Appearance.Options.UseTextOptions = true;
    this.textEdit_ProductOrderId.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
    this.textEdit_ProductOrderId.Properties.ReadOnly = true;
    this.textEdit_ProductOrderId.RightToLeft = System.Windows.Forms.RightToLeft.No;
    this.textEdit_ProductOrderId.Size = new System.Drawing.Size(126,32);
    this.textEdit_ProductOrderId.TabIndex = 69;
    // 
    // labelControl_SabtShod
    // 
    this.labelControl_SabtShod.Appearance.Font = new System.Drawing.Font("Tahoma",8.25F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(178)));
    this.labelControl_SabtShod.Appearance.Options.UseFont = true;
    this.labelControl_SabtShod.Location = new System.Drawing.Point(126,116);
    this.labelControl_SabtShod.Margin = new System.Windows.Forms.Padding(3,5,3,5);
    this.labelControl_SabtShod.Name = "labelControl_SabtShod";
    this.labelControl_SabtShod.Size = new System.Drawing.Size(171,16);
    this.labelControl_SabtShod.TabIndex = 66;
    this.labelControl_SabtShod.Text = "عملیات ثبت سفارش انجام شد";
    // 
    // labelControl_ProductOrderId
    // 
    this.labelControl_ProductOrderId.Appearance.Font = new System.Drawing.Font("Tahoma",8.25F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(178)));
    this.labelControl_ProductOrderId.Appearance.Options.UseFont = true;
    this.labelControl_ProductOrderId.Location = new System.Drawing.Point(215,23);
    this.labelControl_ProductOrderId.Margin = new System.Windows.Forms.Padding(3,5,3,5);
    this.labelControl_ProductOrderId.Name = "labelControl_ProductOrderId";
    this.labelControl_ProductOrderId.Size = new System.Drawing.Size(122,16);
    this.labelControl_ProductOrderId.TabIndex = 65;
    this.labelControl_ProductOrderId.Text = "شماره ثابت سفارش :";
    // 
    // simpleButton_Exit
    // 
    this.simpleButton_Exit.Appearance.Font = new System.Drawing.Font("Tahoma",8.25F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(0)));
    this.simpleButton_Exit.Appearance.Options.UseFont = true;
    this.simpleButton_Exit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
    this.simpleButton_Exit.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Exit.Image")));
    this.simpleButton_Exit.Location = new System.Drawing.Point(126,151);
    this.simpleButton_Exit.Name = "simpleButton_Exit";
    this.simpleButton_Exit.Size = new System.Drawing.Size(171,39);
    this.simpleButton_Exit.TabIndex = 72;
    this.simpleButton_Exit.Text = "خروج";
    // 
    // ProductOrderResultForm
    // 
    this.AcceptButton = this.simpleButton_Exit;
    this.Appearance.Options.UseFont = true;
    this.AutoScaleDimensions = new System.Drawing.SizeF(7F,16F);
    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
    this.CancelButton = this.simpleButton_Exit;
    this.ClientSize = new System.Drawing.Size(424,216);
    this.Controls.Add(this.simpleButton_Exit);
    this.Controls.Add(this.textEdit_OrderNumber);
    this.Controls.Add(this.labelControl_OrderNumber);
    this.Controls.Add(this.textEdit_ProductOrderId);
    this.Controls.Add(this.labelControl_SabtShod);
    this.Controls.Add(this.labelControl_ProductOrderId);
    this.Margin = new System.Windows.Forms.Padding(3,5,3,5);
    this.Name = "ProductOrderResultForm";
    this.Text = "ProductOrderResultForm";
    this.Load += new System.EventHandler(this.ProductOrderResultForm_Load);
    ((System.ComponentModel.ISupportInitialize)(this.textEdit_OrderNumber.Properties)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.textEdit_ProductOrderId.Properties)).EndInit();
    this.ResumeLayout(false);
    this.PerformLayout();

    }
    #endregion
  }
}
