using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;

namespace Welvevik.WinUI.Forms
{
    /// <summary>
    /// The product display for the screens after the customer display. HomePageForm opens it with false
    /// on the second screen: the products chosen for display 1 with their sale prices, FewColumn to a row,
    /// under the display's top text, read again every SlideTimeRefresh seconds. From the settings menu
    /// (true) it edits a display chosen by its index: its name, columns, texts and products, saved through
    /// ThirdUpMonitorDA (a new row when the index has none).
    /// </summary>
    public class ThirdUpMonitorSettingForm : Form
    {
        private readonly ThirdUpMonitorDA m_ThirdUpMonitorDA = new ThirdUpMonitorDA();
        private ThirdUpMonitorDATA m_ThirdUpMonitorDATA;
        private IList<Product_AnbarDTO> m_Products;
        private SpinEdit spinEdit_Index, spinEdit_FewColumn, spinEdit_ShowType, spinEdit_SlideTime;
        private TextEdit textEdit_Name, textEdit_TopText;
        private CheckEdit checkEdit_IsActive, checkEdit_ShowPicture;
        private CheckedListBox checkedListBox_Products;
        private LabelControl labelControl_TopText;
        private TableLayoutPanel tableLayoutPanel_Products;

        public ThirdUpMonitorSettingForm(bool settingMode)
        {
            RightToLeft = RightToLeft.Yes;
            if (settingMode)
                AddSettings();
            else
                AddDisplay();
        }

        private void AddDisplay()
        {
            Text = "مانیتور نمایش کالا";
            FormBorderStyle = FormBorderStyle.None;
            labelControl_TopText = new LabelControl { Dock = DockStyle.Top, Height = 60 };
            tableLayoutPanel_Products = new TableLayoutPanel { Dock = DockStyle.Fill };
            Controls.Add(tableLayoutPanel_Products);
            Controls.Add(labelControl_TopText);
            ShowProducts();
            if (m_ThirdUpMonitorDATA != null && m_ThirdUpMonitorDATA.SlideTimeRefresh > 0)
            {
                var timer = new Timer { Interval = m_ThirdUpMonitorDATA.SlideTimeRefresh * 1000 };
                timer.Tick += (s, e) => ShowProducts();
                timer.Start();
            }
        }

        /// <summary>Nothing is shown when display 1 has no row or is not active.</summary>
        private void ShowProducts()
        {
            m_ThirdUpMonitorDATA = m_ThirdUpMonitorDA.GetByThirdUpMonitorIndex(1);
            tableLayoutPanel_Products.Controls.Clear();
            if (m_ThirdUpMonitorDATA == null || !m_ThirdUpMonitorDATA.IsActive)
                return;
            labelControl_TopText.Text = m_ThirdUpMonitorDATA.TopTextInMonitor;
            tableLayoutPanel_Products.ColumnCount = Math.Max(1, m_ThirdUpMonitorDATA.FewColumn);
            var ids = m_ThirdUpMonitorDATA.TheThirdUpMonitorProducts.Select(p => p.Product_AnbarId).ToList();
            foreach (var product in GetProducts().Where(p => ids.Contains(p.Product_AnbarId)))
                tableLayoutPanel_Products.Controls.Add(new LabelControl { Text = product.ProductName + "\n" + product.SalePrice.ToString("N0"), AutoSize = true });
        }

        private IList<Product_AnbarDTO> GetProducts()
        {
            return m_Products ?? (m_Products = new Product_AnbarDA().FindDTO(""));
        }

        private void AddSettings()
        {
            Text = "تنظیمات مانیتورهای نمایش کالا";
            StartPosition = FormStartPosition.CenterParent;
            Size = new System.Drawing.Size(800, 600);

            var panel = new PanelControl { Dock = DockStyle.Top, Height = 130 };
            spinEdit_Index = AddSpin(panel, "شماره مانیتور", 600, 8, 1);
            spinEdit_FewColumn = AddSpin(panel, "تعداد ستون", 300, 8, 1);
            spinEdit_ShowType = AddSpin(panel, "نوع نمایش", 600, 38, 0);
            spinEdit_SlideTime = AddSpin(panel, "زمان بروزرسانی (ثانیه)", 300, 38, 0);
            textEdit_Name = AddText(panel, "نام مانیتور", 68);
            textEdit_TopText = AddText(panel, "متن بالای مانیتور", 98);
            checkEdit_IsActive = new CheckEdit { Text = "فعال" };
            checkEdit_IsActive.SetBounds(120, 8, 120, 22);
            checkEdit_ShowPicture = new CheckEdit { Text = "نمایش تصویر کالا" };
            checkEdit_ShowPicture.SetBounds(120, 38, 120, 22);
            var simpleButton_Taeed = new SimpleButton { Text = "ثبت" };
            simpleButton_Taeed.SetBounds(10, 8, 100, 52);
            simpleButton_Taeed.Click += simpleButton_Taeed_Click;
            panel.Controls.AddRange(new Control[] { checkEdit_IsActive, checkEdit_ShowPicture, simpleButton_Taeed });

            checkedListBox_Products = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true, DisplayMember = "ProductName" };
            foreach (var product in GetProducts())
                checkedListBox_Products.Items.Add(product);
            Controls.Add(checkedListBox_Products);
            Controls.Add(panel);

            spinEdit_Index.EditValueChanged += (s, e) => LoadMonitor();
            LoadMonitor();
        }

        private static SpinEdit AddSpin(Control panel, string caption, int x, int y, int value)
        {
            var label = new LabelControl { Text = caption };
            label.SetBounds(x + 110, y + 2, 150, 22);
            var spin = new SpinEdit { EditValue = value };
            spin.SetBounds(x, y, 100, 22);
            panel.Controls.AddRange(new Control[] { label, spin });
            return spin;
        }

        private static TextEdit AddText(Control panel, string caption, int y)
        {
            var label = new LabelControl { Text = caption };
            label.SetBounds(680, y + 2, 100, 22);
            var text = new TextEdit();
            text.SetBounds(120, y, 550, 22);
            panel.Controls.AddRange(new Control[] { label, text });
            return text;
        }

        /// <summary>An index with no row yet starts an empty display for it.</summary>
        private void LoadMonitor()
        {
            int index = Convert.ToInt32(spinEdit_Index.EditValue);
            m_ThirdUpMonitorDATA = m_ThirdUpMonitorDA.GetByThirdUpMonitorIndex(index)
                ?? new ThirdUpMonitorDATA { ThirdUpMonitorIndex = index, FewColumn = 1, TheThirdUpMonitorProducts = new List<ThirdUpMonitorProductsDATA>() };
            textEdit_Name.EditValue = m_ThirdUpMonitorDATA.ThirdUpMonitorName;
            textEdit_TopText.EditValue = m_ThirdUpMonitorDATA.TopTextInMonitor;
            spinEdit_FewColumn.EditValue = m_ThirdUpMonitorDATA.FewColumn;
            spinEdit_ShowType.EditValue = m_ThirdUpMonitorDATA.ShowTypeIndex;
            spinEdit_SlideTime.EditValue = m_ThirdUpMonitorDATA.SlideTimeRefresh;
            checkEdit_IsActive.Checked = m_ThirdUpMonitorDATA.IsActive;
            checkEdit_ShowPicture.Checked = m_ThirdUpMonitorDATA.ShowProductPicture;
            var ids = m_ThirdUpMonitorDATA.TheThirdUpMonitorProducts.Select(p => p.Product_AnbarId).ToList();
            for (int i = 0; i < checkedListBox_Products.Items.Count; i++)
                checkedListBox_Products.SetItemChecked(i, ids.Contains(((Product_AnbarDTO)checkedListBox_Products.Items[i]).Product_AnbarId));
        }

        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            m_ThirdUpMonitorDATA.ThirdUpMonitorName = Convert.ToString(textEdit_Name.EditValue).Trim();
            m_ThirdUpMonitorDATA.TopTextInMonitor = Convert.ToString(textEdit_TopText.EditValue).Trim();
            m_ThirdUpMonitorDATA.FewColumn = Convert.ToInt32(spinEdit_FewColumn.EditValue);
            m_ThirdUpMonitorDATA.ShowTypeIndex = Convert.ToInt32(spinEdit_ShowType.EditValue);
            m_ThirdUpMonitorDATA.SlideTimeRefresh = Convert.ToInt32(spinEdit_SlideTime.EditValue);
            m_ThirdUpMonitorDATA.IsActive = checkEdit_IsActive.Checked;
            m_ThirdUpMonitorDATA.ShowProductPicture = checkEdit_ShowPicture.Checked;
            m_ThirdUpMonitorDATA.TheThirdUpMonitorProducts = checkedListBox_Products.CheckedItems.Cast<Product_AnbarDTO>()
                .Select(p => new ThirdUpMonitorProductsDATA { Product_AnbarId = p.Product_AnbarId }).ToList();
            if (m_ThirdUpMonitorDATA.ThirdUpMonitorId == 0)
                m_ThirdUpMonitorDA.InsertByDapper(m_ThirdUpMonitorDATA);
            else
            {
                m_ThirdUpMonitorDA.Update(m_ThirdUpMonitorDATA, out int netWorkCode);
                if (netWorkCode == 1)
                    XtraMessageBox.Show(this, "اطلاعات این مانیتور توسط کاربر دیگری تغییر کرده است");
            }
            LoadMonitor();
        }
    }
}
