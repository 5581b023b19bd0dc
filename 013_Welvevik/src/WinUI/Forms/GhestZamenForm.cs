/*
 * Lets the user pick a Zamen customer and, optionally, a Moarref customer from lookup lists filled
 * through CustomerDA, then packs the choice into a GhestZamenDATA. The constructor loads the Zamen
 * list and preselects its first entry. The checkbox loads or clears the Moarref list. Each popup
 * rebuilds its columns before opening. The confirm click reads both lookups' selected ids, fetches
 * the full customer records by id and stores the result in the public myZamen field.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DATA;

namespace Welvevik.WinUI.Forms
{
    public class GhestZamenForm : MySimpleBaseFixedForm
    {
        private CustomerDA m_CustomerDA;
        /// <summary>
        /// Stays null until a confirm click runs with a Zamen value selected; each later click
        /// replaces it with a new object.
        /// </summary>
        public GhestZamenDATA myZamen;

        private IContainer components;
        private LabelControl labelControl_Zamen;
        private LookUpEdit lookUpEdit_Zamen;
        private LookUpEdit lookUpEdit_Moarref;
        private CheckEdit checkEdit_Moarref;

        public GhestZamenForm()
        {
            InitializeComponent();
            m_CustomerDA = new CustomerDA();
            Text = "ضامن و معرف قسط";
            // When the list is empty, EditValue stays null and the confirm click then returns
            // without building myZamen.
            var lstCustomer = m_CustomerDA.FindAllCustomerByDapper(" ");
            lookUpEdit_Zamen.Properties.DataSource = lstCustomer;
            lookUpEdit_Zamen.Properties.DisplayMember = "CustomerName";
            lookUpEdit_Zamen.Properties.ValueMember = "CustomerId";
            if (lstCustomer.Count > 0)
            {
                lookUpEdit_Zamen.EditValue = lstCustomer[0].CustomerId;
            }

            // The Moarref lookup starts disabled and empty; only the checkbox handler fills it.
            lookUpEdit_Moarref.Enabled = false;
        }

        private void GhestZamenForm_Load(object sender, EventArgs e)
        {
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                this.TopMost = true;
            }
        }

        private void checkEdit_Moarref_CheckedChanged(object sender, EventArgs e)
        {
            lookUpEdit_Moarref.Enabled = checkEdit_Moarref.Checked;
            if (checkEdit_Moarref.Checked)
            {
                // Each time the box is checked, the list is queried again and the first entry is
                // preselected.
                var lstCustomer = m_CustomerDA.FindAllCustomerByDapper(" ");
                lookUpEdit_Moarref.Properties.DataSource = lstCustomer;
                lookUpEdit_Moarref.Properties.DisplayMember = "CustomerName";
                lookUpEdit_Moarref.Properties.ValueMember = "CustomerId";
                if (lstCustomer.Count > 0)
                {
                    lookUpEdit_Moarref.EditValue = lstCustomer[0].CustomerId;
                }
            }
            else
            {
                // Clearing both keeps an unchecked box from leaving a stale Moarref id behind.
                lookUpEdit_Moarref.Properties.DataSource = null;
                lookUpEdit_Moarref.EditValue = null;
            }
        }

        private void lookUpEdit_Zamen_QueryPopUp(object sender, CancelEventArgs e)
        {
            var lookup = sender as LookUpEdit;
            if (lookup != null)
            {
                // Columns are rebuilt from the current data source on every popup, so the hidden
                // id column and caption must be set again each time.
                lookup.Properties.PopulateColumns();
                lookup.Properties.Columns["CustomerId"].Visible = false;
                lookup.Properties.Columns["CustomerName"].Caption = "نام ضامن";
            }
        }

        private void lookUpEdit_Moarref_QueryPopUp(object sender, CancelEventArgs e)
        {
            var lookup = sender as LookUpEdit;
            if (lookup != null)
            {
                lookup.Properties.PopulateColumns();
                lookup.Properties.Columns["CustomerId"].Visible = false;
                lookup.Properties.Columns["CustomerName"].Caption = "نام معرف";
            }
        }

        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            if (lookUpEdit_Zamen.EditValue == null)
            {
                return;
            }

            // EditValue holds a CustomerId, because ValueMember is set to that column.
            myZamen = new GhestZamenDATA { ZamenId = Convert.ToInt32(lookUpEdit_Zamen.EditValue) };
            myZamen.TheZamen = m_CustomerDA.GetByIdByDapper(myZamen.ZamenId);
            // If the box is unchecked or nothing is selected, MoarefId and TheMoaref keep the
            // defaults of the new object.
            if (checkEdit_Moarref.Checked)
            {
                if (lookUpEdit_Moarref.EditValue != null)
                {
                    myZamen.MoarefId = Convert.ToInt32(lookUpEdit_Moarref.EditValue);
                    myZamen.TheMoaref = m_CustomerDA.GetByIdByDapper(myZamen.MoarefId);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// panelControl_Bottom and the two buttons come from the base form. Only their appearance
        /// is set here, plus the confirm Click, popup, checkbox and Load handlers.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(GhestZamenForm));
            labelControl_Zamen = new LabelControl();
            lookUpEdit_Zamen = new LookUpEdit();
            lookUpEdit_Moarref = new LookUpEdit();
            checkEdit_Moarref = new CheckEdit();
            ((ISupportInitialize)panelControl_Bottom).BeginInit();
            panelControl_Bottom.SuspendLayout();
            ((ISupportInitialize)lookUpEdit_Zamen.Properties).BeginInit();
            ((ISupportInitialize)lookUpEdit_Moarref.Properties).BeginInit();
            ((ISupportInitialize)checkEdit_Moarref.Properties).BeginInit();
            SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            panelControl_Bottom.Location = new Point(0, 93);
            panelControl_Bottom.Margin = new Padding(3, 4, 3, 4);
            panelControl_Bottom.Size = new Size(362, 50);
            // 
            // simpleButton_Enseraf
            // 
            simpleButton_Enseraf.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            simpleButton_Enseraf.Appearance.Options.UseFont = true;
            simpleButton_Enseraf.ImageOptions.Image = (Image)resources.GetObject("simpleButton_Enseraf.ImageOptions.Image");
            // 
            // simpleButton_Taeed
            // 
            simpleButton_Taeed.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            simpleButton_Taeed.Appearance.Options.UseFont = true;
            simpleButton_Taeed.ImageOptions.Image = (Image)resources.GetObject("simpleButton_Taeed.ImageOptions.Image");
            simpleButton_Taeed.Click += new EventHandler(simpleButton_Taeed_Click);
            // 
            // labelControl_Zamen
            // 
            labelControl_Zamen.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            labelControl_Zamen.Appearance.Options.UseFont = true;
            labelControl_Zamen.Location = new Point(260, 24);
            labelControl_Zamen.Margin = new Padding(3, 2, 3, 2);
            labelControl_Zamen.Name = "labelControl_Zamen";
            labelControl_Zamen.Size = new Size(33, 13);
            labelControl_Zamen.TabIndex = 204;
            labelControl_Zamen.Text = "ضامن :";
            // 
            // lookUpEdit_Zamen
            // 
            lookUpEdit_Zamen.Location = new Point(66, 22);
            lookUpEdit_Zamen.Margin = new Padding(3, 2, 3, 2);
            lookUpEdit_Zamen.Name = "lookUpEdit_Zamen";
            lookUpEdit_Zamen.Parmida_ActivePlusMultiKeys = false;
            lookUpEdit_Zamen.Properties.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lookUpEdit_Zamen.Properties.Appearance.Options.UseFont = true;
            lookUpEdit_Zamen.Properties.AppearanceDropDown.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lookUpEdit_Zamen.Properties.AppearanceDropDown.Options.UseFont = true;
            lookUpEdit_Zamen.Properties.AppearanceDropDownHeader.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lookUpEdit_Zamen.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            lookUpEdit_Zamen.Properties.AppearanceDropDownHeader.Options.UseTextOptions = true;
            lookUpEdit_Zamen.Properties.AppearanceDropDownHeader.TextOptions.HAlignment = HorzAlignment.Center;
            lookUpEdit_Zamen.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            lookUpEdit_Zamen.Properties.DropDownItemHeight = 30;
            lookUpEdit_Zamen.Properties.PopupFilterMode = PopupFilterMode.StartsWith;
            lookUpEdit_Zamen.Size = new Size(189, 20);
            lookUpEdit_Zamen.TabIndex = 203;
            lookUpEdit_Zamen.QueryPopUp += new CancelEventHandler(lookUpEdit_Zamen_QueryPopUp);
            // 
            // lookUpEdit_Moarref
            // 
            lookUpEdit_Moarref.Location = new Point(66, 45);
            lookUpEdit_Moarref.Margin = new Padding(3, 2, 3, 2);
            lookUpEdit_Moarref.Name = "lookUpEdit_Moarref";
            lookUpEdit_Moarref.Parmida_ActivePlusMultiKeys = false;
            lookUpEdit_Moarref.Properties.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lookUpEdit_Moarref.Properties.Appearance.Options.UseFont = true;
            lookUpEdit_Moarref.Properties.AppearanceDropDown.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lookUpEdit_Moarref.Properties.AppearanceDropDown.Options.UseFont = true;
            lookUpEdit_Moarref.Properties.AppearanceDropDownHeader.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lookUpEdit_Moarref.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            lookUpEdit_Moarref.Properties.AppearanceDropDownHeader.Options.UseTextOptions = true;
            lookUpEdit_Moarref.Properties.AppearanceDropDownHeader.TextOptions.HAlignment = HorzAlignment.Center;
            lookUpEdit_Moarref.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            lookUpEdit_Moarref.Properties.DropDownItemHeight = 30;
            lookUpEdit_Moarref.Properties.PopupFilterMode = PopupFilterMode.StartsWith;
            lookUpEdit_Moarref.Size = new Size(189, 20);
            lookUpEdit_Moarref.TabIndex = 206;
            lookUpEdit_Moarref.QueryPopUp += new CancelEventHandler(lookUpEdit_Moarref_QueryPopUp);
            // 
            // checkEdit_Moarref
            // 
            checkEdit_Moarref.Location = new Point(260, 46);
            checkEdit_Moarref.Margin = new Padding(3, 2, 3, 2);
            checkEdit_Moarref.Name = "checkEdit_Moarref";
            checkEdit_Moarref.Parmida_ActivePlusMultiKeys = true;
            checkEdit_Moarref.Properties.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            checkEdit_Moarref.Properties.Appearance.Options.UseFont = true;
            checkEdit_Moarref.Properties.AutoWidth = true;
            checkEdit_Moarref.Properties.Caption = "معرف";
            checkEdit_Moarref.Size = new Size(49, 19);
            checkEdit_Moarref.TabIndex = 205;
            checkEdit_Moarref.CheckedChanged += new EventHandler(checkEdit_Moarref_CheckedChanged);
            // 
            // GhestZamenForm
            // 
            Appearance.Options.UseFont = true;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(362, 143);
            Controls.Add(lookUpEdit_Moarref);
            Controls.Add(checkEdit_Moarref);
            Controls.Add(labelControl_Zamen);
            Controls.Add(lookUpEdit_Zamen);
            Name = "GhestZamenForm";
            Text = "GhestZamenForm";
            Load += new EventHandler(GhestZamenForm_Load);
            Controls.SetChildIndex(panelControl_Bottom, 0);
            Controls.SetChildIndex(lookUpEdit_Zamen, 0);
            Controls.SetChildIndex(labelControl_Zamen, 0);
            Controls.SetChildIndex(checkEdit_Moarref, 0);
            Controls.SetChildIndex(lookUpEdit_Moarref, 0);
            ((ISupportInitialize)panelControl_Bottom).EndInit();
            panelControl_Bottom.ResumeLayout(false);
            ((ISupportInitialize)lookUpEdit_Zamen.Properties).EndInit();
            ((ISupportInitialize)lookUpEdit_Moarref.Properties).EndInit();
            ((ISupportInitialize)checkEdit_Moarref.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
