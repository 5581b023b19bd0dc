using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms;

namespace Welvevik.WinUI.List;

/// <summary>
/// Received cheques still in hand, for paying an invoice with them (third-party cheques). The
/// ticked rows become the invoice's theFCheckKharji when the list is confirmed.
/// </summary>
public partial class InvoiceCheckKharjiList : MySavedLayoutBaseList
{
    private InvoiceData Invoice_Data;
    private bool NewMode;
    private CheckDA m_CheckDA;
    private DataTable CheckTable;

    public InvoiceCheckKharjiList(InvoiceData myInvoice, bool _NewMode)
    {
        InitializeComponent();

        m_CheckDA = new CheckDA();
        Invoice_Data = myInvoice;
        NewMode = _NewMode;

        Text = "چک های خرجی فاکتور";
        panelControl_Bottom.Visible = true;
        simpleButton_Taeed.Click += simpleButton_Taeed_Click;
        RefreshGrid();
    }

    #region Methods

    private void RefreshGrid()
    {
        gridView1.ViewCaption = Text;
        // An invoice being edited also offers the cheques its own document already paid out.
        DataSet myDataSet = NewMode ? m_CheckDA.FindKharjiDTO() : m_CheckDA.FindKharjiDTOForEdit(Invoice_Data.SanadId);
        CheckTable = myDataSet.Tables["CheckKharjiDT"];
        if (CheckTable == null)
            return;

        DataColumn selectColumn = new DataColumn("Select", typeof(bool)) { DefaultValue = false };
        CheckTable.Columns.Add(selectColumn);
        selectColumn.SetOrdinal(0);
        foreach (DataRow row in CheckTable.Rows)
        {
            int checkId = Convert.ToInt32(row["CheckId"]);
            foreach (CheckDATA check in Invoice_Data.theFCheckKharji)
            {
                if (check.CheckId == checkId)
                    row["Select"] = true;
            }
        }

        gridControl1.DataSource = CheckTable;
        gridControl1.ForceInitialize();
        gridView1.PopulateColumns(CheckTable);
        gridView1.OptionsBehavior.Editable = true;
        gridView1.OptionsBehavior.ReadOnly = false;
        foreach (DevExpress.XtraGrid.Columns.GridColumn column in gridView1.Columns)
            column.OptionsColumn.AllowEdit = column.FieldName == "Select";

        try
        {
            if (File.Exists(SavedGridViewLayoutFileName))
                gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);

            gridView1.Columns["CheckId"].Visible = false;
            gridView1.Columns["CustomerId"].Visible = false;
            gridView1.Columns["BankId"].Visible = false;
            gridView1.Columns["Select"].Caption = "انتخاب";
            gridView1.Columns["BackNumber"].Caption = "شماره پشت چک";
            gridView1.Columns["CheckNumber"].Caption = "شماره چک";
            gridView1.Columns["CustomerName"].Caption = "صاحب چک";
            gridView1.Columns["Price"].Caption = "مبلغ";
            gridView1.Columns["SarresidDate"].Caption = "تاریخ سررسید";
            gridView1.Columns["BankName"].Caption = "بانک";
            gridView1.Columns["ShenasehSayyad"].Caption = "شناسه صیاد";
        }
        catch (Exception ex)
        {
            XtraMessageBox.Show(this, ex.Message);
        }
    }

    #endregion

    #region Events

    private void simpleButton_Taeed_Click(object sender, EventArgs e)
    {
        gridView1.UpdateCurrentRow();
        Invoice_Data.theFCheckKharji.Clear();
        if (CheckTable != null)
        {
            foreach (DataRow row in CheckTable.Rows)
            {
                if (row["Select"] != DBNull.Value && Convert.ToBoolean(row["Select"]))
                    Invoice_Data.theFCheckKharji.Add(m_CheckDA.GetByIdByDapper(Convert.ToInt32(row["CheckId"])));
            }
        }
        DialogResult = DialogResult.OK;
    }

    private void InvoiceCheckKharjiList_Load(object sender, EventArgs e)
    {
        barStaticItem_FormCaption.Caption = Text;

        if (File.Exists(myBarLayout)) barManager1.RestoreLayoutFromXml(myBarLayout);

        // Cheques are only picked here; they are defined in the cheque forms.
        barButtonItem_New.Visibility = BarItemVisibility.Never;
        barButtonItem_Edit.Visibility = BarItemVisibility.Never;
        barButtonItem_Delete.Visibility = BarItemVisibility.Never;

        RestoreSavedPlace(mListLayout);

        if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            TopMost = true;
    }

    private void InvoiceCheckKharjiList_FormClosed(object sender, FormClosedEventArgs e)
    {
        if (_RestoreFormClick) return;
        SaveLayouts(SavedGridViewLayoutFileName, mListLayout, myBarLayout);
    }

    private void barButtonItem_RestoreToDefault_ItemClick(object sender, ItemClickEventArgs e)
    {
        if (SavedLayouts.DeleteOnYes(this, SavedGridViewLayoutFileName, myBarLayout, mListLayout))
        {
            _RestoreFormClick = true;
            Close();
        }
    }

    private void InvoiceCheckKharjiList_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.F3)
        {
            simpleButton_Taeed.Focus();
            SendKeys.Send("{ENTER}");
        }
    }

    private void barButtonItem_SaveLayout_ItemClick(object sender, ItemClickEventArgs e)
    {
        try
        {
            gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
        }
        catch (Exception ex)
        {
            XtraMessageBox.Show(this, ex.Message);
        }
    }

    #endregion

    private string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\InvoiceCheckKharjiListGridView" +
        HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

    private string myBarLayout = SplashForm.mySaveLayoutPath + "\\barManagerInInvoiceCheckKharjiList" +
        HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

    private string mListLayout = SplashForm.mySaveLayoutPath + "\\InvoiceCheckKharjiListLayout" +
        HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

    private bool _RestoreFormClick;
}
