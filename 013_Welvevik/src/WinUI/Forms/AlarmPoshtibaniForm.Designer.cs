namespace Welvevik.WinUI.Forms
{
    partial class AlarmPoshtibaniForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.memoEdit_Message = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_Message.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // memoEdit_Message
            // 
            this.memoEdit_Message.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEdit_Message.EditValue = "";
            this.memoEdit_Message.Enabled = false;
            this.memoEdit_Message.Location = new System.Drawing.Point(0, 0);
            this.memoEdit_Message.Name = "memoEdit_Message";
            this.memoEdit_Message.Parmida_ActivePlusMultiKeys = false;
            this.memoEdit_Message.Properties.MaxLength = 250;
            this.memoEdit_Message.Properties.ReadOnly = true;
            this.memoEdit_Message.Size = new System.Drawing.Size(695, 208);
            this.memoEdit_Message.TabIndex = 63;
            // 
            // AlarmPoshtibaniForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(695, 208);
            this.Controls.Add(this.memoEdit_Message);
            this.Name = "AlarmPoshtibaniForm";
            this.Text = "AlarmPoshtibaniForm";
            this.Load += new System.EventHandler(this.AlarmPoshtibaniForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AlarmPoshtibaniForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_Message.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.MemoEdit memoEdit_Message;
    }
}
