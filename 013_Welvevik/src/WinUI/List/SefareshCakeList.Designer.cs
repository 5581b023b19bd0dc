using System.ComponentModel;

namespace Welvevik.WinUI.List;

partial class SefareshCakeList
{
    private IContainer components = null;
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
    /// The base list's bars, grids and bottom panel, with this list's two actions under "other"
    /// (barSubItem_Sayer) and its events.
    /// </summary>
    private void InitializeComponent()
    {
        this.barButtonItem_PrintSefaresh = new DevExpress.XtraBars.BarButtonItem();
        this.barButtonItem_AmadehTahvil = new DevExpress.XtraBars.BarButtonItem();
        this.barButtonItem_AmaniOdat = new DevExpress.XtraBars.BarButtonItem();
        this.barButtonItem_SefareshCakeA4Design = new DevExpress.XtraBars.BarButtonItem();
        ((ISupportInitialize)(barManager1)).BeginInit();
        ((ISupportInitialize)(gridControl1)).BeginInit();
        ((ISupportInitialize)(gridView1)).BeginInit();
        ((ISupportInitialize)(splitContainerControl1)).BeginInit();
        splitContainerControl1.SuspendLayout();
        SuspendLayout();
        // 
        // barManager1
        // 
        this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
        this.barButtonItem_PrintSefaresh,
        this.barButtonItem_AmadehTahvil,
        this.barButtonItem_AmaniOdat,
        this.barButtonItem_SefareshCakeA4Design});
        // 
        // barSubItem_Sayer
        // 
        this.barSubItem_Sayer.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
        this.barSubItem_Sayer.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
        new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_PrintSefaresh),
        new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_SefareshCakeA4Design),
        new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_AmadehTahvil),
        new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_AmaniOdat)});
        // 
        // barButtonItem_PrintSefaresh
        // 
        this.barButtonItem_PrintSefaresh.Caption = "چاپ سفارش";
        this.barButtonItem_PrintSefaresh.Name = "barButtonItem_PrintSefaresh";
        this.barButtonItem_PrintSefaresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_PrintSefaresh_ItemClick);
        // 
        // barButtonItem_AmadehTahvil
        // 
        this.barButtonItem_AmadehTahvil.Caption = "آماده تحویل";
        this.barButtonItem_AmadehTahvil.Name = "barButtonItem_AmadehTahvil";
        this.barButtonItem_AmadehTahvil.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_AmadehTahvil_ItemClick);
        // 
        // barButtonItem_AmaniOdat
        // 
        this.barButtonItem_AmaniOdat.Caption = "عودت کالای امانی";
        this.barButtonItem_AmaniOdat.Name = "barButtonItem_AmaniOdat";
        this.barButtonItem_AmaniOdat.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_AmaniOdat_ItemClick);
        // 
        // barButtonItem_SefareshCakeA4Design
        // 
        this.barButtonItem_SefareshCakeA4Design.Caption = "طراحی چاپ سفارش روی کاغذ A4";
        this.barButtonItem_SefareshCakeA4Design.Name = "barButtonItem_SefareshCakeA4Design";
        this.barButtonItem_SefareshCakeA4Design.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_SefareshCakeA4Design_ItemClick);
        // 
        // barButtonItem_RestoreToDefault, barButtonItem_SaveLayout
        // 
        this.barButtonItem_RestoreToDefault.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_RestoreToDefault_ItemClick);
        this.barButtonItem_SaveLayout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_SaveLayout_ItemClick);
        // 
        // simpleButton_Taeed
        // 
        this.simpleButton_Taeed.Click += new System.EventHandler(this.simpleButton_Taeed_Click);
        // 
        // gridView1
        // 
        this.gridView1.OptionsBehavior.Editable = false;
        this.gridView1.OptionsBehavior.ReadOnly = true;
        this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
        // 
        // gridView_Down
        // 
        this.gridView_Down.OptionsBehavior.Editable = false;
        this.gridView_Down.OptionsBehavior.ReadOnly = true;
        // 
        // SefareshCakeList
        // 
        this.ClientSize = new System.Drawing.Size(800, 450);
        this.Name = "SefareshCakeList";
        this.Text = "SefareshCakeList";
        this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SefareshCakeList_FormClosed);
        this.Load += new System.EventHandler(this.SefareshCakeList_Load);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SefareshCakeList_KeyDown);
        ((ISupportInitialize)(barManager1)).EndInit();
        ((ISupportInitialize)(gridControl1)).EndInit();
        ((ISupportInitialize)(gridView1)).EndInit();
        ((ISupportInitialize)(splitContainerControl1)).EndInit();
        splitContainerControl1.ResumeLayout(false);
        ResumeLayout(false);
        PerformLayout();
    }

    #endregion

    private DevExpress.XtraBars.BarButtonItem barButtonItem_PrintSefaresh;
    private DevExpress.XtraBars.BarButtonItem barButtonItem_AmadehTahvil;
    private DevExpress.XtraBars.BarButtonItem barButtonItem_AmaniOdat;
    private DevExpress.XtraBars.BarButtonItem barButtonItem_SefareshCakeA4Design;
}
