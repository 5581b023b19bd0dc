/*
 * Lets the user move many customers to one chosen intermediary at once, optionally setting a new
 * percentage. The constructor fills the intermediary lookup and starts a grid load of customers
 * whose Vaseteh flag is 0 or null. The confirm button writes each selected row through the data
 * layer and then reloads the grid. Grid layout and window bounds are kept per user in two XML
 * files: they are read on load, written on close, and deleted by restore-to-default.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

using Welvevik.MODEL;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DA;
using Welvevik.WinUI.Forms;

namespace Welvevik.WinUI.Forms
{
    public class SetVasetehForCustomerForm : MyBasedSizableWithGridViewForm
    {
        #region Declarations

        CustomerDA m_CustomerDA;
        SetupNetDA m_SetupNetDA;
        CommonDA m_CommonDA;
        SoftwareSettingDA m_SoftwareSettingDA;
        /// <summary>
        /// Set only by restore-to-default just before closing, so that FormClosed does not write
        /// back the layout files it has just deleted.
        /// </summary>
        bool _RestoreFormClick = false;
        /// <summary>
        /// Read once in the constructor and applied again after every grid reload.
        /// </summary>
        int myGridIndicatorWidth = 0;
        /// <summary>
        /// Both paths include the current user's id, so each user keeps separate grid and window
        /// settings.
        /// </summary>
        string SavedGridViewLayoutFileName, mListLayout;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.GroupControl groupControl_Top;
        private DevExpress.XtraEditors.CheckEdit checkEdit_ChangeVasetehPorsant;
        private DevExpress.XtraEditors.LabelControl labelControl_HassasBeName;
        private DevExpress.XtraEditors.TextEdit textEdit_VasetehPorsant;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_Vaseteh;
        private DevExpress.XtraEditors.LabelControl labelControl_Vaseteh;

        #endregion

        public SetVasetehForCustomerForm()
        {
            SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\" + "SetVasetehForCustomerFormGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
            mListLayout = SplashForm.mySaveLayoutPath + "\\" + "SetVasetehForCustomerFormLayout" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

            InitializeComponent();

            m_CustomerDA = new CustomerDA();
            m_SetupNetDA = new SetupNetDA();
            m_CommonDA = new CommonDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();

            this.Text = "تغییر گروهی واسطه طرف حساب";

            textEdit_VasetehPorsant.Enabled = false;

            // Only active rows with Vaseteh=1 can be chosen. If none match, EditValue stays null
            // and the confirm button refuses to run.
            List<CustomerSimpleDTO> List_Vasetehs = m_CustomerDA.FindAllCustomerByDapper(" Where (Vaseteh=1) AND (IsActive=1) ");

            lookUpEdit_Vaseteh.Properties.DataSource = List_Vasetehs;
            lookUpEdit_Vaseteh.Properties.DisplayMember = "CustomerName";
            lookUpEdit_Vaseteh.Properties.ValueMember = "CustomerId";
            if (List_Vasetehs.Count > 0) { lookUpEdit_Vaseteh.EditValue = List_Vasetehs[0].CustomerId; }

            myGridIndicatorWidth = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");

            // Starts an async load. The constructor returns at the first await, before the grid
            // has data.
            RefreshGrid();
        }

        /// <summary>
        /// async void: the query runs on a thread-pool task, and the code after the await resumes
        /// on the UI thread, where the grid is touched.
        /// </summary>
        private async void RefreshGrid()
        {
            gridView1.ViewCaption = this.Text;

            gridView1.ShowLoadingPanel();
            DataSet myDataSet = await System.Threading.Tasks.Task.Run(() => GetCustomer());
            gridView1.HideLoadingPanel();
            // A failed query, which the data layer reports, gives no table; the grid stays empty.
            if (myDataSet.Tables.Count == 0)
                return;

            gridControl1.DataSource = myDataSet.Tables[0];
            gridControl1.ForceInitialize();
            // Columns are rebuilt from the table before any saved layout is applied, so the column
            // names used below exist.
            gridView1.PopulateColumns(gridControl1.DataSource);
            try
            {
                // The saved layout is restored first, so the forced settings below win over it. A
                // saved layout can never show or filter CustomerId, and captions are always reset.
                // A missing column throws, which skips the remaining settings and shows the error.
                if (System.IO.File.Exists(SavedGridViewLayoutFileName)) { gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName); }

                gridView1.Columns["CustomerId"].Visible = false;
                gridView1.Columns["CustomerId"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["CustomerId"].OptionsFilter.AllowFilter = false;

                gridView1.Columns["CustomerCode"].Caption = "کد طرف حساب";
                gridView1.Columns["FullName"].Caption = "نام طرف حساب";
                gridView1.Columns["Address"].Caption = "آدرس";
                gridView1.Columns["MasirName"].Caption = "نام مسیر";
                gridView1.Columns["RegionName"].Caption = "نام منطقه";
                gridView1.Columns["VasetehName"].Caption = "نام واسطه";
                gridView1.Columns["VasetehPorsant"].Caption = "درصد واسطه ( حساس به نام طرف حساب فاکتور )";
                gridView1.Columns["Porsant"].Caption = "درصد ثابت واسطه";
                gridView1.IndicatorWidth = myGridIndicatorWidth;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        private DataSet GetCustomer()
        {
            string Where_Clause = " WHERE (ISNULL(dbo.Customer.Vaseteh, 0)  = 0) ";

            return m_CustomerDA.FindSetVasetehForCustomerDatasetDTO(Where_Clause);
        }

        /// <summary>
        /// Saved bounds are used only when both height and width are positive. Negative coordinates
        /// are clamped, e.g. X = -8 gives Left = 0.
        /// </summary>
        private void SetVasetehForCustomerForm_Load(object sender, EventArgs e)
        {
            int X = 0, Y = 0, Height1 = 0, Width1 = 0;
            ReadFromXML(mListLayout, out X, out Y, out Height1, out Width1);
            if (Height1 > 0 && Width1 > 0)
            {
                this.Left = X < 0 ? 0 : X;
                this.Top = Y < 0 ? 0 : Y;
                this.Height = Height1;
                this.Width = Width1;
            }

            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                this.TopMost = true;
            }
        }

        #region Start Part : Custom

        /// <summary>
        /// Columns are regenerated from the data source each time the popup opens. The count check
        /// skips the indexers when nothing was generated.
        /// </summary>
        private void lookUpEdit_Vaseteh_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            LookUpEdit lookUpEdit = sender as LookUpEdit;
            if (lookUpEdit != null)
            {
                lookUpEdit.Properties.PopulateColumns();
                if (lookUpEdit.Properties.Columns.Count > 0)
                {
                    lookUpEdit.Properties.Columns["CustomerId"].Visible = false;
                    lookUpEdit.Properties.Columns["CustomerName"].Caption = "نام واسطه";
                }
            }
        }

        /// <summary>
        /// Empty text becomes "0". Otherwise '/' is read as the decimal point, and values over 100
        /// are clamped, e.g. "150" becomes "100". Text that fails to parse shows the error and
        /// cancels validation, which keeps focus in the box.
        /// </summary>
        private void textEdit_VasetehPorsant_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (textEdit_VasetehPorsant.Text.Trim() != "")
            {
                try
                {
                    decimal Porsant = Convert.ToDecimal(textEdit_VasetehPorsant.Text.Replace('/', '.'));
                    if (Porsant > 100)
                    {
                        textEdit_VasetehPorsant.Text = "100";
                    }
                }
                catch (System.Exception ex)
                {
                    XtraMessageBox.Show(this, ex.Message);
                    e.Cancel = true;
                }
            }
            else
            {
                textEdit_VasetehPorsant.Text = "0";
            }
        }

        /// <summary>
        /// Runs only when Validating did not cancel, and passes the accepted text through
        /// FixedMyNumber.
        /// </summary>
        private void textEdit_VasetehPorsant_Validated(object sender, System.EventArgs e)
        {
            textEdit_VasetehPorsant.Text = m_CommonDA.FixedMyNumber(textEdit_VasetehPorsant.Text);
        }

        #endregion

        private void SetVasetehForCustomerForm_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            // After restore-to-default, nothing is saved, so the form reopens with the grid's
            // default layout and the window's default bounds.
            if (_RestoreFormClick) return;

            try
            {
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
                // A minimised window saves its restore bounds, not its minimised place and size.
                var bounds = this.WindowState == FormWindowState.Minimized ? this.RestoreBounds : this.Bounds;
                CreateToXML(mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        private void checkEdit_ChangeVasetehPorsant_CheckedChanged(object sender, EventArgs e)
        {
            // The percentage box can be edited only while the check box is ticked. Focus moves to
            // it so the value can be typed at once.
            textEdit_VasetehPorsant.Enabled = checkEdit_ChangeVasetehPorsant.Checked;
            if (checkEdit_ChangeVasetehPorsant.Checked)
            {
                textEdit_VasetehPorsant.Select();
            }
        }

        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            if (lookUpEdit_Vaseteh.EditValue == null)
            {
                XtraMessageBox.Show(this, "واسطه ای را مشخص نکرده اید");
                return;
            }

            // MultiSelect is on, so this can hold many handles, including group rows.
            int[] myselected = gridView1.GetSelectedRows();
            if (myselected.Length == 0)
            {
                XtraMessageBox.Show(this, "کاربر گرامی : \n\nهیچ سطری انتخاب نشده است");
                return;
            }

            if (XtraMessageBox.Show("کاربر گرامی : \n\n" + " آیا از تغییر واسطه طرف حسابهای انتخاب شده مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
            {
                int NewVasetehId = Convert.ToInt32(lookUpEdit_Vaseteh.EditValue);
                int CustomerId = 0;

                for (int index = 0; index < myselected.Length; index++)
                {
                    var RowHandle = myselected[index];
                    // Negative handles are group rows, not customers, so they are skipped.
                    if (RowHandle >= 0)
                    {
                        CustomerId = Convert.ToInt32(gridView1.GetRowCellValue(RowHandle, "CustomerId"));
                        // One data-layer call per customer. The percentage is parsed from the box
                        // and passed on every call, together with the check box state.
                        m_CustomerDA.SetVasetehForCustomer(NewVasetehId, CustomerId, checkEdit_ChangeVasetehPorsant.Checked, Convert.ToDecimal(textEdit_VasetehPorsant.Text.Replace('/', '.')));
                    }
                }
                // Filters are cleared so the reloaded list is shown in full. RefreshGrid returns
                // at its first await, so this message can appear before the grid has refilled.
                gridView1.ClearColumnsFilter();
                RefreshGrid();
                XtraMessageBox.Show(this, "پایان عملیات");
            }
        }

        private void textEdit_VasetehPorsant_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only '.', characters that char.IsNumber accepts, and backspace (8) can be typed.
            // This leaves '/' and '-' out of typed input.
            if (e.KeyChar != '.' && !char.IsNumber(e.KeyChar) && e.KeyChar != 8)
                e.Handled = true;
        }

        private void barButtonItem_RestoreToDefault_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show(this, "کاربر گرامی : \n\n" +
                "با برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\n" +
                "آیا از برگشت به پیش فرض مطمئن هستید ؟", "",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
            {
                try
                {
                    // File.Delete does not fail when the file is absent, so a form that was never
                    // closed before can still be reset.
                    System.IO.File.Delete(SavedGridViewLayoutFileName);
                    System.IO.File.Delete(mListLayout);

                    // Must be set before Close, because Close raises FormClosed, which checks this
                    // flag.
                    _RestoreFormClick = true;

                    this.Close();
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places the top group of editors above the base form's grid and bottom panel. It sets the
        /// grid to read-only with multi-row selection, limits the percentage box to five
        /// characters, and wires every event handler in this class.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SetVasetehForCustomerForm));
            this.groupControl_Top = new DevExpress.XtraEditors.GroupControl();
            this.checkEdit_ChangeVasetehPorsant = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl_HassasBeName = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_VasetehPorsant = new DevExpress.XtraEditors.TextEdit();
            this.lookUpEdit_Vaseteh = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl_Vaseteh = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Top)).BeginInit();
            this.groupControl_Top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ChangeVasetehPorsant.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_VasetehPorsant.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Vaseteh.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.Location = new System.Drawing.Point(0, 64);
            this.gridControl1.Size = new System.Drawing.Size(1060, 421);
            // 
            // gridView1
            // 
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsLayout.StoreAppearance = true;
            this.gridView1.OptionsLayout.StoreFormatRules = true;
            this.gridView1.OptionsMenu.ShowConditionalFormattingItem = true;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridView1.OptionsView.ShowChildrenInGroupPanel = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // bar3
            // 
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            // 
            // bar items
            // 
            this.barCheckItem_AutoFilterRow.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barCheckItem_AutoFilterRow.ImageOptions.Image")));
            this.barCheckItem_FindPanel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barCheckItem_FindPanel.ImageOptions.Image")));
            this.barCheckItem_GroupPanel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barCheckItem_GroupPanel.ImageOptions.Image")));
            this.barCheckItem_ShowViewCaption.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barCheckItem_ShowViewCaption.ImageOptions.Image")));
            this.barButtonItem_RestoreToDefault.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_RestoreToDefault.ImageOptions.Image")));
            this.barButtonItem_RestoreToDefault.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_RestoreToDefault_ItemClick);
            this.barButtonItem_PreviewGrid.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_PreviewGrid.ImageOptions.Image")));
            this.barButtonItem_Font.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_Font.ImageOptions.Image")));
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
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 485);
            this.panelControl_Bottom.Size = new System.Drawing.Size(1060, 63);
            // 
            // groupControl_Top
            // 
            this.groupControl_Top.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_Top.AppearanceCaption.Options.UseFont = true;
            this.groupControl_Top.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_Top.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_Top.Controls.Add(this.checkEdit_ChangeVasetehPorsant);
            this.groupControl_Top.Controls.Add(this.labelControl_HassasBeName);
            this.groupControl_Top.Controls.Add(this.textEdit_VasetehPorsant);
            this.groupControl_Top.Controls.Add(this.lookUpEdit_Vaseteh);
            this.groupControl_Top.Controls.Add(this.labelControl_Vaseteh);
            this.groupControl_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl_Top.Location = new System.Drawing.Point(0, 0);
            this.groupControl_Top.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl_Top.Name = "groupControl_Top";
            this.groupControl_Top.Size = new System.Drawing.Size(1060, 64);
            this.groupControl_Top.TabIndex = 186;
            this.groupControl_Top.Text = "انتخاب گزینه های مورد نیاز";
            // 
            // checkEdit_ChangeVasetehPorsant
            // 
            this.checkEdit_ChangeVasetehPorsant.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkEdit_ChangeVasetehPorsant.Location = new System.Drawing.Point(656, 29);
            this.checkEdit_ChangeVasetehPorsant.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_ChangeVasetehPorsant.Name = "checkEdit_ChangeVasetehPorsant";
            this.checkEdit_ChangeVasetehPorsant.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_ChangeVasetehPorsant.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_ChangeVasetehPorsant.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_ChangeVasetehPorsant.Properties.AutoWidth = true;
            this.checkEdit_ChangeVasetehPorsant.Properties.Caption = "تغییر درصد پورسانت";
            this.checkEdit_ChangeVasetehPorsant.Size = new System.Drawing.Size(113, 19);
            this.checkEdit_ChangeVasetehPorsant.TabIndex = 200;
            this.checkEdit_ChangeVasetehPorsant.CheckedChanged += new System.EventHandler(this.checkEdit_ChangeVasetehPorsant_CheckedChanged);
            // 
            // labelControl_HassasBeName
            // 
            this.labelControl_HassasBeName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_HassasBeName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_HassasBeName.Appearance.Options.UseFont = true;
            this.labelControl_HassasBeName.Location = new System.Drawing.Point(439, 32);
            this.labelControl_HassasBeName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_HassasBeName.Name = "labelControl_HassasBeName";
            this.labelControl_HassasBeName.Size = new System.Drawing.Size(151, 13);
            this.labelControl_HassasBeName.TabIndex = 199;
            this.labelControl_HassasBeName.Text = "حساس به نام طرف حساب فاکتور";
            // 
            // textEdit_VasetehPorsant
            // 
            this.textEdit_VasetehPorsant.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_VasetehPorsant.EditValue = "0";
            this.textEdit_VasetehPorsant.Location = new System.Drawing.Point(596, 28);
            this.textEdit_VasetehPorsant.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_VasetehPorsant.Name = "textEdit_VasetehPorsant";
            this.textEdit_VasetehPorsant.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_VasetehPorsant.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_VasetehPorsant.Properties.Appearance.Options.UseFont = true;
            this.textEdit_VasetehPorsant.Properties.MaxLength = 5;
            this.textEdit_VasetehPorsant.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_VasetehPorsant.Size = new System.Drawing.Size(55, 20);
            this.textEdit_VasetehPorsant.TabIndex = 198;
            this.textEdit_VasetehPorsant.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_VasetehPorsant_KeyPress);
            this.textEdit_VasetehPorsant.Validating += new System.ComponentModel.CancelEventHandler(this.textEdit_VasetehPorsant_Validating);
            this.textEdit_VasetehPorsant.Validated += new System.EventHandler(this.textEdit_VasetehPorsant_Validated);
            // 
            // lookUpEdit_Vaseteh
            // 
            this.lookUpEdit_Vaseteh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lookUpEdit_Vaseteh.Location = new System.Drawing.Point(791, 28);
            this.lookUpEdit_Vaseteh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_Vaseteh.Name = "lookUpEdit_Vaseteh";
            this.lookUpEdit_Vaseteh.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_Vaseteh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lookUpEdit_Vaseteh.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_Vaseteh.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_Vaseteh.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEdit_Vaseteh.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_Vaseteh.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.lookUpEdit_Vaseteh.Size = new System.Drawing.Size(180, 20);
            this.lookUpEdit_Vaseteh.TabIndex = 196;
            this.lookUpEdit_Vaseteh.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_Vaseteh_QueryPopUp);
            // 
            // labelControl_Vaseteh
            // 
            this.labelControl_Vaseteh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_Vaseteh.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_Vaseteh.Appearance.Options.UseFont = true;
            this.labelControl_Vaseteh.Location = new System.Drawing.Point(976, 32);
            this.labelControl_Vaseteh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Vaseteh.Name = "labelControl_Vaseteh";
            this.labelControl_Vaseteh.Size = new System.Drawing.Size(72, 13);
            this.labelControl_Vaseteh.TabIndex = 195;
            this.labelControl_Vaseteh.Text = "انتخاب واسطه :";
            // 
            // SetVasetehForCustomerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1060, 591);
            this.Controls.Add(this.groupControl_Top);
            this.Name = "SetVasetehForCustomerForm";
            this.Text = "SetVasetehForCustomerForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SetVasetehForCustomerForm_FormClosed);
            this.Load += new System.EventHandler(this.SetVasetehForCustomerForm_Load);
            this.Controls.SetChildIndex(this.groupControl_Top, 0);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.gridControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Top)).EndInit();
            this.groupControl_Top.ResumeLayout(false);
            this.groupControl_Top.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ChangeVasetehPorsant.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_VasetehPorsant.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Vaseteh.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
