using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;

namespace Welvevik.WinUI.Forms
{
    /// <summary>
    /// What the production and the break-down invoice forms without a formula
    /// (InvoiceTolidNoFormulForm, InvoiceTajziyehNoFormulForm) do alike when they open: the header's
    /// warehouse and group lists, an edited invoice's product in them, and the unit and warehouse
    /// editors of the items grid.
    /// </summary>
    internal static class InvoiceTolidNoFormulHelper
    {
        /// <summary>
        /// Lists the warehouses and the main groups and selects the first of each; the forms'
        /// EditValueChanged handlers then list the main group's subgroups and their products.
        /// </summary>
        public static void FillHeader(LookUpEdit anbar, LookUpEdit mainGroup)
        {
            DataTable anbarTable = new AnbarDA().FindAllAnbar().Tables["Anbar"];
            anbar.Properties.DisplayMember = "AnbarName";
            anbar.Properties.ValueMember = "AnbarId";
            anbar.Properties.DataSource = anbarTable;
            anbar.EditValue = anbarTable.Rows.Count > 0 ? anbarTable.Rows[0]["AnbarId"] : null;

            DataTable groupTable = new ProductMainGroupDA().FindAllMain().Tables["ProductMainGroup"];
            mainGroup.Properties.DisplayMember = "ProductMainGroupName";
            mainGroup.Properties.ValueMember = "ProductMainGroupId";
            mainGroup.Properties.DataSource = groupTable;
            mainGroup.EditValue = groupTable.Rows.Count > 0 ? groupTable.Rows[0]["ProductMainGroupId"] : null;
        }

        /// <summary>Selects an edited invoice's warehouse, its product's main group and subgroup, and the product.</summary>
        public static void SelectInvoiceProduct(Invoice_TolidDATA invoice, LookUpEdit anbar, LookUpEdit mainGroup, LookUpEdit subGroup, LookUpEdit product)
        {
            anbar.EditValue = invoice.AnbarId;
            ProductData theProduct = invoice.TheProduct ?? new ProductDA().GetByIdByDapper(invoice.ProductId);
            if (theProduct != null)
            {
                ProductSubGroupDATA sub = new ProductSubGroupDA().GetByIdByDapper(theProduct.ProductSubGroupId);
                if (sub != null) mainGroup.EditValue = sub.ProductMainGroupId;
                subGroup.EditValue = theProduct.ProductSubGroupId;
            }
            product.EditValue = invoice.ProductId;
        }

        /// <summary>
        /// Binds the items grid's unit and warehouse editors to every unit and every warehouse; with
        /// the goods-receipt kit the warehouse kept for it is left out.
        /// </summary>
        public static void FillItemLookups(RepositoryItemLookUpEdit uom, RepositoryItemLookUpEdit anbar, int anbarAmaniId_InvoiceTahvil)
        {
            var uomList = new UOMDA().FindDTOByDapper("");
            uom.DataSource = uomList;
            uom.ValueMember = "UOMId";
            uom.DisplayMember = "UOMName";
            uom.DropDownRows = uomList.Count + 1;

            string cond = SplashForm._Kit.IndexOf("InvoiceTahvil") > 0 ? " Where (AnbarId<>" + anbarAmaniId_InvoiceTahvil + ")" : " Where (1=1)";
            var anbarList = new AnbarDA().FindDTOByDapper(cond);
            anbar.DataSource = anbarList;
            anbar.ValueMember = "AnbarId";
            anbar.DisplayMember = "AnbarName";
            anbar.DropDownRows = anbarList.Count + 1;
        }

        /// <summary>
        /// Puts a caption, its editor and the editor's list button (if any) on the header panel,
        /// in a grid of three columns of rows; returns the caption's label.
        /// </summary>
        public static LabelControl AddHeaderField(PanelControl panel, string caption, Control editor, Control button, int column, int row)
        {
            int x = 8 + column * 300, y = 8 + row * 30;
            var label = new LabelControl { Text = caption, Location = new Point(x, y + 3), Size = new Size(100, 22) };
            panel.Controls.Add(label);
            editor.Location = new Point(x + 105, y);
            editor.Size = new Size(button == null ? 180 : 150, 22);
            panel.Controls.Add(editor);
            if (button != null)
            {
                button.Text = "...";
                button.Location = new Point(x + 258, y);
                button.Size = new Size(27, 22);
                panel.Controls.Add(button);
            }
            return label;
        }

        /// <summary>
        /// The menu bar along the top with its items, the price-inquiry submenu's two items and the
        /// items grid's context menu (the row commands).
        /// </summary>
        public static void BuildMenus(DevExpress.XtraBars.BarManager manager, DevExpress.XtraBars.Bar bar, DevExpress.XtraBars.BarDockControl top, DevExpress.XtraBars.PopupMenu rowMenu,
            DevExpress.XtraBars.BarItem[] barItems, DevExpress.XtraBars.BarSubItem estelamPrice, DevExpress.XtraBars.BarItem[] estelamItems, DevExpress.XtraBars.BarItem[] rowItems)
        {
            manager.Bars.Add(bar);
            manager.DockControls.Add(top);
            top.Manager = manager;
            top.Dock = DockStyle.Top;
            manager.Items.AddRange(barItems);
            manager.Items.AddRange(estelamItems);
            manager.Items.AddRange(rowItems);
            bar.BarName = "bar1";
            bar.AddItems(barItems);
            estelamPrice.AddItems(estelamItems);
            rowMenu.Manager = manager;
            rowMenu.AddItems(rowItems);
        }

        /// <summary>
        /// The product-code search popup of the grid's code columns: the code (and name) to search
        /// for along the top with the confirm button, the found products below.
        /// </summary>
        public static void LayoutProductSearchPopup(PopupContainerControl popup, LabelControl caption, TextEdit code, TextEdit name, SimpleButton ok,
            DevExpress.XtraGrid.GridControl grid, DevExpress.XtraGrid.Views.Grid.GridView view)
        {
            popup.Size = new Size(640, 320);
            popup.Visible = false;
            if (caption != null)
            {
                caption.Location = new Point(8, 8);
                popup.Controls.Add(caption);
            }
            code.Location = new Point(150, 6);
            code.Size = new Size(160, 22);
            name.Location = new Point(320, 6);
            name.Size = new Size(200, 22);
            ok.Text = "تأیید";
            ok.Location = new Point(530, 4);
            grid.Location = new Point(0, 34);
            grid.Size = new Size(640, 286);
            grid.MainView = view;
            view.GridControl = grid;
            popup.Controls.AddRange(new Control[] { code, name, ok, grid });
        }

        /// <summary>The captions of the items grid's columns (the invoice row's fields).</summary>
        public static void SetItemCaptions(DevExpress.XtraGrid.Views.Grid.GridView view)
        {
            string[,] captions =
            {
                { "ProductCode", "کد کالا" }, { "ProductFanniCode", "کد فنی" }, { "Product_AnbarId", "نام کالا" },
                { "AnbarId", "انبار" }, { "ProductMainGroupName", "گروه اصلی" }, { "ProductSubGroupName", "گروه فرعی" },
                { "Few", "تعداد" }, { "UOMId", "واحد" }, { "FewInUOM", "تعداد در واحد" }, { "BaseUOMName", "واحد اصلی" },
                { "Price", "قیمت" }, { "TotalPrice", "مبلغ کل" }, { "Description", "توضیحات" }
            };
            for (int i = 0; i < captions.GetLength(0); i++)
                view.Columns[captions[i, 0]].Caption = captions[i, 1];
        }
    }
}
