/*
 * Lets the user pick another database from the list and shows the description stored for it. The
 * constructor fills the combo box, leaving out the database that is currently open, and preselects
 * the first entry. Each change of selection looks up that name again and refreshes the read-only
 * description box. The confirm click copies the chosen name and its description into public fields
 * for the caller to read. If no other database is listed, the confirm button is disabled.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Welvevik.WinUI.Forms
{
    public class SelectDatabaseForTransferAsnadForm : MySimpleBaseFixedForm
    {
        private MODEL.DA.DataBaseDA m_DataBaseDA;
        /// <summary>
        /// Holds the last record looked up by name; only its DatabaseDesc is read.
        /// </summary>
        private MODEL.DATA.Alias_PracticeDATA myAlias;

        public string myDataBase;
        /// <summary>
        /// Static, so the value outlives this form and is shared by all instances. Each confirm
        /// overwrites it.
        /// </summary>
        public static string myMoshakhaseh;

        private System.ComponentModel.IContainer components;
        private LabelControl labelControl_ThisYearDBName;
        private LabelControl labelControl_ThisYearCompanyName;
        private TextEdit textEdit_ThisYearCompanyName;
        private ComboBoxEdit comboBoxEdit_ThisYear;

        public SelectDatabaseForTransferAsnadForm(int type)
        {
            InitializeComponent();
            m_DataBaseDA = new MODEL.DA.DataBaseDA();
            myAlias = new MODEL.DATA.Alias_PracticeDATA();

            // The type only picks the title: 1 gets its own text, and 0 and every other value get
            // the same text. This runs after InitializeComponent, so it replaces the designer
            // title.
            switch (type)
            {
                case 0:
                    Text = "انتخاب بانک اطلاعاتی جهت انتقال اسناد انتخاب شده";                    
                    break;
                case 1:
                    Text = "انتخاب بانک اطلاعاتی جهت بروزرسانی شناسه کالا/خدمات و شناسه واحد سنجش";
                    break;
                default:
                    Text = "انتخاب بانک اطلاعاتی جهت انتقال اسناد انتخاب شده";
                    break;
            }
            
            var listOfDatabases = m_DataBaseDA.GetmyDBList();
            for (var i = 0; i < listOfDatabases.Count; i++)
            {
                // The cap counts list positions, including the skipped current database. For
                // example, with FewWelvevik = 3 and the current database at index 1, only two
                // entries are offered.
                if (i == SplashForm.FewWelvevik) break;
                if (listOfDatabases[i] == SplashForm.myDataBase) continue;
                comboBoxEdit_ThisYear.Properties.Items.Add(listOfDatabases[i]);
            }
            // The description is fetched for entry 0 directly, so the box is filled even before
            // any selection-change event.
            if (comboBoxEdit_ThisYear.Properties.Items.Count > 0)
            {
                comboBoxEdit_ThisYear.SelectedIndex = 0;
                myAlias = m_DataBaseDA.GetByDbName(comboBoxEdit_ThisYear.Properties.Items[0].ToString());
                textEdit_ThisYearCompanyName.Text = myAlias.DatabaseDesc;
            }
            else
            {
                // With an empty list the confirm button is disabled, so myDataBase and
                // myMoshakhaseh never get assigned from this form.
                simpleButton_Taeed.Enabled = false;
            }

        }

        private void SelectDatabaseForTransferAsnadForm_Load(object sender, EventArgs e)
        {

        }

        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            myDataBase = comboBoxEdit_ThisYear.Text;
            // The description comes from the text box, so it is whatever the last lookup wrote
            // there.
            myMoshakhaseh = textEdit_ThisYearCompanyName.Text;
        }

        private void comboBoxEdit_ThisYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Looks up the name shown in the combo box, which matches the selected item because
            // the text editor is hidden and typing is not possible.
            myAlias = m_DataBaseDA.GetByDbName(comboBoxEdit_ThisYear.Text);
            textEdit_ThisYearCompanyName.Text = myAlias.DatabaseDesc;
        }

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
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectDatabaseForTransferAsnadForm));
            labelControl_ThisYearDBName = new LabelControl();
            labelControl_ThisYearCompanyName = new LabelControl();
            textEdit_ThisYearCompanyName = new TextEdit();
            comboBoxEdit_ThisYear = new ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)panelControl_Bottom).BeginInit();
            panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)textEdit_ThisYearCompanyName.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)comboBoxEdit_ThisYear.Properties).BeginInit();
            SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            panelControl_Bottom.Location = new System.Drawing.Point(0, 195);
            panelControl_Bottom.Size = new System.Drawing.Size(403, 57);
            // 
            // simpleButton_Enseraf
            // 
            simpleButton_Enseraf.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            simpleButton_Enseraf.Appearance.Options.UseFont = true;
            simpleButton_Enseraf.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("simpleButton_Enseraf.ImageOptions.Image");
            // 
            // simpleButton_Taeed
            // 
            simpleButton_Taeed.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            simpleButton_Taeed.Appearance.Options.UseFont = true;
            simpleButton_Taeed.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("simpleButton_Taeed.ImageOptions.Image");
            simpleButton_Taeed.Click += new EventHandler(simpleButton_Taeed_Click);
            // 
            // labelControl_ThisYearDBName
            // 
            labelControl_ThisYearDBName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            labelControl_ThisYearDBName.Appearance.Options.UseFont = true;
            labelControl_ThisYearDBName.Location = new System.Drawing.Point(244, 52);
            labelControl_ThisYearDBName.Margin = new Padding(3, 2, 3, 2);
            labelControl_ThisYearDBName.Name = "labelControl_ThisYearDBName";
            labelControl_ThisYearDBName.Size = new System.Drawing.Size(88, 13);
            labelControl_ThisYearDBName.TabIndex = 11;
            labelControl_ThisYearDBName.Text = "نام بانک اطلاعاتی :";
            // 
            // labelControl_ThisYearCompanyName
            // 
            labelControl_ThisYearCompanyName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            labelControl_ThisYearCompanyName.Appearance.Options.UseFont = true;
            labelControl_ThisYearCompanyName.Location = new System.Drawing.Point(244, 76);
            labelControl_ThisYearCompanyName.Margin = new Padding(3, 2, 3, 2);
            labelControl_ThisYearCompanyName.Name = "labelControl_ThisYearCompanyName";
            labelControl_ThisYearCompanyName.Size = new System.Drawing.Size(54, 13);
            labelControl_ThisYearCompanyName.TabIndex = 10;
            labelControl_ThisYearCompanyName.Text = "نام شرکت :";
            // 
            // textEdit_ThisYearCompanyName
            // 
            textEdit_ThisYearCompanyName.Enabled = false;
            textEdit_ThisYearCompanyName.Location = new System.Drawing.Point(50, 74);
            textEdit_ThisYearCompanyName.Margin = new Padding(3, 2, 3, 2);
            textEdit_ThisYearCompanyName.Name = "textEdit_ThisYearCompanyName";
            textEdit_ThisYearCompanyName.Parmida_ActivePlusMultiKeys = false;
            textEdit_ThisYearCompanyName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            textEdit_ThisYearCompanyName.Properties.Appearance.Options.UseFont = true;
            textEdit_ThisYearCompanyName.Size = new System.Drawing.Size(189, 20);
            textEdit_ThisYearCompanyName.TabIndex = 9;
            // 
            // comboBoxEdit_ThisYear
            // 
            comboBoxEdit_ThisYear.Location = new System.Drawing.Point(50, 50);
            comboBoxEdit_ThisYear.Margin = new Padding(3, 2, 3, 2);
            comboBoxEdit_ThisYear.Name = "comboBoxEdit_ThisYear";
            comboBoxEdit_ThisYear.Parmida_ActivePlusMultiKeys = false;
            comboBoxEdit_ThisYear.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            comboBoxEdit_ThisYear.Properties.Appearance.Options.UseFont = true;
            comboBoxEdit_ThisYear.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            comboBoxEdit_ThisYear.Properties.AppearanceDropDown.Options.UseFont = true;
            comboBoxEdit_ThisYear.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            comboBoxEdit_ThisYear.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            comboBoxEdit_ThisYear.Size = new System.Drawing.Size(189, 20);
            comboBoxEdit_ThisYear.TabIndex = 8;
            comboBoxEdit_ThisYear.SelectedIndexChanged += new EventHandler(comboBoxEdit_ThisYear_SelectedIndexChanged);
            // 
            // SelectDatabaseForTransferAsnadForm
            // 
            Appearance.Options.UseFont = true;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(403, 252);
            Controls.Add(labelControl_ThisYearDBName);
            Controls.Add(labelControl_ThisYearCompanyName);
            Controls.Add(textEdit_ThisYearCompanyName);
            Controls.Add(comboBoxEdit_ThisYear);
            Name = "SelectDatabaseForTransferAsnadForm";
            Text = "SelectDatabaseForTransferAsnadForm";
            Load += new EventHandler(SelectDatabaseForTransferAsnadForm_Load);
            Controls.SetChildIndex(panelControl_Bottom, 0);
            Controls.SetChildIndex(comboBoxEdit_ThisYear, 0);
            Controls.SetChildIndex(textEdit_ThisYearCompanyName, 0);
            Controls.SetChildIndex(labelControl_ThisYearCompanyName, 0);
            Controls.SetChildIndex(labelControl_ThisYearDBName, 0);
            ((System.ComponentModel.ISupportInitialize)panelControl_Bottom).EndInit();
            panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)textEdit_ThisYearCompanyName.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)comboBoxEdit_ThisYear.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
