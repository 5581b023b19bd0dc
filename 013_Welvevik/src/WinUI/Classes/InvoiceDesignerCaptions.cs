using System.Reflection;

namespace Welvevik.WinUI.Forms
{
    /// <summary>
    /// The captions the invoice forms' written designer parts share (InvoiceDForm, InvoiceRForm,
    /// BranchSefareshForm): their menu items, header labels and buttons of the same name carry
    /// the same text.
    /// </summary>
    public static class InvoiceDesignerCaptions
    {
        /// <summary>A field's name and its text (a bar item's Caption, a control's Text).</summary>
        private static readonly string[,] Captions =
        {
            { "dockPanel_ProductMenu", "منوی کالا" },
            { "barSubItem_EstelamPrice", "استعلام قیمت" },
            { "barButtonItem_EstelamPriceF", "نمایش قیمتهای فروش قبلی" },
            { "barButtonItem_EstelamPriceK", "نمایش قیمت های خرید قبلی" },
            { "barButtonItem_DelOneRow", "حذف یک سطر" },
            { "barButtonItem_DelAllRow", "حذف همه سطرها" },
            { "barSubItem_ReplaceRow", "جابجایی سطرها" },
            { "barButtonItem_GotoFirstRow", "برو به سطر اول" },
            { "barButtonItem_GotoLastRow", "برو به سطر آخر" },
            { "barButtonItem_GotoCustomRow", "برو به سطر ..." },
            { "barButtonItem_MoveUp", "برو به یک سطر بالاتر" },
            { "barButtonItem_MoveDown", "برو به یک سطر پایین تر" },
            { "barButtonItem_SoftwareSetting", "فرم تنظیمات" },
            { "barButtonItem_PrintBarcode", "چاپ بارکد" },
            { "barButtonItem_ChangeSpecificationOfProduct", "تغییر مشخصات کالا" },
            { "barButtonItem_DefineInOtherAnbar", "معرفی کالا در سایر انبارها" },
            { "barButtonItem_Calculator", "ماشین حساب" },
            { "barButtonItem_Kardex", "کاردکس کالا " },
            { "barButtonItem_DelRowComment", "حذف توضیح سطری" },
            { "barSubItem_ColumnValueChange", "تغییر مقدار ثابت ستونهای فاکتور" },
            { "barButtonItem_FewColChange", "تغییر گروهی مقدار ستون تعداد" },
            { "barButtonItem_PriceValueChange", "تغییر گروهی مقدار ستون قیمت" },
            { "barButtonItem_TakhfifPercentChange", "تغییر گروهی مقدار ستون درصد تخفیف" },
            { "barButtonItem_TakhfifValueChange", "تغییر گروهی مقدار ستون مبلغ تخفیف" },
            { "barButtonItem_ChangeDarsadasiFewCol", "کاهش درصدی تعداد اقلام فاکتور" },
            { "barButtonItem_GetProductCodeFromTextFile", "ورود اطلاعات از فایل متنی" },
            { "barButtonItem_PrintBarcodeListi", "چاپ گروهی لیبل بارکد کالا" },
            { "barButtonItem_PreInvoiceToInvoice", "تبدیل پیش فاکتور به فاکتور فروش" },
            { "barButtonItem_SelectFromListMenu", "انتخاب کالا از لیست" },
            { "barButtonItem5", "معین طرف حساب" },
            { "barSubItem3", "تغییر مقدار ثابت ستونهای فاکتور" },
            { "barButtonItem_Sabegheh", "سابقه مشتری" },
            { "barButtonItem_DecreaseFewInvoiceItem", "کاهش تعداد اقلام فاکتور " },
            { "simpleButton_PopupContainerEdit_ProductCode_Taeed", "تایید  F3" },
            { "dockPanel_TopInvoice", "مشخصات فوقانی فاکتور" },
            { "simpleButton_Peik", "..." },
            { "barButtonItem_EstelamPriceFCustomer", "نمایش قیمتهای فروش قبلی به طرف حساب فاکتور" },
            { "barButtonItem_EstelamPriceKCustomer", "نمایش قیمتهای خرید قبلی از طرف حساب فاکتور" },
            { "barButtonItem_MoienOfCustomer", "معین طرف حساب" },
            { "labelControl_InvoiceNumber", "شماره فاکتور :" },
            { "labelControl_CustomerMandeh", "مانده :" },
            { "simpleButton_CustomerCode", "..." },
            { "simpleButton_CallerIdCancel", "انصراف" },
            { "simpleButton_CallerIdAccept", "پذیرش" },
            { "simpleButton_Line8", "L8" },
            { "simpleButton_Line7", "L7" },
            { "simpleButton_Line6", "L6" },
            { "simpleButton_Line5", "L5" },
            { "simpleButton_Line4", "L4" },
            { "simpleButton_Line3", "L3" },
            { "simpleButton_Line2", "L2" },
            { "simpleButton_Line1", "L1" },
        };

        /// <summary>Gives each of these fields the form has its caption; the form's other captions stay in its designer part.</summary>
        public static void Set(object form)
        {
            for (int i = 0; i < Captions.GetLength(0); i++)
            {
                object component = form.GetType().GetField(Captions[i, 0], BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.GetValue(form);
                if (component is DevExpress.XtraBars.BarItem item)
                    item.Caption = Captions[i, 1];
                else if (component is System.Windows.Forms.Control control)
                    control.Text = Captions[i, 1];
            }
        }
    }
}
