namespace Welvevik.WinUI.Forms.UsControl
{
    partial class KioskForoshItem1_UserControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        private void InitializeComponent()
        {
            this.pictureEdit_ProductImage = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl_ProductNameAndSalePrice = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_ProductDescription = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            // 
            // pictureEdit_ProductImage
            // 
            this.pictureEdit_ProductImage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureEdit_ProductImage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureEdit_ProductImage.Name = "pictureEdit_ProductImage";
            this.pictureEdit_ProductImage.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.pictureEdit_ProductImage.TabIndex = 0;
            // 
            // labelControl_ProductNameAndSalePrice
            // 
            this.labelControl_ProductNameAndSalePrice.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl_ProductNameAndSalePrice.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl_ProductNameAndSalePrice.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelControl_ProductNameAndSalePrice.Name = "labelControl_ProductNameAndSalePrice";
            this.labelControl_ProductNameAndSalePrice.Size = new System.Drawing.Size(150, 40);
            this.labelControl_ProductNameAndSalePrice.TabIndex = 1;
            // 
            // labelControl_ProductDescription
            // 
            this.labelControl_ProductDescription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl_ProductDescription.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl_ProductDescription.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelControl_ProductDescription.Name = "labelControl_ProductDescription";
            this.labelControl_ProductDescription.Size = new System.Drawing.Size(150, 30);
            this.labelControl_ProductDescription.TabIndex = 2;
            // 
            // KioskForoshItem1_UserControl
            // 
            this.Controls.Add(this.pictureEdit_ProductImage);
            this.Controls.Add(this.labelControl_ProductNameAndSalePrice);
            this.Controls.Add(this.labelControl_ProductDescription);
            this.Name = "KioskForoshItem1_UserControl";
            this.Size = new System.Drawing.Size(150, 180);
            this.ResumeLayout(false);
        }
        #endregion

        public DevExpress.XtraEditors.PictureEdit pictureEdit_ProductImage;
        public DevExpress.XtraEditors.LabelControl labelControl_ProductNameAndSalePrice;
        public DevExpress.XtraEditors.LabelControl labelControl_ProductDescription;
    }
}
