/*
 * A form that recalculates product quantities in one Anbar from the kardex by calling
 * UpdateExistFromKardex for each chosen (AnbarId, ProductId) pair. A radio group sets the scope:
 * index 0 is one main group, 1 is one sub group, 2 is a single product and 3 is every product in
 * the Anbar. The confirm click copies the editor values into fields and starts a BackgroundWorker.
 * DoWork reads those fields, and ProgressChanged turns each reported row index into a percentage.
 * RunWorkerCompleted shows the result and closes the form on success.
 */
using System;
using System.Data;
using DevExpress.XtraEditors;
using System.ComponentModel;
using System.Windows.Forms;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DA;

namespace Welvevik.WinUI.Forms
{
	public class ChangeExistByKardexForm : MySimpleBaseFixedForm
	{
		private CommonDA m_CommonDA;
		private AnbarDA m_AnbarDA;
		private ProductMainGroupDA m_MainDA;
		private ProductSubGroupDA m_SubDA;
		private Product_AnbarDA m_Product_AnbarDA;
		private ProductDA m_ProductDA;
		/// <summary>
		/// Holds the product passed to the constructor. Its group ids and ProductId seed the
		/// lookups there.
		/// </summary>
		private ProductData _Mypro;
		private SetupNetDA m_SetupNetDA;
		/// <summary>
		/// Copies of the editor values taken on the UI thread in the confirm handler, so DoWork
		/// reads these instead of the controls.
		/// </summary>
		private object _AnbarComboboxValue;
		private object _ProductComboboxValue;
		private object _ProductMainGroupComboValue;
		private object _ProductSubGroupComboValue;
		/// <summary>
		/// Number of items DoWork will process. ProgressChanged divides by it, so DoWork sets it
		/// before its first ReportProgress.
		/// </summary>
		private int _MaxProgress;
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.GroupControl groupControl_GroupCondition;
		private DevExpress.XtraEditors.LookUpEdit lookUpEdit_SubGroup;
		private DevExpress.XtraEditors.LookUpEdit lookUpEdit_MainGroup;
		private DevExpress.XtraEditors.RadioGroup radioGroup_GroupCondition;
		private DevExpress.XtraEditors.LookUpEdit lookUpEdit_Product;
		private DevExpress.XtraEditors.LookUpEdit lookUpEdit_Anbar;
		private System.ComponentModel.BackgroundWorker backgroundWorker1;
		private DevExpress.XtraEditors.LabelControl labelControl_Anbar;
		private DevExpress.XtraEditors.ProgressBarControl progressBarControl1;
		private DevExpress.XtraEditors.LabelControl labelControl_Message;
		private DevExpress.XtraEditors.SimpleButton simpleButton_Product;

		/// <summary>
		/// Fills the Anbar, main group and sub group lookups, then preselects the given Anbar, the
		/// product's groups and the single-product scope. InitializeComponent runs first, so the
		/// event handlers are already wired when these values are set.
		/// </summary>
		public ChangeExistByKardexForm(int _AnbarId, ProductData myPro)
		{
			InitializeComponent();
			m_CommonDA = new CommonDA();
			m_AnbarDA = new AnbarDA();
			m_MainDA = new ProductMainGroupDA();
			m_SubDA = new ProductSubGroupDA();
			m_Product_AnbarDA = new Product_AnbarDA();
			m_ProductDA = new ProductDA();
			m_SetupNetDA = new SetupNetDA();
			Text = "اصلاح موجودی کالا بر اساس کاردکس";
			_Mypro = myPro;
			progressBarControl1.Visible = false;
			progressBarControl1.Update();
			DataSet myDS;
			myDS = new DataSet();
			myDS = m_AnbarDA.FindAllAnbar();
			lookUpEdit_Anbar.Properties.DataSource = myDS.Tables["Anbar"];
			lookUpEdit_Anbar.Properties.DisplayMember = "AnbarName";
			lookUpEdit_Anbar.Properties.ValueMember = "AnbarId";
			// Setting this value raises lookUpEdit_Anbar_EditValueChanged, which loads that
			// Anbar's products and selects the first one. The last line of the constructor must
			// therefore come after this to put the given product back.
			lookUpEdit_Anbar.EditValue = _AnbarId;
			myDS = null;
			DataSet myDS1;
			myDS1 = new DataSet();
			myDS1 = m_MainDA.FindAllMain();
			lookUpEdit_MainGroup.Properties.DataSource = myDS1.Tables["ProductMainGroup"];
			lookUpEdit_MainGroup.Properties.DisplayMember = "ProductMainGroupName";
			lookUpEdit_MainGroup.Properties.ValueMember = "ProductMainGroupId";
			lookUpEdit_MainGroup.EditValue = Convert.ToInt32(myPro.theProductSubGroup.ProductMainGroupId);
			myDS1 = null;
			var mySubMainList = m_SubDA.FindAllSubMainByDapper(" Order By dbo.ProductMainGroup.ProductMainGroupName,dbo.ProductSubGroup.ProductSubGroupName ");
			lookUpEdit_SubGroup.Properties.DataSource = mySubMainList;
			lookUpEdit_SubGroup.Properties.DisplayMember = "MainSub";
			lookUpEdit_SubGroup.Properties.ValueMember = "ProductSubGroupId";
			lookUpEdit_SubGroup.EditValue = Convert.ToInt32(myPro.theProductSubGroup.ProductSubGroupId);
			// Index 2 is the single-product scope; the SelectedIndexChanged handler then enables
			// only the product editor and its button.
			radioGroup_GroupCondition.SelectedIndex = 2;
			lookUpEdit_Product.EditValue = Convert.ToInt32(myPro.ProductId);
		}

		/// <summary>
		/// Adjusts the layout before the form is shown.
		/// </summary>
		private void ChangeExistByKardexForm_Load(object sender, EventArgs e)
		{
			if (SplashForm._Network == true)
			{
				labelControl_Message.Text = "کاربر گرامی : \n انجام این عملیات ، کمی زمان بر ، می باشد . لذا توصیه می شود \nاین عملیات را زمانی انجام دهید که ترافیک کاری در سایر کامپیوتر ها \nنباشد";
			}
			else
			{
				// Without the network notice, the form shrinks by the label's height so no blank
				// band is left.
				Height = Height - labelControl_Message.Height;
				labelControl_Message.Visible = false;
			}
			// For these TAG_CODE values the Anbar picker is hidden, so the Anbar passed to the
			// constructor is used.
			switch (HomePageForm.TAG_CODE)
			{
				case "10":
				case "11":
				case "20":
				case "21":
					labelControl_Anbar.Visible = false;
					lookUpEdit_Anbar.Visible = false;
					break;
			}
			// IndexOf returns 0 for a match at the start, so "TopMost" only counts when it appears
			// after the first character of _Kit.
			if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
			{
				TopMost = true;
			}
		}
		/// <summary>
		/// PopulateColumns rebuilds the popup columns from the data source each time it opens, so
		/// the id column is hidden and captions are set again every time.
		/// </summary>
		private void lookUpEdit_Anbar_QueryPopUp(object sender, CancelEventArgs e)
		{
			var myLookUp = sender as LookUpEdit;
			if (myLookUp != null)
			{
				myLookUp.Properties.PopulateColumns();
				myLookUp.Properties.Columns["AnbarId"].Visible = false;
				myLookUp.Properties.Columns["AnbarName"].Caption = "نام انبار";
			}
		}
		private void lookUpEdit_MainGroup_QueryPopUp(object sender, CancelEventArgs e)
		{
			var myLookUp = sender as LookUpEdit;
			if (myLookUp != null)
			{
				myLookUp.Properties.PopulateColumns();
				myLookUp.Properties.Columns["ProductMainGroupId"].Visible = false;
				myLookUp.Properties.Columns["ProductMainGroupCode"].Caption = "کد گروه";
				myLookUp.Properties.Columns["ProductMainGroupName"].Caption = "نام گروه";
			}
		}
		private void lookUpEdit_SubGroup_QueryPopUp(object sender, CancelEventArgs e)
		{
			var myLookUp = sender as LookUpEdit;
			if (myLookUp != null)
			{
				myLookUp.Properties.PopulateColumns();
				myLookUp.Properties.Columns["ProductSubGroupId"].Visible = false;
				myLookUp.Properties.Columns["MainSub"].Caption = "نام گروه";
			}
		}
		private void lookUpEdit_Product_QueryPopUp(object sender, CancelEventArgs e)
		{
			var myLookUp = sender as LookUpEdit;
			if (myLookUp != null)
			{
				myLookUp.Properties.PopulateColumns();
				myLookUp.Properties.Columns["ProductId"].Visible = false;
				myLookUp.Properties.Columns["ProductCode"].Caption = "کد کالا";
				myLookUp.Properties.Columns["ProductName"].Caption = "نام کالا";
			}
		}
		private void lookUpEdit_Product_KeyPress(object sender, KeyPressEventArgs e)
		{
		}
		/// <summary>
		/// Locks the Anbar and scope controls and the confirm button so the inputs cannot change
		/// during the run. It then snapshots the editor values for the worker thread. The IsBusy
		/// check stops a second click from starting a second run.
		/// </summary>
		private void simpleButton_Taeed_Click(object sender, EventArgs e)
		{
			labelControl_Anbar.Enabled = false;
			lookUpEdit_Anbar.Enabled = false;
			groupControl_GroupCondition.Enabled = false;
			simpleButton_Taeed.Enabled = false;
			progressBarControl1.Visible = true;
			progressBarControl1.Update();
			_AnbarComboboxValue = lookUpEdit_Anbar.EditValue;
			_ProductComboboxValue = lookUpEdit_Product.EditValue;
			_ProductMainGroupComboValue = lookUpEdit_MainGroup.EditValue;
			_ProductSubGroupComboValue = lookUpEdit_SubGroup.EditValue;
			if (!backgroundWorker1.IsBusy)
			{
				backgroundWorker1.RunWorkerAsync();
			}
		}

		/// <summary>
		/// Runs on the worker thread and picks a branch by scope. The single-product branch needs
		/// an Anbar and a product and makes one update. The other branches load the Anbar's
		/// products, filtered by an extra condition string for the group scopes, and update them
		/// row by row. Each step checks for cancellation first, then waits 100 ms, reports the row
		/// index i and calls UpdateExistFromKardex. With 40 rows the reported values run from 0 to
		/// 39.
		/// </summary>
		private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
		{
			Int32 i1;
			// The single-product scope reports 1 against a maximum of 1, which ProgressChanged
			// shows as 100 percent.
			if (radioGroup_GroupCondition.SelectedIndex == 2 && _AnbarComboboxValue != null && _ProductComboboxValue != null)
			{
				_MaxProgress = 1;
				if (backgroundWorker1.CancellationPending)
				{
					backgroundWorker1.ReportProgress(0);
					e.Cancel = true;
					return;
				}
				else
				{
					System.Threading.Thread.Sleep(100);
					backgroundWorker1.ReportProgress(1);
					m_Product_AnbarDA.UpdateExistFromKardex(Convert.ToInt32(_AnbarComboboxValue), Convert.ToInt32(_ProductComboboxValue));
				}
			}
			else if (radioGroup_GroupCondition.SelectedIndex == 3)
			{
				if (_AnbarComboboxValue != null)
				{
					DataSet myDS;
					myDS = new DataSet();
					// An empty condition string means no group filter, so every product the query
					// returns for this Anbar is processed.
					myDS = m_ProductDA.FindJustProductInAnbarWithGroup(Convert.ToInt32(_AnbarComboboxValue), "");
					_MaxProgress = myDS.Tables["Product"].Rows.Count;
					for (var i = 0; i < myDS.Tables["Product"].Rows.Count; i++)
					{
						if (backgroundWorker1.CancellationPending)
						{
							backgroundWorker1.ReportProgress(0);
							e.Cancel = true;
							break;
						}
						else
						{
							System.Threading.Thread.Sleep(100);
							backgroundWorker1.ReportProgress(i);
							i1 = Convert.ToInt32(myDS.Tables["Product"].Rows[i]["ProductId"]);
							m_Product_AnbarDA.UpdateExistFromKardex(Convert.ToInt32(_AnbarComboboxValue), i1);
						}
					}
					myDS = null;
				}
			}
			else if (radioGroup_GroupCondition.SelectedIndex == 0 && _ProductMainGroupComboValue != null)
			{
				if (_AnbarComboboxValue != null)
				{
					DataSet myDS;
					myDS = new DataSet();
					// The main group id is converted to an int before it is concatenated into the
					// condition, so only a number is appended.
					myDS = m_ProductDA.FindJustProductInAnbarWithGroup(
						Convert.ToInt32(_AnbarComboboxValue), " AND dbo.ProductMainGroup.ProductMainGroupId =" + Convert.ToInt32(_ProductMainGroupComboValue));
					_MaxProgress = myDS.Tables["Product"].Rows.Count;
					for (var i = 0; i < myDS.Tables["Product"].Rows.Count; i++)
					{
						if (backgroundWorker1.CancellationPending)
						{
							backgroundWorker1.ReportProgress(0);
							e.Cancel = true;
							break;
						}
						else
						{
							System.Threading.Thread.Sleep(100);
							backgroundWorker1.ReportProgress(i);
							i1 = Convert.ToInt32(myDS.Tables["Product"].Rows[i]["ProductId"]);
							m_Product_AnbarDA.UpdateExistFromKardex(Convert.ToInt32(_AnbarComboboxValue), i1);
						}
					}
					myDS = null;
				}
			}
			else if (radioGroup_GroupCondition.SelectedIndex == 1 && _ProductSubGroupComboValue != null)
			{
				if (_AnbarComboboxValue != null)
				{
					DataSet myDS;
					myDS = new DataSet();
					myDS = m_ProductDA.FindJustProductInAnbarWithGroup(
						Convert.ToInt32(_AnbarComboboxValue), " AND dbo.ProductSubGroup.ProductSubGroupId =" + Convert.ToInt32(_ProductSubGroupComboValue));
					_MaxProgress = myDS.Tables["Product"].Rows.Count;
					for (var i = 0; i < myDS.Tables["Product"].Rows.Count; i++)
					{
						if (backgroundWorker1.CancellationPending)
						{
							backgroundWorker1.ReportProgress(0);
							e.Cancel = true;
							break;
						}
						else
						{
							System.Threading.Thread.Sleep(100);
							backgroundWorker1.ReportProgress(i);
							i1 = Convert.ToInt32(myDS.Tables["Product"].Rows[i]["ProductId"]);
							m_Product_AnbarDA.UpdateExistFromKardex(Convert.ToInt32(_AnbarComboboxValue), i1);
						}
					}
					myDS = null;
				}
			}
		}
		/// <summary>
		/// Scales the reported index to a percentage. For example, i = 5 with _MaxProgress = 40
		/// gives 5 / 40 × 100 = 12.5, which the cast truncates to 12.
		/// </summary>
		private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
		{
			progressBarControl1.EditValue = (Int32)((double)e.ProgressPercentage / (double)_MaxProgress * 100);
			progressBarControl1.Update();
		}
		/// <summary>
		/// Shows a cancel message, shows the error text of an exception thrown in DoWork, or on
		/// success sets the bar to 100, shows a completion message and closes the form.
		/// </summary>
		private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			if (e.Cancelled)
			{
				XtraMessageBox.Show(this, "لغو پردازش");
			}
			else if (e.Error != null)
			{
				XtraMessageBox.Show(this, "خطا : " + e.Error.Message);
			}
			else
			{
				progressBarControl1.EditValue = 100;
				XtraMessageBox.Show("عملیات اصلاح موجودی به پایان رسید", " ", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
				progressBarControl1.Enabled = false;
				labelControl_Anbar.Enabled = true;
				lookUpEdit_Anbar.Enabled = true;
				groupControl_GroupCondition.Enabled = true;
				Close();
			}
		}
		/// <summary>
		/// Reloads the product lookup with the selected Anbar's products and selects the first row,
		/// or clears the product when the Anbar has none. A null Anbar leaves the list unchanged.
		/// </summary>
		private void lookUpEdit_Anbar_EditValueChanged(object sender, EventArgs e)
		{
			if (lookUpEdit_Anbar.EditValue != null)
			{
				DataSet myDS = new DataSet();
				myDS = m_ProductDA.FindJustProductInAnbarWithGroup(Convert.ToInt32(lookUpEdit_Anbar.EditValue), "");
				lookUpEdit_Product.Properties.DataSource = myDS.Tables["Product"];
				lookUpEdit_Product.Properties.DisplayMember = "ProductName";
				lookUpEdit_Product.Properties.ValueMember = "ProductId";
				if (myDS.Tables["Product"].Rows.Count > 0)
				{
					lookUpEdit_Product.EditValue = myDS.Tables["Product"].Rows[0]["ProductId"];
				}
				else
				{
					lookUpEdit_Product.EditValue = null;
				}
				myDS = null;
			}
		}
		/// <summary>
		/// Enables only the editor that matches the chosen scope. Index 3 (all products) disables
		/// all three editors and the product button.
		/// </summary>
		private void radioGroup_GroupCondition_SelectedIndexChanged(object sender, EventArgs e)
		{
			lookUpEdit_MainGroup.Enabled = radioGroup_GroupCondition.SelectedIndex == 0;
			lookUpEdit_SubGroup.Enabled = radioGroup_GroupCondition.SelectedIndex == 1;
			lookUpEdit_Product.Enabled = radioGroup_GroupCondition.SelectedIndex == 2;
			simpleButton_Product.Enabled = radioGroup_GroupCondition.SelectedIndex == 2;
		}
		/// <summary>
		/// Opens the product list dialog only in single-product scope with an Anbar chosen. Both
		/// outcomes reload the Anbar's products. On OK, the first product returned by the dialog is
		/// selected if it returned any. On any other result, the first row of the list is selected,
		/// or the selection is cleared when the list is empty. The dialog is disposed afterwards.
		/// </summary>
		private void simpleButton_Product_Click(object sender, EventArgs e)
		{
			if (lookUpEdit_Product.Enabled && lookUpEdit_Anbar.EditValue != null)
			{
				WinUI.List.ProductsList myFormData1;
				myFormData1 = new WinUI.List.ProductsList(true, 'K', "ProductName", "");
				if (myFormData1.ShowDialog() == DialogResult.OK)
				{
					DataSet myDS1;
					myDS1 = new DataSet();
					myDS1 = m_ProductDA.FindJustProductInAnbarWithGroup(Convert.ToInt32(lookUpEdit_Anbar.EditValue), "");
					lookUpEdit_Product.Properties.DataSource = myDS1.Tables["Product"];
					lookUpEdit_Product.Properties.DisplayMember = "ProductName";
					lookUpEdit_Product.Properties.ValueMember = "ProductId";
					myDS1 = null;
					if (myFormData1.myProductAnbar_DataList != null && myFormData1.myProductAnbar_DataList.Count > 0)
					{
						lookUpEdit_Product.EditValue = myFormData1.myProductAnbar_DataList[0].ProductId;
					}
				}
				else
				{
					DataSet myDS;
					myDS = new DataSet();
					myDS = m_ProductDA.FindJustProductInAnbarWithGroup(Convert.ToInt32(lookUpEdit_Anbar.EditValue), "");
					lookUpEdit_Product.Properties.DataSource = myDS.Tables["Product"];
					lookUpEdit_Product.Properties.DisplayMember = "ProductName";
					lookUpEdit_Product.Properties.ValueMember = "ProductId";
					if (myDS.Tables["Product"].Rows.Count > 0)
					{
						lookUpEdit_Product.EditValue = myDS.Tables["Product"].Rows[0]["ProductId"];
					}
					else
					{
						lookUpEdit_Product.EditValue = null;
					}
					myDS = null;
				}
				myFormData1.Dispose();
			}
		}
		/// <summary>
		/// Disposes the designer components before the base form's own cleanup.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Builds and positions the controls and wires every event handler above. It also sets the
		/// confirm button's DialogResult to None, so a click runs the handler without closing the
		/// form before the worker finishes.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChangeExistByKardexForm));
			this.groupControl_GroupCondition = new DevExpress.XtraEditors.GroupControl();
			this.simpleButton_Product = new DevExpress.XtraEditors.SimpleButton();
			this.lookUpEdit_Product = new DevExpress.XtraEditors.LookUpEdit();
			this.lookUpEdit_SubGroup = new DevExpress.XtraEditors.LookUpEdit();
			this.lookUpEdit_MainGroup = new DevExpress.XtraEditors.LookUpEdit();
			this.radioGroup_GroupCondition = new DevExpress.XtraEditors.RadioGroup();
			this.lookUpEdit_Anbar = new DevExpress.XtraEditors.LookUpEdit();
			this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
			this.labelControl_Anbar = new DevExpress.XtraEditors.LabelControl();
			this.progressBarControl1 = new DevExpress.XtraEditors.ProgressBarControl();
			this.labelControl_Message = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
			this.panelControl_Bottom.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.groupControl_GroupCondition)).BeginInit();
			this.groupControl_GroupCondition.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Product.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_SubGroup.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_MainGroup.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radioGroup_GroupCondition.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Anbar.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// panelControl_Bottom
			// 
			this.panelControl_Bottom.Location = new System.Drawing.Point(0, 341);
			this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
			this.panelControl_Bottom.Size = new System.Drawing.Size(367, 56);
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
			this.simpleButton_Taeed.DialogResult = System.Windows.Forms.DialogResult.None;
			this.simpleButton_Taeed.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Taeed.ImageOptions.Image")));
			this.simpleButton_Taeed.Click += new System.EventHandler(this.simpleButton_Taeed_Click);
			// 
			// groupControl_GroupCondition
			// 
			this.groupControl_GroupCondition.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.groupControl_GroupCondition.AppearanceCaption.Options.UseFont = true;
			this.groupControl_GroupCondition.AppearanceCaption.Options.UseTextOptions = true;
			this.groupControl_GroupCondition.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.groupControl_GroupCondition.Controls.Add(this.simpleButton_Product);
			this.groupControl_GroupCondition.Controls.Add(this.lookUpEdit_Product);
			this.groupControl_GroupCondition.Controls.Add(this.lookUpEdit_SubGroup);
			this.groupControl_GroupCondition.Controls.Add(this.lookUpEdit_MainGroup);
			this.groupControl_GroupCondition.Controls.Add(this.radioGroup_GroupCondition);
			this.groupControl_GroupCondition.Location = new System.Drawing.Point(11, 47);
			this.groupControl_GroupCondition.Margin = new System.Windows.Forms.Padding(2);
			this.groupControl_GroupCondition.Name = "groupControl_GroupCondition";
			this.groupControl_GroupCondition.Size = new System.Drawing.Size(345, 184);
			this.groupControl_GroupCondition.TabIndex = 83;
			this.groupControl_GroupCondition.Text = "محدوده گروه کالا";
			// 
			// simpleButton_Product
			// 
			this.simpleButton_Product.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.simpleButton_Product.Appearance.Options.UseFont = true;
			this.simpleButton_Product.Location = new System.Drawing.Point(16, 108);
			this.simpleButton_Product.Margin = new System.Windows.Forms.Padding(2);
			this.simpleButton_Product.Name = "simpleButton_Product";
			this.simpleButton_Product.Size = new System.Drawing.Size(24, 19);
			this.simpleButton_Product.TabIndex = 240;
			this.simpleButton_Product.Text = "...";
			this.simpleButton_Product.Click += new System.EventHandler(this.simpleButton_Product_Click);
			// 
			// lookUpEdit_Product
			// 
			this.lookUpEdit_Product.Location = new System.Drawing.Point(44, 109);
			this.lookUpEdit_Product.Margin = new System.Windows.Forms.Padding(2);
			this.lookUpEdit_Product.Name = "lookUpEdit_Product";
			this.lookUpEdit_Product.Parmida_ActivePlusMultiKeys = false;
			this.lookUpEdit_Product.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.lookUpEdit_Product.Properties.Appearance.Options.UseFont = true;
			this.lookUpEdit_Product.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.lookUpEdit_Product.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
			this.lookUpEdit_Product.Size = new System.Drawing.Size(179, 20);
			this.lookUpEdit_Product.TabIndex = 87;
			this.lookUpEdit_Product.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_Product_QueryPopUp);
			this.lookUpEdit_Product.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lookUpEdit_Product_KeyPress);
			// 
			// lookUpEdit_SubGroup
			// 
			this.lookUpEdit_SubGroup.Location = new System.Drawing.Point(24, 72);
			this.lookUpEdit_SubGroup.Margin = new System.Windows.Forms.Padding(2);
			this.lookUpEdit_SubGroup.Name = "lookUpEdit_SubGroup";
			this.lookUpEdit_SubGroup.Parmida_ActivePlusMultiKeys = false;
			this.lookUpEdit_SubGroup.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.lookUpEdit_SubGroup.Properties.Appearance.Options.UseFont = true;
			this.lookUpEdit_SubGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.lookUpEdit_SubGroup.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
			this.lookUpEdit_SubGroup.Size = new System.Drawing.Size(199, 20);
			this.lookUpEdit_SubGroup.TabIndex = 86;
			this.lookUpEdit_SubGroup.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_SubGroup_QueryPopUp);
			// 
			// lookUpEdit_MainGroup
			// 
			this.lookUpEdit_MainGroup.Location = new System.Drawing.Point(24, 35);
			this.lookUpEdit_MainGroup.Margin = new System.Windows.Forms.Padding(2);
			this.lookUpEdit_MainGroup.Name = "lookUpEdit_MainGroup";
			this.lookUpEdit_MainGroup.Parmida_ActivePlusMultiKeys = false;
			this.lookUpEdit_MainGroup.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.lookUpEdit_MainGroup.Properties.Appearance.Options.UseFont = true;
			this.lookUpEdit_MainGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.lookUpEdit_MainGroup.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
			this.lookUpEdit_MainGroup.Size = new System.Drawing.Size(199, 20);
			this.lookUpEdit_MainGroup.TabIndex = 85;
			this.lookUpEdit_MainGroup.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_MainGroup_QueryPopUp);
			// 
			// radioGroup_GroupCondition
			// 
			this.radioGroup_GroupCondition.Location = new System.Drawing.Point(9, 21);
			this.radioGroup_GroupCondition.Margin = new System.Windows.Forms.Padding(2);
			this.radioGroup_GroupCondition.Name = "radioGroup_GroupCondition";
			this.radioGroup_GroupCondition.Parmida_ActivePlusMultiKeys = false;
			this.radioGroup_GroupCondition.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.radioGroup_GroupCondition.Properties.Appearance.Options.UseFont = true;
			this.radioGroup_GroupCondition.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "گروه اصلی خاص"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "گروه فرعی خاص"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "کالای خاص"), new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "همه کالاها")});
			this.radioGroup_GroupCondition.Size = new System.Drawing.Size(320, 159);
			this.radioGroup_GroupCondition.TabIndex = 0;
			this.radioGroup_GroupCondition.SelectedIndexChanged += new System.EventHandler(this.radioGroup_GroupCondition_SelectedIndexChanged);
			// 
			// lookUpEdit_Anbar
			// 
			this.lookUpEdit_Anbar.Location = new System.Drawing.Point(72, 11);
			this.lookUpEdit_Anbar.Margin = new System.Windows.Forms.Padding(2);
			this.lookUpEdit_Anbar.Name = "lookUpEdit_Anbar";
			this.lookUpEdit_Anbar.Parmida_ActivePlusMultiKeys = false;
			this.lookUpEdit_Anbar.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.lookUpEdit_Anbar.Properties.Appearance.Options.UseFont = true;
			this.lookUpEdit_Anbar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.lookUpEdit_Anbar.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
			this.lookUpEdit_Anbar.Size = new System.Drawing.Size(199, 20);
			this.lookUpEdit_Anbar.TabIndex = 86;
			this.lookUpEdit_Anbar.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_Anbar_QueryPopUp);
			this.lookUpEdit_Anbar.EditValueChanged += new System.EventHandler(this.lookUpEdit_Anbar_EditValueChanged);
			// 
			// backgroundWorker1
			// 
			this.backgroundWorker1.WorkerReportsProgress = true;
			this.backgroundWorker1.WorkerSupportsCancellation = true;
			this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
			this.backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
			this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
			// 
			// labelControl_Anbar
			// 
			this.labelControl_Anbar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelControl_Anbar.Appearance.Options.UseFont = true;
			this.labelControl_Anbar.Location = new System.Drawing.Point(275, 13);
			this.labelControl_Anbar.Margin = new System.Windows.Forms.Padding(2);
			this.labelControl_Anbar.Name = "labelControl_Anbar";
			this.labelControl_Anbar.Size = new System.Drawing.Size(24, 13);
			this.labelControl_Anbar.TabIndex = 87;
			this.labelControl_Anbar.Text = "انبار :";
			// 
			// progressBarControl1
			// 
			this.progressBarControl1.EditValue = "0";
			this.progressBarControl1.Location = new System.Drawing.Point(21, 236);
			this.progressBarControl1.Margin = new System.Windows.Forms.Padding(2);
			this.progressBarControl1.Name = "progressBarControl1";
			this.progressBarControl1.Parmida_ActivePlusMultiKeys = false;
			this.progressBarControl1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.progressBarControl1.Properties.ShowTitle = true;
			this.progressBarControl1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.progressBarControl1.Size = new System.Drawing.Size(306, 27);
			this.progressBarControl1.TabIndex = 88;
			// 
			// labelControl_Message
			// 
			this.labelControl_Message.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelControl_Message.Appearance.Options.UseFont = true;
			this.labelControl_Message.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.labelControl_Message.Location = new System.Drawing.Point(21, 268);
			this.labelControl_Message.Margin = new System.Windows.Forms.Padding(2);
			this.labelControl_Message.Name = "labelControl_Message";
			this.labelControl_Message.Size = new System.Drawing.Size(306, 62);
			this.labelControl_Message.TabIndex = 89;
			this.labelControl_Message.Text = "labelControl1";
			// 
			// ChangeExistByKardexForm
			// 
			this.Appearance.Options.UseFont = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(5F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(367, 397);
			this.Controls.Add(this.labelControl_Message);
			this.Controls.Add(this.progressBarControl1);
			this.Controls.Add(this.labelControl_Anbar);
			this.Controls.Add(this.lookUpEdit_Anbar);
			this.Controls.Add(this.groupControl_GroupCondition);
			this.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
			this.Name = "ChangeExistByKardexForm";
			this.Text = "ChangeExistByKardexForm";
			this.Load += new System.EventHandler(this.ChangeExistByKardexForm_Load);
			this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
			this.Controls.SetChildIndex(this.groupControl_GroupCondition, 0);
			this.Controls.SetChildIndex(this.lookUpEdit_Anbar, 0);
			this.Controls.SetChildIndex(this.labelControl_Anbar, 0);
			this.Controls.SetChildIndex(this.progressBarControl1, 0);
			this.Controls.SetChildIndex(this.labelControl_Message, 0);
			((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
			this.panelControl_Bottom.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.groupControl_GroupCondition)).EndInit();
			this.groupControl_GroupCondition.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Product.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_SubGroup.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_MainGroup.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radioGroup_GroupCondition.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Anbar.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
