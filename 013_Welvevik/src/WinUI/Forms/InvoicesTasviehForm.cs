/*
 * A filter dialog that gathers settlement-deadline criteria for invoices and turns them into an
 * SQL condition string. The condition is passed to InvoicesTasviehListForm, which is shown
 * modally. Each radio group switches its lookup between "all" (lookup cleared and disabled) and
 * "specific" (lookup filled from CustomerDA or RestShiftDA and set to the first row). The shift
 * group box is visible only for the fifth invoice type. The form's height grows or shrinks by that
 * box's height, and the UiGroupBoxHeightDown flag records which state it is in.
 * simpleButton_Taeed_Click reads every control's state when the user confirms.
 */
using System;
using System.Data;
using System.Runtime.CompilerServices;
using DevExpress.XtraBars;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDTO;

namespace Welvevik.WinUI.Forms
{
    public class InvoicesTasviehForm : MySimpleBaseFixedForm
	{
		/// <summary>
		/// Shrinks the form and sets the flag before selecting invoice type 1, so the type handler
		/// finds the form already shrunk and does not shrink it a second time.
		/// </summary>
		public InvoicesTasviehForm() {
			this.InitializeComponent();
			this.m_CommonDA = new CommonDA();
			this.m_CustomerDA = new CustomerDA();
			this.m_InvoiceDA = new InvoiceDA();
			this.m_RestShiftDA = new RestShiftDA();
			this.Text = "تسویه فاکتورها  ";
			base.Height -= this.groupControl_Shift.Height;
			this.UiGroupBoxHeightDown = true;
			this.comboBoxEdit_InvoiceType.SelectedIndex = 1;
			this.radioGroup_Customer.SelectedIndex = 0;
			this.radioGroup_Vaseteh.SelectedIndex = 0;
			this.radioGroup_MohlatTasviyeh.SelectedIndex = 0;
			this.radioGroup_Shift.SelectedIndex = 0;
			this.dateEdit_UptoDate.EditValue = DateTime.Now;
			this.dateEdit_InDate.EditValue = DateTime.Now;
		}

		
		/// <summary>
		/// Preselects one customer: the customer radio is set to "specific" last, because its
		/// handler loads the customer list and picks the first row; customerId is assigned after
		/// that so it overrides that default.
		/// </summary>
		public InvoicesTasviehForm(int customerId) {
			this.InitializeComponent();
			this.m_CommonDA = new CommonDA();
			this.m_CustomerDA = new CustomerDA();
			this.m_InvoiceDA = new InvoiceDA();
			this.m_RestShiftDA = new RestShiftDA();
			this.Text = "تسویه فاکتورها  ";
			base.Height -= this.groupControl_Shift.Height;
			this.UiGroupBoxHeightDown = true;
			this.comboBoxEdit_InvoiceType.SelectedIndex = 1;
			this.radioGroup_Vaseteh.SelectedIndex = 0;
			this.radioGroup_MohlatTasviyeh.SelectedIndex = 0;
			this.radioGroup_Shift.SelectedIndex = 0;
			this.dateEdit_UptoDate.EditValue = DateTime.Now;
			this.dateEdit_InDate.EditValue = DateTime.Now;
			this.radioGroup_Customer.SelectedIndex = 1;
			this.lookUpEdit_Customer.EditValue = customerId;
		}

		/// <summary>
		/// For TAG_CODE values 10, 11, 12, 13 and 19, the fifth combo item is removed, so index 4
		/// and the shift filter cannot be chosen. TopMost is set only when "TopMost" is found past
		/// the first character of _Kit; a match at index 0 is ignored.
		/// </summary>
		private void InvoicesTasviehForm_Load(object sender, EventArgs e) {
			string tAG_CODE = HomePageForm.TAG_CODE;
			if (tAG_CODE == "10" || tAG_CODE == "11" || tAG_CODE == "12" || tAG_CODE == "13" || tAG_CODE == "19") {
				this.comboBoxEdit_InvoiceType.Properties.Items.RemoveAt(4);
			}
			if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0) {
				base.TopMost = true;
			}
		}

		/// <summary>
		/// The form grows only when switching to index 4 and shrinks only if it had grown. Example
		/// with a 93-pixel box: start shrunk, pick 4 and the height rises by 93 with the flag
		/// false; pick 2 and it drops by 93 with the flag true; pick 1 and nothing changes.
		/// </summary>
		private void comboBoxEdit_InvoiceType_SelectedIndexChanged(object sender, EventArgs e) {
			this.groupControl_Shift.Visible = (this.comboBoxEdit_InvoiceType.SelectedIndex == 4);
			int selectedIndex = this.comboBoxEdit_InvoiceType.SelectedIndex;
			if (selectedIndex == 4) {
				base.Height += this.groupControl_Shift.Height;
				this.UiGroupBoxHeightDown = false;
				return;
			}
			if (!this.UiGroupBoxHeightDown) {
				base.Height -= this.groupControl_Shift.Height;
				this.UiGroupBoxHeightDown = true;
			}
		}

		private void radioGroup_Customer_SelectedIndexChanged(object sender, EventArgs e) {
			this.lookUpEdit_Customer.Enabled = (this.radioGroup_Customer.SelectedIndex == 1);
			int selectedIndex = this.radioGroup_Customer.SelectedIndex;
			if (selectedIndex != 0) {
				if (selectedIndex != 1) {
					return;
				}
				// The argument is a WHERE fragment; a blank string applies no filter, while the
				// Vaseteh handler passes " WHERE (Vaseteh=1) ".
				System.Collections.Generic.List<CustomerSimpleDTO> list = this.m_CustomerDA.FindAllCustomerByDapper(" ");
				this.lookUpEdit_Customer.Properties.DataSource = list;
				this.lookUpEdit_Customer.Properties.DisplayMember = "CustomerName";
				this.lookUpEdit_Customer.Properties.ValueMember = "CustomerId";
				// An empty result clears the data source and value, so the confirm click sees null
				// and adds no customer condition.
				if (list.Count > 0) {
					this.lookUpEdit_Customer.EditValue = list[0].CustomerId;
					return;
				}
				this.lookUpEdit_Customer.Properties.DataSource = null;
				this.lookUpEdit_Customer.EditValue = null;
				return;
			}
			else
			{
				this.lookUpEdit_Customer.Properties.DataSource = null;
				this.lookUpEdit_Customer.EditValue = null;
				return;
			}
		}

		private void radioGroup_Vaseteh_SelectedIndexChanged(object sender, EventArgs e) {
			this.lookUpEdit_Vaseteh.Enabled = (this.radioGroup_Vaseteh.SelectedIndex == 1);
			int selectedIndex = this.radioGroup_Vaseteh.SelectedIndex;
			if (selectedIndex != 0) {
				if (selectedIndex != 1) {
					return;
				}
				// Only customers marked Vaseteh=1 are offered as Vaseteh choices; the rest mirrors
				// the customer handler.
				System.Collections.Generic.List<CustomerSimpleDTO> list = this.m_CustomerDA.FindAllCustomerByDapper(" WHERE (Vaseteh=1) ");
				this.lookUpEdit_Vaseteh.Properties.DataSource = list;
				this.lookUpEdit_Vaseteh.Properties.DisplayMember = "CustomerName";
				this.lookUpEdit_Vaseteh.Properties.ValueMember = "CustomerId";
				if (list.Count > 0) {
					this.lookUpEdit_Vaseteh.EditValue = list[0].CustomerId;
					return;
				}
				this.lookUpEdit_Vaseteh.Properties.DataSource = null;
				this.lookUpEdit_Vaseteh.EditValue = null;
				return;
			}
			else
			{
				this.lookUpEdit_Vaseteh.Properties.DataSource = null;
				this.lookUpEdit_Vaseteh.EditValue = null;
				return;
			}
		}

		/// <summary>
		/// Only the date matching the chosen mode is editable; the confirm click reads the same
		/// index to decide which date to use.
		/// </summary>
		private void radioGroup_MohlatTasviyeh_SelectedIndexChanged(object sender, EventArgs e) {
			this.dateEdit_UptoDate.Enabled = (this.radioGroup_MohlatTasviyeh.SelectedIndex == 0);
			this.dateEdit_InDate.Enabled = (this.radioGroup_MohlatTasviyeh.SelectedIndex == 1);
		}

		private void radioGroup_Shift_SelectedIndexChanged(object sender, EventArgs e) {
			this.lookUpEdit_Shift.Enabled = (this.radioGroup_Shift.SelectedIndex == 1);
			int selectedIndex = this.radioGroup_Shift.SelectedIndex;
			if (selectedIndex != 0) {
				if (selectedIndex != 1) {
					return;
				}
				DataSet dataSet = new DataSet();
				// Shifts are read from the "RestShift" table of the returned DataSet, with
				// ShiftName shown and ShiftId stored.
				dataSet = this.m_RestShiftDA.FindAllShift(" ");
				this.lookUpEdit_Shift.Properties.DataSource = dataSet.Tables["RestShift"];
				this.lookUpEdit_Shift.Properties.DisplayMember = "ShiftName";
				this.lookUpEdit_Shift.Properties.ValueMember = "ShiftId";
				if (dataSet.Tables["RestShift"].Rows.Count > 0) {
					this.lookUpEdit_Shift.EditValue = dataSet.Tables["RestShift"].Rows[0]["ShiftId"];
				}
				else {
					this.lookUpEdit_Shift.Properties.DataSource = null;
					this.lookUpEdit_Shift.EditValue = null;
				}
				dataSet = null;
				return;
			}
			else
			{
				this.lookUpEdit_Shift.Properties.DataSource = null;
				this.lookUpEdit_Shift.EditValue = null;
				return;
			}
		}

		/// <summary>
		/// Columns are rebuilt from the current data source each time the popup opens. If there is
		/// no data source, there are no columns and the renaming is skipped.
		/// </summary>
		private void lookUpEdit_Customer_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e) {
			DevExpress.XtraEditors.LookUpEdit lookUpEdit = sender as DevExpress.XtraEditors.LookUpEdit;
			if (lookUpEdit == null) {
				return;
			}
			lookUpEdit.Properties.PopulateColumns();
			if (lookUpEdit.Properties.Columns.Count > 0) {
				lookUpEdit.Properties.Columns["CustomerId"].Visible = false;
				lookUpEdit.Properties.Columns["CustomerName"].Caption = "نام طرف حساب";
			}
		}

		private void lookUpEdit_Vaseteh_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e) {
			DevExpress.XtraEditors.LookUpEdit lookUpEdit = sender as DevExpress.XtraEditors.LookUpEdit;
			if (lookUpEdit == null) {
				return;
			}
			lookUpEdit.Properties.PopulateColumns();
			if (lookUpEdit.Properties.Columns.Count > 0) {
				lookUpEdit.Properties.Columns["CustomerId"].Visible = false;
				lookUpEdit.Properties.Columns["CustomerName"].Caption = "نام واسطه";
			}
		}

		private void lookUpEdit_Shift_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e) {
			DevExpress.XtraEditors.LookUpEdit lookUpEdit = sender as DevExpress.XtraEditors.LookUpEdit;
			if (lookUpEdit == null) {
				return;
			}
			lookUpEdit.Properties.PopulateColumns();
			if (lookUpEdit.Properties.Columns.Count > 0) {
				lookUpEdit.Properties.Columns["ShiftId"].Visible = false;
				lookUpEdit.Properties.Columns["ShiftName"].Caption = "نام شیفت";
			}
		}

		/// <summary>
		/// Builds the filter by appending fragments that each begin with " AND ". Combo indexes 0
		/// to 4 map to InvoiceType 'K', 'F', 'X', 'Y' and 'R'. Example: index 1, customer 7 and the
		/// up-to mode give " AND (dbo.Invoice.InvoiceType = 'F')  AND (dbo.Invoice.CustomerId = 7)
		/// AND (dbo.Invoice.TasviehDate &lt;= 'yyyy/MM/dd')".
		/// </summary>
		private void simpleButton_Taeed_Click(object sender, EventArgs e) {
			string str = "";
			int selectedIndex = this.comboBoxEdit_InvoiceType.SelectedIndex;
			if (selectedIndex != 0) {
				if (selectedIndex != 1) {
					if (selectedIndex != 2) {
						if (selectedIndex != 3) {
							if (selectedIndex == 4) {
								if (this.radioGroup_Shift.SelectedIndex == 0) {
									str += " AND (dbo.Invoice.InvoiceType = 'R') ";
								}
								else if (this.lookUpEdit_Shift.EditValue != null) {
									// When a specific shift is chosen, the ShiftId is concatenated
									// into the condition as a quoted literal. If the lookup is
									// empty, only the 'R' type test is kept.
									str = str + " AND (dbo.Invoice.InvoiceType = 'R') AND (dbo.Invoice.ShiftId)='" + Convert.ToInt32(this.lookUpEdit_Shift.EditValue) + "'";
								}
								else {
									str += " AND (dbo.Invoice.InvoiceType = 'R') ";
								}
							}
						}
						else {
							str += " AND (dbo.Invoice.InvoiceType = 'Y') ";
						}
					}
					else {
						str += " AND (dbo.Invoice.InvoiceType = 'X') ";
					}
				}
				else {
					str += " AND (dbo.Invoice.InvoiceType = 'F') ";
				}
			}
			else {
				str += " AND (dbo.Invoice.InvoiceType = 'K') ";
			}
			// A customer condition is added only when "specific" is selected and the lookup holds
			// a value.
			if (this.radioGroup_Customer.SelectedIndex == 1 && this.lookUpEdit_Customer.EditValue != null) {
				str = str + " AND (dbo.Invoice.CustomerId = " + Convert.ToInt32(this.lookUpEdit_Customer.EditValue) + ")";
			}
			if (this.radioGroup_Vaseteh.SelectedIndex == 1 && this.lookUpEdit_Vaseteh.EditValue != null) {
				// This condition targets dbo.InvoiceVaseteh rather than dbo.Invoice.
				str = str + " AND (dbo.InvoiceVaseteh.VasetehId = " + Convert.ToInt32(this.lookUpEdit_Vaseteh.EditValue) + ")";
			}
			if (this.radioGroup_MohlatTasviyeh.SelectedIndex == 0) {
				// The date editor's text is converted by ShamsiToMiladi and formatted as
				// yyyy/MM/dd. "Up to" uses <= and "in" uses = on TasviehDate.
				str = str + "  AND (dbo.Invoice.TasviehDate <= '" + this.m_CommonDA.ShamsiToMiladi(this.dateEdit_UptoDate.Text).ToString("yyyy/MM/dd") + "')";
			}
			else {
				str = str + "  AND (dbo.Invoice.TasviehDate = '" + this.m_CommonDA.ShamsiToMiladi(this.dateEdit_InDate.Text).ToString("yyyy/MM/dd") + "')";
			}
			// The combo's display text is passed along with the filter, and ShowDialog blocks
			// until the list form closes.
			InvoicesTasviehListForm invoicesTasviehListForm = new InvoicesTasviehListForm(str, this.comboBoxEdit_InvoiceType.Text, false);
			invoicesTasviehListForm.ShowDialog();
		}

		
		protected override void Dispose(bool disposing) {
			if (disposing && this.components != null) {
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		
		/// <summary>
		/// The order of the combo items defines the index-to-InvoiceType mapping used by the
		/// confirm click. groupControl_Shift sits at the bottom and is 93 pixels tall, which is the
		/// amount the form height changes by.
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(InvoicesTasviehForm));
			this.comboBoxEdit_InvoiceType = new DevExpress.XtraEditors.ComboBoxEdit();
			this.labelControl_InvoiceType = new DevExpress.XtraEditors.LabelControl();
			this.groupControl_Shift = new DevExpress.XtraEditors.GroupControl();
			this.lookUpEdit_Shift = new DevExpress.XtraEditors.LookUpEdit();
			this.radioGroup_Shift = new DevExpress.XtraEditors.RadioGroup();
			this.groupControl_Vaseteh = new DevExpress.XtraEditors.GroupControl();
			this.lookUpEdit_Vaseteh = new DevExpress.XtraEditors.LookUpEdit();
			this.radioGroup_Vaseteh = new DevExpress.XtraEditors.RadioGroup();
			this.groupControl_MohlatTasviyeh = new DevExpress.XtraEditors.GroupControl();
			this.dateEdit_InDate = new DevExpress.XtraEditors.DateEdit();
			this.dateEdit_UptoDate = new DevExpress.XtraEditors.DateEdit();
			this.radioGroup_MohlatTasviyeh = new DevExpress.XtraEditors.RadioGroup();
			this.groupControl_Customer = new DevExpress.XtraEditors.GroupControl();
			this.lookUpEdit_Customer = new DevExpress.XtraEditors.LookUpEdit();
			this.radioGroup_Customer = new DevExpress.XtraEditors.RadioGroup();
			((System.ComponentModel.ISupportInitialize)this.panelControl_Bottom).BeginInit();
			this.panelControl_Bottom.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.comboBoxEdit_InvoiceType.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.groupControl_Shift).BeginInit();
			this.groupControl_Shift.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.lookUpEdit_Shift.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.radioGroup_Shift.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.groupControl_Vaseteh).BeginInit();
			this.groupControl_Vaseteh.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.lookUpEdit_Vaseteh.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.radioGroup_Vaseteh.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.groupControl_MohlatTasviyeh).BeginInit();
			this.groupControl_MohlatTasviyeh.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.dateEdit_InDate.Properties.CalendarTimeProperties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.dateEdit_InDate.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.dateEdit_UptoDate.Properties.CalendarTimeProperties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.dateEdit_UptoDate.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.radioGroup_MohlatTasviyeh.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.groupControl_Customer).BeginInit();
			this.groupControl_Customer.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.lookUpEdit_Customer.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.radioGroup_Customer.Properties).BeginInit();
			base.SuspendLayout();
			this.panelControl_Bottom.Location = new System.Drawing.Point(0, 440);
			this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.panelControl_Bottom.Size = new System.Drawing.Size(351, 55);
			this.simpleButton_Enseraf.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.simpleButton_Enseraf.Appearance.Options.UseFont = true;
			this.simpleButton_Enseraf.ImageOptions.Image = (System.Drawing.Image)componentResourceManager.GetObject("simpleButton_Enseraf.ImageOptions.Image");
			this.simpleButton_Taeed.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.simpleButton_Taeed.Appearance.Options.UseFont = true;
			this.simpleButton_Taeed.DialogResult = System.Windows.Forms.DialogResult.None;
			this.simpleButton_Taeed.ImageOptions.Image = (System.Drawing.Image)componentResourceManager.GetObject("simpleButton_Taeed.ImageOptions.Image");
			this.simpleButton_Taeed.Click += new System.EventHandler(this.simpleButton_Taeed_Click);
			this.comboBoxEdit_InvoiceType.Location = new System.Drawing.Point(64, 10);
			this.comboBoxEdit_InvoiceType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.comboBoxEdit_InvoiceType.Name = "comboBoxEdit_InvoiceType";
			this.comboBoxEdit_InvoiceType.Wellenia_ActivePlusMultiKeys = false;
			this.comboBoxEdit_InvoiceType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.comboBoxEdit_InvoiceType.Properties.Appearance.Options.UseFont = true;
			this.comboBoxEdit_InvoiceType.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.comboBoxEdit_InvoiceType.Properties.AppearanceDropDown.Options.UseFont = true;
			this.comboBoxEdit_InvoiceType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.comboBoxEdit_InvoiceType.Properties.Items.AddRange(new object[]
			{
				"خرید",
				"فروش",
				"برگشت از خرید",
				"برگشت از فروش",
				"رستورانی"
			});
			this.comboBoxEdit_InvoiceType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.comboBoxEdit_InvoiceType.Size = new System.Drawing.Size(167, 20);
			this.comboBoxEdit_InvoiceType.TabIndex = 7;
			this.comboBoxEdit_InvoiceType.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_InvoiceType_SelectedIndexChanged);
			this.labelControl_InvoiceType.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.labelControl_InvoiceType.Appearance.Options.UseFont = true;
			this.labelControl_InvoiceType.Location = new System.Drawing.Point(243, 12);
			this.labelControl_InvoiceType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.labelControl_InvoiceType.Name = "labelControl_InvoiceType";
			this.labelControl_InvoiceType.Size = new System.Drawing.Size(83, 13);
			this.labelControl_InvoiceType.TabIndex = 6;
			this.labelControl_InvoiceType.Text = "انتخاب نوع فاکتور :";
			this.groupControl_Shift.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.groupControl_Shift.Appearance.Options.UseFont = true;
			this.groupControl_Shift.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.groupControl_Shift.AppearanceCaption.Options.UseFont = true;
			this.groupControl_Shift.AppearanceCaption.Options.UseTextOptions = true;
			this.groupControl_Shift.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.groupControl_Shift.Controls.Add(this.lookUpEdit_Shift);
			this.groupControl_Shift.Controls.Add(this.radioGroup_Shift);
			this.groupControl_Shift.Location = new System.Drawing.Point(19, 327);
			this.groupControl_Shift.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.groupControl_Shift.Name = "groupControl_Shift";
			this.groupControl_Shift.Size = new System.Drawing.Size(315, 93);
			this.groupControl_Shift.TabIndex = 207;
			this.groupControl_Shift.Text = "شیفت کاری";
			this.lookUpEdit_Shift.Location = new System.Drawing.Point(12, 64);
			this.lookUpEdit_Shift.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.lookUpEdit_Shift.Name = "lookUpEdit_Shift";
			this.lookUpEdit_Shift.Wellenia_ActivePlusMultiKeys = false;
			this.lookUpEdit_Shift.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lookUpEdit_Shift.Properties.Appearance.Options.UseFont = true;
			this.lookUpEdit_Shift.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.lookUpEdit_Shift.Size = new System.Drawing.Size(189, 20);
			this.lookUpEdit_Shift.TabIndex = 207;
			this.lookUpEdit_Shift.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_Shift_QueryPopUp);
			this.radioGroup_Shift.Dock = System.Windows.Forms.DockStyle.Fill;
			this.radioGroup_Shift.Location = new System.Drawing.Point(2, 20);
			this.radioGroup_Shift.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.radioGroup_Shift.Name = "radioGroup_Shift";
			this.radioGroup_Shift.Wellenia_ActivePlusMultiKeys = false;
			this.radioGroup_Shift.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.radioGroup_Shift.Properties.Appearance.Options.UseFont = true;
			this.radioGroup_Shift.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[]
			{
				new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "همه شیفتها"),
				new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "شیفت خاص")
			});
			this.radioGroup_Shift.Size = new System.Drawing.Size(311, 71);
			this.radioGroup_Shift.TabIndex = 0;
			this.radioGroup_Shift.SelectedIndexChanged += new System.EventHandler(this.radioGroup_Shift_SelectedIndexChanged);
			this.groupControl_Vaseteh.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.groupControl_Vaseteh.Appearance.Options.UseFont = true;
			this.groupControl_Vaseteh.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.groupControl_Vaseteh.AppearanceCaption.Options.UseFont = true;
			this.groupControl_Vaseteh.AppearanceCaption.Options.UseTextOptions = true;
			this.groupControl_Vaseteh.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.groupControl_Vaseteh.Controls.Add(this.lookUpEdit_Vaseteh);
			this.groupControl_Vaseteh.Controls.Add(this.radioGroup_Vaseteh);
			this.groupControl_Vaseteh.Location = new System.Drawing.Point(19, 131);
			this.groupControl_Vaseteh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.groupControl_Vaseteh.Name = "groupControl_Vaseteh";
			this.groupControl_Vaseteh.Size = new System.Drawing.Size(315, 93);
			this.groupControl_Vaseteh.TabIndex = 208;
			this.groupControl_Vaseteh.Text = "نام واسطه";
			this.lookUpEdit_Vaseteh.Location = new System.Drawing.Point(12, 64);
			this.lookUpEdit_Vaseteh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.lookUpEdit_Vaseteh.Name = "lookUpEdit_Vaseteh";
			this.lookUpEdit_Vaseteh.Wellenia_ActivePlusMultiKeys = false;
			this.lookUpEdit_Vaseteh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lookUpEdit_Vaseteh.Properties.Appearance.Options.UseFont = true;
			this.lookUpEdit_Vaseteh.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.lookUpEdit_Vaseteh.Size = new System.Drawing.Size(189, 20);
			this.lookUpEdit_Vaseteh.TabIndex = 207;
			this.lookUpEdit_Vaseteh.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_Vaseteh_QueryPopUp);
			this.radioGroup_Vaseteh.Dock = System.Windows.Forms.DockStyle.Fill;
			this.radioGroup_Vaseteh.Location = new System.Drawing.Point(2, 20);
			this.radioGroup_Vaseteh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.radioGroup_Vaseteh.Name = "radioGroup_Vaseteh";
			this.radioGroup_Vaseteh.Wellenia_ActivePlusMultiKeys = false;
			this.radioGroup_Vaseteh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.radioGroup_Vaseteh.Properties.Appearance.Options.UseFont = true;
			this.radioGroup_Vaseteh.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[]
			{
				new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "نمایش بصورت کلی"),
				new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "واسطه خاص")
			});
			this.radioGroup_Vaseteh.Size = new System.Drawing.Size(311, 71);
			this.radioGroup_Vaseteh.TabIndex = 0;
			this.radioGroup_Vaseteh.SelectedIndexChanged += new System.EventHandler(this.radioGroup_Vaseteh_SelectedIndexChanged);
			this.groupControl_MohlatTasviyeh.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.groupControl_MohlatTasviyeh.Appearance.Options.UseFont = true;
			this.groupControl_MohlatTasviyeh.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.groupControl_MohlatTasviyeh.AppearanceCaption.Options.UseFont = true;
			this.groupControl_MohlatTasviyeh.AppearanceCaption.Options.UseTextOptions = true;
			this.groupControl_MohlatTasviyeh.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.groupControl_MohlatTasviyeh.Controls.Add(this.dateEdit_InDate);
			this.groupControl_MohlatTasviyeh.Controls.Add(this.dateEdit_UptoDate);
			this.groupControl_MohlatTasviyeh.Controls.Add(this.radioGroup_MohlatTasviyeh);
			this.groupControl_MohlatTasviyeh.Location = new System.Drawing.Point(19, 229);
			this.groupControl_MohlatTasviyeh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.groupControl_MohlatTasviyeh.Name = "groupControl_MohlatTasviyeh";
			this.groupControl_MohlatTasviyeh.Size = new System.Drawing.Size(315, 93);
			this.groupControl_MohlatTasviyeh.TabIndex = 208;
			this.groupControl_MohlatTasviyeh.Text = "مهلت تسویه فاکتورها";
			this.dateEdit_InDate.EditValue = null;
			this.dateEdit_InDate.Location = new System.Drawing.Point(69, 61);
			this.dateEdit_InDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.dateEdit_InDate.Name = "dateEdit_InDate";
			this.dateEdit_InDate.Wellenia_ActivePlusMultiKeys = true;
			this.dateEdit_InDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			this.dateEdit_InDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
			this.dateEdit_InDate.Properties.Appearance.Options.UseFont = true;
			this.dateEdit_InDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.dateEdit_InDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.dateEdit_InDate.Properties.DisplayFormat.FormatString = "";
			this.dateEdit_InDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.dateEdit_InDate.Properties.EditFormat.FormatString = "";
			this.dateEdit_InDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.dateEdit_InDate.Properties.FirstDayOfWeek = System.DayOfWeek.Sunday;
			this.dateEdit_InDate.Properties.Wellenia_CheckDateOnLeave = true;
			this.dateEdit_InDate.Properties.Wellenia_CheckEmptyFillDateOnEnter = true;
			this.dateEdit_InDate.Size = new System.Drawing.Size(86, 20);
			this.dateEdit_InDate.TabIndex = 40;
			this.dateEdit_UptoDate.EditValue = null;
			this.dateEdit_UptoDate.Location = new System.Drawing.Point(69, 30);
			this.dateEdit_UptoDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.dateEdit_UptoDate.Name = "dateEdit_UptoDate";
			this.dateEdit_UptoDate.Wellenia_ActivePlusMultiKeys = true;
			this.dateEdit_UptoDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			this.dateEdit_UptoDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
			this.dateEdit_UptoDate.Properties.Appearance.Options.UseFont = true;
			this.dateEdit_UptoDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.dateEdit_UptoDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.dateEdit_UptoDate.Properties.DisplayFormat.FormatString = "";
			this.dateEdit_UptoDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.dateEdit_UptoDate.Properties.EditFormat.FormatString = "";
			this.dateEdit_UptoDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.dateEdit_UptoDate.Properties.FirstDayOfWeek = System.DayOfWeek.Sunday;
			this.dateEdit_UptoDate.Properties.Wellenia_CheckDateOnLeave = true;
			this.dateEdit_UptoDate.Properties.Wellenia_CheckEmptyFillDateOnEnter = true;
			this.dateEdit_UptoDate.Size = new System.Drawing.Size(86, 20);
			this.dateEdit_UptoDate.TabIndex = 39;
			this.radioGroup_MohlatTasviyeh.Dock = System.Windows.Forms.DockStyle.Fill;
			this.radioGroup_MohlatTasviyeh.Location = new System.Drawing.Point(2, 20);
			this.radioGroup_MohlatTasviyeh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.radioGroup_MohlatTasviyeh.Name = "radioGroup_MohlatTasviyeh";
			this.radioGroup_MohlatTasviyeh.Wellenia_ActivePlusMultiKeys = false;
			this.radioGroup_MohlatTasviyeh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.radioGroup_MohlatTasviyeh.Properties.Appearance.Options.UseFont = true;
			this.radioGroup_MohlatTasviyeh.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[]
			{
				new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "مهلت تسویه تا تاریخ"),
				new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "مهلت تسویه در تاریخ")
			});
			this.radioGroup_MohlatTasviyeh.Size = new System.Drawing.Size(311, 71);
			this.radioGroup_MohlatTasviyeh.TabIndex = 0;
			this.radioGroup_MohlatTasviyeh.SelectedIndexChanged += new System.EventHandler(this.radioGroup_MohlatTasviyeh_SelectedIndexChanged);
			this.groupControl_Customer.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.groupControl_Customer.Appearance.Options.UseFont = true;
			this.groupControl_Customer.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.groupControl_Customer.AppearanceCaption.Options.UseFont = true;
			this.groupControl_Customer.AppearanceCaption.Options.UseTextOptions = true;
			this.groupControl_Customer.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.groupControl_Customer.Controls.Add(this.lookUpEdit_Customer);
			this.groupControl_Customer.Controls.Add(this.radioGroup_Customer);
			this.groupControl_Customer.Location = new System.Drawing.Point(19, 32);
			this.groupControl_Customer.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.groupControl_Customer.Name = "groupControl_Customer";
			this.groupControl_Customer.Size = new System.Drawing.Size(315, 93);
			this.groupControl_Customer.TabIndex = 209;
			this.groupControl_Customer.Text = "نام طرف حساب";
			this.lookUpEdit_Customer.Location = new System.Drawing.Point(12, 64);
			this.lookUpEdit_Customer.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.lookUpEdit_Customer.Name = "lookUpEdit_Customer";
			this.lookUpEdit_Customer.Wellenia_ActivePlusMultiKeys = false;
			this.lookUpEdit_Customer.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lookUpEdit_Customer.Properties.Appearance.Options.UseFont = true;
			this.lookUpEdit_Customer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.lookUpEdit_Customer.Size = new System.Drawing.Size(189, 20);
			this.lookUpEdit_Customer.TabIndex = 207;
			this.lookUpEdit_Customer.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_Customer_QueryPopUp);
			this.radioGroup_Customer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.radioGroup_Customer.Location = new System.Drawing.Point(2, 20);
			this.radioGroup_Customer.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.radioGroup_Customer.Name = "radioGroup_Customer";
			this.radioGroup_Customer.Wellenia_ActivePlusMultiKeys = false;
			this.radioGroup_Customer.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.radioGroup_Customer.Properties.Appearance.Options.UseFont = true;
			this.radioGroup_Customer.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[]
			{
				new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "نمایش بصورت کلی"),
				new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "طرف حساب خاص")
			});
			this.radioGroup_Customer.Size = new System.Drawing.Size(311, 71);
			this.radioGroup_Customer.TabIndex = 0;
			this.radioGroup_Customer.SelectedIndexChanged += new System.EventHandler(this.radioGroup_Customer_SelectedIndexChanged);
			base.Appearance.Options.UseFont = true;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(351, 495);
			base.Controls.Add(this.groupControl_Customer);
			base.Controls.Add(this.groupControl_MohlatTasviyeh);
			base.Controls.Add(this.groupControl_Vaseteh);
			base.Controls.Add(this.groupControl_Shift);
			base.Controls.Add(this.comboBoxEdit_InvoiceType);
			base.Controls.Add(this.labelControl_InvoiceType);
			base.Name = "InvoicesTasviehForm";
			this.Text = "InvoicesTasviehForm";
			base.Load += new System.EventHandler(this.InvoicesTasviehForm_Load);
			base.Controls.SetChildIndex(this.labelControl_InvoiceType, 0);
			base.Controls.SetChildIndex(this.comboBoxEdit_InvoiceType, 0);
			base.Controls.SetChildIndex(this.groupControl_Shift, 0);
			base.Controls.SetChildIndex(this.groupControl_Vaseteh, 0);
			base.Controls.SetChildIndex(this.groupControl_MohlatTasviyeh, 0);
			base.Controls.SetChildIndex(this.groupControl_Customer, 0);
			base.Controls.SetChildIndex(this.panelControl_Bottom, 0);
			((System.ComponentModel.ISupportInitialize)this.panelControl_Bottom).EndInit();
			this.panelControl_Bottom.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.comboBoxEdit_InvoiceType.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.groupControl_Shift).EndInit();
			this.groupControl_Shift.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.lookUpEdit_Shift.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.radioGroup_Shift.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.groupControl_Vaseteh).EndInit();
			this.groupControl_Vaseteh.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.lookUpEdit_Vaseteh.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.radioGroup_Vaseteh.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.groupControl_MohlatTasviyeh).EndInit();
			this.groupControl_MohlatTasviyeh.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.dateEdit_InDate.Properties.CalendarTimeProperties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.dateEdit_InDate.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.dateEdit_UptoDate.Properties.CalendarTimeProperties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.dateEdit_UptoDate.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.radioGroup_MohlatTasviyeh.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.groupControl_Customer).EndInit();
			this.groupControl_Customer.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.lookUpEdit_Customer.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.radioGroup_Customer.Properties).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
		private CommonDA m_CommonDA;
		private CustomerDA m_CustomerDA;
		private InvoiceDA m_InvoiceDA;
		private RestShiftDA m_RestShiftDA;
		/// <summary>
		/// True while the form height excludes the shift group box. It keeps the height from being
		/// reduced twice in a row.
		/// </summary>
		private bool UiGroupBoxHeightDown;
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_InvoiceType;
		private DevExpress.XtraEditors.LabelControl labelControl_InvoiceType;
		private DevExpress.XtraEditors.GroupControl groupControl_Shift;
		private DevExpress.XtraEditors.LookUpEdit lookUpEdit_Shift;
		private DevExpress.XtraEditors.RadioGroup radioGroup_Shift;
		private DevExpress.XtraEditors.GroupControl groupControl_Vaseteh;
		private DevExpress.XtraEditors.LookUpEdit lookUpEdit_Vaseteh;
		private DevExpress.XtraEditors.RadioGroup radioGroup_Vaseteh;
		private DevExpress.XtraEditors.GroupControl groupControl_MohlatTasviyeh;
		private DevExpress.XtraEditors.RadioGroup radioGroup_MohlatTasviyeh;
		private DevExpress.XtraEditors.GroupControl groupControl_Customer;
		private DevExpress.XtraEditors.LookUpEdit lookUpEdit_Customer;
		private DevExpress.XtraEditors.RadioGroup radioGroup_Customer;
		private DevExpress.XtraEditors.DateEdit dateEdit_InDate;
		private DevExpress.XtraEditors.DateEdit dateEdit_UptoDate;
	}
}
