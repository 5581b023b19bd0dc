using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DapperDATA;

namespace Welvevik.WinUI.Forms
{
    /// <summary>
    /// The cheques' average due date (ra's-e chek): each cheque's days from the base date are
    /// weighted by its amount (TotalPrice = Price x Day); the average is the sum of those over the
    /// sum of the amounts, counted from the base date.
    /// </summary>
    public partial class RaaseCheckForm : MySimpleBasedSizableForm
    {
        private readonly BindingList<RaasCheckItemGridDATA> myItems = new BindingList<RaasCheckItemGridDATA>();

        public RaaseCheckForm()
        {
            InitializeComponent();
            dateEdit_MabdaDate.EditValue = DateTime.Today;
            dateEdit_SarresidDate.EditValue = DateTime.Today;
            gridControl1.DataSource = myItems;
        }

        private void simpleButton_Add_Click(object sender, EventArgs e)
        {
            if (!(dateEdit_SarresidDate.EditValue is DateTime sarresid))
            {
                XtraMessageBox.Show(this, "لطفا تاریخ سررسید چک را وارد نمایید ");
                dateEdit_SarresidDate.Select();
                return;
            }
            if (spinEdit_Price.Value <= 0)
            {
                XtraMessageBox.Show(this, "لطفا مبلغ چک را وارد نمایید ");
                spinEdit_Price.Select();
                return;
            }
            myItems.Add(new RaasCheckItemGridDATA { SarresidDate = sarresid.Date, Price = spinEdit_Price.Value });
            spinEdit_Price.Value = 0;
            Calculate();
        }

        private void simpleButton_Delete_Click(object sender, EventArgs e)
        {
            int row = gridView1.FocusedRowHandle;
            if (row < 0 || row >= myItems.Count)
                return;
            myItems.RemoveAt(row);
            Calculate();
        }

        private void dateEdit_MabdaDate_EditValueChanged(object sender, EventArgs e)
        {
            Calculate();
        }

        /// <summary> fills each row's days and weighted amount and shows the average due date </summary>
        private void Calculate()
        {
            DateTime mabda = dateEdit_MabdaDate.EditValue is DateTime d ? d.Date : DateTime.Today;
            foreach (var item in myItems)
            {
                item.Day = (item.SarresidDate - mabda).Days;
                item.TotalPrice = item.Price * item.Day;
            }
            myItems.ResetBindings();
            decimal sumPrice = myItems.Sum(x => x.Price);
            textEdit_SumPrice.Text = String.Format("{0:N0}", sumPrice);
            if (sumPrice == 0)
            {
                textEdit_RaasDay.Text = "";
                textEdit_RaasDate.Text = "";
                return;
            }
            int raasDay = (int)Math.Round(myItems.Sum(x => x.TotalPrice) / sumPrice, MidpointRounding.AwayFromZero);
            textEdit_RaasDay.Text = raasDay.ToString();
            textEdit_RaasDate.Text = DateEdit.ToShamsi(mabda.AddDays(raasDay));
        }
    }
}
