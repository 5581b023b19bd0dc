using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;

namespace Welvevik.WinUI
{
    /// <summary>
    /// What the written designer parts of the invoice forms share: the product-search popup, the
    /// product menu and the bar manager's frame.
    /// </summary>
    public static class InvoiceFormDesign
    {
        /// <summary>
        /// The popup the item grid's name column drops down: the code and name search fields (with
        /// AND/OR for the words of the name) above, the found products, the confirm button below.
        /// </summary>
        public static void ProductSearchPopup(PopupContainerControl popup, PanelControl searchPanel, PanelControl buttonPanel, GridControl grid, GridView view,
            LabelControl codeLabel, TextEdit code, LabelControl codeKey, LabelControl nameLabel, TextEdit name, LabelControl nameKey, RadioGroup andOr, SimpleButton ok)
        {
            popup.Size = new System.Drawing.Size(573, 268);
            popup.Visible = false;
            popup.Controls.Add(grid);
            popup.Controls.Add(buttonPanel);
            popup.Controls.Add(searchPanel);
            searchPanel.Dock = DockStyle.Top;
            searchPanel.Height = 64;
            buttonPanel.Dock = DockStyle.Bottom;
            buttonPanel.Height = 34;
            grid.Dock = DockStyle.Fill;
            grid.MainView = view;
            view.GridControl = grid;
            view.OptionsBehavior.Editable = false;
            codeLabel.Text = "قسمتی از کد کالا :";
            codeKey.Text = "Ctrl+C";
            nameLabel.Text = "قسمتی از نام کالا :";
            nameKey.Text = "Ctrl+N";
            ok.Text = "تایید F3";
            codeLabel.Location = new System.Drawing.Point(466, 8);
            code.Location = new System.Drawing.Point(360, 8);
            codeKey.Location = new System.Drawing.Point(308, 8);
            nameLabel.Location = new System.Drawing.Point(466, 36);
            name.Location = new System.Drawing.Point(360, 36);
            nameKey.Location = new System.Drawing.Point(308, 36);
            andOr.Location = new System.Drawing.Point(229, 36);
            code.Width = name.Width = 100;
            codeKey.Width = nameKey.Width = 40;
            andOr.Width = 75;
            searchPanel.Controls.AddRange(new Control[] { andOr, nameKey, codeKey, name, nameLabel, code, codeLabel });
            ok.Location = new System.Drawing.Point(5, 5);
            buttonPanel.Controls.Add(ok);
            andOr.Properties.Items.AddRange(new[] { new RadioGroupItem(null, "AND"), new RadioGroupItem(null, "OR") });
            andOr.SelectedIndex = 0;
        }

        /// <summary>
        /// The texts the invoice forms' shared parts show (the grid's context menu and its sub-menus, the
        /// status bar's grid options, the header's labels), each for the form's field of that name.
        /// </summary>
        static readonly Dictionary<string, string> Texts = new Dictionary<string, string>
        {
            ["barButtonItem21.Caption"] = "barButtonItem21",
            ["barButtonItem22.Caption"] = "barButtonItem22",
            ["barButtonItem23.Caption"] = "barButtonItem23",
            ["barButtonItem24.Caption"] = "barButtonItem24",
            ["barButtonItem25.Caption"] = "barButtonItem25",
            ["barButtonItem5.Caption"] = "معین طرف حساب",
            ["barButtonItem6.Caption"] = "barButtonItem6",
            ["barButtonItem_Calculator.Caption"] = "ماشین حساب",
            ["barButtonItem_ChangeDarsadasiFewCol.Caption"] = "کاهش درصدی تعداد اقلام فاکتور",
            ["barButtonItem_ChangeSpecificationOfProduct.Caption"] = "تغییر مشخصات کالا",
            ["barButtonItem_ConvertAndroidInvoiceToInvoice.Caption"] = "تبدیل سفارش بازاریاب به فاکتور فروش",
            ["barButtonItem_DecreaseFewInvoiceItem.Caption"] = "کاهش تعداد اقلام فاکتور ",
            ["barButtonItem_DefineInOtherAnbar.Caption"] = "معرفی کالا در سایر انبارها",
            ["barButtonItem_DelAllRow.Caption"] = "حذف همه سطرها",
            ["barButtonItem_DelOneRow.Caption"] = "حذف یک سطر",
            ["barButtonItem_DelRowComment.Caption"] = "حذف توضیح سطری",
            ["barButtonItem_EstelamPriceF.Caption"] = "نمایش قیمتهای فروش قبلی",
            ["barButtonItem_EstelamPriceFCustomer.Caption"] = "نمایش قیمتهای فروش قبلی به طرف حساب فاکتور",
            ["barButtonItem_EstelamPriceK.Caption"] = "نمایش قیمت های خرید قبلی",
            ["barButtonItem_EstelamPriceKCustomer.Caption"] = "نمایش قیمتهای خرید قبلی از طرف حساب فاکتور",
            ["barButtonItem_FewColChange.Caption"] = "تغییر گروهی مقدار ستون تعداد",
            ["barButtonItem_Font.Caption"] = "فونت جدول",
            ["barButtonItem_GardeshMazadKasriItem.Caption"] = "گزارش کاردکس مازاد و کسری کالا",
            ["barButtonItem_GetProductCodeFromTextFile.Caption"] = "ورود اطلاعات از فایل متنی",
            ["barButtonItem_GotoCustomRow.Caption"] = "برو به سطر ...",
            ["barButtonItem_GotoFirstRow.Caption"] = "برو به سطر اول",
            ["barButtonItem_GotoLastRow.Caption"] = "برو به سطر آخر",
            ["barButtonItem_Kardex.Caption"] = "کاردکس کالا ",
            ["barButtonItem_LoadFromSefareshChap.Caption"] = "فراخوانی سفارش چاپخانه",
            ["barButtonItem_MoienOfCustomer.Caption"] = "معین طرف حساب",
            ["barButtonItem_MoveDown.Caption"] = "برو به یک سطر پایین تر",
            ["barButtonItem_MoveUp.Caption"] = "برو به یک سطر بالاتر",
            ["barButtonItem_PreInvoiceToInvoice.Caption"] = "تبدیل پیش فاکتور به فاکتور فروش",
            ["barButtonItem_PreviewGrid.Caption"] = "پیش نمایش",
            ["barButtonItem_PriceValueChange.Caption"] = "تغییر گروهی مقدار ستون قیمت",
            ["barButtonItem_PrintBarcode.Caption"] = "چاپ بارکد",
            ["barButtonItem_PrintBarcodeListi.Caption"] = "چاپ گروهی لیبل بارکد کالا",
            ["barButtonItem_RefreshProducts.Caption"] = "نوسازی کالاها",
            ["barButtonItem_RestoreFromMemory.Caption"] = "حافظه",
            ["barButtonItem_RestoreToDefault.Caption"] = "برگشت به پیش فرض",
            ["barButtonItem_Sabegheh.Caption"] = "سابقه مشتری",
            ["barButtonItem_SelectFromListMenu.Caption"] = "انتخاب کالا از لیست",
            ["barButtonItem_SelectFromProductList.Caption"] = "انتخاب از لیست کالاها",
            ["barButtonItem_SelectVaseteh.Caption"] = "انتخاب واسطه برای فاکتور ",
            ["barButtonItem_SoftwareSetting.Caption"] = "فرم تنظیمات",
            ["barButtonItem_TakhfifPercentChange.Caption"] = "تغییر گروهی مقدار ستون درصد تخفیف",
            ["barButtonItem_TakhfifValueChange.Caption"] = "تغییر گروهی مقدار ستون مبلغ تخفیف",
            ["barCheckItem_AutoFilterRow.Caption"] = "سطر فیلتر خودکار",
            ["barCheckItem_FindPanel.Caption"] = "بخش جستجوی اطلاعات",
            ["barCheckItem_GroupPanel.Caption"] = "بخش گروه بندی اطلاعات",
            ["barStaticItem_Today.Caption"] = "تاریخ",
            ["barStaticItem_UserName.Caption"] = "نام کاربر",
            ["barSubItem1.Caption"] = "barSubItem1",
            ["barSubItem3.Caption"] = "تغییر مقدار ثابت ستونهای فاکتور",
            ["barSubItem_ColumnValueChange.Caption"] = "تغییر مقدار ثابت ستونهای فاکتور",
            ["barSubItem_EstelamPrice.Caption"] = "استعلام قیمت",
            ["barSubItem_ReplaceRow.Caption"] = "جابجایی سطرها",
            ["barSubItem_RestoreFrom.Caption"] = "بازیابی از",
            ["dockPanel_ProductMenu.Text"] = "منوی کالا",
            ["dockPanel_TopInvoice.Text"] = "مشخصات فوقانی فاکتور",
            ["labelControl_InvoiceDate.Text"] = "تاریخ فاکتور :",
            ["labelControl_InvoiceDescription.Text"] = "توضیحات :",
            ["labelControl_InvoiceNumber.Text"] = "شماره فاکتور :",
        };

        /// <summary> the grid's context menu and its sub-menus as the invoice forms share them, with their items in order </summary>
        static readonly Dictionary<string, string[]> SubMenus = new Dictionary<string, string[]>
        {
            ["popupMenu1"] = new[] { "barSubItem_EstelamPrice", "barSubItem_RestoreFrom", "barButtonItem_SelectFromListMenu", "barButtonItem_DelOneRow", "barButtonItem_DelAllRow",
                "barSubItem_ReplaceRow", "barButtonItem_SoftwareSetting", "barButtonItem_PrintBarcode", "barButtonItem_ChangeSpecificationOfProduct", "barButtonItem_RefreshProducts",
                "barButtonItem_SelectFromProductList", "barButtonItem_DefineInOtherAnbar", "barButtonItem_Calculator", "barButtonItem_Kardex", "barButtonItem_DelRowComment", "barSubItem_ColumnValueChange" },
            ["barSubItem_EstelamPrice"] = new[] { "barButtonItem_EstelamPriceF", "barButtonItem_EstelamPriceK", "barButtonItem_EstelamPriceFCustomer", "barButtonItem_EstelamPriceKCustomer" },
            ["barSubItem_ReplaceRow"] = new[] { "barButtonItem_GotoFirstRow", "barButtonItem_GotoLastRow", "barButtonItem_GotoCustomRow", "barButtonItem_MoveUp", "barButtonItem_MoveDown" },
            ["barSubItem3"] = new[] { "barButtonItem21", "barButtonItem22", "barButtonItem23", "barButtonItem24", "barButtonItem25" },
            ["barSubItem_ColumnValueChange"] = new[] { "barButtonItem_FewColChange", "barButtonItem_PriceValueChange", "barButtonItem_TakhfifPercentChange", "barButtonItem_TakhfifValueChange", "barButtonItem_ChangeDarsadasiFewCol" },
        };

        static object Field(Form form, string name) =>
            form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.GetValue(form);

        /// <summary>
        /// The shared texts on the form's fields that hold them and the shared menus' items, for the
        /// parts of them the form has.
        /// </summary>
        public static void SharedTexts(Form form)
        {
            foreach (KeyValuePair<string, string> text in Texts)
            {
                string[] part = text.Key.Split('.');
                object field = Field(form, part[0]);
                field?.GetType().GetProperty(part[1], typeof(string))?.SetValue(field, text.Value);
            }
            foreach (KeyValuePair<string, string[]> menu in SubMenus)
            {
                LinksInfo links = (Field(form, menu.Key) as BarSubItem)?.LinksPersistInfo ?? (Field(form, menu.Key) as PopupMenu)?.LinksPersistInfo;
                foreach (string item in menu.Value)
                    if (links != null && Field(form, item) is BarItem link)
                        links.Add(new LinkPersistInfo(link));
            }
        }

        /// <summary>
        /// The product menu folded into a strip on the right: the sections' tabs above, the chosen
        /// section's product buttons below.
        /// </summary>
        public static void ProductMenu(AutoHideContainer strip, DockPanel panel, ControlContainer container, SplitContainerControl split, XtraTabControl category, XtraTabControl sections)
        {
            strip.Dock = DockStyle.Right;
            strip.Width = 22;
            strip.Controls.Add(panel);
            panel.OriginalSize = new System.Drawing.Size(330, 200);
            panel.Controls.Add(container);
            container.Controls.Add(split);
            split.Dock = DockStyle.Fill;
            split.Horizontal = false;
            split.Panel1.Controls.Add(category);
            split.Panel2.Controls.Add(sections);
            category.Dock = DockStyle.Fill;
            sections.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// The bar manager over the form, holding every bar item the form declares, its bars hosted by the
        /// four dock controls on the form's sides.
        /// </summary>
        public static void BarFrame(BarManager manager, Form form, BarDockControl top, BarDockControl bottom, BarDockControl left, BarDockControl right)
        {
            manager.Form = form;
            manager.Items.AddRange(form.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                .Select(field => field.GetValue(form)).OfType<BarItem>().ToArray());
            manager.DockControls.AddRange(new[] { top, bottom, left, right });
            top.Dock = DockStyle.Top;
            bottom.Dock = DockStyle.Bottom;
            left.Dock = DockStyle.Left;
            right.Dock = DockStyle.Right;
            foreach (BarDockControl dock in manager.DockControls)
            {
                dock.Manager = manager;
                form.Controls.Add(dock);
            }
        }
    }
}
