/*
 * Asks the user to confirm sending the selected invoices and shows the stored boolean setting
 * "SendByNaghdToTAX" as a checkbox. The constructor loads the setting into the checkbox, and each
 * toggle saves it at once through the same SoftwareSettingDA, whichever button later closes the
 * dialog.
 */
using System;
using Welvevik.MODEL.DA;

namespace Welvevik.WinUI.Forms {
public class Dialog_SendInvoiceToTAXForm : MySimpleBaseFixedForm
{
	private SoftwareSettingDA m_SoftwareSettingDA;

	private DevExpress.XtraEditors.LabelControl labelControl_Question;

	private System.ComponentModel.IContainer components;

	private DevExpress.XtraEditors.CheckEdit checkEdit_SendByNaghdToTAX;

	public Dialog_SendInvoiceToTAXForm()
	{
		this.InitializeComponent();

		this.m_SoftwareSettingDA = new SoftwareSettingDA();

		// Runs after InitializeComponent, so these replace the designer's placeholder title and
		// label text.
		this.Text = "تأییدیه ارسال صورتحساب به سامانه مؤدیان";
		this.labelControl_Question.Text = "کاربر گرامی : \n\nآیا از ارسال فاکتورهای انتخاب شده به سامانه مؤدیان ، مطمئن هستید ؟";

        // CheckedChanged is already wired at this point, so this assignment can raise it and save
        // the same value back.
        bool SendByNaghdToTAX = this.m_SoftwareSettingDA.GetBoolByName("SendByNaghdToTAX");
		this.checkEdit_SendByNaghdToTAX.Checked = SendByNaghdToTAX;

	}






	private void Dialog_SendInvoiceToTAXForm_Load(object sender, EventArgs e)
	{

	}

	private void simpleButton_Taeed_Click(object sender, EventArgs e)
	{
	}

	private void checkEdit_SendByNaghdToTAX_CheckedChanged(object sender, EventArgs e)
	{
		this.m_SoftwareSettingDA.UpdateBool("SendByNaghdToTAX", this.checkEdit_SendByNaghdToTAX.Checked);
	}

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Dialog_SendInvoiceToTAXForm));
            this.labelControl_Question = new DevExpress.XtraEditors.LabelControl();
            this.checkEdit_SendByNaghdToTAX = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_SendByNaghdToTAX.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 117);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(2, 5, 2, 5);
            this.panelControl_Bottom.Size = new System.Drawing.Size(518, 57);
            // 
            // simpleButton_Enseraf
            // 
            this.simpleButton_Enseraf.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Enseraf.Appearance.Options.UseFont = true;
            this.simpleButton_Enseraf.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Enseraf.ImageOptions.Image")));
            // 
            // simpleButton_Taeed
            // 
            this.simpleButton_Taeed.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Taeed.Appearance.Options.UseFont = true;
            this.simpleButton_Taeed.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Taeed.ImageOptions.Image")));
            this.simpleButton_Taeed.Click += new System.EventHandler(this.simpleButton_Taeed_Click);
            // 
            // labelControl_Question
            // 
            this.labelControl_Question.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Question.Appearance.Options.UseFont = true;
            this.labelControl_Question.Location = new System.Drawing.Point(175, 20);
            this.labelControl_Question.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_Question.Name = "labelControl_Question";
            this.labelControl_Question.Size = new System.Drawing.Size(137, 13);
            this.labelControl_Question.TabIndex = 214;
            this.labelControl_Question.Text = "شماره منحصر به فرد مالیاتی :";
            // 
            // checkEdit_SendByNaghdToTAX
            // 
            this.checkEdit_SendByNaghdToTAX.Location = new System.Drawing.Point(134, 63);
            this.checkEdit_SendByNaghdToTAX.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.checkEdit_SendByNaghdToTAX.Name = "checkEdit_SendByNaghdToTAX";
            this.checkEdit_SendByNaghdToTAX.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_SendByNaghdToTAX.Properties.AutoWidth = true;
            this.checkEdit_SendByNaghdToTAX.Properties.Caption = "کلیه صورتحسابهای انتخاب شده بصورت نقدی به سامانه مؤدیان ارسال گردد";
            this.checkEdit_SendByNaghdToTAX.Size = new System.Drawing.Size(360, 19);
            this.checkEdit_SendByNaghdToTAX.TabIndex = 215;
            this.checkEdit_SendByNaghdToTAX.CheckedChanged += new System.EventHandler(this.checkEdit_SendByNaghdToTAX_CheckedChanged);
            // 
            // Dialog_SendInvoiceToTAXForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(5F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(518, 174);
            this.Controls.Add(this.checkEdit_SendByNaghdToTAX);
            this.Controls.Add(this.labelControl_Question);
            this.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.Name = "Dialog_SendInvoiceToTAXForm";
            this.Text = "Dialog_SendInvoiceToTAXForm";
            this.Load += new System.EventHandler(this.Dialog_SendInvoiceToTAXForm_Load);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.labelControl_Question, 0);
            this.Controls.SetChildIndex(this.checkEdit_SendByNaghdToTAX, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_SendByNaghdToTAX.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

	}

	}
	

}
