/*
 * A dialog for changing product sale prices in bulk. The user picks a scope (one main group, one
 * sub-group, or all products), a price base, increase or decrease, and a percentage or fixed
 * amount. The constructor fills the main-group lookup, and selecting a main group reloads the
 * sub-group lookup. The confirm handler validates the inputs and sends them to
 * ProductDA.ChangedGroupedSalePrice, calling it once per sub-group when a main group is chosen.
 * The _Error flag is shared between the confirm handler and FormClosing, so a failed validation
 * keeps the form open.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using ma = Welvevik.MODEL.DA;

namespace Welvevik.WinUI.Forms
{
    public class ChangeGroupedSalePriceForm : MySimpleBaseFixedForm
    {
        // Declaration
        ma.ProductMainGroupDA m_MainDA;
        /// <summary>
        /// Data-access objects created once in the constructor and reused by every handler.
        /// </summary>
        ma.ProductSubGroupDA m_SubDA;
        ma.ProductDA m_ProductDA;
        ma.CommonDA m_CommonDA;
        /// <summary>
        /// Set by the confirm handler when a group selection or amount is missing. FormClosing and
        /// the cancel button read and clear it.
        /// </summary>
        private bool _Error;
        //------------------------------------ Methods

        //................ Constructor

        public ChangeGroupedSalePriceForm()
        {
            // The designer setup runs first, so the controls exist and their event handlers are
            // wired before the defaults and data below are applied.
            InitializeComponent();


            // Initialazing
            m_MainDA = new ma.ProductMainGroupDA();
            m_SubDA = new ma.ProductSubGroupDA();
            m_ProductDA = new ma.ProductDA();
            m_CommonDA = new ma.CommonDA();


            // form caption
            this.Text = "تغییر گروهی قیمت فروش  کالا";

            // ProductType
            radioGroup_ProductType.SelectedIndex = 0;

            // CalculateBy
            radioGroup_CalculateBy.SelectedIndex = 0;

            // _ChangeMeghdarType
            radioGroup_ChangeMeghdarType.SelectedIndex = 0;

            // ChangeType
            radioGroup_ChangePriceType.SelectedIndex = 0;






            // تعیین گروه های کالا
            var ds = new DataSet();
            // The returned DataSet must contain a "ProductMainGroup" table with ProductMainGroupId
            // and ProductMainGroupName columns for the binding below.
            ds = m_MainDA.FindAllMain();
            lookUpEdit_MainGroup.Properties.DataSource = ds.Tables["ProductMainGroup"];
            lookUpEdit_MainGroup.Properties.DisplayMember = "ProductMainGroupName";
            lookUpEdit_MainGroup.Properties.ValueMember = "ProductMainGroupId";
            // Assigning the first row's id raises EditValueChanged, which fills the sub-group
            // lookup for that main group. With no rows, both lookups stay empty.
            if (ds.Tables["ProductMainGroup"].Rows.Count > 0)
                lookUpEdit_MainGroup.EditValue = ds.Tables["ProductMainGroup"].Rows[0]["ProductMainGroupId"];
            ds = null;
        }

        //................ Form

        private void ChangeGroupedSalePriceForm_Load(object sender, EventArgs e)
        {


            // The form is kept on top only when "TopMost" appears in SplashForm._Kit after its
            // first character, because IndexOf must return more than zero.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
                this.TopMost = true;
        }

        //................ LookUp

        //--------------------Load lookUpEdit گروه اصلی کالا
        private void lookUpEdit_MainGroup_EditValueChanged(object sender, EventArgs e)
        {
            // A null main group clears the sub-group selection. Otherwise the sub-group list is
            // re-queried for the new id, and its first entry is preselected or null is used if the
            // list is empty.
            if (lookUpEdit_MainGroup.EditValue != null)
            {
                // گروه کالا انتخاب شده است

                List<MODEL.DapperDTO.ProductSubGroupDTO> ds = m_SubDA.FindAllSubByDapper(Convert.ToInt32(lookUpEdit_MainGroup.EditValue));
                lookUpEdit_SubGroup.Properties.DataSource = ds;
                lookUpEdit_SubGroup.Properties.DisplayMember = "ProductSubGroupName";
                lookUpEdit_SubGroup.Properties.ValueMember = "ProductSubGroupId";
                if (ds.Count > 0)
                    lookUpEdit_SubGroup.EditValue = ds[0].ProductSubGroupId;
                else
                    lookUpEdit_SubGroup.EditValue = null;
            }
            else
                lookUpEdit_SubGroup.EditValue = null;
        }

        //--------------------Sort QueryPopUp 
        private void lookUpEdit_MainGroup_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // PopulateColumns rebuilds the columns from the current data source each time the
            // popup opens. The column names indexed below must exist in that source.
            var ldp = sender as LookUpEdit;
            if (ldp != null)
            {
                ldp.Properties.PopulateColumns();
                ldp.Properties.Columns["ProductMainGroupId"].Visible = false;
                ldp.Properties.Columns["ProductMainGroupCode"].Caption = "کد گروه";
                ldp.Properties.Columns["ProductMainGroupName"].Caption = "نام گروه";

            }
        }
        private void lookUpEdit_SubGroup_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Same column setup as the main-group popup, using the sub-group DTO property names.
            var ldp = sender as LookUpEdit;
            if (ldp != null)
            {
                ldp.Properties.PopulateColumns();
                ldp.Properties.Columns["ProductSubGroupId"].Visible = false;
                ldp.Properties.Columns["ProductSubGroupCode"].Caption = "کد گروه";
                ldp.Properties.Columns["ProductSubGroupName"].Caption = "نام گروه";

            }
        }

        //................ RadioGroup

        //-------------------- جستجو بر اساس
        private void radioGroup_ProductType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 (specific main group) enables only the main lookup and index 1 (specific
            // sub-group) only the sub lookup. Index 2 (all products) disables both.
            lookUpEdit_MainGroup.Enabled = (radioGroup_ProductType.SelectedIndex == 0) ? true : false;
            lookUpEdit_SubGroup.Enabled = (radioGroup_ProductType.SelectedIndex == 1) ? true : false;
        }

        //-------------------- نحوه تغییر مقدار
        private void radioGroup_ChangeMeghdarType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 (percentage) enables only the percent box and index 1 (fixed amount) only
            // the amount box. The disabled box's value is ignored on confirm.
            textEdit_PercentDiscount.Enabled = (radioGroup_ChangeMeghdarType.SelectedIndex == 0) ? true : false;
            textEdit_SalePrice.Enabled = (radioGroup_ChangeMeghdarType.SelectedIndex == 1) ? true : false;
        }

        //................ Button

        //-------------------- تاييد
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            // Nothing is read or changed unless the user answers Yes. The confirm button's
            // DialogResult is None, so the form closes only through the Close calls below.
            if (XtraMessageBox.Show("کاربر گرامی : \n\nآیا از تغییر قیمت تعیین شده مطمئن می باشید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                // Reset on each attempt so that a previous failure does not block this one.
                _Error = false;

                // محاسبه بر اساس
                var calculateType = radioGroup_CalculateBy.SelectedIndex;

                // نوع کالا
                var productType = radioGroup_ProductType.SelectedIndex;
                var mainCode = 0; // شماره گروه اصلی
                int subCode = 0;// شماره گروه فرعی

                // Index 2 (all products) matches no case, so mainCode and subCode both stay 0. A
                // missing selection sets _Error without a message.
                switch (productType)
                {
                    case 0:
                        // بر اساس گروه اصلی
                        if (lookUpEdit_MainGroup.EditValue != null)
                            mainCode = Convert.ToInt32(lookUpEdit_MainGroup.EditValue);
                        else
                            _Error = true;
                        break;
                    case 1:
                        // گروه فرعی
                        if (lookUpEdit_SubGroup.EditValue != null)
                        {
                            subCode = Convert.ToInt32(lookUpEdit_SubGroup.EditValue);
                        }
                        else
                            _Error = true;
                        break;
                }
                // نوع تغییر قیمت
                var changedType = (radioGroup_ChangePriceType.SelectedIndex == 0);

                var percentValue = 0m;
                var salePriceValue = 0m;
                switch (radioGroup_ChangeMeghdarType.SelectedIndex)
                {
                    case 0:
                        // A '/' in the text is read as a decimal point. A zero amount is rejected,
                        // focus returns to the box, and the form stays open through _Error.
                        percentValue = Convert.ToDecimal(textEdit_PercentDiscount.Text.Replace('/', '.'));
                        if (percentValue == 0)
                        {
                            _Error = true;
                            XtraMessageBox.Show(this, "لطفا مقدار درصد را مشخص نمایید");
                            textEdit_PercentDiscount.Select();
                        }

                        break;

                    case 1:
                        salePriceValue = Convert.ToDecimal(textEdit_SalePrice.Text.Replace('/', '.'));
                        if (salePriceValue == 0)
                        {
                            _Error = true;
                            XtraMessageBox.Show(this, "لطفا مبلغ را مشخص نمایید");
                            textEdit_SalePrice.Select();
                        }

                        break;
                }
                //0 بودن همه کالا
                if (!_Error)
                {
                    // mainCode is 0 for the sub-group and all-products scopes, which take a single
                    // ChangedGroupedSalePrice call. A chosen main group goes to the per-sub-group
                    // loop in the else branch.
                    if (mainCode == 0)
                    {
                        // A decrease requires a second confirmation because negative prices will
                        // be reset to zero. Answering No leaves the form open with nothing
                        // changed.
                        if (!changedType)
                        {
                            // کاهش قیمت


                            //برای همه کالا ها سوال نمایش داده شود
                            if (XtraMessageBox.Show("کاربر گرامی : \n\nدر صورتیکه با کاهش قیمت ، قیمت فروش کالا منفی گردد \n نرم افزار ، قیمت فروش منفی را به صفر تغییر می دهد \n\n آیا از ادامه عملیات مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                            {
                                var res =
                                    m_ProductDA.ChangedGroupedSalePrice(calculateType, productType, mainCode, subCode, changedType, percentValue, salePriceValue);
                                // A false result is reported as success. Only on that path are
                                // negative sale prices reset to zero, and only for a decrease.
                                if (!res)
                                {
                                    m_ProductDA.ChangeNegativeSalePriceToZero();
                                    XtraMessageBox.Show(this, "عملیات با موفقیت انجام شد");
                                }
                                else
                                    XtraMessageBox.Show(this, "عملیات با شکست مواجهه شد");

                                Close();
                            }

                        }
                        else

                        {
                            // An increase runs the same single call without the extra confirmation
                            // or the negative-price reset.
                            var res =
                                m_ProductDA.ChangedGroupedSalePrice(calculateType, productType, mainCode, subCode, changedType, percentValue, salePriceValue);
                            if (!res)
                            {


                                XtraMessageBox.Show(this, "عملیات با موفقیت انجام شد");
                            }
                            else
                                XtraMessageBox.Show(this, "عملیات با شکست مواجهه شد");

                            Close();
                        }
                    }
                    else
                    {
                        // 1بودن یکی از دو تا
                        productType = 1;
                        // The data layer is called with productType 1 for each sub-group of the
                        // chosen main group. For example, decreasing main group 5 by 10 percent
                        // calls ChangedGroupedSalePrice(calc, 1, 5, subId, false, 10, 0) for each
                        // of its sub-groups in turn.
                        bool res = false;
                        if (!changedType)
                        {
                            // کاهش قیمت
                            //برای همه کالا ها سوال نمایش داده شود
                            if (XtraMessageBox.Show("کاربر گرامی : \n\nدر صورتیکه با کاهش قیمت ، قیمت فروش کالا منفی گردد \n نرم افزار ، قیمت فروش منفی را به صفر تغییر می دهد \n\n آیا از ادامه عملیات مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                            {
                                List<MODEL.DapperDTO.ProductSubGroupDTO> subs = m_SubDA.FindAllSubByDapper(mainCode);
                                for (int i = 0; i < subs.Count; i++)
                                {
                                    subCode = Convert.ToInt32(subs[i].ProductSubGroupId);
                                    res =
                                        m_ProductDA.ChangedGroupedSalePrice(calculateType, productType, mainCode, subCode, changedType, percentValue, salePriceValue);
                                    // The loop stops at the first call that returns true, and that
                                    // result is reported as failure. Calls already made for
                                    // earlier sub-groups are not undone here.
                                    if (res) break;
                                }
                                // If the main group has no sub-groups, res stays false, so success
                                // is reported and the zero reset still runs even though no price
                                // call was made.
                                if (!res)
                                {
                                    m_ProductDA.ChangeNegativeSalePriceToZero();
                                    XtraMessageBox.Show(this, "عملیات با موفقیت انجام شد");
                                }
                                else
                                    XtraMessageBox.Show(this, "عملیات با شکست مواجهه شد");

                                subs = null;
                                Close();
                            }
                        }
                        else
                        {
                            // Same per-sub-group loop as the decrease path, without confirmation
                            // or negative-price reset.
                            List<MODEL.DapperDTO.ProductSubGroupDTO> subs = m_SubDA.FindAllSubByDapper(mainCode);
                            for (int i = 0; i < subs.Count; i++)
                            {
                                subCode = Convert.ToInt32(subs[i].ProductSubGroupId);
                                res =
                                    m_ProductDA.ChangedGroupedSalePrice(calculateType, productType, mainCode, subCode, changedType, percentValue, salePriceValue);
                                if (res) break;
                            }
                            if (!res)
                            {


                                XtraMessageBox.Show(this, "عملیات با موفقیت انجام شد");
                            }
                            else
                                XtraMessageBox.Show(this, "عملیات با شکست مواجهه شد");
                            subs = null;
                            Close();
                        }


                    }
                }
            }

        }

        //................KeyPress
        private void textEdit_PercentDiscount_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Keystrokes are allowed only for '.', backspace, and characters Char.IsNumber
            // accepts, which include digits from other Unicode scripts. Pasted text is not
            // filtered here.
            if (e.KeyChar != '.' && !Char.IsNumber(e.KeyChar) && e.KeyChar != '\b')
                e.Handled = true;
        }

        private void textEdit_SalePrice_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same key filter for the amount box, which also has the designer's N0 numeric mask.
            if (e.KeyChar != '.' && !Char.IsNumber(e.KeyChar) && e.KeyChar != '\b')
                e.Handled = true;
        }
        //................Validating
        private void textEdit_PercentDiscount_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Empty text becomes "0". Values above 100 are capped at "100", so a percentage never
            // exceeds 100 once focus leaves the box.
            if (textEdit_PercentDiscount.Text.Trim() != "")
            {
                try
                {
                    if (Convert.ToDecimal(textEdit_PercentDiscount.Text.Replace('/', '.')) > 100)
                    {
                        textEdit_PercentDiscount.Text = "100";
                    }
                }
                catch (Exception ex)
                {
                    // Unparsable text shows the conversion error and cancels validation, which
                    // keeps focus in the box.
                    XtraMessageBox.Show(this, ex.Message);
                    e.Cancel = true;
                }
            }
            else
            {
                textEdit_PercentDiscount.Text = "0";
            }
        }


        //................Validated
        private void textEdit_PercentDiscount_Validated(object sender, EventArgs e)
        {
            // Validated runs only after Validating did not cancel, so the text passed to
            // FixedMyNumber has already been checked or capped.
            textEdit_PercentDiscount.Text = m_CommonDA.FixedMyNumber(textEdit_PercentDiscount.Text);
        }

        //................Closing
        private void ChangeGroupedSalePriceForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A close is blocked once after a confirm attempt left _Error set; the flag is then
            // cleared, so the close box still closes the form.
            e.Cancel = _Error;
            _Error = false;
        }

        private void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {
            // Clearing the flag lets the close that follows proceed even if the last confirm
            // attempt failed.
            _Error = false;
        }
        //................Dispose

        #region Designer

        protected override void Dispose(bool disposing)
        {
            // Releases the designer's component container along with the base form's resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: four group boxes for scope, price base, change direction and amount
        /// mode, with their event handlers wired. The radio item order here defines the indices
        /// read in code.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChangeGroupedSalePriceForm));
            this.groupControl_ProductType = new DevExpress.XtraEditors.GroupControl();
            this.lookUpEdit_SubGroup = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpEdit_MainGroup = new DevExpress.XtraEditors.LookUpEdit();
            this.radioGroup_ProductType = new DevExpress.XtraEditors.RadioGroup();
            this.groupControl_CalculateBy = new DevExpress.XtraEditors.GroupControl();
            this.radioGroup_CalculateBy = new DevExpress.XtraEditors.RadioGroup();
            this.groupControl_ChangePriceType = new DevExpress.XtraEditors.GroupControl();
            this.radioGroup_ChangePriceType = new DevExpress.XtraEditors.RadioGroup();
            this.groupControl_ChangeMeghdarType = new DevExpress.XtraEditors.GroupControl();
            this.textEdit_SalePrice = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_PercentDiscount = new DevExpress.XtraEditors.TextEdit();
            this.radioGroup_ChangeMeghdarType = new DevExpress.XtraEditors.RadioGroup();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_ProductType)).BeginInit();
            this.groupControl_ProductType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_SubGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_MainGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_ProductType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_CalculateBy)).BeginInit();
            this.groupControl_CalculateBy.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_CalculateBy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_ChangePriceType)).BeginInit();
            this.groupControl_ChangePriceType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_ChangePriceType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_ChangeMeghdarType)).BeginInit();
            this.groupControl_ChangeMeghdarType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SalePrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PercentDiscount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_ChangeMeghdarType.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 419);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl_Bottom.Size = new System.Drawing.Size(392, 50);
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
            this.simpleButton_Taeed.DialogResult = System.Windows.Forms.DialogResult.None;
            this.simpleButton_Taeed.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Taeed.ImageOptions.Image")));
            this.simpleButton_Taeed.Click += new System.EventHandler(this.simpleButton_Taeed_Click);
            // 
            // groupControl_ProductType
            // 
            this.groupControl_ProductType.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_ProductType.AppearanceCaption.Options.UseFont = true;
            this.groupControl_ProductType.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_ProductType.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_ProductType.Controls.Add(this.lookUpEdit_SubGroup);
            this.groupControl_ProductType.Controls.Add(this.lookUpEdit_MainGroup);
            this.groupControl_ProductType.Controls.Add(this.radioGroup_ProductType);
            this.groupControl_ProductType.Location = new System.Drawing.Point(14, 10);
            this.groupControl_ProductType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl_ProductType.Name = "groupControl_ProductType";
            this.groupControl_ProductType.Size = new System.Drawing.Size(366, 128);
            this.groupControl_ProductType.TabIndex = 80;
            this.groupControl_ProductType.Text = "انتخاب نوع کالا";
            // 
            // lookUpEdit_SubGroup
            // 
            this.lookUpEdit_SubGroup.Location = new System.Drawing.Point(16, 66);
            this.lookUpEdit_SubGroup.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_SubGroup.Name = "lookUpEdit_SubGroup";
            this.lookUpEdit_SubGroup.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_SubGroup.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_SubGroup.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_SubGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_SubGroup.Size = new System.Drawing.Size(232, 20);
            this.lookUpEdit_SubGroup.TabIndex = 69;
            this.lookUpEdit_SubGroup.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_SubGroup_QueryPopUp);
            // 
            // lookUpEdit_MainGroup
            // 
            this.lookUpEdit_MainGroup.Location = new System.Drawing.Point(16, 33);
            this.lookUpEdit_MainGroup.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_MainGroup.Name = "lookUpEdit_MainGroup";
            this.lookUpEdit_MainGroup.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_MainGroup.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_MainGroup.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_MainGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_MainGroup.Size = new System.Drawing.Size(232, 20);
            this.lookUpEdit_MainGroup.TabIndex = 68;
            this.lookUpEdit_MainGroup.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_MainGroup_QueryPopUp);
            this.lookUpEdit_MainGroup.EditValueChanged += new System.EventHandler(this.lookUpEdit_MainGroup_EditValueChanged);
            // 
            // radioGroup_ProductType
            // 
            this.radioGroup_ProductType.Location = new System.Drawing.Point(4, 21);
            this.radioGroup_ProductType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radioGroup_ProductType.Name = "radioGroup_ProductType";
            this.radioGroup_ProductType.Wellenia_ActivePlusMultiKeys = false;
            this.radioGroup_ProductType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioGroup_ProductType.Properties.Appearance.Options.UseFont = true;
            this.radioGroup_ProductType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "گروه اصلی خاص"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "گروه فرعی خاص"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "همه کالاها")});
            this.radioGroup_ProductType.Size = new System.Drawing.Size(357, 102);
            this.radioGroup_ProductType.TabIndex = 2;
            this.radioGroup_ProductType.SelectedIndexChanged += new System.EventHandler(this.radioGroup_ProductType_SelectedIndexChanged);
            // 
            // groupControl_CalculateBy
            // 
            this.groupControl_CalculateBy.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_CalculateBy.AppearanceCaption.Options.UseFont = true;
            this.groupControl_CalculateBy.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_CalculateBy.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_CalculateBy.Controls.Add(this.radioGroup_CalculateBy);
            this.groupControl_CalculateBy.Location = new System.Drawing.Point(14, 143);
            this.groupControl_CalculateBy.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl_CalculateBy.Name = "groupControl_CalculateBy";
            this.groupControl_CalculateBy.Size = new System.Drawing.Size(366, 84);
            this.groupControl_CalculateBy.TabIndex = 81;
            this.groupControl_CalculateBy.Text = "محاسبه بر اساس";
            // 
            // radioGroup_CalculateBy
            // 
            this.radioGroup_CalculateBy.Location = new System.Drawing.Point(4, 21);
            this.radioGroup_CalculateBy.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radioGroup_CalculateBy.Name = "radioGroup_CalculateBy";
            this.radioGroup_CalculateBy.Wellenia_ActivePlusMultiKeys = false;
            this.radioGroup_CalculateBy.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioGroup_CalculateBy.Properties.Appearance.Options.UseFont = true;
            this.radioGroup_CalculateBy.Properties.Columns = 3;
            this.radioGroup_CalculateBy.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "قیمت فروش"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "آخرین قیمت خرید"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "میانگین قیمت خرید")});
            this.radioGroup_CalculateBy.Size = new System.Drawing.Size(357, 55);
            this.radioGroup_CalculateBy.TabIndex = 2;
            // 
            // groupControl_ChangePriceType
            // 
            this.groupControl_ChangePriceType.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_ChangePriceType.AppearanceCaption.Options.UseFont = true;
            this.groupControl_ChangePriceType.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_ChangePriceType.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_ChangePriceType.Controls.Add(this.radioGroup_ChangePriceType);
            this.groupControl_ChangePriceType.Location = new System.Drawing.Point(14, 232);
            this.groupControl_ChangePriceType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl_ChangePriceType.Name = "groupControl_ChangePriceType";
            this.groupControl_ChangePriceType.Size = new System.Drawing.Size(366, 84);
            this.groupControl_ChangePriceType.TabIndex = 82;
            this.groupControl_ChangePriceType.Text = "نوع تغییر قیمت فروش";
            // 
            // radioGroup_ChangePriceType
            // 
            this.radioGroup_ChangePriceType.Location = new System.Drawing.Point(4, 21);
            this.radioGroup_ChangePriceType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radioGroup_ChangePriceType.Name = "radioGroup_ChangePriceType";
            this.radioGroup_ChangePriceType.Wellenia_ActivePlusMultiKeys = false;
            this.radioGroup_ChangePriceType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioGroup_ChangePriceType.Properties.Appearance.Options.UseFont = true;
            this.radioGroup_ChangePriceType.Properties.Columns = 2;
            this.radioGroup_ChangePriceType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "افزایش قیمت فروش"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "کاهش قیمت فروش")});
            this.radioGroup_ChangePriceType.Size = new System.Drawing.Size(357, 55);
            this.radioGroup_ChangePriceType.TabIndex = 2;
            // 
            // groupControl_ChangeMeghdarType
            // 
            this.groupControl_ChangeMeghdarType.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_ChangeMeghdarType.AppearanceCaption.Options.UseFont = true;
            this.groupControl_ChangeMeghdarType.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_ChangeMeghdarType.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_ChangeMeghdarType.Controls.Add(this.textEdit_SalePrice);
            this.groupControl_ChangeMeghdarType.Controls.Add(this.textEdit_PercentDiscount);
            this.groupControl_ChangeMeghdarType.Controls.Add(this.radioGroup_ChangeMeghdarType);
            this.groupControl_ChangeMeghdarType.Location = new System.Drawing.Point(14, 320);
            this.groupControl_ChangeMeghdarType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl_ChangeMeghdarType.Name = "groupControl_ChangeMeghdarType";
            this.groupControl_ChangeMeghdarType.Size = new System.Drawing.Size(366, 84);
            this.groupControl_ChangeMeghdarType.TabIndex = 83;
            this.groupControl_ChangeMeghdarType.Text = "نحوه تغییر مقدار";
            // 
            // textEdit_SalePrice
            // 
            this.textEdit_SalePrice.EditValue = "0";
            this.textEdit_SalePrice.Location = new System.Drawing.Point(13, 40);
            this.textEdit_SalePrice.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_SalePrice.Name = "textEdit_SalePrice";
            this.textEdit_SalePrice.Wellenia_ActivePlusMultiKeys = true;
            this.textEdit_SalePrice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_SalePrice.Properties.Appearance.Options.UseFont = true;
            this.textEdit_SalePrice.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_SalePrice.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_SalePrice.Properties.EditFormat.FormatString = "N0";
            this.textEdit_SalePrice.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_SalePrice.Properties.Mask.BeepOnError = true;
            this.textEdit_SalePrice.Properties.Mask.EditMask = "N0";
            this.textEdit_SalePrice.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_SalePrice.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_SalePrice.Properties.MaxLength = 13;
            this.textEdit_SalePrice.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_SalePrice.Size = new System.Drawing.Size(98, 20);
            this.textEdit_SalePrice.TabIndex = 84;
            this.textEdit_SalePrice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_SalePrice_KeyPress);
            // 
            // textEdit_PercentDiscount
            // 
            this.textEdit_PercentDiscount.EditValue = "0";
            this.textEdit_PercentDiscount.Location = new System.Drawing.Point(215, 40);
            this.textEdit_PercentDiscount.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_PercentDiscount.Name = "textEdit_PercentDiscount";
            this.textEdit_PercentDiscount.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_PercentDiscount.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_PercentDiscount.Properties.Appearance.Options.UseFont = true;
            this.textEdit_PercentDiscount.Properties.MaxLength = 5;
            this.textEdit_PercentDiscount.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_PercentDiscount.Size = new System.Drawing.Size(45, 20);
            this.textEdit_PercentDiscount.TabIndex = 84;
            this.textEdit_PercentDiscount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_PercentDiscount_KeyPress);
            this.textEdit_PercentDiscount.Validating += new System.ComponentModel.CancelEventHandler(this.textEdit_PercentDiscount_Validating);
            this.textEdit_PercentDiscount.Validated += new System.EventHandler(this.textEdit_PercentDiscount_Validated);
            // 
            // radioGroup_ChangeMeghdarType
            // 
            this.radioGroup_ChangeMeghdarType.Location = new System.Drawing.Point(4, 21);
            this.radioGroup_ChangeMeghdarType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radioGroup_ChangeMeghdarType.Name = "radioGroup_ChangeMeghdarType";
            this.radioGroup_ChangeMeghdarType.Wellenia_ActivePlusMultiKeys = false;
            this.radioGroup_ChangeMeghdarType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioGroup_ChangeMeghdarType.Properties.Appearance.Options.UseFont = true;
            this.radioGroup_ChangeMeghdarType.Properties.Columns = 2;
            this.radioGroup_ChangeMeghdarType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "برحسب درصد"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "مقدار ثابت")});
            this.radioGroup_ChangeMeghdarType.Size = new System.Drawing.Size(357, 55);
            this.radioGroup_ChangeMeghdarType.TabIndex = 2;
            this.radioGroup_ChangeMeghdarType.SelectedIndexChanged += new System.EventHandler(this.radioGroup_ChangeMeghdarType_SelectedIndexChanged);
            // 
            // ChangeGroupedSalePriceForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(392, 469);
            this.Controls.Add(this.groupControl_ChangeMeghdarType);
            this.Controls.Add(this.groupControl_ChangePriceType);
            this.Controls.Add(this.groupControl_CalculateBy);
            this.Controls.Add(this.groupControl_ProductType);
            this.Name = "ChangeGroupedSalePriceForm";
            this.Text = "ChangeGroupedSalePriceForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ChangeGroupedSalePriceForm_FormClosing);
            this.Load += new System.EventHandler(this.ChangeGroupedSalePriceForm_Load);
            this.Controls.SetChildIndex(this.groupControl_ProductType, 0);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.groupControl_CalculateBy, 0);
            this.Controls.SetChildIndex(this.groupControl_ChangePriceType, 0);
            this.Controls.SetChildIndex(this.groupControl_ChangeMeghdarType, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_ProductType)).EndInit();
            this.groupControl_ProductType.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_SubGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_MainGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_ProductType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_CalculateBy)).EndInit();
            this.groupControl_CalculateBy.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_CalculateBy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_ChangePriceType)).EndInit();
            this.groupControl_ChangePriceType.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_ChangePriceType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_ChangeMeghdarType)).EndInit();
            this.groupControl_ChangeMeghdarType.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SalePrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PercentDiscount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_ChangeMeghdarType.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Designer-created controls. panelControl_Bottom and the two buttons are configured above
        /// but declared outside this listing.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.GroupControl groupControl_ProductType;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_SubGroup;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_MainGroup;
        private DevExpress.XtraEditors.RadioGroup radioGroup_ProductType;
        private DevExpress.XtraEditors.GroupControl groupControl_CalculateBy;
        private DevExpress.XtraEditors.RadioGroup radioGroup_CalculateBy;
        private DevExpress.XtraEditors.GroupControl groupControl_ChangePriceType;
        private DevExpress.XtraEditors.RadioGroup radioGroup_ChangePriceType;
        private DevExpress.XtraEditors.GroupControl groupControl_ChangeMeghdarType;
        private DevExpress.XtraEditors.RadioGroup radioGroup_ChangeMeghdarType;
        private DevExpress.XtraEditors.TextEdit textEdit_PercentDiscount;
        private TextEdit textEdit_SalePrice;

    }
}
