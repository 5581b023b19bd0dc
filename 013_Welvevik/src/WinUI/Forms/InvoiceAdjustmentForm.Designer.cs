namespace Welvevik.WinUI.Forms
{
    partial class InvoiceAdjustmentForm
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;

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
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InvoiceAdjustmentForm));
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)panelControl_Bottom).BeginInit();
            panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
            SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            panelControl_Bottom.Location = new System.Drawing.Point(0, 300);
            panelControl_Bottom.Size = new System.Drawing.Size(620, 50);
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
            simpleButton_Taeed.Click += new System.EventHandler(simpleButton_Taeed_Click);
            // 
            // gridControl1
            // 
            gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            gridControl1.MainView = gridView1;
            gridControl1.Name = "gridControl1";
            gridControl1.TabIndex = 0;
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
            // 
            // gridView1
            // 
            gridView1.GridControl = gridControl1;
            gridView1.Name = "gridView1";
            gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // InvoiceAdjustmentForm
            // 
            Appearance.Options.UseFont = true;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(620, 350);
            Controls.Add(gridControl1);
            Name = "InvoiceAdjustmentForm";
            Text = "InvoiceAdjustmentForm";
            FormClosing += new System.Windows.Forms.FormClosingEventHandler(InvoiceAdjustmentForm_FormClosing);
            Load += new System.EventHandler(InvoiceAdjustmentForm_Load);
            Controls.SetChildIndex(panelControl_Bottom, 0);
            Controls.SetChildIndex(gridControl1, 0);
            ((System.ComponentModel.ISupportInitialize)panelControl_Bottom).EndInit();
            panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            ResumeLayout(false);
        }
    }
}
