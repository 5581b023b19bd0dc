using System;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    /// <summary>
    /// Sizable form with the bottom panel holding the confirm (Taeed, answers OK) and cancel
    /// (Enseraf, answers Cancel and closes) buttons; the derived forms add their own controls to
    /// the panel and wire the buttons they handle (a modal dialog closes through the answers).
    /// </summary>
    public class MySimpleBasedSizableForm : MySimpleBasedSizableNoButtonForm
    {
        protected DevExpress.XtraEditors.PanelControl panelControl_Bottom;
        protected DevExpress.XtraEditors.SimpleButton simpleButton_Taeed;
        protected DevExpress.XtraEditors.SimpleButton simpleButton_Enseraf;

        public MySimpleBasedSizableForm()
        {
            this.panelControl_Bottom = new DevExpress.XtraEditors.PanelControl();
            this.simpleButton_Taeed = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Enseraf = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.panelControl_Bottom.Dock = DockStyle.Bottom;
            this.panelControl_Bottom.Name = "panelControl_Bottom";
            this.panelControl_Bottom.Size = new System.Drawing.Size(600, 56);
            this.panelControl_Bottom.Controls.Add(this.simpleButton_Taeed);
            this.panelControl_Bottom.Controls.Add(this.simpleButton_Enseraf);
            this.simpleButton_Taeed.DialogResult = DialogResult.OK;
            this.simpleButton_Taeed.Location = new System.Drawing.Point(5, 6);
            this.simpleButton_Taeed.Name = "simpleButton_Taeed";
            this.simpleButton_Taeed.Size = new System.Drawing.Size(120, 44);
            this.simpleButton_Taeed.Text = "تأیید";
            this.simpleButton_Enseraf.DialogResult = DialogResult.Cancel;
            this.simpleButton_Enseraf.Location = new System.Drawing.Point(131, 6);
            this.simpleButton_Enseraf.Name = "simpleButton_Enseraf";
            this.simpleButton_Enseraf.Size = new System.Drawing.Size(120, 44);
            this.simpleButton_Enseraf.Text = "انصراف";
            this.Controls.Add(this.panelControl_Bottom);
            this.Name = "MySimpleBasedSizableForm";
            this.ResumeLayout(false);
        }

        /// <summary>True while the form edits a record it was given (false for a new one).</summary>
        protected bool edit;

        /// <summary>Shows the current record's state on the form's buttons and fields; a record form overrides it.</summary>
        public virtual void UpdateButtons()
        {
        }

        /// <summary>Prepares the record navigator; a record form overrides it and calls this first.</summary>
        public virtual void InitNavigator()
        {
        }

        /// <summary>Runs before the record's data is reloaded (a record form shows its wait dialog here).</summary>
        public virtual void BeginUpdateData()
        {
        }

        /// <summary>Runs after the record's data is reloaded (a record form refreshes its fields here).</summary>
        public virtual void EndUpdateData()
        {
        }

        /// <summary>Closes the form; a derived form that wires the cancel button may override it.</summary>
        protected virtual void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }

    /// <summary>The same form with a fixed border.</summary>
    public class MySimpleBaseFixedForm : MySimpleBasedSizableForm
    {
        public MySimpleBaseFixedForm()
        {
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MySimpleBaseFixedForm";
        }
    }
}
