/*
 * Shows an invoice's payment breakdown as read-only figures for the user to confirm. The
 * constructor first calls InitializeComponent, then copies the invoice's amounts into the editors,
 * sets the heading from the invoice type and computes the total. It hides the bon row and the
 * row-discount row depending on a substring of SplashForm._Kit and on the row-discount amount. On
 * Load the form may become topmost.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Welvevik.MODEL.DATA;

namespace Welvevik.WinUI.Forms
{
	public class InvoiceAcceptForm : MySimpleBaseFixedForm
	{
		private System.ComponentModel.IContainer components;

		private global::DevExpress.XtraEditors.TextEdit textEdit_SumTakhfifSatri;

		private global::DevExpress.XtraEditors.LabelControl labelControl_SumTakhfifSatri;

		private global::DevExpress.XtraEditors.TextEdit textEdit_Takhfif;

		private global::DevExpress.XtraEditors.TextEdit textEdit_CheckKharji;

		private global::DevExpress.XtraEditors.TextEdit textEdit_Check;

		private global::DevExpress.XtraEditors.LabelControl labelControl_Bon;

		private global::DevExpress.XtraEditors.TextEdit textEdit_Bon;

		private global::DevExpress.XtraEditors.LabelControl labelControl_Takhfif;

		private global::DevExpress.XtraEditors.LabelControl labelControl_KharjCheck;

		private global::DevExpress.XtraEditors.LabelControl labelControl_Check;

		private global::DevExpress.XtraEditors.LabelControl labelControl_Pos;

		private global::DevExpress.XtraEditors.TextEdit textEdit_Pos;

		private global::DevExpress.XtraEditors.LabelControl labelControl_Naghd;

		private global::DevExpress.XtraEditors.TextEdit textEdit_Naghd;

		private global::DevExpress.XtraEditors.TextEdit textEdit_Nesieh;

		private global::DevExpress.XtraEditors.LabelControl labelControl_Nesieh;

		private global::DevExpress.XtraEditors.TextEdit textEdit_Total;

		private global::DevExpress.XtraEditors.LabelControl labelControl_Total;

		private global::DevExpress.XtraEditors.LabelControl labelControl_Top;

		public InvoiceAcceptForm(global::Welvevik.MODEL.DATA.InvoiceData myInvoice)
		{
			InitializeComponent();
			base.Text = "تایید امور مالی فاکتور";
			// An ordinal IndexOf result of -1 means "bon" does not appear in _Kit, so both the bon
			// label and its editor are hidden.
			if (SplashForm._Kit.IndexOf("bon", StringComparison.Ordinal) < 0)
			{
				labelControl_Bon.Visible = false;
				textEdit_Bon.Visible = false;
			}
			// For any other type code, labelControl_Top keeps the placeholder text set in
			// InitializeComponent.
			switch (myInvoice.InvoiceType)
			{
			case 'F':
				labelControl_Top.Text = "تایید در فاکتور - فروش ";
				break;
			case 'K':
				labelControl_Top.Text = "تایید در فاکتور - خرید ";
				break;
			case 'Y':
				labelControl_Top.Text = "تایید در فاکتور - برگشت از فروش ";
				break;
			case 'X':
				labelControl_Top.Text = "تایید در فاکتور - برگشت از خرید ";
				break;
			case 'R':
				labelControl_Top.Text = "تایید در فاکتور - رستوران ";
				break;
			}
			textEdit_Bon.EditValue = myInvoice.Bon;
			textEdit_Naghd.EditValue = myInvoice.FNaghd;
			textEdit_Pos.EditValue = myInvoice.FCart;
			textEdit_Check.EditValue = myInvoice.FCheck;
			textEdit_Nesieh.EditValue = myInvoice.FNesieh;
			textEdit_CheckKharji.EditValue = myInvoice.FCheckKharji;
			textEdit_SumTakhfifSatri.EditValue = myInvoice.SumTakhfifSatri;
			// Only the first adjustment whose AdjustmentId is 1 or 2 is shown. If there is none,
			// textEdit_Takhfif keeps its designer value "0".
			for (int i = 0; i < myInvoice.TheInvoiceAdjustment.Count; i++)
			{
				if (myInvoice.TheInvoiceAdjustment[i].AdjustmentId == 1 || myInvoice.TheInvoiceAdjustment[i].AdjustmentId == 2)
				{
					textEdit_Takhfif.EditValue = myInvoice.TheInvoiceAdjustment[i].Amount;
					break;
				}
			}
			// Adds the stored amounts as they are. Example: TotalPrice 1000, SumMaliatSatri 90,
			// SumAvarezSatri 10, adjustment 50 and SumTakhfifSatri 20 give 1170. When no
			// adjustment matched, the string "0" converts to 0.
			textEdit_Total.EditValue = myInvoice.TotalPrice + myInvoice.SumMaliatSatri + myInvoice.SumAvarezSatri + Convert.ToDecimal(textEdit_Takhfif.EditValue) + myInvoice.SumTakhfifSatri;
			// This runs after the total is computed, so hiding the row does not change the sum.
			if (myInvoice.SumTakhfifSatri == default(decimal))
			{
				labelControl_SumTakhfifSatri.Visible = false;
				textEdit_SumTakhfifSatri.Visible = false;
			}
		}

		private void InvoiceAcceptForm_Load(object sender, EventArgs e)
		{
			// The check is > 0, so "TopMost" counts only when it starts after the first character
			// of _Kit.
			if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
			{
				base.TopMost = true;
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
		/// Each TextEdit is read-only with a numeric N0 mask, a MaxLength of 13 and a starting
		/// value of "0". panelControl_Bottom and the two buttons are fields inherited from the base
		/// form.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Welvevik.WinUI.Forms.InvoiceAcceptForm));
			this.textEdit_SumTakhfifSatri = new DevExpress.XtraEditors.TextEdit();
			this.labelControl_SumTakhfifSatri = new DevExpress.XtraEditors.LabelControl();
			this.textEdit_Takhfif = new DevExpress.XtraEditors.TextEdit();
			this.textEdit_CheckKharji = new DevExpress.XtraEditors.TextEdit();
			this.textEdit_Check = new DevExpress.XtraEditors.TextEdit();
			this.labelControl_Bon = new DevExpress.XtraEditors.LabelControl();
			this.textEdit_Bon = new DevExpress.XtraEditors.TextEdit();
			this.labelControl_Takhfif = new DevExpress.XtraEditors.LabelControl();
			this.labelControl_KharjCheck = new DevExpress.XtraEditors.LabelControl();
			this.labelControl_Check = new DevExpress.XtraEditors.LabelControl();
			this.labelControl_Pos = new DevExpress.XtraEditors.LabelControl();
			this.textEdit_Pos = new DevExpress.XtraEditors.TextEdit();
			this.labelControl_Naghd = new DevExpress.XtraEditors.LabelControl();
			this.textEdit_Naghd = new DevExpress.XtraEditors.TextEdit();
			this.textEdit_Nesieh = new DevExpress.XtraEditors.TextEdit();
			this.labelControl_Nesieh = new DevExpress.XtraEditors.LabelControl();
			this.textEdit_Total = new DevExpress.XtraEditors.TextEdit();
			this.labelControl_Total = new DevExpress.XtraEditors.LabelControl();
			this.labelControl_Top = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)this.panelControl_Bottom).BeginInit();
			this.panelControl_Bottom.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.textEdit_SumTakhfifSatri.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.textEdit_Takhfif.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.textEdit_CheckKharji.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.textEdit_Check.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.textEdit_Bon.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.textEdit_Pos.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.textEdit_Naghd.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.textEdit_Nesieh.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.textEdit_Total.Properties).BeginInit();
			base.SuspendLayout();
			this.panelControl_Bottom.Location = new System.Drawing.Point(0, 287);
			this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.panelControl_Bottom.Size = new System.Drawing.Size(345, 55);
			this.simpleButton_Enseraf.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.simpleButton_Enseraf.Appearance.Options.UseFont = true;
			this.simpleButton_Enseraf.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("simpleButton_Enseraf.ImageOptions.Image");
			this.simpleButton_Taeed.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.simpleButton_Taeed.Appearance.Options.UseFont = true;
			this.simpleButton_Taeed.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("simpleButton_Taeed.ImageOptions.Image");
			this.textEdit_SumTakhfifSatri.EditValue = "0";
			this.textEdit_SumTakhfifSatri.Location = new System.Drawing.Point(62, 227);
			this.textEdit_SumTakhfifSatri.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.textEdit_SumTakhfifSatri.Name = "textEdit_SumTakhfifSatri";
			this.textEdit_SumTakhfifSatri.Wellenia_ActivePlusMultiKeys = false;
			this.textEdit_SumTakhfifSatri.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
			this.textEdit_SumTakhfifSatri.Properties.Appearance.Options.UseFont = true;
			this.textEdit_SumTakhfifSatri.Properties.DisplayFormat.FormatString = "N0";
			this.textEdit_SumTakhfifSatri.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.textEdit_SumTakhfifSatri.Properties.EditFormat.FormatString = "N0";
			this.textEdit_SumTakhfifSatri.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.textEdit_SumTakhfifSatri.Properties.Mask.BeepOnError = true;
			this.textEdit_SumTakhfifSatri.Properties.Mask.EditMask = "N0";
			this.textEdit_SumTakhfifSatri.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.textEdit_SumTakhfifSatri.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.textEdit_SumTakhfifSatri.Properties.MaxLength = 13;
			this.textEdit_SumTakhfifSatri.Properties.ReadOnly = true;
			this.textEdit_SumTakhfifSatri.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.textEdit_SumTakhfifSatri.Size = new System.Drawing.Size(142, 20);
			this.textEdit_SumTakhfifSatri.TabIndex = 70;
			this.labelControl_SumTakhfifSatri.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
			this.labelControl_SumTakhfifSatri.Appearance.Options.UseFont = true;
			this.labelControl_SumTakhfifSatri.Location = new System.Drawing.Point(209, 228);
			this.labelControl_SumTakhfifSatri.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.labelControl_SumTakhfifSatri.Name = "labelControl_SumTakhfifSatri";
			this.labelControl_SumTakhfifSatri.Size = new System.Drawing.Size(74, 13);
			this.labelControl_SumTakhfifSatri.TabIndex = 69;
			this.labelControl_SumTakhfifSatri.Text = "تخفیف سطری :";
			this.textEdit_Takhfif.EditValue = "0";
			this.textEdit_Takhfif.Location = new System.Drawing.Point(62, 204);
			this.textEdit_Takhfif.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.textEdit_Takhfif.Name = "textEdit_Takhfif";
			this.textEdit_Takhfif.Wellenia_ActivePlusMultiKeys = false;
			this.textEdit_Takhfif.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
			this.textEdit_Takhfif.Properties.Appearance.Options.UseFont = true;
			this.textEdit_Takhfif.Properties.DisplayFormat.FormatString = "N0";
			this.textEdit_Takhfif.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.textEdit_Takhfif.Properties.EditFormat.FormatString = "N0";
			this.textEdit_Takhfif.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.textEdit_Takhfif.Properties.Mask.BeepOnError = true;
			this.textEdit_Takhfif.Properties.Mask.EditMask = "N0";
			this.textEdit_Takhfif.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.textEdit_Takhfif.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.textEdit_Takhfif.Properties.MaxLength = 13;
			this.textEdit_Takhfif.Properties.ReadOnly = true;
			this.textEdit_Takhfif.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.textEdit_Takhfif.Size = new System.Drawing.Size(142, 20);
			this.textEdit_Takhfif.TabIndex = 68;
			this.textEdit_CheckKharji.EditValue = "0";
			this.textEdit_CheckKharji.Location = new System.Drawing.Point(62, 159);
			this.textEdit_CheckKharji.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.textEdit_CheckKharji.Name = "textEdit_CheckKharji";
			this.textEdit_CheckKharji.Wellenia_ActivePlusMultiKeys = false;
			this.textEdit_CheckKharji.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
			this.textEdit_CheckKharji.Properties.Appearance.Options.UseFont = true;
			this.textEdit_CheckKharji.Properties.DisplayFormat.FormatString = "N0";
			this.textEdit_CheckKharji.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.textEdit_CheckKharji.Properties.EditFormat.FormatString = "N0";
			this.textEdit_CheckKharji.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.textEdit_CheckKharji.Properties.Mask.BeepOnError = true;
			this.textEdit_CheckKharji.Properties.Mask.EditMask = "N0";
			this.textEdit_CheckKharji.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.textEdit_CheckKharji.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.textEdit_CheckKharji.Properties.MaxLength = 13;
			this.textEdit_CheckKharji.Properties.ReadOnly = true;
			this.textEdit_CheckKharji.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.textEdit_CheckKharji.Size = new System.Drawing.Size(142, 20);
			this.textEdit_CheckKharji.TabIndex = 67;
			this.textEdit_Check.EditValue = "0";
			this.textEdit_Check.Location = new System.Drawing.Point(62, 136);
			this.textEdit_Check.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.textEdit_Check.Name = "textEdit_Check";
			this.textEdit_Check.Wellenia_ActivePlusMultiKeys = false;
			this.textEdit_Check.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
			this.textEdit_Check.Properties.Appearance.Options.UseFont = true;
			this.textEdit_Check.Properties.DisplayFormat.FormatString = "N0";
			this.textEdit_Check.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.textEdit_Check.Properties.EditFormat.FormatString = "N0";
			this.textEdit_Check.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.textEdit_Check.Properties.Mask.BeepOnError = true;
			this.textEdit_Check.Properties.Mask.EditMask = "N0";
			this.textEdit_Check.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.textEdit_Check.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.textEdit_Check.Properties.MaxLength = 13;
			this.textEdit_Check.Properties.ReadOnly = true;
			this.textEdit_Check.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.textEdit_Check.Size = new System.Drawing.Size(142, 20);
			this.textEdit_Check.TabIndex = 66;
			this.labelControl_Bon.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
			this.labelControl_Bon.Appearance.Options.UseFont = true;
			this.labelControl_Bon.Location = new System.Drawing.Point(209, 71);
			this.labelControl_Bon.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.labelControl_Bon.Name = "labelControl_Bon";
			this.labelControl_Bon.Size = new System.Drawing.Size(18, 13);
			this.labelControl_Bon.TabIndex = 65;
			this.labelControl_Bon.Text = "بُن :";
			this.textEdit_Bon.EditValue = "0";
			this.textEdit_Bon.Location = new System.Drawing.Point(62, 68);
			this.textEdit_Bon.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.textEdit_Bon.Name = "textEdit_Bon";
			this.textEdit_Bon.Wellenia_ActivePlusMultiKeys = false;
			this.textEdit_Bon.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
			this.textEdit_Bon.Properties.Appearance.Options.UseFont = true;
			this.textEdit_Bon.Properties.DisplayFormat.FormatString = "N0";
			this.textEdit_Bon.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.textEdit_Bon.Properties.EditFormat.FormatString = "N0";
			this.textEdit_Bon.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.textEdit_Bon.Properties.Mask.BeepOnError = true;
			this.textEdit_Bon.Properties.Mask.EditMask = "N0";
			this.textEdit_Bon.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.textEdit_Bon.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.textEdit_Bon.Properties.MaxLength = 13;
			this.textEdit_Bon.Properties.ReadOnly = true;
			this.textEdit_Bon.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.textEdit_Bon.Size = new System.Drawing.Size(142, 20);
			this.textEdit_Bon.TabIndex = 64;
			this.labelControl_Takhfif.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
			this.labelControl_Takhfif.Appearance.Options.UseFont = true;
			this.labelControl_Takhfif.Location = new System.Drawing.Point(209, 206);
			this.labelControl_Takhfif.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.labelControl_Takhfif.Name = "labelControl_Takhfif";
			this.labelControl_Takhfif.Size = new System.Drawing.Size(37, 13);
			this.labelControl_Takhfif.TabIndex = 63;
			this.labelControl_Takhfif.Text = "تخفیف :";
			this.labelControl_KharjCheck.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
			this.labelControl_KharjCheck.Appearance.Options.UseFont = true;
			this.labelControl_KharjCheck.Location = new System.Drawing.Point(209, 162);
			this.labelControl_KharjCheck.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.labelControl_KharjCheck.Name = "labelControl_KharjCheck";
			this.labelControl_KharjCheck.Size = new System.Drawing.Size(102, 13);
			this.labelControl_KharjCheck.TabIndex = 62;
			this.labelControl_KharjCheck.Text = "جمع مبلغ چک خرجی :";
			this.labelControl_Check.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
			this.labelControl_Check.Appearance.Options.UseFont = true;
			this.labelControl_Check.Location = new System.Drawing.Point(209, 139);
			this.labelControl_Check.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.labelControl_Check.Name = "labelControl_Check";
			this.labelControl_Check.Size = new System.Drawing.Size(75, 13);
			this.labelControl_Check.TabIndex = 61;
			this.labelControl_Check.Text = "جمع مبلغ چکها :";
			this.labelControl_Pos.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
			this.labelControl_Pos.Appearance.Options.UseFont = true;
			this.labelControl_Pos.Location = new System.Drawing.Point(209, 116);
			this.labelControl_Pos.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.labelControl_Pos.Name = "labelControl_Pos";
			this.labelControl_Pos.Size = new System.Drawing.Size(53, 13);
			this.labelControl_Pos.TabIndex = 60;
			this.labelControl_Pos.Text = "کارت خوان :";
			this.textEdit_Pos.EditValue = "0";
			this.textEdit_Pos.Location = new System.Drawing.Point(62, 114);
			this.textEdit_Pos.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.textEdit_Pos.Name = "textEdit_Pos";
			this.textEdit_Pos.Wellenia_ActivePlusMultiKeys = false;
			this.textEdit_Pos.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
			this.textEdit_Pos.Properties.Appearance.Options.UseFont = true;
			this.textEdit_Pos.Properties.DisplayFormat.FormatString = "N0";
			this.textEdit_Pos.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.textEdit_Pos.Properties.EditFormat.FormatString = "N0";
			this.textEdit_Pos.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.textEdit_Pos.Properties.Mask.BeepOnError = true;
			this.textEdit_Pos.Properties.Mask.EditMask = "N0";
			this.textEdit_Pos.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.textEdit_Pos.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.textEdit_Pos.Properties.MaxLength = 13;
			this.textEdit_Pos.Properties.ReadOnly = true;
			this.textEdit_Pos.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.textEdit_Pos.Size = new System.Drawing.Size(142, 20);
			this.textEdit_Pos.TabIndex = 59;
			this.labelControl_Naghd.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
			this.labelControl_Naghd.Appearance.Options.UseFont = true;
			this.labelControl_Naghd.Location = new System.Drawing.Point(209, 93);
			this.labelControl_Naghd.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.labelControl_Naghd.Name = "labelControl_Naghd";
			this.labelControl_Naghd.Size = new System.Drawing.Size(22, 13);
			this.labelControl_Naghd.TabIndex = 58;
			this.labelControl_Naghd.Text = "نقد :";
			this.textEdit_Naghd.EditValue = "0";
			this.textEdit_Naghd.Location = new System.Drawing.Point(62, 91);
			this.textEdit_Naghd.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.textEdit_Naghd.Name = "textEdit_Naghd";
			this.textEdit_Naghd.Wellenia_ActivePlusMultiKeys = false;
			this.textEdit_Naghd.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
			this.textEdit_Naghd.Properties.Appearance.Options.UseFont = true;
			this.textEdit_Naghd.Properties.DisplayFormat.FormatString = "N0";
			this.textEdit_Naghd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.textEdit_Naghd.Properties.EditFormat.FormatString = "N0";
			this.textEdit_Naghd.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.textEdit_Naghd.Properties.Mask.BeepOnError = true;
			this.textEdit_Naghd.Properties.Mask.EditMask = "N0";
			this.textEdit_Naghd.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.textEdit_Naghd.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.textEdit_Naghd.Properties.MaxLength = 13;
			this.textEdit_Naghd.Properties.ReadOnly = true;
			this.textEdit_Naghd.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.textEdit_Naghd.Size = new System.Drawing.Size(142, 20);
			this.textEdit_Naghd.TabIndex = 57;
			this.textEdit_Nesieh.EditValue = "0";
			this.textEdit_Nesieh.Location = new System.Drawing.Point(62, 181);
			this.textEdit_Nesieh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.textEdit_Nesieh.Name = "textEdit_Nesieh";
			this.textEdit_Nesieh.Wellenia_ActivePlusMultiKeys = false;
			this.textEdit_Nesieh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
			this.textEdit_Nesieh.Properties.Appearance.Options.UseFont = true;
			this.textEdit_Nesieh.Properties.DisplayFormat.FormatString = "N0";
			this.textEdit_Nesieh.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.textEdit_Nesieh.Properties.EditFormat.FormatString = "N0";
			this.textEdit_Nesieh.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.textEdit_Nesieh.Properties.Mask.BeepOnError = true;
			this.textEdit_Nesieh.Properties.Mask.EditMask = "N0";
			this.textEdit_Nesieh.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.textEdit_Nesieh.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.textEdit_Nesieh.Properties.MaxLength = 13;
			this.textEdit_Nesieh.Properties.ReadOnly = true;
			this.textEdit_Nesieh.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.textEdit_Nesieh.Size = new System.Drawing.Size(142, 20);
			this.textEdit_Nesieh.TabIndex = 72;
			this.labelControl_Nesieh.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
			this.labelControl_Nesieh.Appearance.Options.UseFont = true;
			this.labelControl_Nesieh.Location = new System.Drawing.Point(209, 183);
			this.labelControl_Nesieh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.labelControl_Nesieh.Name = "labelControl_Nesieh";
			this.labelControl_Nesieh.Size = new System.Drawing.Size(32, 13);
			this.labelControl_Nesieh.TabIndex = 71;
			this.labelControl_Nesieh.Text = "نسیه :";
			this.textEdit_Total.EditValue = "0";
			this.textEdit_Total.Location = new System.Drawing.Point(62, 249);
			this.textEdit_Total.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.textEdit_Total.Name = "textEdit_Total";
			this.textEdit_Total.Wellenia_ActivePlusMultiKeys = false;
			this.textEdit_Total.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
			this.textEdit_Total.Properties.Appearance.Options.UseFont = true;
			this.textEdit_Total.Properties.DisplayFormat.FormatString = "N0";
			this.textEdit_Total.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.textEdit_Total.Properties.EditFormat.FormatString = "N0";
			this.textEdit_Total.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.textEdit_Total.Properties.Mask.BeepOnError = true;
			this.textEdit_Total.Properties.Mask.EditMask = "N0";
			this.textEdit_Total.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.textEdit_Total.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.textEdit_Total.Properties.MaxLength = 13;
			this.textEdit_Total.Properties.ReadOnly = true;
			this.textEdit_Total.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.textEdit_Total.Size = new System.Drawing.Size(142, 20);
			this.textEdit_Total.TabIndex = 74;
			this.labelControl_Total.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
			this.labelControl_Total.Appearance.Options.UseFont = true;
			this.labelControl_Total.Location = new System.Drawing.Point(209, 251);
			this.labelControl_Total.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.labelControl_Total.Name = "labelControl_Total";
			this.labelControl_Total.Size = new System.Drawing.Size(43, 13);
			this.labelControl_Total.TabIndex = 73;
			this.labelControl_Total.Text = "جمع کل :";
			this.labelControl_Top.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
			this.labelControl_Top.Appearance.Options.UseFont = true;
			this.labelControl_Top.Appearance.Options.UseTextOptions = true;
			this.labelControl_Top.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.labelControl_Top.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.labelControl_Top.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl_Top.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
			this.labelControl_Top.Location = new System.Drawing.Point(14, 10);
			this.labelControl_Top.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.labelControl_Top.Name = "labelControl_Top";
			this.labelControl_Top.Size = new System.Drawing.Size(321, 51);
			this.labelControl_Top.TabIndex = 75;
			this.labelControl_Top.Text = "بُن :";
			base.Appearance.Options.UseFont = true;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(345, 342);
			base.Controls.Add(this.labelControl_Top);
			base.Controls.Add(this.textEdit_Total);
			base.Controls.Add(this.labelControl_Total);
			base.Controls.Add(this.textEdit_Nesieh);
			base.Controls.Add(this.labelControl_Nesieh);
			base.Controls.Add(this.textEdit_SumTakhfifSatri);
			base.Controls.Add(this.labelControl_SumTakhfifSatri);
			base.Controls.Add(this.textEdit_Takhfif);
			base.Controls.Add(this.textEdit_CheckKharji);
			base.Controls.Add(this.textEdit_Check);
			base.Controls.Add(this.labelControl_Bon);
			base.Controls.Add(this.textEdit_Bon);
			base.Controls.Add(this.labelControl_Takhfif);
			base.Controls.Add(this.labelControl_KharjCheck);
			base.Controls.Add(this.labelControl_Check);
			base.Controls.Add(this.labelControl_Pos);
			base.Controls.Add(this.textEdit_Pos);
			base.Controls.Add(this.labelControl_Naghd);
			base.Controls.Add(this.textEdit_Naghd);
			base.Name = "InvoiceAcceptForm";
			this.Text = "InvoiceAcceptForm";
			base.Load += new System.EventHandler(InvoiceAcceptForm_Load);
			base.Controls.SetChildIndex(this.panelControl_Bottom, 0);
			base.Controls.SetChildIndex(this.textEdit_Naghd, 0);
			base.Controls.SetChildIndex(this.labelControl_Naghd, 0);
			base.Controls.SetChildIndex(this.textEdit_Pos, 0);
			base.Controls.SetChildIndex(this.labelControl_Pos, 0);
			base.Controls.SetChildIndex(this.labelControl_Check, 0);
			base.Controls.SetChildIndex(this.labelControl_KharjCheck, 0);
			base.Controls.SetChildIndex(this.labelControl_Takhfif, 0);
			base.Controls.SetChildIndex(this.textEdit_Bon, 0);
			base.Controls.SetChildIndex(this.labelControl_Bon, 0);
			base.Controls.SetChildIndex(this.textEdit_Check, 0);
			base.Controls.SetChildIndex(this.textEdit_CheckKharji, 0);
			base.Controls.SetChildIndex(this.textEdit_Takhfif, 0);
			base.Controls.SetChildIndex(this.labelControl_SumTakhfifSatri, 0);
			base.Controls.SetChildIndex(this.textEdit_SumTakhfifSatri, 0);
			base.Controls.SetChildIndex(this.labelControl_Nesieh, 0);
			base.Controls.SetChildIndex(this.textEdit_Nesieh, 0);
			base.Controls.SetChildIndex(this.labelControl_Total, 0);
			base.Controls.SetChildIndex(this.textEdit_Total, 0);
			base.Controls.SetChildIndex(this.labelControl_Top, 0);
			((System.ComponentModel.ISupportInitialize)this.panelControl_Bottom).EndInit();
			this.panelControl_Bottom.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.textEdit_SumTakhfifSatri.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.textEdit_Takhfif.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.textEdit_CheckKharji.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.textEdit_Check.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.textEdit_Bon.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.textEdit_Pos.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.textEdit_Naghd.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.textEdit_Nesieh.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.textEdit_Total.Properties).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
