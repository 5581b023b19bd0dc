using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;

namespace Welvevik.WinUI.Forms
{
    /// <summary>
    /// The chart of accounts of the simple editions: a new heading is added under a chosen col or
    /// moien heading, takes its nature (Eccense_GroupId) from it and the next free code at its
    /// level.
    /// </summary>
    public class SarfaslSimpleForm : MySimpleBaseFixedForm
    {
        private SarfaslDA m_SarfaslDA;
        private bool _ERROR = false;

        private IContainer components;
        private LookUpEdit lookUpEdit_Parent;
        private LabelControl labelControl_Parent;
        private TextEdit textEdit_SarfaslName;
        private LabelControl labelControl_SarfaslName;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;

        public SarfaslSimpleForm()
        {
            InitializeComponent();
            this.Text = "سرفصل حسابها";

            m_SarfaslDA = new SarfaslDA();
            // Only col and moien headings can hold sub-headings.
            lookUpEdit_Parent.Properties.DataSource = m_SarfaslDA.FindSarfaslNameWithCodeByDapper(" WHERE Tafzili_Code = '' ORDER BY SarfaslCode");
            lookUpEdit_Parent.Properties.DisplayMember = "SarfaslNameWithCode";
            lookUpEdit_Parent.Properties.ValueMember = "SarfaslId";
            textEdit_SarfaslName.Select();
        }

        #region FORM EVENTS

        private void SarfaslSimpleForm_Load(object sender, EventArgs e)
        {
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0) TopMost = true;
        }

        private void SarfaslSimpleForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = _ERROR;
            _ERROR = false;
        }

        #endregion

        #region CONTROL EVENTS

        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            _ERROR = false;

            if (textEdit_SarfaslName.Text.Trim() == "")
            {
                dxErrorProvider1.SetError(textEdit_SarfaslName, "لطفا نام سرفصل را وارد نمایید");
                _ERROR = true;
                return;
            }

            if (lookUpEdit_Parent.EditValue == null || lookUpEdit_Parent.EditValue == DBNull.Value)
            {
                dxErrorProvider1.SetError(lookUpEdit_Parent, "لطفا سرفصل بالاتر را انتخاب نمایید");
                _ERROR = true;
                return;
            }

            var parentIsMoien = false;
            var sarfasl = new SarfaslDATA
            {
                SarfaslName = textEdit_SarfaslName.Text.Trim(),
                Col_Code = "",
                Moien_Code = "",
                Tafzili_Code = "",
                CanDelete = true,
                Description = ""
            };

            {
                var parent = m_SarfaslDA.GetByIdByDapper(Convert.ToInt32(lookUpEdit_Parent.EditValue));
                parentIsMoien = parent.Moien_Code != "";
                sarfasl.Col_Code = parent.Col_Code;
                sarfasl.Eccense_GroupId = parent.Eccense_GroupId;
                sarfasl.GroupsId = parent.GroupsId;
                if (parent.Moien_Code == "")
                    sarfasl.Moien_Code = m_SarfaslDA.RetMaxMoienCode(parent.Col_Code);
                else
                {
                    sarfasl.Moien_Code = parent.Moien_Code;
                    sarfasl.Tafzili_Code = m_SarfaslDA.RetMaxTafziliCode(parent.Col_Code, parent.Moien_Code);
                }
            }

            // An empty code means the level is full (or the code could not be read).
            if (sarfasl.Moien_Code == "" || (sarfasl.Tafzili_Code == "" && parentIsMoien))
            {
                XtraMessageBox.Show(this, "کد جدیدی برای این سطح وجود ندارد", " ");
                _ERROR = true;
                return;
            }

            sarfasl.SarfaslCode = sarfasl.Col_Code + sarfasl.Moien_Code + sarfasl.Tafzili_Code;
            m_SarfaslDA.Insert(sarfasl);
        }

        private void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {
            _ERROR = false;
        }

        #endregion

        #region DESIGNER

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SarfaslSimpleForm));
            this.lookUpEdit_Parent = new LookUpEdit();
            this.labelControl_Parent = new LabelControl();
            this.textEdit_SarfaslName = new TextEdit();
            this.labelControl_SarfaslName = new LabelControl();
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            ((ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((ISupportInitialize)(this.lookUpEdit_Parent.Properties)).BeginInit();
            ((ISupportInitialize)(this.textEdit_SarfaslName.Properties)).BeginInit();
            ((ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new Point(0, 102);
            this.panelControl_Bottom.Size = new Size(585, 53);
            // 
            // simpleButton_Enseraf
            // 
            this.simpleButton_Enseraf.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Enseraf.Appearance.Options.UseFont = true;
            this.simpleButton_Enseraf.ImageOptions.Image = ((Image)(resources.GetObject("simpleButton_Enseraf.ImageOptions.Image")));
            this.simpleButton_Enseraf.Click += new EventHandler(this.simpleButton_Enseraf_Click);
            // 
            // simpleButton_Taeed
            // 
            this.simpleButton_Taeed.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Taeed.Appearance.Options.UseFont = true;
            this.simpleButton_Taeed.ImageOptions.Image = ((Image)(resources.GetObject("simpleButton_Taeed.ImageOptions.Image")));
            this.simpleButton_Taeed.Click += new EventHandler(this.simpleButton_Taeed_Click);
            // 
            // lookUpEdit_Parent
            // 
            this.lookUpEdit_Parent.Location = new Point(14, 22);
            this.lookUpEdit_Parent.Name = "lookUpEdit_Parent";
            this.lookUpEdit_Parent.Properties.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_Parent.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_Parent.Properties.NullText = "";
            this.lookUpEdit_Parent.Size = new Size(465, 20);
            this.lookUpEdit_Parent.TabIndex = 1;
            // 
            // labelControl_Parent
            // 
            this.labelControl_Parent.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Parent.Appearance.Options.UseFont = true;
            this.labelControl_Parent.Location = new Point(484, 24);
            this.labelControl_Parent.Name = "labelControl_Parent";
            this.labelControl_Parent.Size = new Size(91, 13);
            this.labelControl_Parent.TabIndex = 0;
            this.labelControl_Parent.Text = "سرفصل بالاتر :";
            // 
            // textEdit_SarfaslName
            // 
            this.textEdit_SarfaslName.Location = new Point(14, 56);
            this.textEdit_SarfaslName.Name = "textEdit_SarfaslName";
            this.textEdit_SarfaslName.Properties.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_SarfaslName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_SarfaslName.Properties.MaxLength = 60;
            this.textEdit_SarfaslName.Size = new Size(465, 20);
            this.textEdit_SarfaslName.TabIndex = 3;
            // 
            // labelControl_SarfaslName
            // 
            this.labelControl_SarfaslName.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_SarfaslName.Appearance.Options.UseFont = true;
            this.labelControl_SarfaslName.Location = new Point(484, 58);
            this.labelControl_SarfaslName.Name = "labelControl_SarfaslName";
            this.labelControl_SarfaslName.Size = new Size(91, 13);
            this.labelControl_SarfaslName.TabIndex = 2;
            this.labelControl_SarfaslName.Text = "نام سرفصل :";
            // 
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ContainerControl = this;
            // 
            // SarfaslSimpleForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(585, 155);
            this.Controls.Add(this.lookUpEdit_Parent);
            this.Controls.Add(this.labelControl_Parent);
            this.Controls.Add(this.textEdit_SarfaslName);
            this.Controls.Add(this.labelControl_SarfaslName);
            this.Name = "SarfaslSimpleForm";
            this.Text = "SarfaslSimpleForm";
            this.FormClosing += new FormClosingEventHandler(this.SarfaslSimpleForm_FormClosing);
            this.Load += new EventHandler(this.SarfaslSimpleForm_Load);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.labelControl_SarfaslName, 0);
            this.Controls.SetChildIndex(this.textEdit_SarfaslName, 0);
            this.Controls.SetChildIndex(this.labelControl_Parent, 0);
            this.Controls.SetChildIndex(this.lookUpEdit_Parent, 0);
            ((ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((ISupportInitialize)(this.lookUpEdit_Parent.Properties)).EndInit();
            ((ISupportInitialize)(this.textEdit_SarfaslName.Properties)).EndInit();
            ((ISupportInitialize)(this.dxErrorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
