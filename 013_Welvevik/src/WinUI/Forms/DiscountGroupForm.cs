/*
 * A dialog that creates or edits a discount group record and fills the public field
 * my_DiscountGroup with the entered values. The parameterless constructor starts a new record with
 * defaults. The other constructor copies an existing record into the controls and locks its date
 * and plan. Both constructors bind the plan lookup to the list from DiscountTarhDA. The OK handler
 * validates the controls and writes them into my_DiscountGroup; a failed check sets _error, which
 * FormClosing reads to cancel the close that follows.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DapperDTO;
using System.Linq;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public class DiscountGroupForm : MySimpleBaseFixedForm
    {
        #region field

        /// <summary>
        /// Target of the OK handler. In edit mode this is the object passed to the constructor, so
        /// OK assigns into it field by field.
        /// </summary>
        public DiscountGroupDapperDATA my_DiscountGroup;
        private DiscountTarhDA m_DiscountTarhDA;
        private CommonDA m_CommonDA;
        /// <summary>
        /// Set only by a failed OK check. FormClosing cancels one close on it and resets it, so
        /// later closes pass.
        /// </summary>
        private bool _error;

        #endregion

        #region constructor

        public DiscountGroupForm()
        {
            InitializeComponent();
            m_DiscountTarhDA = new DiscountTarhDA();
            m_CommonDA = new CommonDA();
            this.Text = "ایجاد گروه تخفیف";
            my_DiscountGroup = new DiscountGroupDapperDATA();
            dateEdit_CreateDate.EditValue = DateTime.Now;
            radioGroup_DiscountByPercent.SelectedIndex = 0;
            checkEdit_IsActive.Checked = true;
            // The lookup displays DiscountTarhName and stores DiscountTarhId, so EditValue always
            // holds a plan id, not a name.
            List<DiscountTarhDapperDTO> data = m_DiscountTarhDA.FindAllDiscountTarhByDapper("  ");
            lookUpEdit_DiscountTarh.Properties.DataSource = data;
            lookUpEdit_DiscountTarh.Properties.DisplayMember = "DiscountTarhName";
            lookUpEdit_DiscountTarh.Properties.ValueMember = "DiscountTarhId";
            // With at least one plan, the first one is preselected. With none, the data source is
            // cleared and EditValue stays null, which OK rejects.
            if (data.Count > 0)
            {
                lookUpEdit_DiscountTarh.EditValue = data[0].DiscountTarhId;
            }
            else
            {
                lookUpEdit_DiscountTarh.Properties.DataSource = null;
            }
            // Puts focus in the name editor when the dialog opens.
            textEdit_DiscountGroupName.Select();
        }

        public DiscountGroupForm(DiscountGroupDapperDATA myDiscountGroup)
        {
            InitializeComponent();
            m_DiscountTarhDA = new DiscountTarhDA();
            m_CommonDA = new CommonDA();
            this.Text = "اصلاح گروه تخفیف";
            my_DiscountGroup = myDiscountGroup;
            // The stored date goes to Shamsi and back before it is shown. OK later rebuilds
            // CreateDate from the editor's Text through ShamsiToMiladi.
            string shamsiDate = m_CommonDA.MiladiToShamsi(myDiscountGroup.CreateDate);
            dateEdit_CreateDate.EditValue = m_CommonDA.ShamsiToMiladi(shamsiDate);
            // The date and plan are locked in edit mode, so OK writes back the plan id the record
            // already had.
            dateEdit_CreateDate.Enabled = false;
            checkEdit_IsActive.Checked = myDiscountGroup.IsActive;
            List<DiscountTarhDapperDTO> data = m_DiscountTarhDA.FindAllDiscountTarhByDapper("  ");
            lookUpEdit_DiscountTarh.Properties.DataSource = data;
            lookUpEdit_DiscountTarh.Properties.DisplayMember = "DiscountTarhName";
            lookUpEdit_DiscountTarh.Properties.ValueMember = "DiscountTarhId";
            if (data.Count > 0)
            {
                lookUpEdit_DiscountTarh.EditValue = myDiscountGroup.DiscountTarhId;
            }
            else
            {
                lookUpEdit_DiscountTarh.Properties.DataSource = null;
            }
            lookUpEdit_DiscountTarh.Enabled = false;
            textEdit_DiscountGroupName.EditValue = myDiscountGroup.DiscountGroupName;
            spinEdit_FewMasraf.EditValue = myDiscountGroup.FewMasraf;
            spinEdit_Expireday.EditValue = myDiscountGroup.Expireday;
            textEdit_MaxTotalPrice.EditValue = myDiscountGroup.MaxTotalPrice;
            // BaseValue fills only the editor that matches DiscountByPercent. The other editor
            // keeps its designer value "0".
            if (myDiscountGroup.DiscountByPercent == true)
            {
                radioGroup_DiscountByPercent.SelectedIndex = 0;
                textEdit_PercentDefault.EditValue = myDiscountGroup.BaseValue;
            }
            else
            {
                radioGroup_DiscountByPercent.SelectedIndex = 1;
                textEdit_ValueDefault.EditValue = myDiscountGroup.BaseValue;
            }
            textEdit_Description.EditValue = myDiscountGroup.Description;
            textEdit_DiscountGroupName.Select();
        }

        #endregion

        #region method

        private void DiscountGroupForm_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Columns are regenerated from the data source each time the popup opens. The count check
        /// skips the indexer when no columns exist, such as after the data source was cleared.
        /// </summary>
        private void lookUpEdit_DiscountTarh_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit lookUp = sender as LookUpEdit;
            if (lookUp != null)
            {
                lookUp.Properties.PopulateColumns();
                if (lookUp.Properties.Columns.Count > 0)
                {
                    lookUp.Properties.Columns["DiscountTarhId"].Visible = false;
                }
            }
        }

        /// <summary>
        /// Enables only one of the two value editors. OK reads the same one, chosen by the same
        /// index (0 = percent, 1 = amount).
        /// </summary>
        private void radioGroup_DiscountByPercent_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (radioGroup_DiscountByPercent.SelectedIndex)
            {
                case 0:
                    textEdit_PercentDefault.Enabled = true;
                    textEdit_ValueDefault.Enabled = false;
                    break;

                case 1:
                    textEdit_PercentDefault.Enabled = false;
                    textEdit_ValueDefault.Enabled = true;
                    break;
            }
        }

        /// <summary>
        /// Lets only '.', backspace (char 8) and characters that Char.IsNumber accepts through.
        /// That includes non-Latin Unicode digits. Every other key press is swallowed.
        /// </summary>
        private void textEdit_PercentDefault_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '.' && !Char.IsNumber(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        private void textEdit_ValueDefault_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '.' && !Char.IsNumber(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Plan id 1 shows the percent/amount controls and plan id 2 hides them. Any other id
        /// leaves their visibility as it was. A null EditValue returns early.
        /// </summary>
        private void lookUpEdit_DiscountTarh_EditValueChanged(object sender, EventArgs e)
        {
            if (lookUpEdit_DiscountTarh.EditValue == null)
            {
                return;
            }
            switch (Convert.ToInt32(lookUpEdit_DiscountTarh.EditValue))
            {
                case 1:
                    radioGroup_DiscountByPercent.Visible = true;
                    textEdit_PercentDefault.Visible = true;
                    textEdit_ValueDefault.Visible = true;
                    break;

                case 2:
                    radioGroup_DiscountByPercent.Visible = false;
                    textEdit_PercentDefault.Visible = false;
                    textEdit_ValueDefault.Visible = false;
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Checks run in this order: plan chosen, then name non-empty, then the base value for plan
        /// 1. Each failure sets _error, shows a message and returns before the remaining fields are
        /// written.
        /// </summary>
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            _error = false;
            if (lookUpEdit_DiscountTarh.EditValue == null)
            {
                _error = true;
                XtraMessageBox.Show("لطفا نام طرح را انتخاب نمایید");
                return;
            }
            if (Convert.ToString(textEdit_DiscountGroupName.EditValue) == "")
            {
                _error = true;
                XtraMessageBox.Show("لطفا نام گروه تخفیف را وارد نمایید");
                return;
            }
            my_DiscountGroup.DiscountTarhId = Convert.ToInt32(lookUpEdit_DiscountTarh.EditValue);
            my_DiscountGroup.DiscountGroupName = Convert.ToString(textEdit_DiscountGroupName.EditValue);
            // Taken from the radio group even when plan 2 has hidden it.
            my_DiscountGroup.DiscountByPercent = (radioGroup_DiscountByPercent.SelectedIndex == 0);
            // Plan 0 forces BaseValue to 0. Plan 1 reads the enabled editor, for example 12.5 from
            // the percent box gives BaseValue 12.5. Any other id leaves BaseValue as it was: the
            // new-record default, or the loaded value in edit mode.
            switch (Convert.ToInt32(lookUpEdit_DiscountTarh.EditValue))
            {
                case 0:
                    my_DiscountGroup.BaseValue = 0;
                    break;

                case 1:
                    if (radioGroup_DiscountByPercent.SelectedIndex == 0)
                    {
                        my_DiscountGroup.BaseValue = Convert.ToDecimal(textEdit_PercentDefault.EditValue);
                        // DiscountTarhId, name, DiscountByPercent and BaseValue are already
                        // assigned at this point. A rejected zero therefore leaves
                        // my_DiscountGroup partly updated.
                        if (my_DiscountGroup.BaseValue == 0)
                        {
                            _error = true;
                            XtraMessageBox.Show("لطفا درصد تخفیف را وارد نمایید");
                            return;
                        }
                    }
                    else
                    {
                        my_DiscountGroup.BaseValue = Convert.ToDecimal(textEdit_ValueDefault.EditValue);
                        if (my_DiscountGroup.BaseValue == 0)
                        {
                            _error = true;
                            XtraMessageBox.Show("لطفا مبلغ تخفیف را وارد نمایید");
                            return;
                        }
                    }
                    break;
            }
            my_DiscountGroup.FewMasraf = Convert.ToInt32(spinEdit_FewMasraf.EditValue);
            my_DiscountGroup.Expireday = Convert.ToInt32(spinEdit_Expireday.EditValue);
            // Zero here is the case that textEdit_MaxTotalPrice_EditValueChanged marks with its
            // yellow note.
            my_DiscountGroup.MaxTotalPrice = Convert.ToDecimal(textEdit_MaxTotalPrice.EditValue);
            my_DiscountGroup.IsActive = checkEdit_IsActive.Checked;
            // Takes the user id from the static HomePageForm.CurrentUser_Data.
            my_DiscountGroup.UserId = HomePageForm.CurrentUser_Data.UserId;
            my_DiscountGroup.Description = Convert.ToString(textEdit_Description.EditValue);
            // Parses the editor's displayed text, not its EditValue, so the stored date comes from
            // that text.
            my_DiscountGroup.CreateDate = m_CommonDA.ShamsiToMiladi(dateEdit_CreateDate.Text);
            my_DiscountGroup.CreateTime = m_CommonDA.CurrentTimeLong();
        }

        /// <summary>
        /// Keeps the dialog open for the close that follows a failed OK attempt; later closes are
        /// not held back.
        /// </summary>
        private void DiscountGroupForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = _error;
            _error = false;
        }

        /// <summary>
        /// Values above 100 are clamped, for example 150 becomes 100. Text that Convert.ToDecimal
        /// cannot parse cancels validation and keeps focus in the box.
        /// </summary>
        private void textEdit_PercentDefault_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                if (Convert.ToDecimal(textEdit_PercentDefault.EditValue) > 100)
                {
                    textEdit_PercentDefault.EditValue = 100;
                }
            }
            catch (Exception)
            {
                e.Cancel = true;
            }
        }

        private void textEdit_PercentDefault_Validated(object sender, EventArgs e)
        {
            // Runs only after Validating did not cancel. The text is passed through
            // FixedMyNumber_Dot and written back.
            textEdit_PercentDefault.EditValue = m_CommonDA.FixedMyNumber_Dot(textEdit_PercentDefault.EditValue.ToString());
        }

        /// <summary>
        /// Clears _error so a flag from an earlier failed OK cannot block this close.
        /// </summary>
        private void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {
            _error = false;
            Close();
        }

        /// <summary>
        /// Edits the selected plan's description in a GetStringValueForm dialog and saves it with
        /// UpdateDescriptionByIdDapper. A plan that GetByIdByDapper does not return starts with an
        /// empty text.
        /// </summary>
        private void simpleButton_DiscountTarhDescription_Click(object sender, EventArgs e)
        {
            if (lookUpEdit_DiscountTarh.EditValue == null)
            {
                XtraMessageBox.Show("لطفا نام طرح را انتخاب نمایید");
                return;
            }
            int discountTarhId = Convert.ToInt32(lookUpEdit_DiscountTarh.EditValue);
            DiscountTarhDapperDATA data = m_DiscountTarhDA.GetByIdByDapper(discountTarhId);
            string description = "";
            if (data != null)
            {
                description = data.Description;
            }
            GetStringValueForm f = new GetStringValueForm(false, "توضیحات طرح تخفیف", 150, true, description);
            if (f.ShowDialog() == DialogResult.OK)
            {
                m_DiscountTarhDA.UpdateDescriptionByIdDapper(discountTarhId, f.myValue);
                // The list is fetched and bound again, and the same id is reselected, so the
                // lookup shows the updated plan data.
                List<DiscountTarhDapperDTO> q = m_DiscountTarhDA.FindAllDiscountTarhByDapper("  ");
                lookUpEdit_DiscountTarh.Properties.DataSource = q;
                lookUpEdit_DiscountTarh.Properties.DisplayMember = "DiscountTarhName";
                lookUpEdit_DiscountTarh.Properties.ValueMember = "DiscountTarhId";
                lookUpEdit_DiscountTarh.EditValue = discountTarhId;
            }
            // A form shown with ShowDialog is not disposed on close, so it is disposed here.
            f.Dispose();
        }

        /// <summary>
        /// The yellow note is visible only while the use count is 0.
        /// </summary>
        private void spinEdit_FewMasraf_EditValueChanged(object sender, EventArgs e)
        {
            labelControl_FewMasrafAlert.Visible = Convert.ToInt32(spinEdit_FewMasraf.EditValue) == 0;
        }

        private void spinEdit_Expireday_EditValueChanged(object sender, EventArgs e)
        {
            // The yellow note is visible only while the expiry days are 0.
            labelControl_ExpiredayAlert.Visible = Convert.ToInt32(spinEdit_Expireday.EditValue) == 0;
        }

        private void textEdit_MaxTotalPrice_EditValueChanged(object sender, EventArgs e)
        {
            // A null EditValue converts to 0, so the note also shows when the box is empty.
            labelControl_MaxTotalPriceAlert.Visible = Convert.ToDecimal(textEdit_MaxTotalPrice.EditValue) == 0;
        }

        #endregion

        #region Designer

        /// <summary>
        /// Disposes the designer container, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;
        private LookUpEdit lookUpEdit_DiscountTarh;
        private LabelControl labelControl_DiscountTarh;
        private TextEdit textEdit_DiscountGroupName;
        private LabelControl labelControl_DiscountGroupName;
        private SpinEdit spinEdit_FewMasraf;
        private LabelControl labelControl_FewMasraf;
        private SpinEdit spinEdit_Expireday;
        private LabelControl labelControl_Expireday;
        private DateEdit dateEdit_CreateDate;
        private LabelControl labelControl_CreateDate;
        private CheckEdit checkEdit_IsActive;
        private TextEdit textEdit_ValueDefault;
        private TextEdit textEdit_PercentDefault;
        private RadioGroup radioGroup_DiscountByPercent;
        private LabelControl labelControl_MaxTotalPrice;
        private TextEdit textEdit_MaxTotalPrice;
        private TextEdit textEdit_Description;
        private LabelControl labelControl_Description;
        private SimpleButton simpleButton_DiscountTarhDescription;
        private LabelControl labelControl_FewMasrafAlert;
        private LabelControl labelControl_ExpiredayAlert;
        private LabelControl labelControl_MaxTotalPriceAlert;

        /// <summary>
        /// Builds the layout. The spin editors are capped at 5 uses and 365 days. The inherited OK
        /// and Cancel buttons are wired to this form's handlers here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DiscountGroupForm));
            this.lookUpEdit_DiscountTarh = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl_DiscountTarh = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_DiscountGroupName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_DiscountGroupName = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_FewMasraf = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl_FewMasraf = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_Expireday = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl_Expireday = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_CreateDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl_CreateDate = new DevExpress.XtraEditors.LabelControl();
            this.checkEdit_IsActive = new DevExpress.XtraEditors.CheckEdit();
            this.textEdit_ValueDefault = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_PercentDefault = new DevExpress.XtraEditors.TextEdit();
            this.radioGroup_DiscountByPercent = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl_MaxTotalPrice = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_MaxTotalPrice = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_Description = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_Description = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton_DiscountTarhDescription = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl_FewMasrafAlert = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_ExpiredayAlert = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_MaxTotalPriceAlert = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_DiscountTarh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DiscountGroupName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_FewMasraf.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_Expireday.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_CreateDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_CreateDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_IsActive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ValueDefault.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PercentDefault.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_DiscountByPercent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MaxTotalPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Description.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Controls.Add(this.simpleButton_DiscountTarhDescription);
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 249);
            this.panelControl_Bottom.Size = new System.Drawing.Size(518, 57);
            this.panelControl_Bottom.Controls.SetChildIndex(this.simpleButton_Taeed, 0);
            this.panelControl_Bottom.Controls.SetChildIndex(this.simpleButton_Enseraf, 0);
            this.panelControl_Bottom.Controls.SetChildIndex(this.simpleButton_DiscountTarhDescription, 0);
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
            // lookUpEdit_DiscountTarh
            // 
            this.lookUpEdit_DiscountTarh.Location = new System.Drawing.Point(218, 12);
            this.lookUpEdit_DiscountTarh.Name = "lookUpEdit_DiscountTarh";
            this.lookUpEdit_DiscountTarh.Parmida_ActivePlusMultiKeys = false;
            this.lookUpEdit_DiscountTarh.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_DiscountTarh.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.lookUpEdit_DiscountTarh.Size = new System.Drawing.Size(178, 20);
            this.lookUpEdit_DiscountTarh.TabIndex = 2;
            this.lookUpEdit_DiscountTarh.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_DiscountTarh_QueryPopUp);
            this.lookUpEdit_DiscountTarh.EditValueChanged += new System.EventHandler(this.lookUpEdit_DiscountTarh_EditValueChanged);
            // 
            // labelControl_DiscountTarh
            // 
            this.labelControl_DiscountTarh.Location = new System.Drawing.Point(402, 15);
            this.labelControl_DiscountTarh.Name = "labelControl_DiscountTarh";
            this.labelControl_DiscountTarh.Size = new System.Drawing.Size(75, 13);
            this.labelControl_DiscountTarh.TabIndex = 3;
            this.labelControl_DiscountTarh.Text = "نام طرح تخفیف :";
            // 
            // textEdit_DiscountGroupName
            // 
            this.textEdit_DiscountGroupName.EditValue = "";
            this.textEdit_DiscountGroupName.Location = new System.Drawing.Point(11, 37);
            this.textEdit_DiscountGroupName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_DiscountGroupName.Name = "textEdit_DiscountGroupName";
            this.textEdit_DiscountGroupName.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_DiscountGroupName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_DiscountGroupName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_DiscountGroupName.Properties.MaxLength = 150;
            this.textEdit_DiscountGroupName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textEdit_DiscountGroupName.Size = new System.Drawing.Size(385, 20);
            this.textEdit_DiscountGroupName.TabIndex = 12;
            // 
            // labelControl_DiscountGroupName
            // 
            this.labelControl_DiscountGroupName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_DiscountGroupName.Appearance.Options.UseFont = true;
            this.labelControl_DiscountGroupName.Location = new System.Drawing.Point(402, 40);
            this.labelControl_DiscountGroupName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_DiscountGroupName.Name = "labelControl_DiscountGroupName";
            this.labelControl_DiscountGroupName.Size = new System.Drawing.Size(76, 13);
            this.labelControl_DiscountGroupName.TabIndex = 11;
            this.labelControl_DiscountGroupName.Text = "نام گروه تخفیف :";
            // 
            // spinEdit_FewMasraf
            // 
            this.spinEdit_FewMasraf.EditValue = new decimal(new int[] {0, 0, 0, 0});
            this.spinEdit_FewMasraf.Location = new System.Drawing.Point(336, 60);
            this.spinEdit_FewMasraf.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spinEdit_FewMasraf.Name = "spinEdit_FewMasraf";
            this.spinEdit_FewMasraf.Parmida_ActivePlusMultiKeys = false;
            this.spinEdit_FewMasraf.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinEdit_FewMasraf.Properties.Appearance.Options.UseFont = true;
            this.spinEdit_FewMasraf.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit_FewMasraf.Properties.Mask.EditMask = "n0";
            this.spinEdit_FewMasraf.Properties.MaxLength = 1;
            this.spinEdit_FewMasraf.Properties.MaxValue = new decimal(new int[] {5, 0, 0, 0});
            this.spinEdit_FewMasraf.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEdit_FewMasraf.Size = new System.Drawing.Size(60, 20);
            this.spinEdit_FewMasraf.TabIndex = 21;
            this.spinEdit_FewMasraf.EditValueChanged += new System.EventHandler(this.spinEdit_FewMasraf_EditValueChanged);
            // 
            // labelControl_FewMasraf
            // 
            this.labelControl_FewMasraf.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_FewMasraf.Appearance.Options.UseFont = true;
            this.labelControl_FewMasraf.Location = new System.Drawing.Point(402, 64);
            this.labelControl_FewMasraf.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_FewMasraf.Name = "labelControl_FewMasraf";
            this.labelControl_FewMasraf.Size = new System.Drawing.Size(85, 13);
            this.labelControl_FewMasraf.TabIndex = 20;
            this.labelControl_FewMasraf.Text = "تعداد قابل مصرف :";
            // 
            // spinEdit_Expireday
            // 
            this.spinEdit_Expireday.EditValue = new decimal(new int[] {0, 0, 0, 0});
            this.spinEdit_Expireday.Location = new System.Drawing.Point(336, 84);
            this.spinEdit_Expireday.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spinEdit_Expireday.Name = "spinEdit_Expireday";
            this.spinEdit_Expireday.Parmida_ActivePlusMultiKeys = false;
            this.spinEdit_Expireday.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinEdit_Expireday.Properties.Appearance.Options.UseFont = true;
            this.spinEdit_Expireday.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit_Expireday.Properties.Mask.EditMask = "n0";
            this.spinEdit_Expireday.Properties.MaxLength = 3;
            this.spinEdit_Expireday.Properties.MaxValue = new decimal(new int[] {365, 0, 0, 0});
            this.spinEdit_Expireday.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEdit_Expireday.Size = new System.Drawing.Size(60, 20);
            this.spinEdit_Expireday.TabIndex = 23;
            this.spinEdit_Expireday.EditValueChanged += new System.EventHandler(this.spinEdit_Expireday_EditValueChanged);
            // 
            // labelControl_Expireday
            // 
            this.labelControl_Expireday.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Expireday.Appearance.Options.UseFont = true;
            this.labelControl_Expireday.Location = new System.Drawing.Point(402, 88);
            this.labelControl_Expireday.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Expireday.Name = "labelControl_Expireday";
            this.labelControl_Expireday.Size = new System.Drawing.Size(92, 13);
            this.labelControl_Expireday.TabIndex = 22;
            this.labelControl_Expireday.Text = "مدت انقضاء ( روز )  :";
            // 
            // dateEdit_CreateDate
            // 
            this.dateEdit_CreateDate.EditValue = null;
            this.dateEdit_CreateDate.Location = new System.Drawing.Point(12, 8);
            this.dateEdit_CreateDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit_CreateDate.Name = "dateEdit_CreateDate";
            this.dateEdit_CreateDate.Parmida_ActivePlusMultiKeys = true;
            this.dateEdit_CreateDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_CreateDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateEdit_CreateDate.Properties.Appearance.Options.UseFont = true;
            this.dateEdit_CreateDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_CreateDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_CreateDate.Properties.DisplayFormat.FormatString = "";
            this.dateEdit_CreateDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_CreateDate.Properties.EditFormat.FormatString = "";
            this.dateEdit_CreateDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_CreateDate.Properties.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.dateEdit_CreateDate.Properties.Parmida_CheckDateOnLeave = true;
            this.dateEdit_CreateDate.Properties.Parmida_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_CreateDate.Size = new System.Drawing.Size(86, 20);
            this.dateEdit_CreateDate.TabIndex = 77;
            // 
            // labelControl_CreateDate
            // 
            this.labelControl_CreateDate.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_CreateDate.Appearance.Options.UseFont = true;
            this.labelControl_CreateDate.Location = new System.Drawing.Point(103, 11);
            this.labelControl_CreateDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_CreateDate.Name = "labelControl_CreateDate";
            this.labelControl_CreateDate.Size = new System.Drawing.Size(52, 13);
            this.labelControl_CreateDate.TabIndex = 76;
            this.labelControl_CreateDate.Text = "تاریخ ایجاد :";
            // 
            // checkEdit_IsActive
            // 
            this.checkEdit_IsActive.Location = new System.Drawing.Point(353, 198);
            this.checkEdit_IsActive.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_IsActive.Name = "checkEdit_IsActive";
            this.checkEdit_IsActive.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_IsActive.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_IsActive.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_IsActive.Properties.AutoWidth = true;
            this.checkEdit_IsActive.Properties.Caption = "فعال";
            this.checkEdit_IsActive.Size = new System.Drawing.Size(43, 19);
            this.checkEdit_IsActive.TabIndex = 78;
            // 
            // textEdit_ValueDefault
            // 
            this.textEdit_ValueDefault.EditValue = "0";
            this.textEdit_ValueDefault.Location = new System.Drawing.Point(175, 165);
            this.textEdit_ValueDefault.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_ValueDefault.Name = "textEdit_ValueDefault";
            this.textEdit_ValueDefault.Parmida_ActivePlusMultiKeys = true;
            this.textEdit_ValueDefault.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_ValueDefault.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_ValueDefault.Properties.EditFormat.FormatString = "N0";
            this.textEdit_ValueDefault.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_ValueDefault.Properties.Mask.EditMask = "n0";
            this.textEdit_ValueDefault.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_ValueDefault.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_ValueDefault.Properties.MaxLength = 13;
            this.textEdit_ValueDefault.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_ValueDefault.Size = new System.Drawing.Size(119, 20);
            this.textEdit_ValueDefault.TabIndex = 81;
            this.textEdit_ValueDefault.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_ValueDefault_KeyPress);
            // 
            // textEdit_PercentDefault
            // 
            this.textEdit_PercentDefault.EditValue = "0";
            this.textEdit_PercentDefault.Location = new System.Drawing.Point(234, 141);
            this.textEdit_PercentDefault.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_PercentDefault.Name = "textEdit_PercentDefault";
            this.textEdit_PercentDefault.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_PercentDefault.Properties.MaxLength = 6;
            this.textEdit_PercentDefault.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_PercentDefault.Size = new System.Drawing.Size(60, 20);
            this.textEdit_PercentDefault.TabIndex = 80;
            this.textEdit_PercentDefault.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_PercentDefault_KeyPress);
            this.textEdit_PercentDefault.Validating += new System.ComponentModel.CancelEventHandler(this.textEdit_PercentDefault_Validating);
            this.textEdit_PercentDefault.Validated += new System.EventHandler(this.textEdit_PercentDefault_Validated);
            // 
            // radioGroup_DiscountByPercent
            // 
            this.radioGroup_DiscountByPercent.Location = new System.Drawing.Point(123, 131);
            this.radioGroup_DiscountByPercent.Margin = new System.Windows.Forms.Padding(2);
            this.radioGroup_DiscountByPercent.Name = "radioGroup_DiscountByPercent";
            this.radioGroup_DiscountByPercent.Parmida_ActivePlusMultiKeys = false;
            this.radioGroup_DiscountByPercent.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "درصد تخفیف", true, ((object)(0))), new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "مبلغ تخفیف", true, ((object)(1)))});
            this.radioGroup_DiscountByPercent.Size = new System.Drawing.Size(273, 63);
            this.radioGroup_DiscountByPercent.TabIndex = 79;
            this.radioGroup_DiscountByPercent.SelectedIndexChanged += new System.EventHandler(this.radioGroup_DiscountByPercent_SelectedIndexChanged);
            // 
            // labelControl_MaxTotalPrice
            // 
            this.labelControl_MaxTotalPrice.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_MaxTotalPrice.Appearance.Options.UseFont = true;
            this.labelControl_MaxTotalPrice.Location = new System.Drawing.Point(402, 110);
            this.labelControl_MaxTotalPrice.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_MaxTotalPrice.Name = "labelControl_MaxTotalPrice";
            this.labelControl_MaxTotalPrice.Size = new System.Drawing.Size(100, 13);
            this.labelControl_MaxTotalPrice.TabIndex = 83;
            this.labelControl_MaxTotalPrice.Text = "حداقل خرید مشتری :";
            // 
            // textEdit_MaxTotalPrice
            // 
            this.textEdit_MaxTotalPrice.EditValue = "0";
            this.textEdit_MaxTotalPrice.Location = new System.Drawing.Point(288, 106);
            this.textEdit_MaxTotalPrice.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_MaxTotalPrice.Name = "textEdit_MaxTotalPrice";
            this.textEdit_MaxTotalPrice.Parmida_ActivePlusMultiKeys = true;
            this.textEdit_MaxTotalPrice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_MaxTotalPrice.Properties.Appearance.Options.UseFont = true;
            this.textEdit_MaxTotalPrice.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_MaxTotalPrice.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_MaxTotalPrice.Properties.EditFormat.FormatString = "N0";
            this.textEdit_MaxTotalPrice.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_MaxTotalPrice.Properties.Mask.BeepOnError = true;
            this.textEdit_MaxTotalPrice.Properties.Mask.EditMask = "N0";
            this.textEdit_MaxTotalPrice.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_MaxTotalPrice.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_MaxTotalPrice.Properties.MaxLength = 13;
            this.textEdit_MaxTotalPrice.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_MaxTotalPrice.Size = new System.Drawing.Size(108, 20);
            this.textEdit_MaxTotalPrice.TabIndex = 82;
            this.textEdit_MaxTotalPrice.EditValueChanged += new System.EventHandler(this.textEdit_MaxTotalPrice_EditValueChanged);
            // 
            // textEdit_Description
            // 
            this.textEdit_Description.Location = new System.Drawing.Point(11, 221);
            this.textEdit_Description.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_Description.Name = "textEdit_Description";
            this.textEdit_Description.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_Description.Properties.MaxLength = 500;
            this.textEdit_Description.Size = new System.Drawing.Size(385, 20);
            this.textEdit_Description.TabIndex = 85;
            // 
            // labelControl_Description
            // 
            this.labelControl_Description.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_Description.Appearance.Options.UseFont = true;
            this.labelControl_Description.Location = new System.Drawing.Point(402, 225);
            this.labelControl_Description.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Description.Name = "labelControl_Description";
            this.labelControl_Description.Size = new System.Drawing.Size(47, 13);
            this.labelControl_Description.TabIndex = 84;
            this.labelControl_Description.Text = "توضیحات :";
            // 
            // simpleButton_DiscountTarhDescription
            // 
            this.simpleButton_DiscountTarhDescription.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_DiscountTarhDescription.ImageOptions.Image")));
            this.simpleButton_DiscountTarhDescription.Location = new System.Drawing.Point(339, 7);
            this.simpleButton_DiscountTarhDescription.Name = "simpleButton_DiscountTarhDescription";
            this.simpleButton_DiscountTarhDescription.Size = new System.Drawing.Size(174, 39);
            this.simpleButton_DiscountTarhDescription.TabIndex = 86;
            this.simpleButton_DiscountTarhDescription.Text = "اصلاح توضیحات طرح تخفیف";
            this.simpleButton_DiscountTarhDescription.Click += new System.EventHandler(this.simpleButton_DiscountTarhDescription_Click);
            // 
            // labelControl_FewMasrafAlert
            // 
            this.labelControl_FewMasrafAlert.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.labelControl_FewMasrafAlert.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_FewMasrafAlert.Appearance.Options.UseBackColor = true;
            this.labelControl_FewMasrafAlert.Appearance.Options.UseFont = true;
            this.labelControl_FewMasrafAlert.Location = new System.Drawing.Point(78, 64);
            this.labelControl_FewMasrafAlert.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_FewMasrafAlert.Name = "labelControl_FewMasrafAlert";
            this.labelControl_FewMasrafAlert.Size = new System.Drawing.Size(204, 13);
            this.labelControl_FewMasrafAlert.TabIndex = 86;
            this.labelControl_FewMasrafAlert.Text = "عدد صفر به منزله تعداد مصرف نامحدود است";
            // 
            // labelControl_ExpiredayAlert
            // 
            this.labelControl_ExpiredayAlert.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.labelControl_ExpiredayAlert.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_ExpiredayAlert.Appearance.Options.UseBackColor = true;
            this.labelControl_ExpiredayAlert.Appearance.Options.UseFont = true;
            this.labelControl_ExpiredayAlert.Location = new System.Drawing.Point(96, 88);
            this.labelControl_ExpiredayAlert.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_ExpiredayAlert.Name = "labelControl_ExpiredayAlert";
            this.labelControl_ExpiredayAlert.Size = new System.Drawing.Size(186, 13);
            this.labelControl_ExpiredayAlert.TabIndex = 87;
            this.labelControl_ExpiredayAlert.Text = "عدد صفر به منزله بدون تاریخ انقضاء است";
            // 
            // labelControl_MaxTotalPriceAlert
            // 
            this.labelControl_MaxTotalPriceAlert.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.labelControl_MaxTotalPriceAlert.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_MaxTotalPriceAlert.Appearance.Options.UseBackColor = true;
            this.labelControl_MaxTotalPriceAlert.Appearance.Options.UseFont = true;
            this.labelControl_MaxTotalPriceAlert.Location = new System.Drawing.Point(5, 110);
            this.labelControl_MaxTotalPriceAlert.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_MaxTotalPriceAlert.Name = "labelControl_MaxTotalPriceAlert";
            this.labelControl_MaxTotalPriceAlert.Size = new System.Drawing.Size(277, 13);
            this.labelControl_MaxTotalPriceAlert.TabIndex = 88;
            this.labelControl_MaxTotalPriceAlert.Text = "عدد صفر به منزله نادیده گرفته شدن مبلغ خرید مشتری است";
            // 
            // DiscountGroupForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(518, 306);
            this.Controls.Add(this.labelControl_MaxTotalPriceAlert);
            this.Controls.Add(this.labelControl_ExpiredayAlert);
            this.Controls.Add(this.labelControl_FewMasrafAlert);
            this.Controls.Add(this.textEdit_Description);
            this.Controls.Add(this.labelControl_Description);
            this.Controls.Add(this.labelControl_MaxTotalPrice);
            this.Controls.Add(this.textEdit_MaxTotalPrice);
            this.Controls.Add(this.textEdit_ValueDefault);
            this.Controls.Add(this.textEdit_PercentDefault);
            this.Controls.Add(this.radioGroup_DiscountByPercent);
            this.Controls.Add(this.checkEdit_IsActive);
            this.Controls.Add(this.dateEdit_CreateDate);
            this.Controls.Add(this.labelControl_CreateDate);
            this.Controls.Add(this.spinEdit_Expireday);
            this.Controls.Add(this.labelControl_Expireday);
            this.Controls.Add(this.spinEdit_FewMasraf);
            this.Controls.Add(this.labelControl_FewMasraf);
            this.Controls.Add(this.textEdit_DiscountGroupName);
            this.Controls.Add(this.labelControl_DiscountGroupName);
            this.Controls.Add(this.labelControl_DiscountTarh);
            this.Controls.Add(this.lookUpEdit_DiscountTarh);
            this.Name = "DiscountGroupForm";
            this.Text = "DiscountGroupForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DiscountGroupForm_FormClosing);
            this.Load += new System.EventHandler(this.DiscountGroupForm_Load);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.lookUpEdit_DiscountTarh, 0);
            this.Controls.SetChildIndex(this.labelControl_DiscountTarh, 0);
            this.Controls.SetChildIndex(this.labelControl_DiscountGroupName, 0);
            this.Controls.SetChildIndex(this.textEdit_DiscountGroupName, 0);
            this.Controls.SetChildIndex(this.labelControl_FewMasraf, 0);
            this.Controls.SetChildIndex(this.spinEdit_FewMasraf, 0);
            this.Controls.SetChildIndex(this.labelControl_Expireday, 0);
            this.Controls.SetChildIndex(this.spinEdit_Expireday, 0);
            this.Controls.SetChildIndex(this.labelControl_CreateDate, 0);
            this.Controls.SetChildIndex(this.dateEdit_CreateDate, 0);
            this.Controls.SetChildIndex(this.checkEdit_IsActive, 0);
            this.Controls.SetChildIndex(this.radioGroup_DiscountByPercent, 0);
            this.Controls.SetChildIndex(this.textEdit_PercentDefault, 0);
            this.Controls.SetChildIndex(this.textEdit_ValueDefault, 0);
            this.Controls.SetChildIndex(this.textEdit_MaxTotalPrice, 0);
            this.Controls.SetChildIndex(this.labelControl_MaxTotalPrice, 0);
            this.Controls.SetChildIndex(this.labelControl_Description, 0);
            this.Controls.SetChildIndex(this.textEdit_Description, 0);
            this.Controls.SetChildIndex(this.labelControl_FewMasrafAlert, 0);
            this.Controls.SetChildIndex(this.labelControl_ExpiredayAlert, 0);
            this.Controls.SetChildIndex(this.labelControl_MaxTotalPriceAlert, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_DiscountTarh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DiscountGroupName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_FewMasraf.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_Expireday.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_CreateDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_CreateDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_IsActive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ValueDefault.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PercentDefault.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_DiscountByPercent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MaxTotalPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Description.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
