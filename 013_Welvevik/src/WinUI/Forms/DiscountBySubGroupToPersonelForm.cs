/*
 * A WinForms dialog that creates or edits one personnel discount tied to a product subgroup. The
 * main-group lookup drives the subgroup lookup: every change of main group reloads that group's
 * subgroups and selects the first. The confirm handler checks the subgroup and percent, then
 * copies them into My_DiscountBySubGroupToPersonel, so the caller reads the result from that
 * field. A failed check sets _Error, which FormClosing reads and clears. The percent editor
 * filters keystrokes, caps its value at 100 on validation and reformats it through
 * CommonDA.FixedMyNumber_Dot.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.List;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    /// <summary>
    /// Derives from MySimpleBaseFixedForm, which supplies panelControl_Bottom and the
    /// simpleButton_Taeed and simpleButton_Enseraf buttons that InitializeComponent styles and
    /// wires here.
    /// </summary>
    public class DiscountBySubGroupToPersonelForm : MySimpleBaseFixedForm
    {
        private CommonDA m_CommonDA;
        private ProductMainGroupDA m_ProductMainGroupDA;
        private ProductSubGroupDA m_ProductSubGroupDA;
        private DiscountBySubGroupToPersonelDA m_DiscountBySubGroupToPersonelDA;
        /// <summary>
        /// Result object for the caller. The edit constructor stores the passed record here, and
        /// the confirm handler writes into whatever object this field holds.
        /// </summary>
        public DiscountBySubGroupToPersonelDATA My_DiscountBySubGroupToPersonel;
        /// <summary>
        /// Set by the confirm handler when a check fails. Read and cleared by the FormClosing
        /// handler.
        /// </summary>
        private bool _Error;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.TextEdit textEdit_DiscountPercent;
        private DevExpress.XtraEditors.LabelControl labelControl_Maliat;
        private DevExpress.XtraEditors.SimpleButton simpleButton_MainGroup;
        private DevExpress.XtraEditors.SimpleButton simpleButton_SubGroup;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_MainGroup;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_SubGroup;
        private DevExpress.XtraEditors.LabelControl labelControl_SubGroup;
        private DevExpress.XtraEditors.LabelControl labelControl_MainGroup;

        public DiscountBySubGroupToPersonelForm()
        {
            InitializeComponent();
            m_CommonDA = new CommonDA();
            m_ProductMainGroupDA = new ProductMainGroupDA();
            m_ProductSubGroupDA = new ProductSubGroupDA();
            m_DiscountBySubGroupToPersonelDA = new DiscountBySubGroupToPersonelDA();
            My_DiscountBySubGroupToPersonel = new DiscountBySubGroupToPersonelDATA();

            this.Text = "ایجاد تخفیف گروهی به پرسنل";

            var productMainGroupDTOs = m_ProductMainGroupDA.FindDTOByDapper("");

            lookUpEdit_MainGroup.Properties.DataSource = productMainGroupDTOs;
            lookUpEdit_MainGroup.Properties.DisplayMember = "ProductMainGroupName";
            lookUpEdit_MainGroup.Properties.ValueMember = "ProductMainGroupId";

            if (productMainGroupDTOs.Count > 0)
            {
                // InitializeComponent has already attached EditValueChanged, so this assignment
                // also loads the subgroups of the first main group and selects the first of them.
                lookUpEdit_MainGroup.EditValue = productMainGroupDTOs[0].ProductMainGroupId;
            }
            else
            {
                // With no main groups both lookups stay empty, so confirming will stop at the
                // subgroup check.
                lookUpEdit_MainGroup.EditValue = null;
                lookUpEdit_SubGroup.EditValue = null;
            }

            textEdit_DiscountPercent.Select();
        }

        public DiscountBySubGroupToPersonelForm(DiscountBySubGroupToPersonelDATA DiscountBySubGroupToPersonelData)
        {
            InitializeComponent();
            m_CommonDA = new CommonDA();
            m_ProductMainGroupDA = new ProductMainGroupDA();
            m_ProductSubGroupDA = new ProductSubGroupDA();
            m_DiscountBySubGroupToPersonelDA = new DiscountBySubGroupToPersonelDA();
            My_DiscountBySubGroupToPersonel = DiscountBySubGroupToPersonelData;

            this.Text = "اصلاح تخفیف گروهی به پرسنل";

            var productMainGroupDTOs = m_ProductMainGroupDA.FindDTOByDapper("");

            lookUpEdit_MainGroup.Properties.DataSource = productMainGroupDTOs;
            lookUpEdit_MainGroup.Properties.DisplayMember = "ProductMainGroupName";
            lookUpEdit_MainGroup.Properties.ValueMember = "ProductMainGroupId";

            // Order matters: setting the main group raises EditValueChanged, which reloads the
            // subgroup list and selects its first entry. The next line then replaces that with the
            // record's own subgroup. Reversing the two lines would lose the stored subgroup. The
            // record must carry TheProductSubGroup here.
            lookUpEdit_MainGroup.EditValue = My_DiscountBySubGroupToPersonel.TheProductSubGroup.ProductMainGroupId;
            lookUpEdit_SubGroup.EditValue = My_DiscountBySubGroupToPersonel.ProductSubGroupId;
            // The stored percent goes through the same formatter the Validated handler uses, so
            // both paths display the same format.
            textEdit_DiscountPercent.EditValue = m_CommonDA.FixedMyNumber_Dot(My_DiscountBySubGroupToPersonel.PercentDiscount.ToString());

            textEdit_DiscountPercent.Select();
        }

        private void DiscountBySubGroupToPersonelForm_Load(object sender, EventArgs e)
        {

        }

        private void lookUpEdit_MainGroup_QueryPopUp(object sender, CancelEventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit ComboboxHC = sender as DevExpress.XtraEditors.LookUpEdit;
            if (ComboboxHC != null)
            {
                // PopulateColumns rebuilds the columns from the data source each time the popup
                // opens, so the hiding and captions are applied again every time. The indexers
                // need the source to expose these field names.
                ComboboxHC.Properties.PopulateColumns();
                if (ComboboxHC.Properties.Columns.Count > 0)
                {
                    ComboboxHC.Properties.Columns["ProductMainGroupId"].Visible = false;
                    ComboboxHC.Properties.Columns["ProductMainGroupCode"].Caption = "کد گروه";
                    ComboboxHC.Properties.Columns["ProductMainGroupName"].Caption = "نام گروه";
                }
            }
        }

        private void lookUpEdit_SubGroup_QueryPopUp(object sender, CancelEventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit ComboboxHC = sender as DevExpress.XtraEditors.LookUpEdit;
            if (ComboboxHC != null)
            {
                ComboboxHC.Properties.PopulateColumns();
                if (ComboboxHC.Properties.Columns.Count > 0)
                {
                    ComboboxHC.Properties.Columns["ProductSubGroupId"].Visible = false;
                    ComboboxHC.Properties.Columns["ProductSubGroupCode"].Caption = "کد گروه";
                    ComboboxHC.Properties.Columns["ProductSubGroupName"].Caption = "نام گروه";
                }
            }
        }

        private void simpleButton_MainGroup_Click(object sender, EventArgs e)
        {
            if (lookUpEdit_MainGroup.Enabled)
            {
                ButtonProductMainGroupClick();
            }
        }

        private void ButtonProductMainGroupClick()
        {
            ProductMainGroupList var = new ProductMainGroupList(true);

            DataSet dataSet;
            // Both branches reload main groups from the FindAllMain DataSet table, which replaces
            // the DTO list set in the constructor. OK selects the first entry of the list dialog's
            // result. Any other result selects the first table row.
            if (var.ShowDialog() == DialogResult.OK)
            {
                dataSet = m_ProductMainGroupDA.FindAllMain();
                lookUpEdit_MainGroup.Properties.DataSource = dataSet.Tables["ProductMainGroup"];
                lookUpEdit_MainGroup.Properties.DisplayMember = "ProductMainGroupName";
                lookUpEdit_MainGroup.Properties.ValueMember = "ProductMainGroupId";

                if (dataSet.Tables["ProductMainGroup"].Rows.Count > 0 && var.TheProductMainGroupList != null)
                {
                    // Changing EditValue here also reloads the subgroup lookup through
                    // EditValueChanged.
                    lookUpEdit_MainGroup.EditValue = var.TheProductMainGroupList[0].ProductMainGroupId;
                }
                else
                {
                    lookUpEdit_MainGroup.EditValue = null;
                    lookUpEdit_SubGroup.EditValue = null;
                }
                dataSet = null;
            }
            else
            {
                dataSet = m_ProductMainGroupDA.FindAllMain();
                lookUpEdit_MainGroup.Properties.DataSource = dataSet.Tables["ProductMainGroup"];
                lookUpEdit_MainGroup.Properties.DisplayMember = "ProductMainGroupName";
                lookUpEdit_MainGroup.Properties.ValueMember = "ProductMainGroupId";
                if (dataSet.Tables["ProductMainGroup"].Rows.Count > 0)
                {
                    lookUpEdit_MainGroup.EditValue = dataSet.Tables["ProductMainGroup"].Rows[0]["ProductMainGroupId"];
                }
                else
                {
                    lookUpEdit_MainGroup.EditValue = null;
                    lookUpEdit_SubGroup.EditValue = null;
                }

                dataSet = null;
            }
        }

        private void simpleButton_SubGroup_Click(object sender, EventArgs e)
        {
            if (lookUpEdit_SubGroup.Enabled)
            {
                ProductSubGroupButtonClick();
            }
        }

        private void ProductSubGroupButtonClick()
        {
            // Opening the subgroup list needs a main group. A null selection and an id that
            // GetByIdByDapper cannot find give the same message.
            if (lookUpEdit_MainGroup.EditValue == null)
            {
                XtraMessageBox.Show(this, "گروه اصلی ندارید");
                return;
            }
            ProductMainGroupDATA productMainGroupDATA = m_ProductMainGroupDA.GetByIdByDapper(Convert.ToInt32(lookUpEdit_MainGroup.EditValue));
            if (productMainGroupDATA == null)
            {
                XtraMessageBox.Show(this, "گروه اصلی ندارید");
                return;
            }

            ProductSubGroupList var = new ProductSubGroupList(productMainGroupDATA, true);

            if (var.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // The subgroups are reloaded after the dialog closes, whatever its result, so
                // changes made in the list dialog show up in the lookup.
                var productSubGroupDTOs = m_ProductSubGroupDA.FindAllSubByDapper(Convert.ToInt32(lookUpEdit_MainGroup.EditValue));

                lookUpEdit_SubGroup.Properties.DataSource = productSubGroupDTOs;
                lookUpEdit_SubGroup.Properties.DisplayMember = "ProductSubGroupName";
                lookUpEdit_SubGroup.Properties.ValueMember = "ProductSubGroupId";

                // On OK the subgroup returned by the list dialog is selected. Otherwise the
                // reloaded list's first entry is selected.
                if (productSubGroupDTOs.Count > 0 && var.TheProductSubGroupList != null)
                {
                    lookUpEdit_SubGroup.EditValue = var.TheProductSubGroupList[0].ProductSubGroupId;
                }
                else
                {
                    lookUpEdit_SubGroup.EditValue = null;
                }
            }
            else
            {
                var productSubGroupDTOs = m_ProductSubGroupDA.FindAllSubByDapper(Convert.ToInt32(lookUpEdit_MainGroup.EditValue));
                lookUpEdit_SubGroup.Properties.DataSource = productSubGroupDTOs;
                lookUpEdit_SubGroup.Properties.DisplayMember = "ProductSubGroupName";
                lookUpEdit_SubGroup.Properties.ValueMember = "ProductSubGroupId";
                if (productSubGroupDTOs.Count > 0)
                {
                    lookUpEdit_SubGroup.EditValue = productSubGroupDTOs[0].ProductSubGroupId;

                }
                else
                {
                    lookUpEdit_SubGroup.EditValue = null;
                }
            }
        }

        /// <summary>
        /// Keeps the subgroup lookup in step with the main group. For example, choosing main group
        /// 3 calls FindAllSubByDapper(3). If it returns two subgroups, the first is selected; if it
        /// returns none, the subgroup is cleared.
        /// </summary>
        private void lookUpEdit_MainGroup_EditValueChanged(object sender, EventArgs e)
        {
            if (lookUpEdit_MainGroup.EditValue != null)
            {
                var productSubGroupDTOs = m_ProductSubGroupDA.FindAllSubByDapper(Convert.ToInt32(lookUpEdit_MainGroup.EditValue));

                lookUpEdit_SubGroup.Properties.DataSource = productSubGroupDTOs;
                lookUpEdit_SubGroup.Properties.DisplayMember = "ProductSubGroupName";
                lookUpEdit_SubGroup.Properties.ValueMember = "ProductSubGroupId";
                if (productSubGroupDTOs.Count > 0)
                {
                    lookUpEdit_SubGroup.EditValue = productSubGroupDTOs[0].ProductSubGroupId;
                }
                else
                {
                    lookUpEdit_SubGroup.EditValue = null;
                }
            }
            else
            {
                lookUpEdit_SubGroup.EditValue = null;
            }
        }

        private void textEdit_DiscountPercent_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only '.', characters Char.IsNumber accepts, and backspace (char 8) get through.
            // Setting Handled swallows every other key, so letters and '-' never reach the text.
            if (e.KeyChar != '.' && !Char.IsNumber(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
                return;
            }
        }

        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            _Error = false;
            // A null subgroup covers both "none chosen" and "main group has no subgroups".
            if (lookUpEdit_SubGroup.EditValue == null)
            {
                _Error = true;
                XtraMessageBox.Show("لطفا نام گروه فرعی را مشخص نمایید");
                return;
            }

            // The editor starts at "0", so leaving it untouched fails here. Convert.ToDecimal
            // parses with the current culture.
            if (Convert.ToDecimal(textEdit_DiscountPercent.EditValue) == 0)
            {
                _Error = true;
                XtraMessageBox.Show("لطفا درصد تخفیف را مشخص نمایید");
                return;
            }

            // Reached only when both checks pass. This handler only fills the result object and
            // does not call any data-access class.
            My_DiscountBySubGroupToPersonel.ProductSubGroupId = Convert.ToInt32(lookUpEdit_SubGroup.EditValue);
            My_DiscountBySubGroupToPersonel.PercentDiscount = Convert.ToDecimal(textEdit_DiscountPercent.EditValue);
        }

        /// <summary>
        /// A failed OK sets _Error, which cancels the close that follows it so the dialog stays
        /// open; the flag is then cleared so later closes proceed.
        /// </summary>
        private void DiscountBySubGroupToPersonelForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = _Error;
            _Error = false;
        }

        private void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {
            // Clears any flag left by an earlier failed confirm, so FormClosing does not cancel
            // this close.
            _Error = false;
            this.Close();
        }

        /// <summary>
        /// Text that cannot be parsed throws, and setting e.Cancel keeps focus in the editor until
        /// the text is corrected. Values above 100 are clamped: "150" becomes 100. Typing can only
        /// produce a negative value if a minus sign is entered another way, since the key filter
        /// blocks '-'.
        /// </summary>
        private void textEdit_DiscountPercent_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                decimal _decimal = Convert.ToDecimal(textEdit_DiscountPercent.EditValue);
                if (_decimal > 100)
                {
                    textEdit_DiscountPercent.EditValue = 100;
                }
            }
            catch (Exception)
            {
                e.Cancel = true;
                return;
            }
        }

        /// <summary>
        /// Validated runs only when Validating did not cancel, so the value parsed. It is rewritten
        /// in FixedMyNumber_Dot's format.
        /// </summary>
        private void textEdit_DiscountPercent_Validated(object sender, EventArgs e)
        {
            textEdit_DiscountPercent.EditValue = m_CommonDA.FixedMyNumber_Dot(textEdit_DiscountPercent.EditValue.ToString());
        }

        /// <summary>
        /// Disposes the designer container when one exists, then lets the base form release its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: creates the editors, positions them and attaches every event handler.
        /// It must run before the constructors set EditValue, or the main-group change would not
        /// load the subgroups. MaxLength 5 limits the percent text to five characters, such as
        /// "99.99".
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DiscountBySubGroupToPersonelForm));
            this.textEdit_DiscountPercent = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_Maliat = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton_MainGroup = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_SubGroup = new DevExpress.XtraEditors.SimpleButton();
            this.lookUpEdit_MainGroup = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpEdit_SubGroup = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl_SubGroup = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_MainGroup = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DiscountPercent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_MainGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_SubGroup.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 112);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(2, 5, 2, 5);
            this.panelControl_Bottom.Size = new System.Drawing.Size(409, 57);
            // 
            // simpleButton_Enseraf
            // 
            this.simpleButton_Enseraf.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Enseraf.Appearance.Options.UseFont = true;
            this.simpleButton_Enseraf.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Enseraf.ImageOptions.Image")));
            this.simpleButton_Enseraf.Click += new System.EventHandler(this.simpleButton_Enseraf_Click);
            // 
            // simpleButton_Taeed
            // 
            this.simpleButton_Taeed.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Taeed.Appearance.Options.UseFont = true;
            this.simpleButton_Taeed.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Taeed.ImageOptions.Image")));
            this.simpleButton_Taeed.Click += new System.EventHandler(this.simpleButton_Taeed_Click);
            // 
            // textEdit_DiscountPercent
            // 
            this.textEdit_DiscountPercent.EditValue = "0";
            this.textEdit_DiscountPercent.Location = new System.Drawing.Point(179, 70);
            this.textEdit_DiscountPercent.Margin = new System.Windows.Forms.Padding(2);
            this.textEdit_DiscountPercent.Name = "textEdit_DiscountPercent";
            this.textEdit_DiscountPercent.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_DiscountPercent.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_DiscountPercent.Properties.Appearance.Options.UseFont = true;
            this.textEdit_DiscountPercent.Properties.MaxLength = 5;
            this.textEdit_DiscountPercent.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_DiscountPercent.Size = new System.Drawing.Size(44, 20);
            this.textEdit_DiscountPercent.TabIndex = 67;
            this.textEdit_DiscountPercent.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_DiscountPercent_KeyPress);
            this.textEdit_DiscountPercent.Validating += new System.ComponentModel.CancelEventHandler(this.textEdit_DiscountPercent_Validating);
            this.textEdit_DiscountPercent.Validated += new System.EventHandler(this.textEdit_DiscountPercent_Validated);
            // 
            // labelControl_Maliat
            // 
            this.labelControl_Maliat.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Maliat.Appearance.Options.UseFont = true;
            this.labelControl_Maliat.Location = new System.Drawing.Point(229, 74);
            this.labelControl_Maliat.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_Maliat.Name = "labelControl_Maliat";
            this.labelControl_Maliat.Size = new System.Drawing.Size(64, 13);
            this.labelControl_Maliat.TabIndex = 66;
            this.labelControl_Maliat.Text = "درصد تخفیف :";
            // 
            // simpleButton_MainGroup
            // 
            this.simpleButton_MainGroup.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_MainGroup.Appearance.Options.UseFont = true;
            this.simpleButton_MainGroup.Location = new System.Drawing.Point(65, 22);
            this.simpleButton_MainGroup.Margin = new System.Windows.Forms.Padding(2);
            this.simpleButton_MainGroup.Name = "simpleButton_MainGroup";
            this.simpleButton_MainGroup.Size = new System.Drawing.Size(24, 20);
            this.simpleButton_MainGroup.TabIndex = 65;
            this.simpleButton_MainGroup.Text = "...";
            this.simpleButton_MainGroup.Click += new System.EventHandler(this.simpleButton_MainGroup_Click);
            // 
            // simpleButton_SubGroup
            // 
            this.simpleButton_SubGroup.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_SubGroup.Appearance.Options.UseFont = true;
            this.simpleButton_SubGroup.Location = new System.Drawing.Point(65, 46);
            this.simpleButton_SubGroup.Margin = new System.Windows.Forms.Padding(2);
            this.simpleButton_SubGroup.Name = "simpleButton_SubGroup";
            this.simpleButton_SubGroup.Size = new System.Drawing.Size(24, 20);
            this.simpleButton_SubGroup.TabIndex = 64;
            this.simpleButton_SubGroup.Text = "...";
            this.simpleButton_SubGroup.Click += new System.EventHandler(this.simpleButton_SubGroup_Click);
            // 
            // lookUpEdit_MainGroup
            // 
            this.lookUpEdit_MainGroup.Location = new System.Drawing.Point(95, 22);
            this.lookUpEdit_MainGroup.Margin = new System.Windows.Forms.Padding(2);
            this.lookUpEdit_MainGroup.Name = "lookUpEdit_MainGroup";
            this.lookUpEdit_MainGroup.Parmida_ActivePlusMultiKeys = false;
            this.lookUpEdit_MainGroup.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_MainGroup.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_MainGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_MainGroup.Properties.NullText = "[EditValue is null]";
            this.lookUpEdit_MainGroup.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.lookUpEdit_MainGroup.Size = new System.Drawing.Size(130, 20);
            this.lookUpEdit_MainGroup.TabIndex = 62;
            this.lookUpEdit_MainGroup.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_MainGroup_QueryPopUp);
            this.lookUpEdit_MainGroup.EditValueChanged += new System.EventHandler(this.lookUpEdit_MainGroup_EditValueChanged);
            // 
            // lookUpEdit_SubGroup
            // 
            this.lookUpEdit_SubGroup.Location = new System.Drawing.Point(95, 46);
            this.lookUpEdit_SubGroup.Margin = new System.Windows.Forms.Padding(2);
            this.lookUpEdit_SubGroup.Name = "lookUpEdit_SubGroup";
            this.lookUpEdit_SubGroup.Parmida_ActivePlusMultiKeys = false;
            this.lookUpEdit_SubGroup.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_SubGroup.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_SubGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_SubGroup.Properties.NullText = "[EditValue is null]";
            this.lookUpEdit_SubGroup.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.lookUpEdit_SubGroup.Size = new System.Drawing.Size(130, 20);
            this.lookUpEdit_SubGroup.TabIndex = 63;
            this.lookUpEdit_SubGroup.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_SubGroup_QueryPopUp);
            // 
            // labelControl_SubGroup
            // 
            this.labelControl_SubGroup.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_SubGroup.Appearance.Options.UseFont = true;
            this.labelControl_SubGroup.Location = new System.Drawing.Point(229, 50);
            this.labelControl_SubGroup.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_SubGroup.Name = "labelControl_SubGroup";
            this.labelControl_SubGroup.Size = new System.Drawing.Size(58, 13);
            this.labelControl_SubGroup.TabIndex = 61;
            this.labelControl_SubGroup.Text = "گروه فرعی :";
            // 
            // labelControl_MainGroup
            // 
            this.labelControl_MainGroup.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_MainGroup.Appearance.Options.UseFont = true;
            this.labelControl_MainGroup.Location = new System.Drawing.Point(229, 26);
            this.labelControl_MainGroup.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl_MainGroup.Name = "labelControl_MainGroup";
            this.labelControl_MainGroup.Size = new System.Drawing.Size(57, 13);
            this.labelControl_MainGroup.TabIndex = 60;
            this.labelControl_MainGroup.Text = "گروه اصلی :";
            // 
            // DiscountBySubGroupToPersonelForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(409, 169);
            this.Controls.Add(this.textEdit_DiscountPercent);
            this.Controls.Add(this.labelControl_Maliat);
            this.Controls.Add(this.simpleButton_MainGroup);
            this.Controls.Add(this.simpleButton_SubGroup);
            this.Controls.Add(this.lookUpEdit_MainGroup);
            this.Controls.Add(this.lookUpEdit_SubGroup);
            this.Controls.Add(this.labelControl_SubGroup);
            this.Controls.Add(this.labelControl_MainGroup);
            this.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.Name = "DiscountBySubGroupToPersonelForm";
            this.Text = "DiscountBySubGroupToPersonelForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DiscountBySubGroupToPersonelForm_FormClosing);
            this.Load += new System.EventHandler(this.DiscountBySubGroupToPersonelForm_Load);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.labelControl_MainGroup, 0);
            this.Controls.SetChildIndex(this.labelControl_SubGroup, 0);
            this.Controls.SetChildIndex(this.lookUpEdit_SubGroup, 0);
            this.Controls.SetChildIndex(this.lookUpEdit_MainGroup, 0);
            this.Controls.SetChildIndex(this.simpleButton_SubGroup, 0);
            this.Controls.SetChildIndex(this.simpleButton_MainGroup, 0);
            this.Controls.SetChildIndex(this.labelControl_Maliat, 0);
            this.Controls.SetChildIndex(this.textEdit_DiscountPercent, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DiscountPercent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_MainGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_SubGroup.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
