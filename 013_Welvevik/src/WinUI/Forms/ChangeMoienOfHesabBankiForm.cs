/*
 * Lets the user move a bank account to another Moien by building a new Sarfasl code and passing
 * it, with the old account, to BankAccountsDA.ChangeMoienOfHesab. The constructor shows the
 * account's current Sarfasl name and code read-only, binds the Moien lookup and preselects its
 * first row. Each time a Moien is chosen, its Sarfasl is reloaded by id and the combined Col+Moien
 * code and a proposed Tafzili code are shown. The confirm button asks for a Yes/No answer, then
 * checks the Tafzili code before any change is sent.
 */
using System;
using System.ComponentModel;
using System.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
namespace Welvevik.WinUI.Forms
{
    public class ChangeMoienOfHesabBankiForm : MySimpleBaseFixedForm
    {
        private BankAccountsDA m_BankAccountDA;
        private SarfaslDA m_SarfaslDA;
        /// <summary>
        /// The account passed to the constructor; its three code parts, joined, locate its current
        /// Sarfasl and it is handed back unchanged to ChangeMoienOfHesab.
        /// </summary>
        private BankAccountsDATA OldBankAccounts;
        /// <summary>
        /// Rebuilt on every confirmed click, so no values carry over from an earlier attempt.
        /// </summary>
        private SarfaslDATA NewSarfasl;
        private IContainer components;
        private TextEdit textEdit_SarfaslCode;
        private LabelControl labelControl_SarfaslCode;
        private TextEdit textEdit_HesabName;
        private LabelControl labelControl_HesabName;
        private LookUpEdit lookUpEdit_Moien;
        private LabelControl labelControl_Moien;
        private TextEdit textEdit_TafziliCode;
        private LabelControl labelControl_TafziliCode;
        private TextEdit textEdit_ColMoienCode;

        public ChangeMoienOfHesabBankiForm(BankAccountsDATA BankAccount_Data)
        {
            this.InitializeComponent();
            this.m_BankAccountDA = new BankAccountsDA();
            this.m_SarfaslDA = new SarfaslDA();
            this.Text = "تغییر معین حساب بانکی";
            this.OldBankAccounts = BankAccount_Data;
            // The parts are joined as plain strings, so Col_Code "102", Moien_Code "05" and
            // Tafziri_Code "0001" would give "102050001".
            string Sarfasl_Code = this.OldBankAccounts.Col_Code + this.OldBankAccounts.Moien_Code + this.OldBankAccounts.Tafzili_Code;
            SarfaslDATA tmp_OldSarfasl = m_SarfaslDA.GetSarfaslByCode(Sarfasl_Code);
            this.textEdit_HesabName.Text = tmp_OldSarfasl.SarfaslName;
            this.textEdit_SarfaslCode.Text = tmp_OldSarfasl.Col_Code + tmp_OldSarfasl.Moien_Code + tmp_OldSarfasl.Tafzili_Code;
            DataSet tmp_Ds_Moien = new DataSet();
            tmp_Ds_Moien = this.m_BankAccountDA.FindAllMoienHesabBanki("");
            // EditValue holds SarfaslId, not the shown name, so later code converts it with
            // Convert.ToInt32 to look the row up again.
            this.lookUpEdit_Moien.Properties.DataSource = tmp_Ds_Moien.Tables["Sarfasl"];
            this.lookUpEdit_Moien.Properties.DisplayMember = "SarfaslName";
            this.lookUpEdit_Moien.Properties.ValueMember = "SarfaslId";
            // With no rows, EditValue stays null and the confirm button only shows a message.
            if (tmp_Ds_Moien.Tables["Sarfasl"].Rows.Count > 0)
            {
                this.lookUpEdit_Moien.EditValue = tmp_Ds_Moien.Tables["Sarfasl"].Rows[0]["SarfaslId"];
            }
            tmp_Ds_Moien = null;
            // Fills the code boxes for the preselected row using the same steps as
            // lookUpEdit_Moien_EditValueChanged.
            if (this.lookUpEdit_Moien.EditValue != null)
            {
                SarfaslDATA tmp_Sarfasl = m_SarfaslDA.GetByIdByDapper(Convert.ToInt32(this.lookUpEdit_Moien.EditValue));
                if (tmp_Sarfasl != null)
                {
                    this.textEdit_ColMoienCode.Text = tmp_Sarfasl.Col_Code + tmp_Sarfasl.Moien_Code;
                    // The result of RetMaxTafziliCode is only a proposal; the box stays editable
                    // and its current text is what gets saved.
                    this.textEdit_TafziliCode.Text = m_SarfaslDA.RetMaxTafziliCode(tmp_Sarfasl.Col_Code, tmp_Sarfasl.Moien_Code);
                }
            }
        }

        private void ChangeMoienOfHesabBankiForm_Load(object sender, EventArgs e)
        {
            // The form is kept on top only when _Kit contains "TopMost" past its first character.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                this.TopMost = true;
            }
        }

        /// <summary>
        /// Columns are rebuilt from the bound table each time the popup opens, so the id column
        /// must be hidden and the caption set again every time.
        /// </summary>
        private void lookUpEdit_Moien_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit tmp_GLookUpEdit = sender as LookUpEdit;
            if (tmp_GLookUpEdit != null)
            {
                tmp_GLookUpEdit.Properties.PopulateColumns();
                tmp_GLookUpEdit.Properties.Columns["SarfaslId"].Visible = false;
                tmp_GLookUpEdit.Properties.Columns["SarfaslName"].Caption = "نام حساب";
            }
        }
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            if (this.lookUpEdit_Moien.EditValue != null)
            {
                if (XtraMessageBox.Show("کاربر گرامی : \nبا تغییر معین حساب بانکی مورد نظر ، همه سندهای مربوط به این حساب با سرفصل انتخاب شده تغییر می بابد \nآیا از تغییر معین حساب مربوطه اطمینان دارید ؟", " ", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                {
                    this.NewSarfasl = new SarfaslDATA();
                    // Exactly four characters after trimming are required; MaxLength 4 caps input,
                    // so "12" fails here.
                    if (this.textEdit_TafziliCode.Text.Trim().Length == 4)
                    {
                        SarfaslDATA tmp_Sarfasl = m_SarfaslDA.GetByIdByDapper(Convert.ToInt32(this.lookUpEdit_Moien.EditValue));
                        if (tmp_Sarfasl != null)
                        {
                            // Col_Code is always "102" rather than the selected row's Col_Code;
                            // only Moien_Code comes from the chosen Sarfasl.
                            this.NewSarfasl.Col_Code = "102";
                            this.NewSarfasl.Moien_Code = tmp_Sarfasl.Moien_Code;
                            this.NewSarfasl.Tafzili_Code = this.textEdit_TafziliCode.Text.Trim();
                            // The form neither closes nor reports success after this call.
                            m_BankAccountDA.ChangeMoienOfHesab(this.OldBankAccounts, this.NewSarfasl);
                        }
                        else
                        {
                            XtraMessageBox.Show(this, "معین انتخابی برای این حساب بانکی وجود ندارد");
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show(this, "تعداد ارقام کد تفضیلی باید چهار رقم باشد");
                    }
                }
            }
            else
            {
                XtraMessageBox.Show(this, "کاربر گرامی : \nلطفا ابتدا از قسمت سرفصلهای حسابداری ، در حساب کل بانکها ، یک حساب معین ایجاد نمایید ");
            }
        }
        private void lookUpEdit_Moien_EditValueChanging(object sender, ChangingEventArgs e)
        {
        }

        /// <summary>
        /// Clearing the selection hides and empties the Tafzili code; a new selection shows it and
        /// refills both code boxes from the database.
        /// </summary>
        private void lookUpEdit_Moien_EditValueChanged(object sender, EventArgs e)
        {
            if (this.lookUpEdit_Moien.EditValue != null)
            {
                this.textEdit_TafziliCode.Visible = true;
                this.textEdit_TafziliCode.Visible = true;
                SarfaslDATA tmp_Sarfasl = m_SarfaslDA.GetByIdByDapper(Convert.ToInt32(this.lookUpEdit_Moien.EditValue));
                if (tmp_Sarfasl != null)
                {
                    this.textEdit_ColMoienCode.Text = tmp_Sarfasl.Col_Code + tmp_Sarfasl.Moien_Code;
                    this.textEdit_TafziliCode.Text = m_SarfaslDA.RetMaxTafziliCode(tmp_Sarfasl.Col_Code, tmp_Sarfasl.Moien_Code);
                }
                else
                {
                    XtraMessageBox.Show(this, "معین انتخابی برای این حساب بانکی وجود ندارد");
                }
            }
            else
            {
                this.textEdit_TafziliCode.Visible = false;
                this.textEdit_TafziliCode.Visible = false;
                this.textEdit_TafziliCode.Text = "";
            }
        }

        /// <summary>
        /// Releases designer components before the base form disposes its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the confirm Click, the lookup's QueryPopUp, EditValueChanged
        /// and EditValueChanging, and the form's Load; the name and code boxes are read-only and
        /// only the Tafzili code can be typed.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChangeMoienOfHesabBankiForm));
            this.textEdit_SarfaslCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_SarfaslCode = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_HesabName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_HesabName = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEdit_Moien = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl_Moien = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_TafziliCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_TafziliCode = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_ColMoienCode = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SarfaslCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_HesabName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Moien.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_TafziliCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ColMoienCode.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 119);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl_Bottom.Size = new System.Drawing.Size(422, 57);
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
            // textEdit_SarfaslCode
            // 
            this.textEdit_SarfaslCode.EditValue = "";
            this.textEdit_SarfaslCode.Location = new System.Drawing.Point(98, 39);
            this.textEdit_SarfaslCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_SarfaslCode.Name = "textEdit_SarfaslCode";
            this.textEdit_SarfaslCode.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_SarfaslCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_SarfaslCode.Properties.Appearance.Options.UseFont = true;
            this.textEdit_SarfaslCode.Properties.MaxLength = 50;
            this.textEdit_SarfaslCode.Properties.ReadOnly = true;
            this.textEdit_SarfaslCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_SarfaslCode.Size = new System.Drawing.Size(159, 20);
            this.textEdit_SarfaslCode.TabIndex = 10;
            // 
            // labelControl_SarfaslCode
            // 
            this.labelControl_SarfaslCode.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_SarfaslCode.Appearance.Options.UseFont = true;
            this.labelControl_SarfaslCode.Location = new System.Drawing.Point(262, 41);
            this.labelControl_SarfaslCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_SarfaslCode.Name = "labelControl_SarfaslCode";
            this.labelControl_SarfaslCode.Size = new System.Drawing.Size(132, 13);
            this.labelControl_SarfaslCode.TabIndex = 9;
            this.labelControl_SarfaslCode.Text = "کد حسابداری حساب بانکی :";
            // 
            // textEdit_HesabName
            // 
            this.textEdit_HesabName.EditValue = "";
            this.textEdit_HesabName.Location = new System.Drawing.Point(10, 19);
            this.textEdit_HesabName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_HesabName.Name = "textEdit_HesabName";
            this.textEdit_HesabName.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_HesabName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_HesabName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_HesabName.Properties.MaxLength = 50;
            this.textEdit_HesabName.Properties.ReadOnly = true;
            this.textEdit_HesabName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textEdit_HesabName.Size = new System.Drawing.Size(247, 20);
            this.textEdit_HesabName.TabIndex = 12;
            // 
            // labelControl_HesabName
            // 
            this.labelControl_HesabName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_HesabName.Appearance.Options.UseFont = true;
            this.labelControl_HesabName.Location = new System.Drawing.Point(262, 21);
            this.labelControl_HesabName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_HesabName.Name = "labelControl_HesabName";
            this.labelControl_HesabName.Size = new System.Drawing.Size(83, 13);
            this.labelControl_HesabName.TabIndex = 11;
            this.labelControl_HesabName.Text = "نام حساب بانکی :";
            // 
            // lookUpEdit_Moien
            // 
            this.lookUpEdit_Moien.Location = new System.Drawing.Point(91, 62);
            this.lookUpEdit_Moien.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_Moien.Name = "lookUpEdit_Moien";
            this.lookUpEdit_Moien.Parmida_ActivePlusMultiKeys = false;
            this.lookUpEdit_Moien.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_Moien.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_Moien.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_Moien.Properties.NullText = "[EditValue is null]";
            this.lookUpEdit_Moien.Size = new System.Drawing.Size(166, 20);
            this.lookUpEdit_Moien.TabIndex = 22;
            this.lookUpEdit_Moien.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_Moien_QueryPopUp);
            this.lookUpEdit_Moien.EditValueChanged += new System.EventHandler(this.lookUpEdit_Moien_EditValueChanged);
            this.lookUpEdit_Moien.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.lookUpEdit_Moien_EditValueChanging);
            // 
            // labelControl_Moien
            // 
            this.labelControl_Moien.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Moien.Appearance.Options.UseFont = true;
            this.labelControl_Moien.Location = new System.Drawing.Point(262, 64);
            this.labelControl_Moien.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Moien.Name = "labelControl_Moien";
            this.labelControl_Moien.Size = new System.Drawing.Size(60, 13);
            this.labelControl_Moien.TabIndex = 23;
            this.labelControl_Moien.Text = "معین مرتبط :";
            // 
            // textEdit_TafziliCode
            // 
            this.textEdit_TafziliCode.EditValue = "";
            this.textEdit_TafziliCode.Location = new System.Drawing.Point(189, 84);
            this.textEdit_TafziliCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_TafziliCode.Name = "textEdit_TafziliCode";
            this.textEdit_TafziliCode.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_TafziliCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_TafziliCode.Properties.Appearance.Options.UseFont = true;
            this.textEdit_TafziliCode.Properties.MaxLength = 4;
            this.textEdit_TafziliCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_TafziliCode.Size = new System.Drawing.Size(69, 20);
            this.textEdit_TafziliCode.TabIndex = 24;
            // 
            // labelControl_TafziliCode
            // 
            this.labelControl_TafziliCode.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_TafziliCode.Appearance.Options.UseFont = true;
            this.labelControl_TafziliCode.Location = new System.Drawing.Point(262, 87);
            this.labelControl_TafziliCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_TafziliCode.Name = "labelControl_TafziliCode";
            this.labelControl_TafziliCode.Size = new System.Drawing.Size(58, 13);
            this.labelControl_TafziliCode.TabIndex = 25;
            this.labelControl_TafziliCode.Text = "کد تفضیلی :";
            // 
            // textEdit_ColMoienCode
            // 
            this.textEdit_ColMoienCode.EditValue = "";
            this.textEdit_ColMoienCode.Location = new System.Drawing.Point(91, 84);
            this.textEdit_ColMoienCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_ColMoienCode.Name = "textEdit_ColMoienCode";
            this.textEdit_ColMoienCode.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_ColMoienCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_ColMoienCode.Properties.Appearance.Options.UseFont = true;
            this.textEdit_ColMoienCode.Properties.ReadOnly = true;
            this.textEdit_ColMoienCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_ColMoienCode.Size = new System.Drawing.Size(93, 20);
            this.textEdit_ColMoienCode.TabIndex = 26;
            // 
            // ChangeMoienOfHesabBankiForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(422, 176);
            this.Controls.Add(this.textEdit_ColMoienCode);
            this.Controls.Add(this.labelControl_TafziliCode);
            this.Controls.Add(this.textEdit_TafziliCode);
            this.Controls.Add(this.lookUpEdit_Moien);
            this.Controls.Add(this.labelControl_Moien);
            this.Controls.Add(this.textEdit_HesabName);
            this.Controls.Add(this.labelControl_HesabName);
            this.Controls.Add(this.textEdit_SarfaslCode);
            this.Controls.Add(this.labelControl_SarfaslCode);
            this.Name = "ChangeMoienOfHesabBankiForm";
            this.Text = "ChangeMoienOfHesabBankiForm";
            this.Load += new System.EventHandler(this.ChangeMoienOfHesabBankiForm_Load);
            this.Controls.SetChildIndex(this.labelControl_SarfaslCode, 0);
            this.Controls.SetChildIndex(this.textEdit_SarfaslCode, 0);
            this.Controls.SetChildIndex(this.labelControl_HesabName, 0);
            this.Controls.SetChildIndex(this.textEdit_HesabName, 0);
            this.Controls.SetChildIndex(this.labelControl_Moien, 0);
            this.Controls.SetChildIndex(this.lookUpEdit_Moien, 0);
            this.Controls.SetChildIndex(this.textEdit_TafziliCode, 0);
            this.Controls.SetChildIndex(this.labelControl_TafziliCode, 0);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.textEdit_ColMoienCode, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SarfaslCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_HesabName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Moien.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_TafziliCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ColMoienCode.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
