/*
 * Shows three browser choices as a picture and a label each, and records which one the user
 * clicked. Every click handler stores a fixed index in SelectedIE_Index and closes the form, so a
 * caller reads that field after the form has closed. The picture and the label for the same
 * browser set the same value: 0 for Edge, 1 for Chrome, 2 for Firefox.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;

namespace Welvevik.WinUI.Forms
{
    public class SelectBrowserForm : MySimpleBasedFixedNoButtonForm
    {
        /// <summary>
        /// Holds the clicked choice, 0 to 2. If the form closes without a click, it keeps the int
        /// default 0, which is the same value Edge gives.
        /// </summary>
        public int SelectedIE_Index;

        private System.ComponentModel.IContainer components;
        private PictureEdit pictureEdit_Edge;
        private PictureEdit pictureEdit_chrome;
        private PictureEdit pictureEdit_firefox;
        private HyperlinkLabelControl hyperlinkLabelControl_Edge;
        private HyperlinkLabelControl hyperlinkLabelControl_chrome;
        private HyperlinkLabelControl hyperlinkLabelControl_Firefox;

        public SelectBrowserForm()
        {
            InitializeComponent();
            // This runs after InitializeComponent, so it replaces the title the designer code
            // sets.
            Text = "انتخاب مرورگر";
        }

        private void SelectBrowserForm_Load(object sender, EventArgs e)
        {
            // Uses an ordinal match, and only a match after the first character counts. "xTopMost"
            // gives index 1 and pins the form on top, but "TopMost" at index 0 does not.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }
        }

        private void pictureEdit_Edge_Click(object sender, EventArgs e)
        {
            // The form closes right away, so the last click wins and no further confirmation
            // follows.
            SelectedIE_Index = 0;
            Close();
        }

        private void pictureEdit_chrome_Click(object sender, EventArgs e)
        {
            SelectedIE_Index = 1;
            Close();
        }

        private void pictureEdit_firefox_Click(object sender, EventArgs e)
        {
            SelectedIE_Index = 2;
            Close();
        }

        private void hyperlinkLabelControl_Edge_Click(object sender, EventArgs e)
        {
            SelectedIE_Index = 0;
            Close();
        }

        private void hyperlinkLabelControl_chrome_Click(object sender, EventArgs e)
        {
            SelectedIE_Index = 1;
            Close();
        }

        private void hyperlinkLabelControl_Firefox_Click(object sender, EventArgs e)
        {
            SelectedIE_Index = 2;
            Close();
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
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectBrowserForm));
            pictureEdit_Edge = new PictureEdit();
            pictureEdit_chrome = new PictureEdit();
            pictureEdit_firefox = new PictureEdit();
            hyperlinkLabelControl_Edge = new HyperlinkLabelControl();
            hyperlinkLabelControl_chrome = new HyperlinkLabelControl();
            hyperlinkLabelControl_Firefox = new HyperlinkLabelControl();
            ((System.ComponentModel.ISupportInitialize)pictureEdit_Edge.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureEdit_chrome.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureEdit_firefox.Properties).BeginInit();
            SuspendLayout();
            // 
            // pictureEdit_Edge
            // 
            pictureEdit_Edge.EditValue = resources.GetObject("pictureEdit_Edge.EditValue");
            pictureEdit_Edge.Location = new System.Drawing.Point(51, 32);
            pictureEdit_Edge.Name = "pictureEdit_Edge";
            pictureEdit_Edge.Parmida_ActivePlusMultiKeys = false;
            pictureEdit_Edge.Properties.ReadOnly = true;
            pictureEdit_Edge.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            pictureEdit_Edge.Properties.ShowMenu = false;
            pictureEdit_Edge.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            pictureEdit_Edge.Size = new System.Drawing.Size(71, 52);
            pictureEdit_Edge.TabIndex = 2;
            pictureEdit_Edge.Click += new EventHandler(pictureEdit_Edge_Click);
            // 
            // pictureEdit_chrome
            // 
            pictureEdit_chrome.EditValue = resources.GetObject("pictureEdit_chrome.EditValue");
            pictureEdit_chrome.Location = new System.Drawing.Point(157, 32);
            pictureEdit_chrome.Name = "pictureEdit_chrome";
            pictureEdit_chrome.Parmida_ActivePlusMultiKeys = false;
            pictureEdit_chrome.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            pictureEdit_chrome.Properties.ShowMenu = false;
            pictureEdit_chrome.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            pictureEdit_chrome.Size = new System.Drawing.Size(71, 52);
            pictureEdit_chrome.TabIndex = 3;
            pictureEdit_chrome.Click += new EventHandler(pictureEdit_chrome_Click);
            // 
            // pictureEdit_firefox
            // 
            pictureEdit_firefox.EditValue = resources.GetObject("pictureEdit_firefox.EditValue");
            pictureEdit_firefox.Location = new System.Drawing.Point(260, 32);
            pictureEdit_firefox.Name = "pictureEdit_firefox";
            pictureEdit_firefox.Parmida_ActivePlusMultiKeys = false;
            pictureEdit_firefox.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            pictureEdit_firefox.Properties.ShowMenu = false;
            pictureEdit_firefox.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            pictureEdit_firefox.Size = new System.Drawing.Size(71, 52);
            pictureEdit_firefox.TabIndex = 6;
            pictureEdit_firefox.Click += new EventHandler(pictureEdit_firefox_Click);
            // 
            // hyperlinkLabelControl_Edge
            // 
            hyperlinkLabelControl_Edge.Location = new System.Drawing.Point(51, 90);
            hyperlinkLabelControl_Edge.Name = "hyperlinkLabelControl_Edge";
            hyperlinkLabelControl_Edge.Size = new System.Drawing.Size(71, 13);
            hyperlinkLabelControl_Edge.TabIndex = 8;
            hyperlinkLabelControl_Edge.Text = "Microsoft Edge";
            hyperlinkLabelControl_Edge.Click += new EventHandler(hyperlinkLabelControl_Edge_Click);
            // 
            // hyperlinkLabelControl_chrome
            // 
            hyperlinkLabelControl_chrome.Location = new System.Drawing.Point(155, 90);
            hyperlinkLabelControl_chrome.Name = "hyperlinkLabelControl_chrome";
            hyperlinkLabelControl_chrome.Size = new System.Drawing.Size(73, 13);
            hyperlinkLabelControl_chrome.TabIndex = 9;
            hyperlinkLabelControl_chrome.Text = "Google Chrome";
            hyperlinkLabelControl_chrome.Click += new EventHandler(hyperlinkLabelControl_chrome_Click);
            // 
            // hyperlinkLabelControl_Firefox
            // 
            hyperlinkLabelControl_Firefox.Location = new System.Drawing.Point(278, 90);
            hyperlinkLabelControl_Firefox.Name = "hyperlinkLabelControl_Firefox";
            hyperlinkLabelControl_Firefox.Size = new System.Drawing.Size(34, 13);
            hyperlinkLabelControl_Firefox.TabIndex = 10;
            hyperlinkLabelControl_Firefox.Text = "Firefox";
            hyperlinkLabelControl_Firefox.Click += new EventHandler(hyperlinkLabelControl_Firefox_Click);
            // 
            // SelectBrowserForm
            // 
            Appearance.Options.UseFont = true;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(386, 135);
            Controls.Add(hyperlinkLabelControl_Firefox);
            Controls.Add(hyperlinkLabelControl_chrome);
            Controls.Add(hyperlinkLabelControl_Edge);
            Controls.Add(pictureEdit_firefox);
            Controls.Add(pictureEdit_chrome);
            Controls.Add(pictureEdit_Edge);
            Name = "SelectBrowserForm";
            Text = "SelectBrowserForm";
            Load += new EventHandler(SelectBrowserForm_Load);
            ((System.ComponentModel.ISupportInitialize)pictureEdit_Edge.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureEdit_chrome.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureEdit_firefox.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
