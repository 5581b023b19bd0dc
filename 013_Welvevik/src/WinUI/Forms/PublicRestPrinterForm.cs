using System;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;

namespace Welvevik.WinUI.Forms
{
    /// <summary>
    /// A public restaurant printer, opened by PublicRestPrinterList's New (empty) and Edit (a saved one): its name,
    /// the printer and paper (the default printer's when new, as the kitchen and remote-printer forms take them),
    /// the copies, what it prints (PrintTypeInPublicRestPrinter: 0 the kitchen's order, 1 the customer's whole order,
    /// as PublicRestPrinterDA lists them) and the kitchens whose orders it prints (added through
    /// PublicRestPrinterKitchenForm, removed from the list); saved through PublicRestPrinterDA.
    /// </summary>
    public class PublicRestPrinterForm : MySimpleBaseFixedForm
    {
        private readonly PublicRestPrinterDATA my_PublicRestPrinter;
        private readonly PublicRestPrinterDA m_PublicRestPrinterDA = new PublicRestPrinterDA();
        private readonly TextEdit textEdit_PublicRestPrinterName = new TextEdit(), textEdit_PrinterName = new TextEdit(), textEdit_PaperName = new TextEdit();
        private readonly SpinEdit spinEdit_FewPrint = new SpinEdit();
        private readonly ComboBoxEdit comboBoxEdit_PrintType = new ComboBoxEdit();
        private readonly ListBox listBox_Kitchens = new ListBox();
        private readonly SimpleButton simpleButton_AddKitchen = new SimpleButton(), simpleButton_DelKitchen = new SimpleButton();

        public PublicRestPrinterForm() : this(null)
        {
        }

        public PublicRestPrinterForm(PublicRestPrinterDATA publicRestPrinter)
        {
            my_PublicRestPrinter = publicRestPrinter ?? new PublicRestPrinterDATA { FewPrint = 1 };
            if (publicRestPrinter == null)
            {
                var printer = new PrinterSettings();
                my_PublicRestPrinter.PrinterName = printer.PrinterName;
                my_PublicRestPrinter.PaperName = printer.DefaultPageSettings.PaperSize.PaperName;
            }
            Text = publicRestPrinter == null ? "معرفی چاپگر عمومی جدید" : "اصلاح مشخصات چاپگر عمومی";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(420, 400);

            AddRow(0, "نام چاپگر عمومی :", textEdit_PublicRestPrinterName, my_PublicRestPrinter.PublicRestPrinterName);
            AddRow(1, "نام چاپگر :", textEdit_PrinterName, my_PublicRestPrinter.PrinterName);
            AddRow(2, "اندازه کاغذ :", textEdit_PaperName, my_PublicRestPrinter.PaperName);
            AddRow(3, "تعداد چاپ :", spinEdit_FewPrint, (decimal)my_PublicRestPrinter.FewPrint);
            comboBoxEdit_PrintType.Properties.Items.AddRange(new object[] { "کل سفارش آشپزخانه", "کل سفارش مشتری" });
            AddRow(4, "نوع چاپ :", comboBoxEdit_PrintType, null);
            comboBoxEdit_PrintType.SelectedIndex = my_PublicRestPrinter.PrintTypeInPublicRestPrinter == 0 ? 0 : 1;
            listBox_Kitchens.SetBounds(10, 160, 400, 130);
            simpleButton_AddKitchen.Text = "افزودن آشپزخانه";
            simpleButton_AddKitchen.SetBounds(255, 300, 155, 30);
            simpleButton_AddKitchen.Click += simpleButton_AddKitchen_Click;
            simpleButton_DelKitchen.Text = "حذف آشپزخانه";
            simpleButton_DelKitchen.SetBounds(95, 300, 155, 30);
            simpleButton_DelKitchen.Click += (s, e) =>
            {
                if (listBox_Kitchens.SelectedIndex < 0) return;
                my_PublicRestPrinter.ThePublicRestPrinterItems.RemoveAt(listBox_Kitchens.SelectedIndex);
                RefreshKitchens();
            };
            // the confirm button closes the form once the printer is saved
            simpleButton_Taeed.DialogResult = DialogResult.None;
            simpleButton_Taeed.Click += simpleButton_Taeed_Click;
            Controls.AddRange(new Control[] { listBox_Kitchens, simpleButton_AddKitchen, simpleButton_DelKitchen });
            RefreshKitchens();
        }

        /// <summary> one field under its caption, on line <paramref name="line"/> of the form </summary>
        private void AddRow(int line, string caption, BaseEdit editor, object value)
        {
            Controls.Add(new LabelControl { Text = caption, Left = 300, Top = 12 + line * 30, Width = 110 });
            editor.SetBounds(10, 10 + line * 30, 280, 24);
            editor.EditValue = value;
            Controls.Add(editor);
        }

        private void RefreshKitchens()
        {
            listBox_Kitchens.Items.Clear();
            foreach (var item in my_PublicRestPrinter.ThePublicRestPrinterItems)
                listBox_Kitchens.Items.Add(item.TheKitchen == null ? item.KitchenId.ToString() : item.TheKitchen.KitchenName);
        }

        private void simpleButton_AddKitchen_Click(object sender, EventArgs e)
        {
            using (var form = new PublicRestPrinterKitchenForm())
            {
                if (form.ShowDialog(this) != DialogResult.OK || form._KitchenId == 0)
                    return;
                my_PublicRestPrinter.ThePublicRestPrinterItems.Add(new PublicRestPrinterItemDATA
                {
                    KitchenId = form._KitchenId,
                    TheKitchen = new KitchenDATA { KitchenId = form._KitchenId, KitchenName = form._KitchenName }
                });
                RefreshKitchens();
            }
        }

        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            string name = Convert.ToString(textEdit_PublicRestPrinterName.EditValue).Trim();
            if (name == "")
            {
                XtraMessageBox.Show(this, "لطفا نام چاپگر عمومی را وارد کنید");
                return;
            }
            my_PublicRestPrinter.PublicRestPrinterName = name;
            my_PublicRestPrinter.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue).Trim();
            my_PublicRestPrinter.PaperName = Convert.ToString(textEdit_PaperName.EditValue).Trim();
            my_PublicRestPrinter.FewPrint = (int)spinEdit_FewPrint.Value;
            my_PublicRestPrinter.PrintTypeInPublicRestPrinter = comboBoxEdit_PrintType.SelectedIndex == 1 ? 1 : 0;

            int networkCode = 0;
            if (my_PublicRestPrinter.PublicRestPrinterId == 0)
            {
                // Insert saves the printer alone; its kitchens are saved with it by Update, over the new row's stamp
                my_PublicRestPrinter.PublicRestPrinterId = m_PublicRestPrinterDA.Insert(my_PublicRestPrinter);
                if (my_PublicRestPrinter.PublicRestPrinterId == 0)
                    return;
                if (my_PublicRestPrinter.ThePublicRestPrinterItems.Count > 0)
                {
                    my_PublicRestPrinter.MyTimeStamp = m_PublicRestPrinterDA.GetById(my_PublicRestPrinter.PublicRestPrinterId).MyTimeStamp;
                    m_PublicRestPrinterDA.Update(my_PublicRestPrinter, out networkCode);
                }
            }
            else
                m_PublicRestPrinterDA.Update(my_PublicRestPrinter, out networkCode);
            if (networkCode == 1)
            {
                XtraMessageBox.Show(this, "چاپگر عمومی مورد نظر توسط کاربر دیگری تغییر داده شده است ", "خطای شبکه ");
                return;
            }
            if (networkCode == -1)
            {
                XtraMessageBox.Show(this, "چاپگر عمومی مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
