/*
 * Lets the user narrow products by an optional warehouse, a product group scope (main group, sub
 * group or all) and one stock or price condition. It turns those choices into an SQL WHERE
 * fragment plus a readable summary, and passes both with the condition index to a result form
 * shown modally. Look-up lists are loaded lazily: the warehouse list loads when its check box is
 * ticked, main groups load when that scope is chosen, and sub groups load from the current main
 * group. Direct-print, printer name and copy count are kept as per-machine or named settings and
 * written back as soon as the controls change.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Net;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.WinUI.Forms.PreviewReportResult;

namespace Welvevik.WinUI.Forms.PreviewReport;

public class ProductWithConditions_PreviewReport : MyBase_PreviewReport
{
	/// <summary>
	/// Data-access helpers, each created once in the constructor and used by the event handlers to
	/// load look-up lists and read or store settings.
	/// </summary>
	private AnbarDA m_AnbarDA;

	private ProductMainGroupDA m_MainDA;

	private ProductSubGroupDA m_SubDA;

	private CommonDA m_CommonDA;

	private InvoicePrintSettingDA m_InvoicePrintSettingDA;

	private MyPcDefaultDA m_MyPcDefaultDA;

	private IContainer components = null;

	private GroupControl groupControl_Condition;

	private RadioGroup radioGroup_Condition;

	private GroupControl groupControl_GroupCondition;

	private RadioGroup radioGroup_GroupCondition;

	private CheckEdit checkEdit_Anbar;

	private LookUpEdit lookUpEdit_SubGroup;

	private LookUpEdit lookUpEdit_MainGroup;

	private LookUpEdit lookUpEdit_Anbar;

	/// <summary>
	/// Setting names, assigned in the constructor, under which this form's direct-print flag,
	/// printer name and copy count are stored.
	/// </summary>
	private string myDirectPrintKey = "";

	private string mydefaultPrinterName = "";

	private string myFewPrintKey = "";

	public ProductWithConditions_PreviewReport()
	{
		// InitializeComponent wires the event handlers first, so the control values assigned below
		// can fire those handlers.
		InitializeComponent();
		m_AnbarDA = new AnbarDA();
		m_MainDA = new ProductMainGroupDA();
		m_SubDA = new ProductSubGroupDA();
		m_CommonDA = new CommonDA();
		m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
		m_MyPcDefaultDA = new MyPcDefaultDA();
		Text = "نمایش کالا با شرایط خاص";
		((Control)lookUpEdit_Anbar).Enabled = false;
		// If the index changes, the group handler runs with index 2 ("all products"), which
		// disables both group look-ups and loads no list.
		radioGroup_GroupCondition.SelectedIndex = 2;
		radioGroup_Condition.SelectedIndex = 0;
		// Settings are keyed by the trimmed, lower-cased host name, so each machine keeps its own
		// values. Assigning Checked below fires checkEdit_DirectPrint_CheckedChanged, which stores
		// the flag again and toggles the printer panel.
		myDirectPrintKey = "ProductWithConditionsDirectPrint";
		((BaseCheckEdit)checkEdit_DirectPrint).Checked = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), myDirectPrintKey);
		((Control)panelControl_SelectPrinter).Visible = ((BaseCheckEdit)checkEdit_DirectPrint).Checked;
		if (((BaseCheckEdit)checkEdit_DirectPrint).Checked)
		{
			((Control)simpleButton_Taeed).Text = "چاپ  F3";
		}
		else
		{
			((Control)simpleButton_Taeed).Text = "پیش نمایش  F3";
		}
		// The printer name is read first under this form's own key; an empty result falls back to
		// the machine's general "DefaultPrinterName" setting.
		mydefaultPrinterName = "DefaultProductWithConditionsPrinterName";
		string stringByName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), mydefaultPrinterName);
		if (stringByName == "")
		{
			stringByName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
		}
		((BaseEdit)textEdit_PrinterName).EditValue = stringByName;
		// The copy count is read by name. A stored 0 becomes 1; because EditValueChanged is
		// already wired, that 1 is also saved through UpdateId.
		myFewPrintKey = "ProductWithConditionsFewPrint";
		((BaseEdit)spinEdit_FewPrint).EditValue = m_InvoicePrintSettingDA.GetIdByName(myFewPrintKey);
		if (Convert.ToInt16(((BaseEdit)spinEdit_FewPrint).EditValue) == 0)
		{
			((BaseEdit)spinEdit_FewPrint).EditValue = 1;
		}
	}

	private void ProductWithConditions_PreviewReport_Load(object sender, EventArgs e)
	{
		// For tag codes "10", "11", "20" and "21", the warehouse check box and look-up are hidden
		// and the fifth condition option (index 4) is disabled.
		string tAG_CODE = HomePageForm.TAG_CODE;
		if (tAG_CODE == "10" || tAG_CODE == "11" || tAG_CODE == "20" || tAG_CODE == "21")
		{
			((Control)checkEdit_Anbar).Visible = false;
			((Control)lookUpEdit_Anbar).Visible = false;
			radioGroup_Condition.Properties.Items[4].Enabled = false;
		}
		// The form is made top-most only when "TopMost" occurs in _Kit at a position greater than
		// 0.
		if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
		{
			((Form)this).TopMost = true;
		}
	}

	private void simpleButton_Taeed_Click(object sender, EventArgs e)
	{
	}

	private void radioGroup_Condition_SelectedIndexChanged(object sender, EventArgs e)
	{
	}

	/// <summary>
	/// PopulateColumns rebuilds the popup columns from the current data source each time, so the id
	/// column is hidden and the name caption set again on every opening.
	/// </summary>
	private void lookUpEdit_Anbar_QueryPopUp(object sender, CancelEventArgs e)
	{
		if (sender is LookUpEdit lookUpEdit)
		{
			lookUpEdit.Properties.PopulateColumns();
			lookUpEdit.Properties.Columns["AnbarId"].Visible = false;
			lookUpEdit.Properties.Columns["AnbarName"].Caption = "نام انبار";
		}
	}

	/// <summary>
	/// The warehouse look-up is enabled only while the box is ticked. Unticking clears its value,
	/// so the warehouse filter in simpleButton_ShowListi_Click is skipped.
	/// </summary>
	private void checkEdit_Anbar_CheckedChanged(object sender, EventArgs e)
	{
		((Control)lookUpEdit_Anbar).Enabled = ((BaseCheckEdit)checkEdit_Anbar).Checked;
		if (((BaseCheckEdit)checkEdit_Anbar).Checked)
		{
			DataSet dataSet = new DataSet();
			dataSet = m_AnbarDA.FindAllAnbar();
			((RepositoryItemLookUpEditBase)((LookUpEditBase)lookUpEdit_Anbar).Properties).DataSource = dataSet.Tables["Anbar"];
			((RepositoryItemLookUpEditBase)((LookUpEditBase)lookUpEdit_Anbar).Properties).DisplayMember = "AnbarName";
			((RepositoryItemLookUpEditBase)((LookUpEditBase)lookUpEdit_Anbar).Properties).ValueMember = "AnbarId";
			// When rows exist, the first warehouse is preselected. With no rows, EditValue keeps
			// whatever value it already held.
			if (dataSet.Tables["Anbar"].Rows.Count > 0)
			{
				((BaseEdit)lookUpEdit_Anbar).EditValue = dataSet.Tables["Anbar"].Rows[0]["AnbarId"];
			}
			dataSet = null;
		}
		else
		{
			((BaseEdit)lookUpEdit_Anbar).EditValue = null;
		}
	}

	/// <summary>
	/// Only one group look-up is enabled at a time. Index 2 disables both and matches no case, so
	/// neither list is reloaded.
	/// </summary>
	private void radioGroup_GroupCondition_SelectedIndexChanged(object sender, EventArgs e)
	{
		((Control)lookUpEdit_MainGroup).Enabled = radioGroup_GroupCondition.SelectedIndex == 0;
		((Control)lookUpEdit_SubGroup).Enabled = radioGroup_GroupCondition.SelectedIndex == 1;
		switch (radioGroup_GroupCondition.SelectedIndex)
		{
		case 0:
		{
			DataSet dataSet = new DataSet();
			dataSet = m_MainDA.FindAllMain();
			((RepositoryItemLookUpEditBase)((LookUpEditBase)lookUpEdit_MainGroup).Properties).DataSource = dataSet.Tables["ProductMainGroup"];
			((RepositoryItemLookUpEditBase)((LookUpEditBase)lookUpEdit_MainGroup).Properties).DisplayMember = "ProductMainGroupName";
			((RepositoryItemLookUpEditBase)((LookUpEditBase)lookUpEdit_MainGroup).Properties).ValueMember = "ProductMainGroupId";
			if (dataSet.Tables["ProductMainGroup"].Rows.Count > 0)
			{
				((BaseEdit)lookUpEdit_MainGroup).EditValue = dataSet.Tables["ProductMainGroup"].Rows[0]["ProductMainGroupId"];
			}
			dataSet = null;
			break;
		}
		// The sub-group list depends on the main group's current value, even though the main
		// look-up is disabled in this mode. If no main group was ever loaded, that value is null
		// and the sub group is cleared.
		case 1:
			if (((BaseEdit)lookUpEdit_MainGroup).EditValue != null)
			{
				List<ProductSubGroupDTO> list = m_SubDA.FindAllSubByDapper(Convert.ToInt32(((BaseEdit)lookUpEdit_MainGroup).EditValue));
				((RepositoryItemLookUpEditBase)((LookUpEditBase)lookUpEdit_SubGroup).Properties).DataSource = list;
				((RepositoryItemLookUpEditBase)((LookUpEditBase)lookUpEdit_SubGroup).Properties).DisplayMember = "ProductSubGroupName";
				((RepositoryItemLookUpEditBase)((LookUpEditBase)lookUpEdit_SubGroup).Properties).ValueMember = "ProductSubGroupId";
				if (list.Count > 0)
				{
					((BaseEdit)lookUpEdit_SubGroup).EditValue = list[0].ProductSubGroupId;
				}
				else
				{
					((BaseEdit)lookUpEdit_SubGroup).EditValue = null;
				}
			}
			else
			{
				((BaseEdit)lookUpEdit_SubGroup).EditValue = null;
			}
			break;
		}
	}

	private void lookUpEdit_MainGroup_QueryPopUp(object sender, CancelEventArgs e)
	{
		if (sender is LookUpEdit lookUpEdit)
		{
			lookUpEdit.Properties.PopulateColumns();
			// The Count check skips captioning when no data source has produced columns, for
			// example when the sub-group list was never loaded.
			if (lookUpEdit.Properties.Columns.Count > 0)
			{
				lookUpEdit.Properties.Columns["ProductMainGroupId"].Visible = false;
				lookUpEdit.Properties.Columns["ProductMainGroupCode"].Caption = "کد گروه";
				lookUpEdit.Properties.Columns["ProductMainGroupName"].Caption = "نام گروه";
			}
		}
	}

	private void lookUpEdit_SubGroup_QueryPopUp(object sender, CancelEventArgs e)
	{
		if (sender is LookUpEdit lookUpEdit)
		{
			lookUpEdit.Properties.PopulateColumns();
			if (lookUpEdit.Properties.Columns.Count > 0)
			{
				lookUpEdit.Properties.Columns["ProductSubGroupId"].Visible = false;
				lookUpEdit.Properties.Columns["ProductSubGroupCode"].Caption = "کد گروه";
				lookUpEdit.Properties.Columns["ProductSubGroupName"].Caption = "نام گروه";
			}
		}
	}

	/// <summary>
	/// Each change of main group reloads its sub groups and preselects the first one, or clears the
	/// sub group when the list is empty or no main group is set.
	/// </summary>
	private void lookUpEdit_MainGroup_EditValueChanged(object sender, EventArgs e)
	{
		if (((BaseEdit)lookUpEdit_MainGroup).EditValue != null)
		{
			List<ProductSubGroupDTO> list = m_SubDA.FindAllSubByDapper(Convert.ToInt32(((BaseEdit)lookUpEdit_MainGroup).EditValue));
			((RepositoryItemLookUpEditBase)((LookUpEditBase)lookUpEdit_SubGroup).Properties).DataSource = list;
			((RepositoryItemLookUpEditBase)((LookUpEditBase)lookUpEdit_SubGroup).Properties).DisplayMember = "ProductSubGroupName";
			((RepositoryItemLookUpEditBase)((LookUpEditBase)lookUpEdit_SubGroup).Properties).ValueMember = "ProductSubGroupId";
			if (list.Count > 0)
			{
				((BaseEdit)lookUpEdit_SubGroup).EditValue = list[0].ProductSubGroupId;
			}
			else
			{
				((BaseEdit)lookUpEdit_SubGroup).EditValue = null;
			}
		}
		else
		{
			((BaseEdit)lookUpEdit_SubGroup).EditValue = null;
		}
	}

	/// <summary>
	/// Builds the WHERE fragment in text and the readable summary in str. Every look-up id passes
	/// through Convert.ToInt32, so the SQL contains only the integer.
	/// </summary>
	private void simpleButton_ShowListi_Click(object sender, EventArgs e)
	{
		// The "(1=1)" base lets every later filter start with " AND " whether or not an earlier
		// filter was added.
		string text = "where (1=1) ";
		string str = "";
		if (((BaseCheckEdit)checkEdit_Anbar).Checked && ((BaseEdit)lookUpEdit_Anbar).EditValue != null)
		{
			text = text + " AND (dbo.Product_Anbar.AnbarId =" + Convert.ToInt32(((BaseEdit)lookUpEdit_Anbar).EditValue) + ") ";
			str = "نام انبار مساوی " + ((Control)lookUpEdit_Anbar).Text + " باشد";
		}
		// Main and sub group filters are exclusive. Scope index 2, or an unset look-up, adds no
		// group filter.
		if (radioGroup_GroupCondition.SelectedIndex == 0 && ((BaseEdit)lookUpEdit_MainGroup).EditValue != null)
		{
			text = text + " AND (dbo.ProductMainGroup.ProductMainGroupId= " + Convert.ToInt32(((BaseEdit)lookUpEdit_MainGroup).EditValue) + ") ";
			str = str + ((str == "") ? "" : " و ") + "گروه اصلی مساوی " + ((Control)lookUpEdit_MainGroup).Text + " باشد";
		}
		else if (radioGroup_GroupCondition.SelectedIndex == 1 && ((BaseEdit)lookUpEdit_SubGroup).EditValue != null)
		{
			text = text + " AND (dbo.ProductSubGroup.ProductSubGroupId = " + Convert.ToInt32(((BaseEdit)lookUpEdit_SubGroup).EditValue) + ") ";
			str = str + ((str == "") ? "" : " و ") + "گروه فرعی مساوی " + ((Control)lookUpEdit_SubGroup).Text + " باشد";
		}
		// The selected condition's description is always appended after " و ", including when no
		// warehouse or group text came before it.
		str = str + " و " + radioGroup_Condition.Properties.Items[radioGroup_Condition.SelectedIndex].Description;
		// Each case adds one clause. For case 1, a row with MinValue 10 and Exist 4 matches, while
		// a row with MinValue 0 never matches. Index 4 adds no clause here; only the index passed
		// to the result form distinguishes it.
		switch (radioGroup_Condition.SelectedIndex)
		{
		case 0:
			text += " AND (dbo.Product.SalePrice <= dbo.Product.PurchasePrice) ";
			break;
		case 1:
			text += "  AND     (dbo.Product_Anbar.MinValue > 0) AND (dbo.Product_Anbar.Exist < dbo.Product_Anbar.MinValue) ";
			break;
		case 2:
			text += "  AND     (dbo.Product_Anbar.MaxValue > 0) AND (dbo.Product_Anbar.Exist > dbo.Product_Anbar.MaxValue) ";
			break;
		case 3:
			text += "  AND     (dbo.Product_Anbar.ReorderPoint > 0) AND (dbo.Product_Anbar.Exist <= dbo.Product_Anbar.ReorderPoint) ";
			break;
		}
		// The result form receives the condition index, the WHERE fragment and the summary; it is
		// shown modally and disposed once it closes.
		ProductWithCondition_previewReportResultForm productWithCondition_previewReportResultForm = new ProductWithCondition_previewReportResultForm(radioGroup_Condition.SelectedIndex, text, str);
		((Form)productWithCondition_previewReportResultForm).ShowDialog();
		((Form)productWithCondition_previewReportResultForm).Dispose();
	}

	private void simpleButton_AdvancedForm_Click(object sender, EventArgs e)
	{
	}

	/// <summary>
	/// Stores the flag for this host at once, shows the printer panel only for direct printing, and
	/// switches the confirm button caption between print and preview.
	/// </summary>
	private void checkEdit_DirectPrint_CheckedChanged(object sender, EventArgs e)
	{
		m_MyPcDefaultDA.UpdateBool(Dns.GetHostName().Trim().ToLower(), myDirectPrintKey, ((BaseCheckEdit)checkEdit_DirectPrint).Checked);
		((Control)panelControl_SelectPrinter).Visible = ((BaseCheckEdit)checkEdit_DirectPrint).Checked;
		((Control)simpleButton_Taeed).Text = ((BaseCheckEdit)checkEdit_DirectPrint).Checked ? "چاپ  F3" : "پیش نمایش  F3";
	}

	private void simpleButton_SelectPrinter_Click(object sender, EventArgs e)
	{
		printDialog1.UseEXDialog = false;
		printDialog1.ShowNetwork = true;
		// Only an OK result changes the printer. The name is stored under this form's key, not the
		// general default key used as the constructor's fallback.
		if (((CommonDialog)printDialog1).ShowDialog() == DialogResult.OK)
		{
			((BaseEdit)textEdit_PrinterName).EditValue = printDialog1.PrinterSettings.PrinterName;
			m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), mydefaultPrinterName, printDialog1.PrinterSettings.PrinterName);
		}
	}

	private void spinEdit_FewPrint_EditValueChanged(object sender, EventArgs e)
	{
		// Every change of the spin editor is stored immediately under the copy-count setting name.
		m_InvoicePrintSettingDA.UpdateId(myFewPrintKey, Convert.ToInt32(((BaseEdit)spinEdit_FewPrint).EditValue));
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
	/// Builds this form's own controls and adjusts controls inherited from the base form (bottom
	/// panel, tab page, printer panel, buttons). It also attaches all the event handlers that the
	/// constructor's assignments rely on.
	/// </summary>
	private void InitializeComponent()
	{
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductWithConditions_PreviewReport));
		this.groupControl_Condition = new DevExpress.XtraEditors.GroupControl();
		this.radioGroup_Condition = new DevExpress.XtraEditors.RadioGroup();
		this.groupControl_GroupCondition = new DevExpress.XtraEditors.GroupControl();
		this.lookUpEdit_SubGroup = new DevExpress.XtraEditors.LookUpEdit();
		this.lookUpEdit_MainGroup = new DevExpress.XtraEditors.LookUpEdit();
		this.radioGroup_GroupCondition = new DevExpress.XtraEditors.RadioGroup();
		this.checkEdit_Anbar = new DevExpress.XtraEditors.CheckEdit();
		this.lookUpEdit_Anbar = new DevExpress.XtraEditors.LookUpEdit();
		((System.ComponentModel.ISupportInitialize)this.panelControl_Bottom).BeginInit();
		this.panelControl_Bottom.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.xtraTabControl_Setting).BeginInit();
		this.xtraTabControl_Setting.SuspendLayout();
		this.xtraTabPage1.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.panelControl_SelectPrinter).BeginInit();
		this.panelControl_SelectPrinter.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.textEdit_PrinterName.Properties).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.checkEdit_DirectPrint.Properties).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.spinEdit_FewPrint.Properties).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.groupControl_Condition).BeginInit();
		this.groupControl_Condition.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.radioGroup_Condition.Properties).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.groupControl_GroupCondition).BeginInit();
		this.groupControl_GroupCondition.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.lookUpEdit_SubGroup.Properties).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.lookUpEdit_MainGroup.Properties).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.radioGroup_GroupCondition.Properties).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.checkEdit_Anbar.Properties).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.lookUpEdit_Anbar.Properties).BeginInit();
		this.SuspendLayout();
		this.panelControl_Bottom.Location = new System.Drawing.Point(0, 554);
		this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
		this.panelControl_Bottom.Size = new System.Drawing.Size(622, 76);
		this.simpleButton_AdvancedForm.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.simpleButton_AdvancedForm.Appearance.Options.UseFont = true;
		this.simpleButton_AdvancedForm.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_AdvancedForm.ImageOptions.Image")));
		this.simpleButton_AdvancedForm.Visible = false;
		this.simpleButton_AdvancedForm.Click += new System.EventHandler(this.simpleButton_AdvancedForm_Click);
		this.simpleButton_Taeed.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.simpleButton_Taeed.Appearance.Options.UseFont = true;
		this.simpleButton_Taeed.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Taeed.ImageOptions.Image")));
		this.simpleButton_Taeed.Visible = false;
		this.simpleButton_Taeed.Click += new System.EventHandler(this.simpleButton_Taeed_Click);
		this.simpleButton_ShowListi.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.simpleButton_ShowListi.Appearance.Options.UseFont = true;
		this.simpleButton_ShowListi.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_ShowListi.ImageOptions.Image")));
		this.simpleButton_ShowListi.Click += new System.EventHandler(this.simpleButton_ShowListi_Click);
		this.xtraTabControl_Setting.AppearancePage.Header.Options.UseTextOptions = true;
		this.xtraTabControl_Setting.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.xtraTabControl_Setting.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
		this.xtraTabControl_Setting.Size = new System.Drawing.Size(622, 554);
		this.xtraTabPage1.Controls.Add(this.checkEdit_Anbar);
		this.xtraTabPage1.Controls.Add(this.groupControl_GroupCondition);
		this.xtraTabPage1.Controls.Add(this.lookUpEdit_Anbar);
		this.xtraTabPage1.Controls.Add(this.groupControl_Condition);
		this.xtraTabPage1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("xtraTabPage1.ImageOptions.Image")));
		this.xtraTabPage1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
		this.xtraTabPage1.Size = new System.Drawing.Size(616, 507);
		this.xtraTabPage1.Controls.SetChildIndex(this.groupControl_Condition, 0);
		this.xtraTabPage1.Controls.SetChildIndex(this.checkEdit_DirectPrint, 0);
		this.xtraTabPage1.Controls.SetChildIndex(this.lookUpEdit_Anbar, 0);
		this.xtraTabPage1.Controls.SetChildIndex(this.groupControl_GroupCondition, 0);
		this.xtraTabPage1.Controls.SetChildIndex(this.panelControl_SelectPrinter, 0);
		this.xtraTabPage1.Controls.SetChildIndex(this.checkEdit_Anbar, 0);
		this.simpleButton_SelectPrinter.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.simpleButton_SelectPrinter.Appearance.Options.UseFont = true;
		this.simpleButton_SelectPrinter.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_SelectPrinter.ImageOptions.Image")));
		this.simpleButton_SelectPrinter.Click += new System.EventHandler(this.simpleButton_SelectPrinter_Click);
		this.panelControl_SelectPrinter.Visible = false;
		this.textEdit_PrinterName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.textEdit_PrinterName.Properties.Appearance.Options.UseFont = true;
		this.labelControl_PrinterName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.labelControl_PrinterName.Appearance.Options.UseFont = true;
		this.checkEdit_DirectPrint.Visible = false;
		this.checkEdit_DirectPrint.CheckedChanged += new System.EventHandler(this.checkEdit_DirectPrint_CheckedChanged);
		this.spinEdit_FewPrint.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.spinEdit_FewPrint.Properties.Appearance.Options.UseFont = true;
		this.spinEdit_FewPrint.Properties.Mask.EditMask = "n0";
		this.spinEdit_FewPrint.EditValueChanged += new System.EventHandler(this.spinEdit_FewPrint_EditValueChanged);
		this.labelControl_FewPrint.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.labelControl_FewPrint.Appearance.Options.UseFont = true;
		this.groupControl_Condition.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.groupControl_Condition.AppearanceCaption.Options.UseFont = true;
		this.groupControl_Condition.AppearanceCaption.Options.UseTextOptions = true;
		this.groupControl_Condition.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.groupControl_Condition.Controls.Add(this.radioGroup_Condition);
		this.groupControl_Condition.Location = new System.Drawing.Point(91, 307);
		this.groupControl_Condition.Margin = new System.Windows.Forms.Padding(2);
		this.groupControl_Condition.Name = "groupControl_Condition";
		this.groupControl_Condition.Size = new System.Drawing.Size(384, 187);
		this.groupControl_Condition.TabIndex = 81;
		this.groupControl_Condition.Text = "شروط خاص";
		this.radioGroup_Condition.Location = new System.Drawing.Point(9, 21);
		this.radioGroup_Condition.Margin = new System.Windows.Forms.Padding(2);
		this.radioGroup_Condition.Name = "radioGroup_Condition";
		((DevExpress.XtraEditors.BaseEdit)this.radioGroup_Condition).Parmida_ActivePlusMultiKeys = false;
		this.radioGroup_Condition.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.radioGroup_Condition.Properties.Appearance.Options.UseFont = true;
		this.radioGroup_Condition.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
		new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "قیمت فروش آن از آخرین قیمت خرید ، کمتر و یا مساوی باشد", true, 0),
		new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "موجودی آنها کمتر از حداقل تعریف شده باشد", true, 1),
		new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "موجودی آنها بیشتر از حداکثر تعریف شده باشد", true, 2),
		new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "موجودی آنها کمتر یا مساوی نقطه سفارش تعریف شده باشد", true, 3),
		new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "کالاهای دارای سایر قیمت", true, 4)});
		this.radioGroup_Condition.Size = new System.Drawing.Size(359, 150);
		this.radioGroup_Condition.TabIndex = 0;
		this.radioGroup_Condition.SelectedIndexChanged += new System.EventHandler(this.radioGroup_Condition_SelectedIndexChanged);
		this.groupControl_GroupCondition.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.groupControl_GroupCondition.AppearanceCaption.Options.UseFont = true;
		this.groupControl_GroupCondition.AppearanceCaption.Options.UseTextOptions = true;
		this.groupControl_GroupCondition.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.groupControl_GroupCondition.Controls.Add(this.lookUpEdit_SubGroup);
		this.groupControl_GroupCondition.Controls.Add(this.lookUpEdit_MainGroup);
		this.groupControl_GroupCondition.Controls.Add(this.radioGroup_GroupCondition);
		this.groupControl_GroupCondition.Location = new System.Drawing.Point(91, 152);
		this.groupControl_GroupCondition.Margin = new System.Windows.Forms.Padding(2);
		this.groupControl_GroupCondition.Name = "groupControl_GroupCondition";
		this.groupControl_GroupCondition.Size = new System.Drawing.Size(384, 150);
		this.groupControl_GroupCondition.TabIndex = 82;
		this.groupControl_GroupCondition.Text = "محدوده گروه کالا";
		this.lookUpEdit_SubGroup.Location = new System.Drawing.Point(69, 72);
		this.lookUpEdit_SubGroup.Margin = new System.Windows.Forms.Padding(2);
		this.lookUpEdit_SubGroup.Name = "lookUpEdit_SubGroup";
		((DevExpress.XtraEditors.BaseEdit)this.lookUpEdit_SubGroup).Parmida_ActivePlusMultiKeys = false;
		this.lookUpEdit_SubGroup.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
		this.lookUpEdit_SubGroup.Properties.Appearance.Options.UseFont = true;
		this.lookUpEdit_SubGroup.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lookUpEdit_SubGroup.Properties.AppearanceDropDown.Options.UseFont = true;
		this.lookUpEdit_SubGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
		new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
		this.lookUpEdit_SubGroup.Size = new System.Drawing.Size(199, 20);
		this.lookUpEdit_SubGroup.TabIndex = 86;
		this.lookUpEdit_SubGroup.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_SubGroup_QueryPopUp);
		this.lookUpEdit_MainGroup.Location = new System.Drawing.Point(69, 35);
		this.lookUpEdit_MainGroup.Margin = new System.Windows.Forms.Padding(2);
		this.lookUpEdit_MainGroup.Name = "lookUpEdit_MainGroup";
		((DevExpress.XtraEditors.BaseEdit)this.lookUpEdit_MainGroup).Parmida_ActivePlusMultiKeys = false;
		this.lookUpEdit_MainGroup.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
		this.lookUpEdit_MainGroup.Properties.Appearance.Options.UseFont = true;
		this.lookUpEdit_MainGroup.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lookUpEdit_MainGroup.Properties.AppearanceDropDown.Options.UseFont = true;
		this.lookUpEdit_MainGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
		new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
		this.lookUpEdit_MainGroup.Size = new System.Drawing.Size(199, 20);
		this.lookUpEdit_MainGroup.TabIndex = 85;
		this.lookUpEdit_MainGroup.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_MainGroup_QueryPopUp);
		this.lookUpEdit_MainGroup.EditValueChanged += new System.EventHandler(this.lookUpEdit_MainGroup_EditValueChanged);
		this.radioGroup_GroupCondition.Location = new System.Drawing.Point(9, 21);
		this.radioGroup_GroupCondition.Margin = new System.Windows.Forms.Padding(2);
		this.radioGroup_GroupCondition.Name = "radioGroup_GroupCondition";
		((DevExpress.XtraEditors.BaseEdit)this.radioGroup_GroupCondition).Parmida_ActivePlusMultiKeys = false;
		this.radioGroup_GroupCondition.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.radioGroup_GroupCondition.Properties.Appearance.Options.UseFont = true;
		this.radioGroup_GroupCondition.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
		new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "گروه اصلی خاص"),
		new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "گروه فرعی خاص"),
		new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "همه کالاها")});
		this.radioGroup_GroupCondition.Size = new System.Drawing.Size(365, 123);
		this.radioGroup_GroupCondition.TabIndex = 0;
		this.radioGroup_GroupCondition.SelectedIndexChanged += new System.EventHandler(this.radioGroup_GroupCondition_SelectedIndexChanged);
		this.checkEdit_Anbar.Location = new System.Drawing.Point(362, 118);
		this.checkEdit_Anbar.Margin = new System.Windows.Forms.Padding(2);
		this.checkEdit_Anbar.Name = "checkEdit_Anbar";
		((DevExpress.XtraEditors.BaseEdit)this.checkEdit_Anbar).Parmida_ActivePlusMultiKeys = false;
		this.checkEdit_Anbar.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.checkEdit_Anbar.Properties.Appearance.Options.UseFont = true;
		this.checkEdit_Anbar.Properties.AutoWidth = true;
		this.checkEdit_Anbar.Properties.Caption = "انبار خاص";
		this.checkEdit_Anbar.Size = new System.Drawing.Size(65, 19);
		this.checkEdit_Anbar.TabIndex = 83;
		this.checkEdit_Anbar.CheckedChanged += new System.EventHandler(this.checkEdit_Anbar_CheckedChanged);
		this.lookUpEdit_Anbar.Location = new System.Drawing.Point(161, 117);
		this.lookUpEdit_Anbar.Margin = new System.Windows.Forms.Padding(2);
		this.lookUpEdit_Anbar.Name = "lookUpEdit_Anbar";
		((DevExpress.XtraEditors.BaseEdit)this.lookUpEdit_Anbar).Parmida_ActivePlusMultiKeys = false;
		this.lookUpEdit_Anbar.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
		this.lookUpEdit_Anbar.Properties.Appearance.Options.UseFont = true;
		this.lookUpEdit_Anbar.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lookUpEdit_Anbar.Properties.AppearanceDropDown.Options.UseFont = true;
		this.lookUpEdit_Anbar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
		new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
		this.lookUpEdit_Anbar.Size = new System.Drawing.Size(199, 20);
		this.lookUpEdit_Anbar.TabIndex = 84;
		this.lookUpEdit_Anbar.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_Anbar_QueryPopUp);
		base.Appearance.Options.UseFont = true;
		base.AutoScaleDimensions = new System.Drawing.SizeF(5f, 13f);
		base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		base.ClientSize = new System.Drawing.Size(622, 630);
		base.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
		base.MinimumSize = new System.Drawing.Size(549, 338);
		base.Name = "ProductWithConditions_PreviewReport";
		base.Text = "ProductWithConditions_PreviewReport";
		base.Load += new System.EventHandler(ProductWithConditions_PreviewReport_Load);
		((System.ComponentModel.ISupportInitialize)this.panelControl_Bottom).EndInit();
		this.panelControl_Bottom.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)this.xtraTabControl_Setting).EndInit();
		this.xtraTabControl_Setting.ResumeLayout(false);
		this.xtraTabPage1.ResumeLayout(false);
		this.xtraTabPage1.PerformLayout();
		((System.ComponentModel.ISupportInitialize)this.panelControl_SelectPrinter).EndInit();
		this.panelControl_SelectPrinter.ResumeLayout(false);
		this.panelControl_SelectPrinter.PerformLayout();
		((System.ComponentModel.ISupportInitialize)this.textEdit_PrinterName.Properties).EndInit();
		((System.ComponentModel.ISupportInitialize)this.checkEdit_DirectPrint.Properties).EndInit();
		((System.ComponentModel.ISupportInitialize)this.spinEdit_FewPrint.Properties).EndInit();
		((System.ComponentModel.ISupportInitialize)this.groupControl_Condition).EndInit();
		this.groupControl_Condition.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)this.radioGroup_Condition.Properties).EndInit();
		((System.ComponentModel.ISupportInitialize)this.groupControl_GroupCondition).EndInit();
		this.groupControl_GroupCondition.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)this.lookUpEdit_SubGroup.Properties).EndInit();
		((System.ComponentModel.ISupportInitialize)this.lookUpEdit_MainGroup.Properties).EndInit();
		((System.ComponentModel.ISupportInitialize)this.radioGroup_GroupCondition.Properties).EndInit();
		((System.ComponentModel.ISupportInitialize)this.checkEdit_Anbar.Properties).EndInit();
		((System.ComponentModel.ISupportInitialize)this.lookUpEdit_Anbar.Properties).EndInit();
		this.ResumeLayout(false);
	}
}
