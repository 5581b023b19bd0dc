using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Reflection;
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
    /// (InvoiceTolidNoFormulForm, InvoiceTajziyehNoFormulForm) do alike: their designer part's
    /// controls, menus, layout and handler wiring, and when they open the header's warehouse and
    /// group lists, an edited invoice's product in them, and the unit and warehouse editors of the
    /// items grid.
    /// </summary>
    internal static class InvoiceTolidNoFormulHelper
    {
        /// <summary>
        /// Selects the raw materials' price the settings name (only 0, average, and 1, last
        /// purchase price, are items of the combo); lists the warehouses and the main groups and
        /// selects the first of each: the forms' EditValueChanged handlers then list the main
        /// group's subgroups and their products. The warehouse the goods-receipt kit keeps is read
        /// first (into the form's field), as the lists' handlers leave it out.
        /// </summary>
        public static void FillHeader(ComboBoxEdit phiMavadAvvaliyeh, out int anbarAmaniId_InvoiceTahvil, LookUpEdit anbar, LookUpEdit mainGroup)
        {
            var settings = new SoftwareSettingDA();
            phiMavadAvvaliyeh.SelectedIndex = settings.GetIdByName("PhiMavadAvvaliyehInTolid") == 1 ? 1 : 0;
            anbarAmaniId_InvoiceTahvil = settings.GetIdByName("AnbarAmaniId_InvoiceTahvil");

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
        /// What both forms' InitializeComponent do alike, on the form's controls by their field
        /// names: makes them (CreateControls), the menus, the header (warehouse, groups, the
        /// product with the given captions, date, quantity, unit, stock, purchase price, raw
        /// materials' price, comment) on a panel of the given height, the items grid, the product
        /// search popup, the print check box beside the confirm button (which saves without
        /// closing the form), and the controls in their docking order (the control named
        /// besideGrid, if any, after the grid); then wires the handlers (WireHandlers). Returns the warehouse's caption.
        /// </summary>
        public static LabelControl InitializeComponent(Form form, IContainer components, bool repositoryItems, int headerHeight, string productCaption, string fewCaption, string besideGrid)
        {
            CreateControls(form, components, repositoryItems);
            form.SuspendLayout();
            Get<DevExpress.XtraBars.BarManager>(form, "barManager1").Form = form;
            BuildMenus(form);

            PanelControl panel = Get<PanelControl>(form, "panelControl1");
            panel.Dock = DockStyle.Top;
            panel.Height = headerHeight;
            LabelControl anbarLabel = AddHeaderField(panel, "انبار :", Get<Control>(form, "lookUpEdit_Anbar"), Get<Control>(form, "simpleButton_Anbar"), 0, 0);
            AddHeaderField(panel, "گروه اصلی :", Get<Control>(form, "lookUpEdit_MainGroup"), Get<Control>(form, "simpleButton_MainGroup"), 1, 0);
            AddHeaderField(panel, "گروه فرعی :", Get<Control>(form, "lookUpEdit_SubGroup"), Get<Control>(form, "simpleButton_SubGroup"), 2, 0);
            AddHeaderField(panel, productCaption, Get<Control>(form, "lookUpEdit_Product"), Get<Control>(form, "simpleButton_Product"), 0, 1);
            AddHeaderField(panel, "تاریخ :", Get<Control>(form, "dateEdit_InvoiceDate"), null, 1, 1);
            AddHeaderField(panel, fewCaption, Get<Control>(form, "textEdit_TedadTolidi"), null, 2, 1);
            AddHeaderField(panel, "واحد :", Get<Control>(form, "textEdit_UOMName"), null, 0, 2);
            AddHeaderField(panel, "موجودی :", Get<Control>(form, "textEdit_Exist"), null, 1, 2);
            AddHeaderField(panel, "قیمت خرید :", Get<Control>(form, "textEdit_PurchasePrice"), null, 2, 2);
            AddHeaderField(panel, "قیمت مواد اولیه :", Get<Control>(form, "comboBoxEdit_PhiMavadAvvaliyeh"), null, 0, 3);
            AddHeaderField(panel, "توضیحات :", Get<Control>(form, "textEdit_Comment"), null, 1, 3);
            Get<ComboBoxEdit>(form, "comboBoxEdit_PhiMavadAvvaliyeh").Properties.Items.AddRange(new object[] { "میانگین قیمت خرید", "آخرین قیمت خرید" });
            foreach (string readOnly in new[] { "textEdit_UOMName", "textEdit_Exist", "textEdit_PurchasePrice" })
                Get<TextEdit>(form, readOnly).Properties.ReadOnly = true;

            DevExpress.XtraGrid.GridControl grid = Get<DevExpress.XtraGrid.GridControl>(form, "gridControl1");
            DevExpress.XtraGrid.Views.Grid.GridView view = Get<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridView1");
            grid.Dock = DockStyle.Fill;
            grid.MainView = view;
            view.GridControl = grid;
            view.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;

            PopupContainerControl popup = Get<PopupContainerControl>(form, "popupContainerControl_ProductCode");
            LayoutProductSearchPopup(popup, Get<LabelControl>(form, "labelControl_ProductCodeInpopupContainerControlProductCode"), Get<TextEdit>(form, "textEdit_ProductCodeInpopupContainerControlProductCode"),
                Get<TextEdit>(form, "textEdit_ProductCodeInpopupContainerControlProductName"), Get<SimpleButton>(form, "simpleButton_PopupContainerEdit_ProductCode_Taeed"),
                Get<DevExpress.XtraGrid.GridControl>(form, "gridControl_PopupContainerEdit_ProductCode"), Get<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridView_PopupContainerEdit_ProductCode"));

            CheckEdit print = Get<CheckEdit>(form, "checkEdit_PrintInvoice");
            print.Text = "چاپ فاکتور";
            print.Location = new Point(270, 16);
            print.Size = new Size(160, 22);
            Get<PanelControl>(form, "panelControl_Bottom").Controls.Add(print);
            Get<SimpleButton>(form, "simpleButton_Taeed").DialogResult = DialogResult.None;
            form.Controls.Add(grid);
            if (besideGrid != null) form.Controls.Add(Get<Control>(form, besideGrid));
            form.Controls.Add(popup);
            form.Controls.Add(panel);
            form.Controls.Add(Get<Control>(form, "barDockControlTop"));
            grid.BringToFront();
            WireHandlers(form);
            return anbarLabel;
        }

        /// <summary>The form's field of that name (null where it has none).</summary>
        private static T Get<T>(Form form, string name) where T : class =>
            form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)?.GetValue(form) as T;

        /// <summary>
        /// Makes each DevExpress or Stimulsoft control or component the form declares that is
        /// still null (a component that takes a container, in the form's); without repositoryItems
        /// the grid's cell editors are left to the form, which makes them once the grid has its columns.
        /// </summary>
        private static void CreateControls(Form form, IContainer components, bool repositoryItems)
        {
            foreach (FieldInfo field in form.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
            {
                Type type = field.FieldType;
                if (field.GetValue(form) != null || type.IsAbstract || type.Namespace == null || !(type.Namespace.StartsWith("DevExpress") || type.Namespace.StartsWith("Stimulsoft"))
                    || (!repositoryItems && typeof(DevExpress.XtraEditors.Repository.RepositoryItem).IsAssignableFrom(type)))
                    continue;
                ConstructorInfo inContainer = type.GetConstructor(new[] { typeof(IContainer) });
                field.SetValue(form, inContainer != null ? inContainer.Invoke(new object[] { components }) : Activator.CreateInstance(type));
            }
        }

        /// <summary>
        /// Wires each handler the form declares to the event its name tells: field_Event (the
        /// field's first letter in either case) to that control's event where the control is
        /// made, FormName_Event to the form's own.
        /// </summary>
        private static void WireHandlers(Form form)
        {
            Type formType = form.GetType();
            foreach (MethodInfo handler in formType.GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly))
            {
                int cut = handler.Name.LastIndexOf('_');
                if (cut <= 0) continue;
                string owner = handler.Name.Substring(0, cut);
                object target = owner == formType.Name ? form
                    : formType.GetField(char.ToLower(owner[0]) + owner.Substring(1), BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)?.GetValue(form);
                EventInfo evt = target?.GetType().GetEvent(handler.Name.Substring(cut + 1));
                Delegate call = evt == null ? null : Delegate.CreateDelegate(evt.EventHandlerType, form, handler, false);
                if (call != null) evt.AddEventHandler(target, call);
            }
        }

        /// <summary>
        /// The menu bar along the top with its items, the price-inquiry submenu's two items and the
        /// items grid's context menu (the row commands), each with its caption.
        /// </summary>
        private static void BuildMenus(Form form)
        {
            string[,] barItems =
            {
                { "barStaticItem_TitleText", null }, { "barSubItem_EstelamPrice", "استعلام قیمت" }, { "barButtonItem_SoftwareSetting", "تنظیمات نرم افزار" },
                { "barButtonItem_Calculator", "ماشین حساب" }, { "barButtonItem_PrintBarcodeListi", "چاپ بارکد لیستی" }, { "barCheckItem_AutoFilterRow", "سطر فیلتر" },
                { "barCheckItem_FindPanel", "پنل جستجو" }, { "barCheckItem_GroupPanel", "پنل گروه بندی" }, { "barButtonItem_RestoreToDefault", "برگشت به تنظیمات پیش فرض" },
                { "barButtonItem_PreviewGrid", "پیش نمایش" }, { "barStaticItem_Today", null }, { "barStaticItem_UserName", null }
            };
            string[,] estelamItems = { { "barButtonItem_EstelamPriceF", "استعلام قیمت فروش" }, { "barButtonItem_EstelamPriceK", "استعلام قیمت خرید" } };
            string[,] rowItems =
            {
                { "barButtonItem_DelOneRow", "حذف ردیف" }, { "barButtonItem_DelAllRow", "حذف همه ردیف ها" }, { "barButtonItem_DelRowComment", "حذف توضیحات ردیف" },
                { "barButtonItem_GotoFirstRow", "رفتن به اولین ردیف" }, { "barButtonItem_GotoLastRow", "رفتن به آخرین ردیف" }, { "barButtonItem_GotoCustomRow", "رفتن به ردیف دلخواه" },
                { "barButtonItem_MoveUp", "انتقال ردیف به بالا" }, { "barButtonItem_MoveDown", "انتقال ردیف به پایین" }, { "barButtonItem_Kardex", "کاردکس کالا" },
                { "barButtonItem_ChangeSpecificationOfProduct", "تغییر مشخصات کالا" }, { "barButtonItem_DefineInOtherAnbar", "تعریف کالا در انبار دیگر" },
                { "barButtonItem_EditAvePrice", "اصلاح میانگین قیمت خرید" }, { "barButtonItem_PrintBarcode", "چاپ بارکد کالا" }
            };
            Func<string[,], DevExpress.XtraBars.BarItem[]> items = table => Enumerable.Range(0, table.GetLength(0)).Select(i =>
            {
                var item = Get<DevExpress.XtraBars.BarItem>(form, table[i, 0]);
                if (table[i, 1] != null) item.Caption = table[i, 1];
                return item;
            }).ToArray();
            var manager = Get<DevExpress.XtraBars.BarManager>(form, "barManager1");
            var bar = Get<DevExpress.XtraBars.Bar>(form, "bar1");
            var top = Get<DevExpress.XtraBars.BarDockControl>(form, "barDockControlTop");
            var rowMenu = Get<DevExpress.XtraBars.PopupMenu>(form, "popupMenu1");
            DevExpress.XtraBars.BarItem[] main = items(barItems), estelam = items(estelamItems), rows = items(rowItems);
            manager.Bars.Add(bar);
            manager.DockControls.Add(top);
            top.Manager = manager;
            top.Dock = DockStyle.Top;
            manager.Items.AddRange(main);
            manager.Items.AddRange(estelam);
            manager.Items.AddRange(rows);
            bar.BarName = "bar1";
            bar.AddItems(main);
            Get<DevExpress.XtraBars.BarSubItem>(form, "barSubItem_EstelamPrice").AddItems(estelam);
            rowMenu.Manager = manager;
            rowMenu.AddItems(rows);
        }

        /// <summary>
        /// Puts a caption, its editor and the editor's list button (if any) on the header panel,
        /// in a grid of three columns of rows read from the right, the caption right of its editor; returns the caption's label.
        /// </summary>
        public static LabelControl AddHeaderField(PanelControl panel, string caption, Control editor, Control button, int column, int row)
        {
            int x = 8 + (2 - column) * 300, y = 8 + row * 30;
            var label = new LabelControl { Text = caption, Location = new Point(x + 185, y + 3), Size = new Size(100, 22) };
            panel.Controls.Add(label);
            editor.Location = new Point(button == null ? x : x + 30, y);
            editor.Size = new Size(button == null ? 180 : 150, 22);
            panel.Controls.Add(editor);
            if (button != null)
            {
                button.Text = "...";
                button.Location = new Point(x, y);
                button.Size = new Size(27, 22);
                panel.Controls.Add(button);
            }
            return label;
        }

        /// <summary>
        /// The product-code search popup of the grid's code columns: the code (and name) to search
        /// for along the top with the confirm button, the found products below.
        /// </summary>
        private static void LayoutProductSearchPopup(PopupContainerControl popup, LabelControl caption, TextEdit code, TextEdit name, SimpleButton ok,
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
