/*
 * Shows and edits the accounts linked as similar to one reference account, which is given by its
 * Col, Moien and Tafzili code parts. The constructor fills the read-only header with the reference
 * codes and names through SarfaslDA. RefreshGrid then loads the linked rows from
 * SilmilarSarfaslCodeDA on a worker thread and binds them to the grid. Header buttons add a link
 * chosen in SarfaslList, remove the focused row, or open a print preview, and both changes reload
 * the grid.
 */
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using Welvevik.WinUI.List;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using System.Collections.Generic;

namespace Welvevik.WinUI.Forms
{
    public class SilmilarSarfaslCodeForm : MySimpleBaseFixedForm
    {
        private Welvevik.MODEL.DA.SilmilarSarfaslCodeDA m_SilmilarSarfaslCodeDA;
        private Welvevik.MODEL.DA.SarfaslDA m_SarfaslDA;

        /// <summary>
        /// Set once in the constructor and read by every later query. An empty string marks a level
        /// that is absent.
        /// </summary>
        private string _Col_Code;
        private string _Moien_Code;
        private string _Tafzili_Code;

        private IContainer components;
        private DevExpress.XtraEditors.GroupControl groupControl_SubUOM;
        private DevExpress.XtraEditors.GroupControl groupControl_Makan;
        private TextEdit textEdit_SourceTafzili_Name;
        private TextEdit textEdit_SourceTafzili_Code;
        private LabelControl labelControl2;
        private TextEdit textEdit_SourceMoien_Name;
        private TextEdit textEdit_SourceMoien_Code;
        private LabelControl labelControl1;
        private TextEdit textEdit_SourceCol_Name;
        private TextEdit textEdit_SourceCol_Code;
        private LabelControl labelControl_Model;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        #region New
        public SilmilarSarfaslCodeForm(string Col_Code, string Moien_Code, string Tafzili_Code)
        {
            InitializeComponent();

            m_SilmilarSarfaslCodeDA = new MODEL.DA.SilmilarSarfaslCodeDA();
            m_SarfaslDA = new MODEL.DA.SarfaslDA();

            this.Text = "تعیین سرفصلهای مشابه یا مرتبط";

            _Col_Code = Col_Code;
            _Moien_Code = Moien_Code;
            _Tafzili_Code = Tafzili_Code;

            // A deeper level is shown only when the level above it is present, and each code box
            // holds the running concatenation: Col 101 and Moien 0002 show 1010002. When Col is
            // empty, no header box is touched.
            if (Col_Code != "")
            {
                this.textEdit_SourceCol_Code.Text = Col_Code;
                this.textEdit_SourceCol_Name.Text = m_SarfaslDA.GetColNameByCode(Col_Code);

                if (Moien_Code != "")
                {
                    this.textEdit_SourceMoien_Code.Text = Col_Code + Moien_Code;
                    this.textEdit_SourceMoien_Name.Text = m_SarfaslDA.GetMoienNameByCode(Col_Code, Moien_Code);

                    if (Tafzili_Code != "")
                    {
                        this.textEdit_SourceTafzili_Code.Text = Col_Code + Moien_Code + Tafzili_Code;
                        this.textEdit_SourceTafzili_Name.Text = m_SarfaslDA.GetTafziliNameByCode(Col_Code, Moien_Code, Tafzili_Code);
                    }
                    else
                    {
                        this.textEdit_SourceTafzili_Name.Text = "";
                    }
                }
                else
                {
                    this.textEdit_SourceMoien_Name.Text = "";
                    this.textEdit_SourceTafzili_Name.Text = "";
                }
            }

            // Runs after the fields are set, since GetSarfasl reads them.
            RefreshGrid();
        }
        /// <summary>
        /// Being async void, its callers go on without waiting. The await resumes on the UI thread
        /// through the WinForms synchronization context, so controls are touched only there.
        /// </summary>
        private async void RefreshGrid()
        {
            this.gridView1.ViewCaption = this.Text;

            IList<SilmilarSarfaslCodeDTO> silmilarSarfasl = await System.Threading.Tasks.Task.Run(() => GetSarfasl());
            gridView1.HideLoadingPanel();

            this.gridControl1.DataSource = silmilarSarfasl.ToArray();
            this.gridControl1.ForceInitialize();
            // PopulateColumns rebuilds the columns on every refresh, so the captions below are set
            // again each time. It also needs the DTO to expose SarfaslCode and SarfaslName, which
            // the delete branch reads back.
            this.gridView1.PopulateColumns(this.gridControl1.DataSource);

            this.gridView1.Columns["SarfaslCode"].Caption = "کد حساب";
            this.gridView1.Columns["SarfaslName"].Caption = "نام سرفصل";
        }
        /// <summary>
        /// Runs on a thread-pool thread, so it reads only the code fields and the data-access
        /// object.
        /// </summary>
        private IList<SilmilarSarfaslCodeDTO> GetSarfasl()
        {
            return m_SilmilarSarfaslCodeDA.FindDTO(_Col_Code, _Moien_Code, _Tafzili_Code);
        }

        #endregion

        #region Other

        private void SilmilarSarfaslCodeForm_Load(object sender, EventArgs e)
        {
            // IndexOf returns -1 when the text is absent and 0 when _Kit starts with it, and
            // neither of these sets TopMost.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
                this.TopMost = true;
        }

        #endregion
        /// <summary>
        /// Dispatches on the caption of the clicked header button, so these strings must match the
        /// GroupBoxButton captions registered in InitializeComponent.
        /// </summary>
        private void groupControl_SubUOM_CustomButtonClick(object sender, BaseButtonEventArgs e)
        {
            string cmdCaption = e.Button.Properties.Caption;
            if (cmdCaption == "جدید")
            {
                // The joined length gives the reference depth: 3, 7 or 11 map to levels 1, 2 and
                // 3, and any other length keeps 1. For example, Col 101, Moien 0002 and an empty
                // Tafzili give length 7 and level 2.
                string refrnceCode = this._Col_Code + _Moien_Code + _Tafzili_Code;
                int level = 1;

                switch (refrnceCode.Length)
                {
                    case 3: level = 1; break;
                    case 7: level = 2; break;
                    case 11: level = 3; break;
                }

                Welvevik.WinUI.List.SarfaslList f1 = new Welvevik.WinUI.List.SarfaslList(true, level);

                if (f1.ShowDialog() == DialogResult.OK)
                {
                    SarfaslDATA Sarfasl_Data = f1.Sarfasl_Data;

                    if (Sarfasl_Data.Col_Code == this._Col_Code && Sarfasl_Data.Moien_Code == this._Moien_Code && Sarfasl_Data.Tafzili_Code == this._Tafzili_Code)  //پذیرش زمانی که با سرفصل مرجع یکسان نباشد
                    {
                        XtraMessageBox.Show("کاربر گرامی " + "\n\n" + "سرفصل انتخاب شده با سرفصل مرجع نباید برابر باشد", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                        return;
                    }

                    string sourceCol = "";
                    string sourceMoien = "";
                    string sourceTafzili = "";

                    int result;

                    sourceCol = Sarfasl_Data.Col_Code;
                    sourceMoien = Sarfasl_Data.Moien_Code;
                    sourceTafzili = Sarfasl_Data.Tafzili_Code;

                    string referenceName, sourceName, sourceLongCode;

                    // Insert reports through its return value: -1 and 0 each show a warning and
                    // leave the grid unchanged, and any other value reloads it.
                    result = this.m_SilmilarSarfaslCodeDA.Insert(_Col_Code, _Moien_Code, _Tafzili_Code, sourceCol, sourceMoien, sourceTafzili, out referenceName, out sourceName, out sourceLongCode);

                    if (result == -1)
                    {
                        // On -1, the out values from Insert locate a row whose Source parts are
                        // joined to look up the account named in the warning.
                        SilmilarSarfaslCodeDATA silmilarSarfasl_Data = m_SilmilarSarfaslCodeDA.FindSourceSarfasl(referenceName, sourceName, sourceLongCode);
                        SarfaslDATA sarfasl_Data = m_SarfaslDA.GetSarfaslByCode(silmilarSarfasl_Data.SourceCol_Code + silmilarSarfasl_Data.SourceMoien_Code + silmilarSarfasl_Data.SourceTafzili_Code);
                        XtraMessageBox.Show("کاربر گرامی : " + "\n\n" + "سرفصل مرجع فوق قبلا بعنوان سرفصلهای مشابه یک سرفصل دیگر انتخاب شده است " + "\n" + "سرفصل قبلی : " + "\n\n" + "کد حساب : " + sarfasl_Data.SarfaslCode + "\n" + "عنوان حساب : " + sarfasl_Data.SarfaslName, " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                        return;
                    }
                    else
                    {
                        if (result == 0)
                        {
                            SilmilarSarfaslCodeDATA silmilarSarfasl_Data = m_SilmilarSarfaslCodeDA.FindSourceSarfasl(sourceCol, sourceMoien, sourceTafzili);
                            SarfaslDATA sarfasl_Data = m_SarfaslDA.GetSarfaslByCode(silmilarSarfasl_Data.SourceCol_Code + silmilarSarfasl_Data.SourceMoien_Code + silmilarSarfasl_Data.SourceTafzili_Code);
                            XtraMessageBox.Show("کاربر گرامی : " + "\n\n" + "سرفصل انتخاب شده ،  قبلا بعنوان سرفصل مرجع انتخاب شده است " + "\n", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                            return;
                        }
                        else
                        {
                            RefreshGrid();
                        }
                    }
                }

            }
            else if (cmdCaption == "حذف")
            {
                int rowHandle = this.gridView1.FocusedRowHandle;
                // Rejects the no-focus handle and the auto-filter row before acting, so only a
                // real data row is used.
                if (rowHandle != GridControl.InvalidRowHandle && rowHandle != GridControl.AutoFilterRowHandle && this.gridView1.IsDataRow(rowHandle))
                {
                    string FullCode = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["SarfaslCode"]));

                    string sourceCol = "", sourceMoien = "", sourceTafzili = "";

                    // Splits by the same 3/4/4 layout: 12345678901 gives 123, 4567 and 8901, while
                    // 1234567 leaves Tafzili empty. Any other length leaves all three parts empty.
                    switch (FullCode.Length)
                    {
                        case 3: sourceCol = FullCode; break;
                        case 7:
                            sourceCol = FullCode.Substring(0, 3);
                            sourceMoien = FullCode.Substring(3, 4);
                            break;
                        case 11:
                            sourceCol = FullCode.Substring(0, 3);
                            sourceMoien = FullCode.Substring(3, 4);
                            sourceTafzili = FullCode.Substring(7, 4);
                            break;
                    }

                    DialogResult result;
                    result = XtraMessageBox.Show(" آیا از حذف سطر مربوطه مطمئن هستید ؟", " ", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                    if (result != DialogResult.OK)
                        return;
                    // Deletes by the linked row's codes, not the reference fields, and only after
                    // the user confirms with OK.
                    this.m_SilmilarSarfaslCodeDA.Delete(sourceCol, sourceMoien, sourceTafzili);
                    RefreshGrid();
                }
            }
            else if (cmdCaption == "پیش نمایش")
            {
                gridView1.ShowRibbonPrintPreview();
            }
        }
        #region Components Designer
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// panelControl_Bottom and both buttons are declared in the base form. The bottom panel is
        /// hidden here, so only the header buttons act.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SilmilarSarfaslCodeForm));
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions1 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions2 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions3 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            this.groupControl_SubUOM = new DevExpress.XtraEditors.GroupControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupControl_Makan = new DevExpress.XtraEditors.GroupControl();
            this.textEdit_SourceTafzili_Name = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_SourceTafzili_Code = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_SourceMoien_Name = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_SourceMoien_Code = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_SourceCol_Name = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_SourceCol_Code = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_Model = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_SubUOM)).BeginInit();
            this.groupControl_SubUOM.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Makan)).BeginInit();
            this.groupControl_Makan.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SourceTafzili_Name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SourceTafzili_Code.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SourceMoien_Name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SourceMoien_Code.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SourceCol_Name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SourceCol_Code.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 454);
            this.panelControl_Bottom.Size = new System.Drawing.Size(758, 57);
            this.panelControl_Bottom.Visible = false;
            // 
            // simpleButton_Enseraf
            // 
            this.simpleButton_Enseraf.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.simpleButton_Enseraf.Appearance.Options.UseFont = true;
            this.simpleButton_Enseraf.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Enseraf.ImageOptions.Image")));
            // 
            // simpleButton_Taeed
            // 
            this.simpleButton_Taeed.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.simpleButton_Taeed.Appearance.Options.UseFont = true;
            this.simpleButton_Taeed.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Taeed.ImageOptions.Image")));
            // 
            // groupControl_SubUOM
            // 
            this.groupControl_SubUOM.Controls.Add(this.gridControl1);
            buttonImageOptions1.Image = ((System.Drawing.Image)(resources.GetObject("buttonImageOptions1.Image")));
            buttonImageOptions2.Image = ((System.Drawing.Image)(resources.GetObject("buttonImageOptions2.Image")));
            buttonImageOptions3.Image = ((System.Drawing.Image)(resources.GetObject("buttonImageOptions3.Image")));
            this.groupControl_SubUOM.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("جدید", true, buttonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("حذف", true, buttonImageOptions2, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("پیش نمایش", true, buttonImageOptions3, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1)});
            this.groupControl_SubUOM.Location = new System.Drawing.Point(12, 148);
            this.groupControl_SubUOM.Name = "groupControl_SubUOM";
            this.groupControl_SubUOM.Size = new System.Drawing.Size(734, 300);
            this.groupControl_SubUOM.TabIndex = 3;
            this.groupControl_SubUOM.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.groupControl_SubUOM_CustomButtonClick);
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(2, 45);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(730, 253);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gridView1.Appearance.FooterPanel.Options.UseFont = true;
            this.gridView1.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gridView1.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView1.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gridView1.Appearance.Row.Options.UseFont = true;
            this.gridView1.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gridView1.Appearance.ViewCaption.Options.UseFont = true;
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.ParmidaSearchArabicSupport = false;
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupedColumns = true;
            this.gridView1.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gridView1.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.True;
            this.gridView1.OptionsView.ShowViewCaption = true;
            this.gridView1.RowHeight = 30;
            this.gridView1.ViewCaption = "حسابهای مشابه";
            // 
            // groupControl_Makan
            // 
            this.groupControl_Makan.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.groupControl_Makan.AppearanceCaption.Options.UseFont = true;
            this.groupControl_Makan.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_Makan.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_Makan.Controls.Add(this.textEdit_SourceTafzili_Name);
            this.groupControl_Makan.Controls.Add(this.textEdit_SourceTafzili_Code);
            this.groupControl_Makan.Controls.Add(this.labelControl2);
            this.groupControl_Makan.Controls.Add(this.textEdit_SourceMoien_Name);
            this.groupControl_Makan.Controls.Add(this.textEdit_SourceMoien_Code);
            this.groupControl_Makan.Controls.Add(this.labelControl1);
            this.groupControl_Makan.Controls.Add(this.textEdit_SourceCol_Name);
            this.groupControl_Makan.Controls.Add(this.textEdit_SourceCol_Code);
            this.groupControl_Makan.Controls.Add(this.labelControl_Model);
            this.groupControl_Makan.Location = new System.Drawing.Point(12, 12);
            this.groupControl_Makan.Name = "groupControl_Makan";
            this.groupControl_Makan.Size = new System.Drawing.Size(734, 130);
            this.groupControl_Makan.TabIndex = 65;
            this.groupControl_Makan.Text = "مشخصات حساب انتخاب شده";
            // 
            // textEdit_SourceTafzili_Name
            // 
            this.textEdit_SourceTafzili_Name.Location = new System.Drawing.Point(17, 94);
            this.textEdit_SourceTafzili_Name.Name = "textEdit_SourceTafzili_Name";
            this.textEdit_SourceTafzili_Name.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_SourceTafzili_Name.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textEdit_SourceTafzili_Name.Properties.Appearance.Options.UseFont = true;
            this.textEdit_SourceTafzili_Name.Properties.MaxLength = 20;
            this.textEdit_SourceTafzili_Name.Properties.ReadOnly = true;
            this.textEdit_SourceTafzili_Name.Size = new System.Drawing.Size(419, 22);
            this.textEdit_SourceTafzili_Name.TabIndex = 42;
            // 
            // textEdit_SourceTafzili_Code
            // 
            this.textEdit_SourceTafzili_Code.Location = new System.Drawing.Point(442, 94);
            this.textEdit_SourceTafzili_Code.Name = "textEdit_SourceTafzili_Code";
            this.textEdit_SourceTafzili_Code.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_SourceTafzili_Code.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textEdit_SourceTafzili_Code.Properties.Appearance.Options.UseFont = true;
            this.textEdit_SourceTafzili_Code.Properties.MaxLength = 20;
            this.textEdit_SourceTafzili_Code.Properties.ReadOnly = true;
            this.textEdit_SourceTafzili_Code.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_SourceTafzili_Code.Size = new System.Drawing.Size(101, 22);
            this.textEdit_SourceTafzili_Code.TabIndex = 41;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(550, 97);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(174, 16);
            this.labelControl2.TabIndex = 40;
            this.labelControl2.Text = "حساب تفضیلی سرفصل مرجع :";
            // 
            // textEdit_SourceMoien_Name
            // 
            this.textEdit_SourceMoien_Name.Location = new System.Drawing.Point(17, 64);
            this.textEdit_SourceMoien_Name.Name = "textEdit_SourceMoien_Name";
            this.textEdit_SourceMoien_Name.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_SourceMoien_Name.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textEdit_SourceMoien_Name.Properties.Appearance.Options.UseFont = true;
            this.textEdit_SourceMoien_Name.Properties.MaxLength = 20;
            this.textEdit_SourceMoien_Name.Properties.ReadOnly = true;
            this.textEdit_SourceMoien_Name.Size = new System.Drawing.Size(419, 22);
            this.textEdit_SourceMoien_Name.TabIndex = 39;
            // 
            // textEdit_SourceMoien_Code
            // 
            this.textEdit_SourceMoien_Code.Location = new System.Drawing.Point(442, 66);
            this.textEdit_SourceMoien_Code.Name = "textEdit_SourceMoien_Code";
            this.textEdit_SourceMoien_Code.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_SourceMoien_Code.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textEdit_SourceMoien_Code.Properties.Appearance.Options.UseFont = true;
            this.textEdit_SourceMoien_Code.Properties.MaxLength = 20;
            this.textEdit_SourceMoien_Code.Properties.ReadOnly = true;
            this.textEdit_SourceMoien_Code.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_SourceMoien_Code.Size = new System.Drawing.Size(101, 22);
            this.textEdit_SourceMoien_Code.TabIndex = 38;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(549, 67);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(158, 16);
            this.labelControl1.TabIndex = 37;
            this.labelControl1.Text = "حساب معین سرفصل مرجع :";
            // 
            // textEdit_SourceCol_Name
            // 
            this.textEdit_SourceCol_Name.Location = new System.Drawing.Point(17, 36);
            this.textEdit_SourceCol_Name.Name = "textEdit_SourceCol_Name";
            this.textEdit_SourceCol_Name.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_SourceCol_Name.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textEdit_SourceCol_Name.Properties.Appearance.Options.UseFont = true;
            this.textEdit_SourceCol_Name.Properties.MaxLength = 20;
            this.textEdit_SourceCol_Name.Properties.ReadOnly = true;
            this.textEdit_SourceCol_Name.Size = new System.Drawing.Size(419, 22);
            this.textEdit_SourceCol_Name.TabIndex = 36;
            // 
            // textEdit_SourceCol_Code
            // 
            this.textEdit_SourceCol_Code.Location = new System.Drawing.Point(442, 36);
            this.textEdit_SourceCol_Code.Name = "textEdit_SourceCol_Code";
            this.textEdit_SourceCol_Code.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_SourceCol_Code.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textEdit_SourceCol_Code.Properties.Appearance.Options.UseFont = true;
            this.textEdit_SourceCol_Code.Properties.MaxLength = 20;
            this.textEdit_SourceCol_Code.Properties.ReadOnly = true;
            this.textEdit_SourceCol_Code.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_SourceCol_Code.Size = new System.Drawing.Size(101, 22);
            this.textEdit_SourceCol_Code.TabIndex = 35;
            // 
            // labelControl_Model
            // 
            this.labelControl_Model.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl_Model.Appearance.Options.UseFont = true;
            this.labelControl_Model.Location = new System.Drawing.Point(549, 39);
            this.labelControl_Model.Name = "labelControl_Model";
            this.labelControl_Model.Size = new System.Drawing.Size(145, 16);
            this.labelControl_Model.TabIndex = 34;
            this.labelControl_Model.Text = "حساب کل سرفصل مرجع :";
            // 
            // SilmilarSarfaslCodeForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(758, 511);
            this.Controls.Add(this.groupControl_Makan);
            this.Controls.Add(this.groupControl_SubUOM);
            this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.Name = "SilmilarSarfaslCodeForm";
            this.Text = "SilmilarSarfaslCodeForm";
            this.Load += new System.EventHandler(this.SilmilarSarfaslCodeForm_Load);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.groupControl_SubUOM, 0);
            this.Controls.SetChildIndex(this.groupControl_Makan, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_SubUOM)).EndInit();
            this.groupControl_SubUOM.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Makan)).EndInit();
            this.groupControl_Makan.ResumeLayout(false);
            this.groupControl_Makan.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SourceTafzili_Name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SourceTafzili_Code.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SourceMoien_Name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SourceMoien_Code.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SourceCol_Name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SourceCol_Code.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
