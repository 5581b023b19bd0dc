namespace Welvevik.WinUI.Forms.UsControl
{
    partial class EventViewer_Year_UserControl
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl_Detail = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Detail)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Detail
            // 
            this.panelControl_Detail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl_Detail.Location = new System.Drawing.Point(0, 0);
            this.panelControl_Detail.Name = "panelControl_Detail";
            this.panelControl_Detail.Size = new System.Drawing.Size(686, 482);
            this.panelControl_Detail.TabIndex = 0;
            // 
            // EventViewer_Year_UserControl
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl_Detail);
            this.Name = "EventViewer_Year_UserControl";
            this.Size = new System.Drawing.Size(686, 482);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Detail)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl_Detail;
    }
}
