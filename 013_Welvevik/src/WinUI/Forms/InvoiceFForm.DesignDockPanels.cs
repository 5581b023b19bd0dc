using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceFForm
    {
        /// <summary>
        /// The designer's second part, between the commission panel (part one) and the bar items of
        /// part three: the rest of the commission panel, the invoice's bottom panel with its
        /// description, the top panel (number, date, party, contact, user, cost centre), the bar
        /// manager with its status bar, and the events of those controls that the form's code handles.
        /// </summary>
        private void InitializeDockPanels()
        {
            lookUpEdit_Vaseteh.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            lookUpEdit_Vaseteh.QueryPopUp += new System.ComponentModel.CancelEventHandler(lookUpEdit_Vaseteh_QueryPopUp);
            lookUpEdit_Vaseteh.EditValueChanged += new System.EventHandler(lookUpEdit_Vaseteh_EditValueChanged);
            lookUpEdit_Vaseteh.KeyPress += new System.Windows.Forms.KeyPressEventHandler(lookUpEdit_Vaseteh_KeyPress);
            panelControl_BottomInvoice.Controls.Add(buttonEdit_InvoiceDescription);
            panelControl_BottomInvoice.Controls.Add(labelControl_InvoiceDescription);
            panelControl_BottomInvoice.Dock = System.Windows.Forms.DockStyle.Bottom;
            panelControl_BottomInvoice.Size = new System.Drawing.Size(1041, 34);
            buttonEdit_InvoiceDescription.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            buttonEdit_InvoiceDescription.Location = new System.Drawing.Point(10, 5);
            buttonEdit_InvoiceDescription.Size = new System.Drawing.Size(963, 20);
            buttonEdit_InvoiceDescription.MenuManager = barManager1;
            buttonEdit_InvoiceDescription.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            buttonEdit_InvoiceDescription.Properties.MaxLength = 500;
            buttonEdit_InvoiceDescription.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(buttonEdit_InvoiceDescription_ButtonClick);
            buttonEdit_InvoiceDescription.EditValueChanged += new System.EventHandler(buttonEdit_InvoiceDescription_EditValueChanged);
            dockPanel_TopInvoice.Controls.Add(dockPanel1_Container);
            dockPanel_TopInvoice.Dock = DevExpress.XtraBars.Docking.DockingStyle.Top;
            dockPanel1_Container.Controls.Add(labelControl_InvoiceDate);
            dockPanel1_Container.Controls.Add(dateEdit_InvoiceDate);
            dockPanel1_Container.Controls.Add(labelControl_Customer);
            dockPanel1_Container.Controls.Add(lookUpEdit_Customer);
            dockPanel1_Container.Controls.Add(simpleButton_Customer);
            dockPanel1_Container.Controls.Add(labelControl_CustomerMandeh);
            dockPanel1_Container.Controls.Add(textEdit_CustomerMandeh);
            dockPanel1_Container.Controls.Add(labelControl_CustomerMandehTashkhis);
            dockPanel1_Container.Controls.Add(labelControl_OfficeTel);
            dockPanel1_Container.Controls.Add(textEdit_OfficeTel);
            dockPanel1_Container.Controls.Add(labelControl_OfficeMobile);
            dockPanel1_Container.Controls.Add(textEdit_OfficeMobile);
            dockPanel1_Container.Controls.Add(labelControl_FewInvoiceOfCustomerInInvoiceForm);
            dockPanel1_Container.Controls.Add(labelControl_CustomerCode);
            dockPanel1_Container.Controls.Add(textEdit_CustomerCode);
            dockPanel1_Container.Controls.Add(simpleButton_CustomerCode);
            dockPanel1_Container.Controls.Add(labelControl_Address);
            dockPanel1_Container.Controls.Add(textEdit_Address);
            dockPanel1_Container.Controls.Add(simpleButton_GetLastInvoiceNumber);
            dockPanel1_Container.Controls.Add(labelControl_InvoiceNumber);
            dockPanel1_Container.Controls.Add(textEdit_InvoiceNumber);
            dockPanel1_Container.Controls.Add(labelControl_User);
            dockPanel1_Container.Controls.Add(textEdit_User);
            dockPanel1_Container.Controls.Add(lookUpEdit_User);
            dockPanel1_Container.Controls.Add(checkEdit_Mhazineh);
            dockPanel1_Container.Controls.Add(lookUpEdit_Mhazineh);
            simpleButton_GetLastInvoiceNumber.Click += new System.EventHandler(simpleButton_GetLastInvoiceNumber_Click);
            simpleButton_GetLastInvoiceNumber.ToolTip = "دریافت آخرین شماره فاکتور";
            dateEdit_InvoiceDate.EditValue = null;
            dateEdit_InvoiceDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            dateEdit_InvoiceDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            dateEdit_InvoiceDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dateEdit_InvoiceDate.Properties.Wellenia_CheckDateOnLeave = true;
            dateEdit_InvoiceDate.Properties.Wellenia_CheckEmptyFillDateOnEnter = true;
            dateEdit_InvoiceDate.EditValueChanged += new System.EventHandler(dateEdit_InvoiceDate_EditValueChanged);
            textEdit_CustomerMandeh.EditValue = "0";
            textEdit_CustomerMandeh.Properties.MaxLength = 13;
            textEdit_CustomerMandeh.Properties.ReadOnly = true;
            lookUpEdit_Customer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            lookUpEdit_Customer.QueryPopUp += new System.ComponentModel.CancelEventHandler(lookUpEdit_Customer_QueryPopUp);
            lookUpEdit_Customer.EditValueChanged += new System.EventHandler(lookUpEdit_Customer_EditValueChanged);
            lookUpEdit_Customer.KeyPress += new System.Windows.Forms.KeyPressEventHandler(lookUpEdit_Customer_KeyPress);
            simpleButton_CustomerCode.Click += new System.EventHandler(simpleButton_CustomerCode_Click);
            simpleButton_Customer.Click += new System.EventHandler(simpleButton_Customer_Click);
            textEdit_OfficeTel.KeyDown += new System.Windows.Forms.KeyEventHandler(textEdit_OfficeTel_KeyDown);
            textEdit_OfficeMobile.EditValue = "";
            textEdit_OfficeMobile.KeyDown += new System.Windows.Forms.KeyEventHandler(textEdit_OfficeMobile_KeyDown);
            textEdit_InvoiceNumber.EditValue = "";
            textEdit_InvoiceNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(textEdit_InvoiceNumber_KeyPress);
            textEdit_CustomerCode.KeyDown += new System.Windows.Forms.KeyEventHandler(textEdit_CustomerCode_KeyDown);
            textEdit_User.EditValue = "";
            textEdit_User.Properties.ReadOnly = true;
            barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] { bar1 });
            barManager1.DockControls.Add(barDockControlTop);
            barManager1.DockControls.Add(barDockControlBottom);
            barManager1.DockControls.Add(barDockControlLeft);
            barManager1.DockControls.Add(barDockControlRight);
            barManager1.Form = this;
            barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            barCheckItem_AutoFilterRow,
            barCheckItem_FindPanel,
            barCheckItem_GroupPanel,
            barButtonItem_RestoreToDefault,
            barButtonItem_PreviewGrid,
            barButtonItem_Font,
            barStaticItem1,
            barButtonItem_PreInvoiceToInvoice,
            barSubItem1,
            barButtonItem_ConvertAndroidInvoiceToInvoice,
            barSubItem_EstelamPrice,
            barButtonItem_EstelamPriceF,
            barButtonItem_EstelamPriceK,
            barButtonItem_EstelamPriceFCustomer,
            barButtonItem_EstelamPriceKCustomer,
            barButtonItem_SelectFromListMenu,
            barButtonItem_SelectVaseteh,
            barButtonItem_DelOneRow,
            barButtonItem_DelAllRow,
            barButtonItem5,
            barButtonItem6,
            barButtonItem_SoftwareSetting,
            barButtonItem_PrintBarcode,
            barButtonItem_ChangeSpecificationOfProduct,
            barButtonItem_DefineInOtherAnbar,
            barButtonItem_Calculator,
            barButtonItem_Kardex,
            barButtonItem_GetProductCodeFromTextFile,
            barSubItem_ReplaceRow,
            barButtonItem_GotoFirstRow,
            barButtonItem_GotoLastRow,
            barButtonItem_GotoCustomRow,
            barButtonItem_MoveUp,
            barButtonItem_MoveDown,
            barSubItem3,
            barButtonItem21,
            barButtonItem22,
            barButtonItem23,
            barButtonItem24,
            barButtonItem25,
            barSubItem_ColumnValueChange,
            barButtonItem_FewColChange,
            barButtonItem_PriceValueChange,
            barButtonItem_TakhfifPercentChange,
            barButtonItem_TakhfifValueChange,
            barButtonItem_ChangeDarsadasiFewCol,
            barButtonItem_PrintBarcodeListi,
            barButtonItem_GardeshMazadKasriItem,
            barButtonItem_Sabegheh,
            barButtonItem_DecreaseFewInvoiceItem,
            barButtonItem_LoadFromSefareshChap,
            barButtonItem_MoienOfCustomer,
            barButtonItem_DelRowComment,
            barButtonItem1,
            barSubItem_RestoreFrom,
            barHeaderItem_FromInvoice,
            barButtonItem_RestoreFromInvoiceF,
            barButtonItem_RestoreFromInvoiceY,
            barButtonItem_RestoreFromInvoiceK,
            barButtonItem_RestoreFromInvoiceX,
            barButtonItem_RestoreFromInvoiceZ,
            barButtonItem_RestoreFromInvoiceQ,
            barButtonItem_RestoreFromProductOrder,
            barButtonItem_RestoreFromBranchSefarsh,
            barHeaderItem_RestoreFromFile,
            barButtonItem_RestoreFromTextFile,
            barButtonItem_RestoreFromExcellFile,
            barHeaderItem_Memory,
            barButtonItem_RestoreFromMemory,
            barButtonItem_RefreshProducts,
            barButtonItem2,
            barButtonItem_SelectFromProductList});
            barManager1.StatusBar = bar1;
            bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(barCheckItem_AutoFilterRow), new DevExpress.XtraBars.LinkPersistInfo(barCheckItem_FindPanel), new DevExpress.XtraBars.LinkPersistInfo(barCheckItem_GroupPanel), new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_RestoreToDefault, true), new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_PreviewGrid), new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_Font, true), new DevExpress.XtraBars.LinkPersistInfo(barStaticItem1)});
            barCheckItem_AutoFilterRow.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(barCheckItem_AutoFilterRow_CheckedChanged);
            barCheckItem_FindPanel.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(barCheckItem_FindPanel_CheckedChanged);
            barCheckItem_GroupPanel.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(barCheckItem_GroupPanel_CheckedChanged);
            barButtonItem_RestoreToDefault.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItem_RestoreToDefault_ItemClick);
            barButtonItem_PreviewGrid.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItem_PreviewGrid_ItemClick);
            textEdit_OfficeTel.KeyDown += new System.Windows.Forms.KeyEventHandler(textEdit_OfficeTel_KeyDown);
            dockPanel_TopInvoice.Click += new System.EventHandler(dockPanel_TopInvoice_Click);
            lookUpEdit_User.MenuManager = barManager1;
            lookUpEdit_User.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            lookUpEdit_User.QueryPopUp += new System.ComponentModel.CancelEventHandler(lookUpEdit_User_QueryPopUp);
            lookUpEdit_User.EditValueChanged += new System.EventHandler(lookUpEdit_User_EditValueChanged);
            checkEdit_Mhazineh.MenuManager = barManager1;
            checkEdit_Mhazineh.CheckedChanged += new System.EventHandler(checkEdit_Mhazineh_CheckedChanged);
            lookUpEdit_Mhazineh.MenuManager = barManager1;
            lookUpEdit_Mhazineh.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            lookUpEdit_Mhazineh.Visible = false;
            lookUpEdit_Mhazineh.QueryPopUp += new System.ComponentModel.CancelEventHandler(lookUpEdit_Mhazineh_QueryPopUp);
            textEdit_VasetehCode.KeyDown += new System.Windows.Forms.KeyEventHandler(textEdit_VasetehCode_KeyDown);
            xtraTabControl_Sarbarg.Click += new System.EventHandler(xtraTabControl_Sarbarg_Click);
            barButtonItem_Font.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItem_Font_ItemClick);
            labelControl_VasetehCode.Text = "کد واسطه :";
            dockPanel_TopInvoice.Text = "مشخصات فوقانی فاکتور";
            labelControl_InvoiceDate.Text = "تاریخ فاکتور :";
            labelControl_Customer.Text = "نام طرف حساب :";
            labelControl_CustomerMandeh.Text = "مانده :";
            simpleButton_CustomerCode.Text = "...";
            simpleButton_Customer.Text = "...";
            labelControl_OfficeTel.Text = "تلفن :";
            labelControl_User.Text = "کاربر فاکتور :";
            labelControl_CustomerCode.Text = "کد طرف حساب :";
            labelControl_Address.Text = "آدرس :";
            labelControl_InvoiceNumber.Text = "شماره فاکتور :";
            labelControl_OfficeMobile.Text = "موبایل :";
            barCheckItem_AutoFilterRow.Caption = "سطر فیلتر خودکار";
            barCheckItem_FindPanel.Caption = "بخش جستجوی اطلاعات";
            barCheckItem_GroupPanel.Caption = "بخش گروه بندی اطلاعات";
            barButtonItem_RestoreToDefault.Caption = "برگشت به پیش فرض";
            barButtonItem_PreviewGrid.Caption = "پیش نمایش";
            checkEdit_Mhazineh.Properties.Caption = "مرکز هزینه :";
            barButtonItem_Font.Caption = "فونت";
            DesignerParts.NameFields(this);
            DesignerParts.Flow(dockPanel1_Container);
        }
    }
}
