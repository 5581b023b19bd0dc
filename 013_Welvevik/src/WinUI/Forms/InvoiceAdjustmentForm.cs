using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;

namespace Welvevik.WinUI.Forms
{
    /// <summary>
    /// The additions and deductions (Adjustment) of an invoice before its payment: each defined
    /// adjustment with its value, fixed or as a percent of the invoice's subtotal. Confirmed, the
    /// invoice's TheInvoiceAdjustment, TotalCharge, TotalDiscount and TotalPrice are rebuilt.
    /// </summary>
    public partial class InvoiceAdjustmentForm : MySimpleBaseFixedForm
    {
        private InvoiceData Invoice_Data;
        private AdjustmentDA m_AdjustmentDA;
        private DataTable AdjustmentTable;
        private bool _Closing = true;

        public InvoiceAdjustmentForm(InvoiceData myInvoice)
        {
            InitializeComponent();
            m_AdjustmentDA = new AdjustmentDA();
            Invoice_Data = myInvoice;

            Text = "اضافات و کسورات فاکتور";

            AdjustmentTable = new DataTable("InvoiceAdjustment");
            AdjustmentTable.Columns.Add("AdjustmentId", typeof(int));
            AdjustmentTable.Columns.Add("AdjustmentName", typeof(string));
            AdjustmentTable.Columns.Add("AdjustmentType", typeof(string));
            AdjustmentTable.Columns.Add("Ispercent", typeof(bool));
            AdjustmentTable.Columns.Add("BaseValue", typeof(decimal));
            AdjustmentTable.Columns.Add("CommentLine", typeof(string));
            foreach (var adjustment in m_AdjustmentDA.FindDTOByDapper(" ORDER BY dbo.Adjustment.AdjustmentId "))
            {
                DataRow row = AdjustmentTable.NewRow();
                row["AdjustmentId"] = adjustment.AdjustmentId;
                row["AdjustmentName"] = adjustment.AdjustmentName;
                row["AdjustmentType"] = adjustment.AdjustmentType;
                row["Ispercent"] = false;
                row["BaseValue"] = 0m;
                row["CommentLine"] = "";
                // The invoice's own values of this adjustment are shown for editing.
                foreach (InvoiceAdjustmentDATA line in Invoice_Data.TheInvoiceAdjustment)
                {
                    if (line.AdjustmentId == adjustment.AdjustmentId)
                    {
                        row["Ispercent"] = line.Ispercent;
                        row["BaseValue"] = line.BaseValue;
                        row["CommentLine"] = line.CommentLine ?? "";
                    }
                }
                AdjustmentTable.Rows.Add(row);
            }

            gridControl1.DataSource = AdjustmentTable;
            gridControl1.ForceInitialize();
            gridView1.PopulateColumns(AdjustmentTable);
            gridView1.Columns["AdjustmentId"].Visible = false;
            gridView1.Columns["AdjustmentName"].Caption = "عامل";
            gridView1.Columns["AdjustmentName"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["AdjustmentType"].Caption = "نوع";
            gridView1.Columns["AdjustmentType"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["Ispercent"].Caption = "درصدی";
            gridView1.Columns["BaseValue"].Caption = "مقدار";
            gridView1.Columns["CommentLine"].Caption = "توضیحات";
        }

        private void InvoiceAdjustmentForm_Load(object sender, EventArgs e)
        {
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
                TopMost = true;
        }

        private void InvoiceAdjustmentForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = !_Closing;
            _Closing = true;
        }

        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            gridView1.UpdateCurrentRow();
            foreach (DataRow row in AdjustmentTable.Rows)
            {
                decimal value = row["BaseValue"] == DBNull.Value ? 0 : Convert.ToDecimal(row["BaseValue"]);
                bool percent = row["Ispercent"] != DBNull.Value && Convert.ToBoolean(row["Ispercent"]);
                if (value < 0 || (percent && value > 100))
                {
                    XtraMessageBox.Show(this, "کاربر گرامی : \n\nمقدار " + row["AdjustmentName"] + " معتبر نمی باشد");
                    _Closing = false;
                    return;
                }
            }

            Invoice_Data.TheInvoiceAdjustment.Clear();
            Invoice_Data.TotalCharge = 0;
            Invoice_Data.TotalDiscount = 0;
            foreach (DataRow row in AdjustmentTable.Rows)
            {
                decimal value = row["BaseValue"] == DBNull.Value ? 0 : Convert.ToDecimal(row["BaseValue"]);
                if (value == 0)
                    continue;
                bool percent = row["Ispercent"] != DBNull.Value && Convert.ToBoolean(row["Ispercent"]);
                var line = new InvoiceAdjustmentDATA
                {
                    AdjustmentId = Convert.ToInt32(row["AdjustmentId"]),
                    InvoiceId = Invoice_Data.InvoiceId,
                    Ispercent = percent,
                    BaseValue = value,
                    // A percent is of the subtotal, in whole units as the payment form rounds.
                    Amount = percent ? Convert.ToDecimal(string.Format("{0:N0}", Invoice_Data.SubTotalPrice * value / 100)) : value,
                    CommentLine = Convert.ToString(row["CommentLine"])
                };
                Invoice_Data.TheInvoiceAdjustment.Add(line);
                // Type 1 adds to the charges; every other type is a deduction.
                if (m_AdjustmentDA.GetByIdByDapper(line.AdjustmentId).AdjustmentTypeId == 1)
                    Invoice_Data.TotalCharge += line.Amount;
                else
                    Invoice_Data.TotalDiscount += line.Amount;
            }
            Invoice_Data.TotalPrice = Invoice_Data.SubTotalPrice + Invoice_Data.TotalCharge - Invoice_Data.TotalDiscount;
        }
    }
}
