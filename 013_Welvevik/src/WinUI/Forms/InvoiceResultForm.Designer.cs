namespace Welvevik.WinUI.Forms
{
  partial class InvoiceResultForm
  {
    #region private members
    private System.ComponentModel.IContainer components=null;
    private DevExpress.XtraEditors.TextEdit textEdit_InvoiceNumber;
    private DevExpress.XtraEditors.LabelControl labelControl_InvoiceNumber;
    private DevExpress.XtraEditors.TextEdit textEdit_InvoiceId;
    private DevExpress.XtraEditors.LabelControl labelControl_SabtShod;
    private DevExpress.XtraEditors.LabelControl labelControl_InvoiceId;
    private DevExpress.XtraEditors.SimpleButton simpleButton_Exit;
    #endregion

    #region Component Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InvoiceResultForm));
    this.textEdit_InvoiceNumber = new DevExpress.XtraEditors.TextEdit();
    this.labelControl_InvoiceNumber = new DevExpress.XtraEditors.LabelControl();
    this.textEdit_InvoiceId = new DevExpress.XtraEditors.TextEdit();
    this.labelControl_SabtShod = new DevExpress.XtraEditors.LabelControl();
    this.labelControl_InvoiceId = new DevExpress.XtraEditors.LabelControl();
    this.simpleButton_Exit = new DevExpress.XtraEditors.SimpleButton();
    ((System.ComponentModel.ISupportInitialize)(this.textEdit_InvoiceNumber.Properties)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.textEdit_InvoiceId.Properties)).BeginInit();
    this.SuspendLayout();
    // 
    // textEdit_InvoiceNumber
    // 
    this.textEdit_InvoiceNumber.Location = new System.Drawing.Point(82,57);
    this.textEdit_InvoiceNumber.Margin = new System.Windows.Forms.Padding(3,5,3,5);
    this.textEdit_InvoiceNumber.Name = "textEdit_InvoiceNumber";
    this.textEdit_InvoiceNumber.Parmida_ActivePlusMultiKeys = false;
    this.textEdit_InvoiceNumber.Properties.Appearance.Font = new System.Drawing.Font("Tahoma",15.75F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(0)));
    this.textEdit_InvoiceNumber.Properties.Appearance.Options.UseFont = true;
    this.textEdit_InvoiceNumber.Properties.Appearance.Options.UseTextOptions = true;
    this.textEdit_InvoiceNumber.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
    this.textEdit_InvoiceNumber.Properties.ReadOnly = true;
    this.textEdit_InvoiceNumber.RightToLeft = System.Windows.Forms.RightToLeft.No;
    this.textEdit_InvoiceNumber.Size = new System.Drawing.Size(126,32);
    this.textEdit_InvoiceNumber.TabIndex = 71;
    // 
    // labelControl_InvoiceNumber
    // 
    this.labelControl_InvoiceNumber.Appearance.Font = new System.Drawing.Font("Tahoma",8.25F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(178)));
    this.labelControl_InvoiceNumber.Appearance.Options.UseFont = true;
    this.labelControl_InvoiceNumber.Location = new System.Drawing.Point(215,65);
    this.labelControl_InvoiceNumber.Margin = new System.Windows.Forms.Padding(3,5,3,5);
    this.labelControl_InvoiceNumber.Name = "labelControl_InvoiceNumber";
    this.labelControl_InvoiceNumber.Size = new System.Drawing.Size(94,16);
    this.labelControl_InvoiceNumber.TabIndex = 70;
    this.labelControl_InvoiceNumber.Text = "شماره فاکتور :";
    // 
    // textEdit_InvoiceId
    // 
    this.textEdit_InvoiceId.Location = new System.Drawing.Point(82,15);
    this.textEdit_InvoiceId.Margin = new System.Windows.Forms.Padding(3,5,3,5);
    this.textEdit_InvoiceId.Name = "textEdit_InvoiceId";
    this.textEdit_InvoiceId.Parmida_ActivePlusMultiKeys = false;
    this.textEdit_InvoiceId.Properties.Appearance.Font = new System.Drawing.Font("Tahoma",15.75F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(0)));
    this.textEdit_InvoiceId.Properties.Appearance.Options.UseFont = true;
    this.textEdit_InvoiceId.Properties.Appearance.Options.UseTextOptions = true;
    this.textEdit_InvoiceId.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
    this.textEdit_InvoiceId.Properties.ReadOnly = true;
    this.textEdit_InvoiceId.RightToLeft = System.Windows.Forms.RightToLeft.No;
    this.textEdit_InvoiceId.Size = new System.Drawing.Size(126,32);
    this.textEdit_InvoiceId.TabIndex = 69;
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
    this.labelControl_SabtShod.Text = "عملیات ثبت فاکتور انجام شد";
    // 
    // labelControl_InvoiceId
    // 
    this.labelControl_InvoiceId.Appearance.Font = new System.Drawing.Font("Tahoma",8.25F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(178)));
    this.labelControl_InvoiceId.Appearance.Options.UseFont = true;
    this.labelControl_InvoiceId.Location = new System.Drawing.Point(215,23);
    this.labelControl_InvoiceId.Margin = new System.Windows.Forms.Padding(3,5,3,5);
    this.labelControl_InvoiceId.Name = "labelControl_InvoiceId";
    this.labelControl_InvoiceId.Size = new System.Drawing.Size(122,16);
    this.labelControl_InvoiceId.TabIndex = 65;
    this.labelControl_InvoiceId.Text = "شماره ثابت فاکتور :";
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
    // InvoiceResultForm
    // 
    this.AcceptButton = this.simpleButton_Exit;
    this.Appearance.Options.UseFont = true;
    this.AutoScaleDimensions = new System.Drawing.SizeF(7F,16F);
    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
    this.CancelButton = this.simpleButton_Exit;
    this.ClientSize = new System.Drawing.Size(424,216);
    this.Controls.Add(this.simpleButton_Exit);
    this.Controls.Add(this.textEdit_InvoiceNumber);
    this.Controls.Add(this.labelControl_InvoiceNumber);
    this.Controls.Add(this.textEdit_InvoiceId);
    this.Controls.Add(this.labelControl_SabtShod);
    this.Controls.Add(this.labelControl_InvoiceId);
    this.Margin = new System.Windows.Forms.Padding(3,5,3,5);
    this.Name = "InvoiceResultForm";
    this.Text = "InvoiceResultForm";
    this.Load += new System.EventHandler(this.InvoiceResultForm_Load);
    ((System.ComponentModel.ISupportInitialize)(this.textEdit_InvoiceNumber.Properties)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.textEdit_InvoiceId.Properties)).EndInit();
    this.ResumeLayout(false);
    this.PerformLayout();

    }
    #endregion
  }
}
