using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Net;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceWForm : MySimpleBasedSizableForm
    {

        void loadProductMenu()
        {
            dockManager1.ForceInitialize();

            bool _useMenu = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "UseMenuInRestInvoice");
            if (!_useMenu)
            {
                dockPanel_ProductMenu.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
                return;
            }

            string _isVisible =
                m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(),
                    "dockPanel_ProductMenuVisibility");
            switch (_isVisible)
            {
                case "Visible":
                    dockPanel_ProductMenu.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
                    break;
                case "AutoHide":
                    dockPanel_ProductMenu.Visibility = DevExpress.XtraBars.Docking.DockVisibility.AutoHide;
                    break;
                default:
                    dockPanel_ProductMenu.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
                    break;

            }
            int _splitterPosition = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(),
                "InvoiceWForm_productMenu_SplitterPosition");
            if (_splitterPosition > 0)
            {
                splitContainerControl_ProductMenu.SplitterPosition = _splitterPosition;
            }



            try
            {
                //master----------
                int _FontSize = m_SoftwareSettingDA.GetIdByName("FontSizeCategory");

                string _FontName = m_SoftwareSettingDA.GetStringByName("FontNameCategory");
                string _FontStyle = m_SoftwareSettingDA.GetStringByName("FontStyleCategory");
                if (_FontName.ToString().Trim() == "")
                {
                    _FontName = "Tahoma";
                    _FontStyle = "Bold";
                    _FontSize = 12;
                }
                if (_FontSize <= 0)
                    _FontSize = 12;

                System.Drawing.FontStyle _fs = System.Drawing.FontStyle.Regular;
                if (_FontStyle.ToLower().IndexOf("bold") >= 0)
                {
                    _fs = System.Drawing.FontStyle.Bold;
                }

                if (_FontStyle.ToLower().IndexOf("regular") >= 0)
                {
                    _fs = System.Drawing.FontStyle.Regular;
                }

                if (_FontStyle.ToLower().IndexOf("italic") >= 0)
                {
                    _fs = _fs | System.Drawing.FontStyle.Italic;
                }

                if (_FontStyle.ToLower().IndexOf("strikeout") >= 0)
                {
                    _fs = _fs | System.Drawing.FontStyle.Strikeout;
                }

                if (_FontStyle.ToLower().IndexOf("underline") >= 0)
                {
                    _fs = _fs | System.Drawing.FontStyle.Underline;
                }


                System.Drawing.Font _myFont = new System.Drawing.Font(_FontName, _FontSize, _fs);

                //master-----------------------
                xtraTabControl_Category.AppearancePage.Header.Font = _myFont;


                //sarbarg-------
                _FontSize = m_SoftwareSettingDA.GetIdByName("FontSizeSarbarg");

                _FontName = m_SoftwareSettingDA.GetStringByName("FontNameSarbarg");
                _FontStyle = m_SoftwareSettingDA.GetStringByName("FontStyleSarbarg");
                if (_FontName.ToString().Trim() == "")
                {
                    _FontName = "Tahoma";
                    _FontStyle = "Bold";
                    _FontSize = 12;
                }
                if (_FontSize <= 0)
                    _FontSize = 12;

                _fs = System.Drawing.FontStyle.Regular;
                if (_FontStyle.ToLower().IndexOf("bold") >= 0)
                {
                    _fs = System.Drawing.FontStyle.Bold;
                }

                if (_FontStyle.ToLower().IndexOf("regular") >= 0)
                {
                    _fs = System.Drawing.FontStyle.Regular;
                }

                if (_FontStyle.ToLower().IndexOf("italic") >= 0)
                {
                    _fs = _fs | System.Drawing.FontStyle.Italic;
                }

                if (_FontStyle.ToLower().IndexOf("strikeout") >= 0)
                {
                    _fs = _fs | System.Drawing.FontStyle.Strikeout;
                }

                if (_FontStyle.ToLower().IndexOf("underline") >= 0)
                {
                    _fs = _fs | System.Drawing.FontStyle.Underline;
                }


                 _myFont = new System.Drawing.Font(_FontName, _FontSize, _fs);
                //sarbarg-----------------------
                xtraTabControl_Sarbarg.AppearancePage.Header.Font = _myFont;
                
                var ProductMenuCategorydtolist =
                    m_PPC_ProductMenuCategoryDA.FindPcCategoryDTOByDapper(" Where (dbo.PPC_ProductMenuCategory.IsActive=1) AND  ( dbo.PcCategory.PcName ='" +
                                                                          Dns.GetHostName().Trim().ToLower().Replace("'", "''") +
                                                                          "') Order By dbo.PPC_ProductMenuCategory.CategoryOrder ");

                xtraTabControl_Category.TabPages.Clear();
                for (int i = 0; i < ProductMenuCategorydtolist.Count; i++)
                {
                    var _tabPage = new DevExpress.XtraTab.XtraTabPage();
                    _tabPage.Text = ProductMenuCategorydtolist[i].CategoryName;
                    _tabPage.Name = ProductMenuCategorydtolist[i].PPC_ProductMenuCategoryId.ToString();
                    _tabPage.AutoScroll = true;
                    xtraTabControl_Category.TabPages.Add(_tabPage);
                }

                if (xtraTabControl_Category.TabPages.Count > 0)
                {
                    xtraTabControl_Category.SelectedTabPage = xtraTabControl_Category.TabPages[0];
                }

                if (xtraTabControl_Category.TabPages.Count == 1)
                {
                    xtraTabControl_Category.Visible = false;
                }
                
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }

        }
        void PrepareForm()
        {

            if (SplashForm._Kit.IndexOf("MainServer") <= 0 && SplashForm._Kit.IndexOf("SubServer") <= 0)
            {
                barButtonItem_EstalamFromBranch.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                barButtonItem_EstalamFromBranch.Enabled = false;
            }

            int _FewPric = m_InvoicePrintSettingDA.GetIdByName("InvoiceWFewPrint");

            switch (_FewPric)
            {
                case 0:
                    barCheckItem_Print0.Checked = true;
                    break;
                case 1:
                    barCheckItem_Print1.Checked = true;
                    break;
                case 2:
                    barCheckItem_Print2.Checked = true;
                    break;
                case 3:
                    barCheckItem_Print3.Checked = true;
                    break;
                case 4:
                    barCheckItem_Print4.Checked = true;
                    break;
                case 5:
                    barCheckItem_Print5.Checked = true;
                    break;
                case 6:
                    barCheckItem_Print6.Checked = true;
                    break;
                default:
                    barCheckItem_Print0.Checked = true;
                    break;
            }


            switch (HomePageForm.TAG_CODE)
            {
                case "10":
                case "11":
                case "12":
                case "20":
                case "21":
                case "22":
                    barButtonItem_GetProductListFromExcellFile.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    barButtonItem_GetProductListFromExcellFile.Enabled = false;
                    barButtonItem_PrintBarcodeListi.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    barButtonItem_PrintBarcodeListi.Enabled = false;

                    barSubItem_RestoreFrom.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    barSubItem_RestoreFrom.Enabled = false;

                    barHeaderItem_RestoreFromMemory.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    barButtonItem_RestoreFromMemory.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    barButtonItem_RestoreFromMemory.Enabled = false;
                    barButtonItem_GetProductCodeFromTextFile.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    barButtonItem_GetProductCodeFromTextFile.Enabled = false;
                    break;
                case "23":
                case "29":
                    barButtonItem_PrintBarcodeListi.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    barButtonItem_PrintBarcodeListi.Enabled = false;
                    break;
            }

            if (!HomePageForm.CurrentUser_Data.CustomerMandehInInvoice && !HomePageForm.CurrentUser_Data.SuperVisor)
            {
                textEdit_CustomerMandeh.Visible = false;
                labelControl_CustomerMandeh.Visible = false;
                labelControl_CustomerMandehTashkhis.Visible = false;
            }

            _EshantionText = m_SoftwareSettingDA.GetStringByName("EshantionText");
            if (_EshantionText == "")
            {
                _EshantionText = "اشانتیون";
            }

            if (SplashForm._Kit.IndexOf("PakhsheGarm") < 0)
            {
                barButtonItem_ConvertAndroidInvoiceToInvoice.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                barButtonItem_ConvertAndroidInvoiceToInvoice.Enabled = false;

            }

            if (lookUpEdit_Customer.EditValue == null)
            {
                gridControl1.Enabled = false;
                dateEdit_InvoiceDate.Enabled = false;
                textEdit_InvoiceDescription.Enabled = false;
            }
            if (SplashForm._Kit.IndexOf("MazadKasri") < 0)
            {
                barButtonItem_GardeshMazadKasriItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                barButtonItem_GardeshMazadKasriItem.Enabled = false;
            }

            RefreshPanelMovaghat();

            bool _TakhfifKolli = HomePageForm.CurrentUser_Data.TakhfifKolli;
            textEdit_DiscountDarsad.Enabled = !_TakhfifKolli;
            textEdit_Discount.Enabled = !_TakhfifKolli;
        }
        void xtraTabControl_Category_SelectedPageChanged(Object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {

            if (e.Page == null)
            {
                return;
            }
            int _categoryId;
            int.TryParse(e.Page.Name, out _categoryId);
            var dtolist = m_Rest_ProductMenuDA.FindProductMenuByCategoryDTO(" Where (dbo.Rest_ProductMenu.IsActive=1) AND  ( dbo.PcShenaseh.PcName ='" + Dns.GetHostName().Trim().ToLower().Replace("'", "''") + "') AND (dbo.Rest_ProductMenu.PPC_ProductMenuCategoryId=" + _categoryId + ")  Order By dbo.Rest_ProductMenu.TabOrder ");

            int _sarbargPictureWidth = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(),
                "SarbargPictureWidth");
            if (_sarbargPictureWidth == 0)
            {
                _sarbargPictureWidth = 30;
                m_MyPcDefaultDA.UpdateId(Dns.GetHostName().Trim().ToLower(), "SarbargPictureWidth", _sarbargPictureWidth);

            }

            int _sarbargPictureHeight = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(),
                "SarbargPictureHeight");
            if (_sarbargPictureHeight == 0)
            {
                _sarbargPictureHeight = 30;
                m_MyPcDefaultDA.UpdateId(Dns.GetHostName().Trim().ToLower(), "SarbargPictureHeight", _sarbargPictureHeight);

            }

            imageList_Menu.Images.Clear();
            imageList_Menu.ImageSize=new Size(_sarbargPictureWidth, _sarbargPictureHeight);

            for (int i = 0; i < dtolist.Count; i++)
            {
                if (dtolist[i].Picture != null)
                {
                    var stream = new MemoryStream(dtolist[i].Picture);
                    imageList_Menu.Images.Add(dtolist[i].Rest_ProductMenuId.ToString(), Image.FromStream(stream));
                }
            }
            var _oldPages = new List<DevExpress.XtraTab.XtraTabPage>();
            foreach (DevExpress.XtraTab.XtraTabPage _oldPage in xtraTabControl_Sarbarg.TabPages)
            {
                _oldPages.Add(_oldPage);
            }
            xtraTabControl_Sarbarg.TabPages.Clear();
            foreach (var _oldPage in _oldPages)
            {
                var _oldFonts = new List<Font>();
                foreach (Control _oldButton in _oldPage.Controls)
                {
                    _oldFonts.Add(_oldButton.Font);
                }
                _oldPage.Dispose();
                foreach (var _oldFont in _oldFonts)
                {
                    _oldFont.Dispose();
                }
            }

            bool _withoutCaption =
                m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SarbargWithoutCaption");
            for (int i = 0; i < dtolist.Count; i++)
            {
                var _tabPage = new DevExpress.XtraTab.XtraTabPage();
                _tabPage.Text = dtolist[i].TabName;
                _tabPage.Name = dtolist[i].Rest_ProductMenuId.ToString();
                _tabPage.AutoScroll = true;

                _tabPage.BackColor = Color.FromArgb(dtolist[i].BackColorR, dtolist[i].BackColorG, dtolist[i].BackColorB);



                if (imageList_Menu.Images[dtolist[i].Rest_ProductMenuId.ToString()] != null)
                {
                    _tabPage.ImageIndex = imageList_Menu.Images.IndexOfKey(dtolist[i].Rest_ProductMenuId.ToString());
                    if (_withoutCaption)
                    {
                        _tabPage.Text = "";
                    }
                }
                xtraTabControl_Sarbarg.TabPages.Add(_tabPage);

                var _itemDtoList =
    m_Rest_ProductMenuItemDA.FindDTOByDapper(" Where ( Rest_ProductMenuId=" + dtolist[i].Rest_ProductMenuId + " AND IsActive=1 ) Order By ButtonNo ");

                int _FontSize = m_SoftwareSettingDA.GetIdByName("FontSizeInRestMenu");

                string _FontName = m_SoftwareSettingDA.GetStringByName("FontNameInRestMenu");
                int _FontColor = m_SoftwareSettingDA.GetIdByName("FontColorInRestMenu");
                string _FontStyle = m_SoftwareSettingDA.GetStringByName("FontStyleInRestMenu");
                int _ButtonWitdh = m_SoftwareSettingDA.GetIdByName("ButtonWitdhInRestMenu");
                int _ButtonHeight = m_SoftwareSettingDA.GetIdByName("HeightButtonInRestMenu");
                int _FewInCol = m_SoftwareSettingDA.GetIdByName("FewColInRestMenu");

                int _BtnTop = 0;
                int _BtnLeft = 0;
                for (int j = 0; j < _itemDtoList.Count; j++)
                {
                    b = new SimpleButton();
                    b.Cursor = Cursors.Hand;
                    b.Name = _itemDtoList[j].ButtonNo.ToString();
                    b.Click += new EventHandler(B_Click);

                    System.Drawing.FontStyle _fs = System.Drawing.FontStyle.Regular;

                    if (_FontStyle.ToLower().IndexOf("bold") >= 0)
                    {
                        _fs = System.Drawing.FontStyle.Bold;
                    }

                    if (_FontStyle.ToLower().IndexOf("regular") >= 0)
                    {
                        _fs = System.Drawing.FontStyle.Regular;
                    }

                    if (_FontStyle.ToLower().IndexOf("italic") >= 0)
                    {
                        _fs = _fs | System.Drawing.FontStyle.Italic;
                    }

                    if (_FontStyle.ToLower().IndexOf("strikeout") >= 0)
                    {
                        _fs = _fs | System.Drawing.FontStyle.Strikeout;
                    }

                    if (_FontStyle.ToLower().IndexOf("underline") >= 0)
                    {
                        _fs = _fs | System.Drawing.FontStyle.Underline;
                    }


                    System.Drawing.Font _myFont = new System.Drawing.Font(_FontName, _FontSize, _fs);






                    b.Font = _myFont;
                    b.ForeColor = Color.FromArgb(_FontColor);
                    b.Size = new System.Drawing.Size(_ButtonWitdh, _ButtonHeight);
                    b.Location = new System.Drawing.Point(_BtnLeft, _BtnTop);
                    b.Text = _itemDtoList[j].ProductMinName;

                    var _salePrice = m_Rest_ProductMenuItemDA.GetSalePriceFromProductMenuItemByDapper(dtolist[i].Rest_ProductMenuId, _itemDtoList[j].ButtonNo);
                    toolTipController_MenuButtons.SetToolTip(b, "قیمت فروش : " + m_CommonDA.FixedMyNumber(_salePrice.ToString()));

                    _tabPage.Controls.Add(b);
                    _BtnLeft = _BtnLeft + b.Size.Width + 3;
                    int _RemIndex = -1;
                    int _aa = _FewInCol > 0 ? Math.DivRem(j + 1, _FewInCol, out _RemIndex) : 0;
                    if (_RemIndex == 0)
                    {
                        _BtnLeft = 0;
                        _BtnTop = _BtnTop + b.Size.Height + 3;
                    }
                }

            }
        }

        void B_Click(object sender, EventArgs e)
        {

            int _ButtonNo = Convert.ToInt32(((SimpleButton)sender).Name);
            int _Rest_ProductMenuId = 0;
            if (xtraTabControl_Sarbarg.SelectedTabPage != null)
            {
                _Rest_ProductMenuId =
                    Convert.ToInt32(xtraTabControl_Sarbarg.SelectedTabPage.Name);
            }

            var m_Rest_ProductMenuItemData = m_Rest_ProductMenuItemDA.GetByRest_ProductMenuIdANDButtonNoByDapper(_Rest_ProductMenuId, _ButtonNo);

            var m_Product_AnbarData = m_Product_AnbarDA.GetByIdByDapper(m_Rest_ProductMenuItemData.Product_AnbarID);
            if (m_Product_AnbarData == null)
            {
                XtraMessageBox.Show(this, "کالا یافت نشد");
                return;
            }
            gridControl1.Select();
            insertProductIntoGridview(m_Product_AnbarData, m_Product_AnbarData.TheProduct.UOMId, decimal.One, m_Product_AnbarData.TheProduct.ProductCode, true, false, decimal.Zero, false, 0, false, decimal.Zero);

            SelectActiveRowAndColumn();
        }


        List<InvoicePriceColumnDTO> GetproductOtherPrice(Product_AnbarDATA _productAnbarData,
            decimal _FewInUOM = 1)
        {


            var _pro_SellTypedefault = new InvoicePriceColumnDTO();
            _pro_SellTypedefault.Pro_SellTypeId = 0;
            _pro_SellTypedefault.SellTypeName = "قیمت معمولی";

            decimal _Price =  _productAnbarData.TheProduct.SalePrice * _FewInUOM;
            _pro_SellTypedefault.Price =  Convert.ToDecimal(string.Format("{0:N0}", _Price));

            var pro_SellTypelist = m_Pro_SellTypeDA.GetAllSellTypePriceOfProduct(_productAnbarData.ProductId);
            pro_SellTypelist.Insert(0, _pro_SellTypedefault);

            return pro_SellTypelist;
        }





    }
}

namespace Welvevik.WinUI.Forms
{
    using System.ComponentModel;
    using DevExpress.XtraBars;
    using DevExpress.XtraBars.Alerter;
    using DevExpress.XtraBars.Docking;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraLayout;
    using DevExpress.XtraTab;
    using DevExpress.Utils;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Design;

    /// <summary>The designer part: the controls the pieces declare, placed, named and wired to the handlers they hold.</summary>
    public partial class InvoiceWForm : MySimpleBasedSizableForm
    {
        #region Record navigator's controls
        // Written by the record-navigator overrides of InvoiceWForm.UpdateData.cs (UpdateButtons,
        // BeginUpdateData, EndUpdateData); nothing in the program calls those overrides, so these
        // controls are created and named but placed on no panel.
        private TextEdit deCode_Sanad;
        private DateEdit dtReg_Sanad;
        private TimeEdit dtWhen_Sanad;
        private TextEdit deAvail_Amount;
        private TextEdit deTotalAvail_Amount;
        private TextEdit sePercent_PishAzSanad;
        private TextEdit seAmount_PishAzSanad;
        private TextEdit sePercent_TakhfifSanad;
        private TextEdit seAmount_TakhfifSanad;
        private TextEdit sePercent_MaliyatSanad;
        private TextEdit seAmount_MaliyatSanad;
        private TextEdit seAmount_CostAmalyat;
        private TextEdit seAmount_CostHamlVNasb;
        private TextEdit deSumm_SumKalaha;
        private TextEdit deSumm_PishAzSanad;
        private TextEdit deSumm_TakhfifSanad;
        private TextEdit deSumm_PaidTot;
        private TextEdit deSumm_Paid;
        private TextEdit deSumm_MaliyatSanad;
        private TextEdit deAmount_Mande;
        private TextEdit seNameKala1;
        private TextEdit seCodeKala1;
        private TextEdit seAmount1;
        private TextEdit seOff1;
        private TextEdit sePriceSell1;
        private TextEdit seNameKala2;
        private TextEdit seCodeKala2;
        private TextEdit seAmount2;
        private TextEdit seOff2;
        private TextEdit sePriceSell2;
        private BarButtonItem barButtonItem_InvoiceTypes;
        private BarButtonItem bbi_ETP;
        private BarButtonItem bbi_ELP;
        private BarSubItem bsi_Elp_Ebrs;
        private BarButtonItem barButtonItem_CAS;
        private BarButtonItem barButtonItem_CAR;
        private BarButtonItem barButtonItem_CAW;
        private BarButtonItem barButtonItem_POS;
        private BindingSource bsiProductAnbar;
        private BindingSource bsiFactor;
        #endregion

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dockManager1 = new DockManager(this.components);
            this.panelControl_BottomInvoice = new PanelControl();
            this.labelControl_InvoiceDescription = new LabelControl();
            this.textEdit_InvoiceDescription = new TextEdit();
            this.gridControl1 = new GridControl();
            this.gridView1 = new GridView();
            this.barDockControlLeft = new BarDockControl();
            this.barManager1 = new BarManager(this.components);
            this.bar1 = new Bar();
            this.barStaticItem1 = new BarStaticItem();
            this.barDockControlTop = new BarDockControl();
            this.barDockControlBottom = new BarDockControl();
            this.barDockControlRight = new BarDockControl();
            this.barButtonItem_PreInvoiceToInvoice = new BarButtonItem();
            this.barSubItem1 = new BarSubItem();
            this.barButtonItem_ConvertAndroidInvoiceToInvoice = new BarButtonItem();
            this.barSubItem_EstelamPrice = new BarSubItem();
            this.barButtonItem_EstelamPriceF = new BarButtonItem();
            this.barButtonItem_EstelamPriceK = new BarButtonItem();
            this.barButtonItem_EstelamPriceFCustomer = new BarButtonItem();
            this.barButtonItem_EstelamPriceKCustomer = new BarButtonItem();
            this.barButtonItem_SelectFromListMenu = new BarButtonItem();
            this.barButtonItem_SelectVaseteh = new BarButtonItem();
            this.barButtonItem_DelOneRow = new BarButtonItem();
            this.barButtonItem_DelAllRow = new BarButtonItem();
            this.barButtonItem5 = new BarButtonItem();
            this.barButtonItem6 = new BarButtonItem();
            this.barButtonItem_SoftwareSetting = new BarButtonItem();
            this.barButtonItem_PrintBarcode = new BarButtonItem();
            this.barButtonItem_ChangeSpecificationOfProduct = new BarButtonItem();
            this.barButtonItem_DefineInOtherAnbar = new BarButtonItem();
            this.barButtonItem_Calculator = new BarButtonItem();
            this.barButtonItem_Kardex = new BarButtonItem();
            this.barButtonItem_GetProductCodeFromTextFile = new BarButtonItem();
            this.barButtonItem_GetProductListFromExcellFile = new BarButtonItem();
            this.barSubItem_ReplaceRow = new BarSubItem();
            this.barButtonItem_GotoFirstRow = new BarButtonItem();
            this.barButtonItem_GotoLastRow = new BarButtonItem();
            this.barButtonItem_GotoCustomRow = new BarButtonItem();
            this.barButtonItem_MoveUp = new BarButtonItem();
            this.barButtonItem_MoveDown = new BarButtonItem();
            this.barSubItem3 = new BarSubItem();
            this.barButtonItem21 = new BarButtonItem();
            this.barButtonItem22 = new BarButtonItem();
            this.barButtonItem23 = new BarButtonItem();
            this.barButtonItem24 = new BarButtonItem();
            this.barButtonItem25 = new BarButtonItem();
            this.barSubItem_ColumnValueChange = new BarSubItem();
            this.barButtonItem_FewColChange = new BarButtonItem();
            this.barButtonItem_PriceValueChange = new BarButtonItem();
            this.barButtonItem_TakhfifPercentChange = new BarButtonItem();
            this.barButtonItem_TakhfifValueChange = new BarButtonItem();
            this.barButtonItem_ChangeDarsadasiFewCol = new BarButtonItem();
            this.barButtonItem_PrintBarcodeListi = new BarButtonItem();
            this.barButtonItem_GardeshMazadKasriItem = new BarButtonItem();
            this.barButtonItem_GetProductCodeFromInvoiceTextFile = new BarButtonItem();
            this.barButtonItem_Sabegheh = new BarButtonItem();
            this.barButtonItem_DecreaseFewInvoiceItem = new BarButtonItem();
            this.barButtonItem_LoadFromSefareshChap = new BarButtonItem();
            this.barButtonItem_MoienOfCustomer = new BarButtonItem();
            this.barButtonItem_DelRowComment = new BarButtonItem();
            this.barButtonItem1 = new BarButtonItem();
            this.popupMenu1 = new PopupMenu(this.components);
            this.imageList_Menu = new ImageList(this.components);
            this.toolTipController_MenuButtons = new ToolTipController(this.components);
            this.dockPanel_ProductMenu = new DockPanel();
            this.dockPanel2_Container = new ControlContainer();
            this.dockPanel_TopInvoice = new DockPanel();
            this.dockPanel1_Container = new ControlContainer();
            this.textEdit_InvoiceNumber = new TextEdit();
            this.labelControl_InvoiceNumber = new LabelControl();
            this.labelControl_CustomerMandehTashkhis = new LabelControl();
            this.labelControl_CustomerMandeh = new LabelControl();
            this.dateEdit_InvoiceDate = new DateEdit();
            this.textEdit_CustomerMandeh = new TextEdit();
            this.labelControl_InvoiceDate = new LabelControl();
            this.simpleButton_CustomerCode = new SimpleButton();
            this.textEdit_OfficeTel = new TextEdit();
            this.textEdit_OfficeMobile = new TextEdit();
            this.textEdit_Address = new TextEdit();
            this.labelControl_Address = new LabelControl();
            this.labelControl_OfficeMobile = new LabelControl();
            this.textEdit_CustomerCode = new TextEdit();
            this.labelControl_CustomerCode = new LabelControl();
            this.labelControl_OfficeTel = new LabelControl();
            this.simpleButton_Customer = new SimpleButton();
            this.lookUpEdit_Customer = new LookUpEdit();
            this.labelControl_Customer = new LabelControl();
            this.xtraTabControl_Sarbarg = new XtraTabControl();
            this.xtraTabControl_Category = new XtraTabControl();
            this.barStaticItem_UserName = new BarStaticItem();
            this.barStaticItem_Today = new BarStaticItem();
            this.bar_Common = new Bar();
            this.barButtonItem_LoadInvoice = new BarButtonItem();
            this.bar_Save = new Bar();
            this.barButtonItem_ZakhirehMovaghat = new BarButtonItem();
            this.barButtonItem_ZakhirehForiNoPrint = new BarButtonItem();
            this.barButtonItem10 = new BarButtonItem();
            this.barEditItem1 = new BarEditItem();
            this.barButtonItem13 = new BarButtonItem();
            this.barButtonItem4 = new BarButtonItem();
            this.barButtonItem_RePrintInvoice = new BarButtonItem();
            this.simpleButton_Peik = new SimpleButton();
            this.lookUpEdit_Peik = new LookUpEdit();
            this.checkEdit_Peik = new CheckEdit();
            this.checkEdit_BiroonBar = new CheckEdit();
            this.bar_Setting = new Bar();
            this.barButtonItem_PrintSetting = new BarButtonItem();
            this.popupMenu_PrinterSetting = new PopupMenu(this.components);
            this.barHeaderItem1 = new BarHeaderItem();
            this.barCheckItem_Print0 = new BarCheckItem();
            this.barCheckItem_Print1 = new BarCheckItem();
            this.barCheckItem_Print2 = new BarCheckItem();
            this.barCheckItem_Print3 = new BarCheckItem();
            this.barCheckItem_Print4 = new BarCheckItem();
            this.barCheckItem_Print5 = new BarCheckItem();
            this.barCheckItem_Print6 = new BarCheckItem();
            this.barToggleSwitchItem1 = new BarToggleSwitchItem();
            this.barButtonItem_Adjustment = new BarButtonItem();
            this.barEditItem2 = new BarEditItem();
            this.bar_MovaghatInvoice = new Bar();
            this.barEditItem_Movaghat20 = new BarEditItem();
            this.barEditItem3 = new BarEditItem();
            this.barEditItem4 = new BarEditItem();
            this.barEditItem5 = new BarEditItem();
            this.barEditItem6 = new BarEditItem();
            this.barEditItem7 = new BarEditItem();
            this.barEditItem8 = new BarEditItem();
            this.barEditItem9 = new BarEditItem();
            this.barEditItem10 = new BarEditItem();
            this.barEditItem11 = new BarEditItem();
            this.barEditItem12 = new BarEditItem();
            this.barEditItem13 = new BarEditItem();
            this.barEditItem14 = new BarEditItem();
            this.barEditItem15 = new BarEditItem();
            this.barEditItem16 = new BarEditItem();
            this.barEditItem17 = new BarEditItem();
            this.barEditItem18 = new BarEditItem();
            this.barEditItem19 = new BarEditItem();
            this.barEditItem20 = new BarEditItem();
            this.barEditItem21 = new BarEditItem();
            this.barEditItem_UserForMovaghat = new BarEditItem();
            this.barButtonItem_RefreshMovhaghat = new BarButtonItem();
            this.barButtonItem2 = new BarButtonItem();
            this.barButtonItem3 = new BarButtonItem();
            this.barButtonItem7 = new BarButtonItem();
            this.barButtonItem8 = new BarButtonItem();
            this.barButtonItem9 = new BarButtonItem();
            this.barButtonItem11 = new BarButtonItem();
            this.barButtonItem_ZakhirehFori = new BarButtonItem();
            this.textEdit_Naghd = new TextEdit();
            this.textEdit_GhabelePardakht = new TextEdit();
            this.textEdit_GerdShodeh = new TextEdit();
            this.textEdit_DiscountDarsad = new TextEdit();
            this.textEdit_Discount = new TextEdit();
            this.textEdit_AfzoodehDarsad = new TextEdit();
            this.textEdit_Afzoodeh = new TextEdit();
            this.textEdit_ServiceDarsad = new TextEdit();
            this.textEdit_Service = new TextEdit();
            this.textEdit_TotalPrice = new TextEdit();
            this.simpleSeparator1 = new SimpleSeparator();
            this.emptySpaceItem3 = new EmptySpaceItem();
            this.textEdit10 = new TextEdit();
            this.layoutControlItem11 = new LayoutControlItem();
            this.simpleButton_LessFewChange = new SimpleButton();
            this.simpleButton_Calculatore = new SimpleButton();
            this.simpleButton_PlusFewChange = new SimpleButton();
            this.simpleButton_DellAllRow = new SimpleButton();
            this.simpleButton_DellOneRow = new SimpleButton();
            this.simpleButton_ZakhirehMovaghat = new SimpleButton();
            this.simpleButton_ZakhirehFori = new SimpleButton();
            this.textEdit_Nesiyeh = new TextEdit();
            this.simpleButton_EnteghalVajheNesiyeh = new SimpleButton();
            this.simpleButton_EnteghalToNaghd = new SimpleButton();
            this.dockPanel_Mali = new DockPanel();
            this.controlContainer1 = new ControlContainer();
            this.layoutControl_Mali = new LayoutControl();
            this.Root = new LayoutControlGroup();
            this.layoutControlItem1 = new LayoutControlItem();
            this.layoutControlItem2 = new LayoutControlItem();
            this.layoutControlItem3 = new LayoutControlItem();
            this.emptySpaceItem2 = new EmptySpaceItem();
            this.layoutControlItem4 = new LayoutControlItem();
            this.layoutControlItem5 = new LayoutControlItem();
            this.layoutControlItem6 = new LayoutControlItem();
            this.layoutControlItem7 = new LayoutControlItem();
            this.layoutControlItem_GerdShodeh = new LayoutControlItem();
            this.layoutControlItem10 = new LayoutControlItem();
            this.layoutControlItem12 = new LayoutControlItem();
            this.layoutControlItem13 = new LayoutControlItem();
            this.layoutControlItem14 = new LayoutControlItem();
            this.layoutControlItem15 = new LayoutControlItem();
            this.layoutControlItem25 = new LayoutControlItem();
            this.layoutControlItem24 = new LayoutControlItem();
            this.layoutControlItem26 = new LayoutControlItem();
            this.layoutControlItem27 = new LayoutControlItem();
            this.layoutControlItem28 = new LayoutControlItem();
            this.layoutControlItem29 = new LayoutControlItem();
            this.layoutControlItem30 = new LayoutControlItem();
            this.splitContainerControl_ProductMenu = new SplitContainerControl();
            this.barcodePrint_DataSet1 = new stiDataSet.BarcodePrint_DataSet();
            this.barButtonItem_EstalamFromBranch = new BarButtonItem();
            this.stiReport_SpeedInvoiceW = new StiReport();
            this.simpleButton_MandehToNesiyeh = new SimpleButton();
            this.simpleButton_MandehToNaghd = new SimpleButton();
            this.simpleButton1 = new SimpleButton();
            this.layoutControlItem18 = new LayoutControlItem();
            this.layoutControlItem19 = new LayoutControlItem();
            this.layoutControlItem20 = new LayoutControlItem();
            this.emptySpaceItem4 = new EmptySpaceItem();
            this.emptySpaceItem5 = new EmptySpaceItem();
            this.emptySpaceItem6 = new EmptySpaceItem();
            this.popupContainerControl_ProductCode = new PopupContainerControl();
            this.gridControl_PopupContainerEdit_ProductCode = new GridControl();
            this.gridView_PopupContainerEdit_ProductCode = new GridView();
            this.panelControl2 = new PanelControl();
            this.textEdit_ProductCodeInpopupContainerControlProductCode = new TextEdit();
            this.labelControl_ProductCodeInpopupContainerControlProductCode = new LabelControl();
            this.panelControl1 = new PanelControl();
            this.simpleButton_PopupContainerEdit_ProductCode_Taeed = new SimpleButton();
            this.emptySpaceItem1 = new EmptySpaceItem();
            this.barButtonItem_RestoreToDefault = new BarButtonItem();
            this.barButtonItem_PreviewGrid = new BarButtonItem();
            this.barCheckItem_AutoFilterRow = new BarCheckItem();
            this.barCheckItem_FindPanel = new BarCheckItem();
            this.barCheckItem_GroupPanel = new BarCheckItem();
            this.simpleButton_NahveyeLandevan = new SimpleButton();
            this.layoutControlItem31 = new LayoutControlItem();
            this.pictureEdit_ProductPicture = new PictureEdit();
            this.barEditItem_ProductImage = new BarEditItem();
            this.barEditItem22 = new BarEditItem();
            this.barButtonItem_Font = new BarButtonItem();
            this.fontDialog1 = new FontDialog();
            this.barButtonItem_RefreshProducts = new BarButtonItem();
            this.barButtonItem_UpdateVaznDibalPosScale = new BarButtonItem();
            this.barEditItem23 = new BarEditItem();
            this.repositoryItemGridLookUpEdit1View = new GridView();
            this.alertControl_DibalPosScale = new AlertControl(this.components);
            this.dockPanel_PosScaleDibal = new DockPanel();
            this.controlContainer2 = new ControlContainer();
            this.barButtonItem_Exit = new BarButtonItem();
            this.barButtonItem_SaveLayout = new BarButtonItem();
            this.barToggleSwitchItem_SecondMonitor = new BarToggleSwitchItem();
            this.barButtonItem_SecondMo = new BarButtonItem();
            this.barSubItem_RestoreFrom = new BarSubItem();
            this.barHeaderItem_RestoreFromMemory = new BarHeaderItem();
            this.barButtonItem_RestoreFromMemory = new BarButtonItem();
            this.simpleButton_ZakhirehForiNoPrint = new SimpleButton();
            this.layoutControlItem8 = new LayoutControlItem();
            this.barButtonItem_SelectFromProductList = new BarButtonItem();
            this.alertControl_Message = new AlertControl(this.components);
            this.stiReportDataSource6 = new StiReportDataSource("barcodePrint_DataSet1", this.barcodePrint_DataSet1);
            this.stiReport_BarcodeLablePrint = new StiReport();
            this.stiReportDataSource7 = new StiReportDataSource("barcodePrint_DataSet1", this.barcodePrint_DataSet1);
            this.hideContainerRight = new AutoHideContainer();
            this.speedInvoiceW_DataSet1 = new stiDataSet.SpeedInvoiceW_DataSet();
            this.stiReportDataSource1 = new StiReportDataSource("speedInvoiceW_DataSet1", this.speedInvoiceW_DataSet1);
            this.hideContainerTop = new AutoHideContainer();
            this.labelControl1 = new LabelControl();
            this.textEdit_ProductCodeInpopupContainerControlProductName = new TextEdit();
            this.labelControl_ProductCodeInpopupContainerControlProductName = new LabelControl();
            this.labelControl2 = new LabelControl();
            this.repositoryItemButtonEdit1 = new RepositoryItemButtonEdit();
            this.repositoryItemTextEdit2 = new RepositoryItemTextEdit();
            this.repositoryItemTextEdit1 = new RepositoryItemTextEdit();
            this.repositoryItemLookUpEdit1 = new RepositoryItemLookUpEdit();
            this.repositoryItemTimeEdit1 = new RepositoryItemTimeEdit();
            this.repositoryItemImageEdit1 = new RepositoryItemImageEdit();
            this.repositoryItemPictureEdit1 = new RepositoryItemPictureEdit();
            this.repositoryItemGridLookUpEdit1 = new RepositoryItemGridLookUpEdit();
            this.repositoryItemButtonEdit2 = new RepositoryItemButtonEdit();
            this.repositoryItemButtonEdit3 = new RepositoryItemButtonEdit();
            this.repositoryItemButtonEdit4 = new RepositoryItemButtonEdit();
            this.repositoryItemButtonEdit5 = new RepositoryItemButtonEdit();
            this.repositoryItemButtonEdit6 = new RepositoryItemButtonEdit();
            this.repositoryItemButtonEdit7 = new RepositoryItemButtonEdit();
            this.repositoryItemButtonEdit8 = new RepositoryItemButtonEdit();
            this.repositoryItemButtonEdit9 = new RepositoryItemButtonEdit();
            this.repositoryItemButtonEdit10 = new RepositoryItemButtonEdit();
            this.repositoryItemButtonEdit11 = new RepositoryItemButtonEdit();
            this.repositoryItemButtonEdit12 = new RepositoryItemButtonEdit();
            this.repositoryItemButtonEdit13 = new RepositoryItemButtonEdit();
            this.repositoryItemButtonEdit14 = new RepositoryItemButtonEdit();
            this.repositoryItemButtonEdit15 = new RepositoryItemButtonEdit();
            this.repositoryItemButtonEdit16 = new RepositoryItemButtonEdit();
            this.repositoryItemButtonEdit17 = new RepositoryItemButtonEdit();
            this.repositoryItemButtonEdit18 = new RepositoryItemButtonEdit();
            this.repositoryItemButtonEdit19 = new RepositoryItemButtonEdit();
            this.repositoryItemButtonEdit20 = new RepositoryItemButtonEdit();
            this.repositoryItemButtonEdit21 = new RepositoryItemButtonEdit();
            this.deCode_Sanad = new TextEdit();
            this.deAvail_Amount = new TextEdit();
            this.deTotalAvail_Amount = new TextEdit();
            this.sePercent_PishAzSanad = new TextEdit();
            this.seAmount_PishAzSanad = new TextEdit();
            this.sePercent_TakhfifSanad = new TextEdit();
            this.seAmount_TakhfifSanad = new TextEdit();
            this.sePercent_MaliyatSanad = new TextEdit();
            this.seAmount_MaliyatSanad = new TextEdit();
            this.seAmount_CostAmalyat = new TextEdit();
            this.seAmount_CostHamlVNasb = new TextEdit();
            this.deSumm_SumKalaha = new TextEdit();
            this.deSumm_PishAzSanad = new TextEdit();
            this.deSumm_TakhfifSanad = new TextEdit();
            this.deSumm_PaidTot = new TextEdit();
            this.deSumm_Paid = new TextEdit();
            this.deSumm_MaliyatSanad = new TextEdit();
            this.deAmount_Mande = new TextEdit();
            this.seNameKala1 = new TextEdit();
            this.seCodeKala1 = new TextEdit();
            this.seAmount1 = new TextEdit();
            this.seOff1 = new TextEdit();
            this.sePriceSell1 = new TextEdit();
            this.seNameKala2 = new TextEdit();
            this.seCodeKala2 = new TextEdit();
            this.seAmount2 = new TextEdit();
            this.seOff2 = new TextEdit();
            this.sePriceSell2 = new TextEdit();
            this.dtReg_Sanad = new DateEdit();
            this.dtWhen_Sanad = new TimeEdit();
            this.barButtonItem_InvoiceTypes = new BarButtonItem();
            this.bbi_ETP = new BarButtonItem();
            this.bbi_ELP = new BarButtonItem();
            this.barButtonItem_CAS = new BarButtonItem();
            this.barButtonItem_CAR = new BarButtonItem();
            this.barButtonItem_CAW = new BarButtonItem();
            this.barButtonItem_POS = new BarButtonItem();
            this.bsi_Elp_Ebrs = new BarSubItem();
            this.bsiProductAnbar = new BindingSource(this.components);
            this.bsiFactor = new BindingSource(this.components);
            this.deCode_Sanad.Name = "deCode_Sanad";
            this.deAvail_Amount.Name = "deAvail_Amount";
            this.deTotalAvail_Amount.Name = "deTotalAvail_Amount";
            this.sePercent_PishAzSanad.Name = "sePercent_PishAzSanad";
            this.seAmount_PishAzSanad.Name = "seAmount_PishAzSanad";
            this.sePercent_TakhfifSanad.Name = "sePercent_TakhfifSanad";
            this.seAmount_TakhfifSanad.Name = "seAmount_TakhfifSanad";
            this.sePercent_MaliyatSanad.Name = "sePercent_MaliyatSanad";
            this.seAmount_MaliyatSanad.Name = "seAmount_MaliyatSanad";
            this.seAmount_CostAmalyat.Name = "seAmount_CostAmalyat";
            this.seAmount_CostHamlVNasb.Name = "seAmount_CostHamlVNasb";
            this.deSumm_SumKalaha.Name = "deSumm_SumKalaha";
            this.deSumm_PishAzSanad.Name = "deSumm_PishAzSanad";
            this.deSumm_TakhfifSanad.Name = "deSumm_TakhfifSanad";
            this.deSumm_PaidTot.Name = "deSumm_PaidTot";
            this.deSumm_Paid.Name = "deSumm_Paid";
            this.deSumm_MaliyatSanad.Name = "deSumm_MaliyatSanad";
            this.deAmount_Mande.Name = "deAmount_Mande";
            this.seNameKala1.Name = "seNameKala1";
            this.seCodeKala1.Name = "seCodeKala1";
            this.seAmount1.Name = "seAmount1";
            this.seOff1.Name = "seOff1";
            this.sePriceSell1.Name = "sePriceSell1";
            this.seNameKala2.Name = "seNameKala2";
            this.seCodeKala2.Name = "seCodeKala2";
            this.seAmount2.Name = "seAmount2";
            this.seOff2.Name = "seOff2";
            this.sePriceSell2.Name = "sePriceSell2";
            this.dtReg_Sanad.Name = "dtReg_Sanad";
            this.dtWhen_Sanad.Name = "dtWhen_Sanad";
            this.barButtonItem_InvoiceTypes.Name = "barButtonItem_InvoiceTypes";
            this.bbi_ETP.Name = "bbi_ETP";
            this.bbi_ELP.Name = "bbi_ELP";
            this.barButtonItem_CAS.Name = "barButtonItem_CAS";
            this.barButtonItem_CAR.Name = "barButtonItem_CAR";
            this.barButtonItem_CAW.Name = "barButtonItem_CAW";
            this.barButtonItem_POS.Name = "barButtonItem_POS";
            this.bsi_Elp_Ebrs.Name = "bsi_Elp_Ebrs";
            this.panelControl_BottomInvoice.Name = "panelControl_BottomInvoice";
            this.labelControl_InvoiceDescription.Name = "labelControl_InvoiceDescription";
            this.textEdit_InvoiceDescription.Name = "textEdit_InvoiceDescription";
            this.gridControl1.Name = "gridControl1";
            this.gridView1.Name = "gridView1";
            this.barDockControlLeft.Name = "barDockControlLeft";
            this.barStaticItem1.Name = "barStaticItem1";
            this.barDockControlTop.Name = "barDockControlTop";
            this.barDockControlBottom.Name = "barDockControlBottom";
            this.barDockControlRight.Name = "barDockControlRight";
            this.barButtonItem_PreInvoiceToInvoice.Name = "barButtonItem_PreInvoiceToInvoice";
            this.barSubItem1.Name = "barSubItem1";
            this.barButtonItem_ConvertAndroidInvoiceToInvoice.Name = "barButtonItem_ConvertAndroidInvoiceToInvoice";
            this.barSubItem_EstelamPrice.Name = "barSubItem_EstelamPrice";
            this.barButtonItem_EstelamPriceF.Name = "barButtonItem_EstelamPriceF";
            this.barButtonItem_EstelamPriceK.Name = "barButtonItem_EstelamPriceK";
            this.barButtonItem_EstelamPriceFCustomer.Name = "barButtonItem_EstelamPriceFCustomer";
            this.barButtonItem_EstelamPriceKCustomer.Name = "barButtonItem_EstelamPriceKCustomer";
            this.barButtonItem_SelectFromListMenu.Name = "barButtonItem_SelectFromListMenu";
            this.barButtonItem_SelectVaseteh.Name = "barButtonItem_SelectVaseteh";
            this.barButtonItem_DelOneRow.Name = "barButtonItem_DelOneRow";
            this.barButtonItem_DelAllRow.Name = "barButtonItem_DelAllRow";
            this.barButtonItem5.Name = "barButtonItem5";
            this.barButtonItem6.Name = "barButtonItem6";
            this.barButtonItem_SoftwareSetting.Name = "barButtonItem_SoftwareSetting";
            this.barButtonItem_PrintBarcode.Name = "barButtonItem_PrintBarcode";
            this.barButtonItem_ChangeSpecificationOfProduct.Name = "barButtonItem_ChangeSpecificationOfProduct";
            this.barButtonItem_DefineInOtherAnbar.Name = "barButtonItem_DefineInOtherAnbar";
            this.barButtonItem_Calculator.Name = "barButtonItem_Calculator";
            this.barButtonItem_Kardex.Name = "barButtonItem_Kardex";
            this.barButtonItem_GetProductCodeFromTextFile.Name = "barButtonItem_GetProductCodeFromTextFile";
            this.barButtonItem_GetProductListFromExcellFile.Name = "barButtonItem_GetProductListFromExcellFile";
            this.barSubItem_ReplaceRow.Name = "barSubItem_ReplaceRow";
            this.barButtonItem_GotoFirstRow.Name = "barButtonItem_GotoFirstRow";
            this.barButtonItem_GotoLastRow.Name = "barButtonItem_GotoLastRow";
            this.barButtonItem_GotoCustomRow.Name = "barButtonItem_GotoCustomRow";
            this.barButtonItem_MoveUp.Name = "barButtonItem_MoveUp";
            this.barButtonItem_MoveDown.Name = "barButtonItem_MoveDown";
            this.barSubItem3.Name = "barSubItem3";
            this.barButtonItem21.Name = "barButtonItem21";
            this.barButtonItem22.Name = "barButtonItem22";
            this.barButtonItem23.Name = "barButtonItem23";
            this.barButtonItem24.Name = "barButtonItem24";
            this.barButtonItem25.Name = "barButtonItem25";
            this.barSubItem_ColumnValueChange.Name = "barSubItem_ColumnValueChange";
            this.barButtonItem_FewColChange.Name = "barButtonItem_FewColChange";
            this.barButtonItem_PriceValueChange.Name = "barButtonItem_PriceValueChange";
            this.barButtonItem_TakhfifPercentChange.Name = "barButtonItem_TakhfifPercentChange";
            this.barButtonItem_TakhfifValueChange.Name = "barButtonItem_TakhfifValueChange";
            this.barButtonItem_ChangeDarsadasiFewCol.Name = "barButtonItem_ChangeDarsadasiFewCol";
            this.barButtonItem_PrintBarcodeListi.Name = "barButtonItem_PrintBarcodeListi";
            this.barButtonItem_GardeshMazadKasriItem.Name = "barButtonItem_GardeshMazadKasriItem";
            this.barButtonItem_GetProductCodeFromInvoiceTextFile.Name = "barButtonItem_GetProductCodeFromInvoiceTextFile";
            this.barButtonItem_Sabegheh.Name = "barButtonItem_Sabegheh";
            this.barButtonItem_DecreaseFewInvoiceItem.Name = "barButtonItem_DecreaseFewInvoiceItem";
            this.barButtonItem_LoadFromSefareshChap.Name = "barButtonItem_LoadFromSefareshChap";
            this.barButtonItem_MoienOfCustomer.Name = "barButtonItem_MoienOfCustomer";
            this.barButtonItem_DelRowComment.Name = "barButtonItem_DelRowComment";
            this.barButtonItem1.Name = "barButtonItem1";
            this.popupMenu1.Name = "popupMenu1";
            this.dockPanel_ProductMenu.Name = "dockPanel_ProductMenu";
            this.dockPanel2_Container.Name = "dockPanel2_Container";
            this.dockPanel_TopInvoice.Name = "dockPanel_TopInvoice";
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.textEdit_InvoiceNumber.Name = "textEdit_InvoiceNumber";
            this.labelControl_InvoiceNumber.Name = "labelControl_InvoiceNumber";
            this.labelControl_CustomerMandehTashkhis.Name = "labelControl_CustomerMandehTashkhis";
            this.labelControl_CustomerMandeh.Name = "labelControl_CustomerMandeh";
            this.dateEdit_InvoiceDate.Name = "dateEdit_InvoiceDate";
            this.textEdit_CustomerMandeh.Name = "textEdit_CustomerMandeh";
            this.labelControl_InvoiceDate.Name = "labelControl_InvoiceDate";
            this.simpleButton_CustomerCode.Name = "simpleButton_CustomerCode";
            this.textEdit_OfficeTel.Name = "textEdit_OfficeTel";
            this.textEdit_OfficeMobile.Name = "textEdit_OfficeMobile";
            this.textEdit_Address.Name = "textEdit_Address";
            this.labelControl_Address.Name = "labelControl_Address";
            this.labelControl_OfficeMobile.Name = "labelControl_OfficeMobile";
            this.textEdit_CustomerCode.Name = "textEdit_CustomerCode";
            this.labelControl_CustomerCode.Name = "labelControl_CustomerCode";
            this.labelControl_OfficeTel.Name = "labelControl_OfficeTel";
            this.simpleButton_Customer.Name = "simpleButton_Customer";
            this.lookUpEdit_Customer.Name = "lookUpEdit_Customer";
            this.labelControl_Customer.Name = "labelControl_Customer";
            this.xtraTabControl_Sarbarg.Name = "xtraTabControl_Sarbarg";
            this.xtraTabControl_Category.Name = "xtraTabControl_Category";
            this.barStaticItem_UserName.Name = "barStaticItem_UserName";
            this.barStaticItem_Today.Name = "barStaticItem_Today";
            this.barButtonItem_LoadInvoice.Name = "barButtonItem_LoadInvoice";
            this.barButtonItem_ZakhirehMovaghat.Name = "barButtonItem_ZakhirehMovaghat";
            this.barButtonItem_ZakhirehForiNoPrint.Name = "barButtonItem_ZakhirehForiNoPrint";
            this.barButtonItem10.Name = "barButtonItem10";
            this.barEditItem1.Name = "barEditItem1";
            this.barButtonItem13.Name = "barButtonItem13";
            this.barButtonItem4.Name = "barButtonItem4";
            this.barButtonItem_RePrintInvoice.Name = "barButtonItem_RePrintInvoice";
            this.simpleButton_Peik.Name = "simpleButton_Peik";
            this.lookUpEdit_Peik.Name = "lookUpEdit_Peik";
            this.checkEdit_Peik.Name = "checkEdit_Peik";
            this.checkEdit_BiroonBar.Name = "checkEdit_BiroonBar";
            this.barButtonItem_PrintSetting.Name = "barButtonItem_PrintSetting";
            this.popupMenu_PrinterSetting.Name = "popupMenu_PrinterSetting";
            this.barHeaderItem1.Name = "barHeaderItem1";
            this.barCheckItem_Print0.Name = "barCheckItem_Print0";
            this.barCheckItem_Print1.Name = "barCheckItem_Print1";
            this.barCheckItem_Print2.Name = "barCheckItem_Print2";
            this.barCheckItem_Print3.Name = "barCheckItem_Print3";
            this.barCheckItem_Print4.Name = "barCheckItem_Print4";
            this.barCheckItem_Print5.Name = "barCheckItem_Print5";
            this.barCheckItem_Print6.Name = "barCheckItem_Print6";
            this.barToggleSwitchItem1.Name = "barToggleSwitchItem1";
            this.barButtonItem_Adjustment.Name = "barButtonItem_Adjustment";
            this.barEditItem2.Name = "barEditItem2";
            this.barEditItem_Movaghat20.Name = "barEditItem_Movaghat20";
            this.barEditItem3.Name = "barEditItem3";
            this.barEditItem4.Name = "barEditItem4";
            this.barEditItem5.Name = "barEditItem5";
            this.barEditItem6.Name = "barEditItem6";
            this.barEditItem7.Name = "barEditItem7";
            this.barEditItem8.Name = "barEditItem8";
            this.barEditItem9.Name = "barEditItem9";
            this.barEditItem10.Name = "barEditItem10";
            this.barEditItem11.Name = "barEditItem11";
            this.barEditItem12.Name = "barEditItem12";
            this.barEditItem13.Name = "barEditItem13";
            this.barEditItem14.Name = "barEditItem14";
            this.barEditItem15.Name = "barEditItem15";
            this.barEditItem16.Name = "barEditItem16";
            this.barEditItem17.Name = "barEditItem17";
            this.barEditItem18.Name = "barEditItem18";
            this.barEditItem19.Name = "barEditItem19";
            this.barEditItem20.Name = "barEditItem20";
            this.barEditItem21.Name = "barEditItem21";
            this.barEditItem_UserForMovaghat.Name = "barEditItem_UserForMovaghat";
            this.barButtonItem_RefreshMovhaghat.Name = "barButtonItem_RefreshMovhaghat";
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem3.Name = "barButtonItem3";
            this.barButtonItem7.Name = "barButtonItem7";
            this.barButtonItem8.Name = "barButtonItem8";
            this.barButtonItem9.Name = "barButtonItem9";
            this.barButtonItem11.Name = "barButtonItem11";
            this.barButtonItem_ZakhirehFori.Name = "barButtonItem_ZakhirehFori";
            this.textEdit_Naghd.Name = "textEdit_Naghd";
            this.textEdit_GhabelePardakht.Name = "textEdit_GhabelePardakht";
            this.textEdit_GerdShodeh.Name = "textEdit_GerdShodeh";
            this.textEdit_DiscountDarsad.Name = "textEdit_DiscountDarsad";
            this.textEdit_Discount.Name = "textEdit_Discount";
            this.textEdit_AfzoodehDarsad.Name = "textEdit_AfzoodehDarsad";
            this.textEdit_Afzoodeh.Name = "textEdit_Afzoodeh";
            this.textEdit_ServiceDarsad.Name = "textEdit_ServiceDarsad";
            this.textEdit_Service.Name = "textEdit_Service";
            this.textEdit_TotalPrice.Name = "textEdit_TotalPrice";
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.textEdit10.Name = "textEdit10";
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.simpleButton_LessFewChange.Name = "simpleButton_LessFewChange";
            this.simpleButton_Calculatore.Name = "simpleButton_Calculatore";
            this.simpleButton_PlusFewChange.Name = "simpleButton_PlusFewChange";
            this.simpleButton_DellAllRow.Name = "simpleButton_DellAllRow";
            this.simpleButton_DellOneRow.Name = "simpleButton_DellOneRow";
            this.simpleButton_ZakhirehMovaghat.Name = "simpleButton_ZakhirehMovaghat";
            this.simpleButton_ZakhirehFori.Name = "simpleButton_ZakhirehFori";
            this.textEdit_Nesiyeh.Name = "textEdit_Nesiyeh";
            this.simpleButton_EnteghalVajheNesiyeh.Name = "simpleButton_EnteghalVajheNesiyeh";
            this.simpleButton_EnteghalToNaghd.Name = "simpleButton_EnteghalToNaghd";
            this.dockPanel_Mali.Name = "dockPanel_Mali";
            this.controlContainer1.Name = "controlContainer1";
            this.layoutControl_Mali.Name = "layoutControl_Mali";
            this.Root.Name = "Root";
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem_GerdShodeh.Name = "layoutControlItem_GerdShodeh";
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.splitContainerControl_ProductMenu.Name = "splitContainerControl_ProductMenu";
            this.barButtonItem_EstalamFromBranch.Name = "barButtonItem_EstalamFromBranch";
            this.simpleButton_MandehToNesiyeh.Name = "simpleButton_MandehToNesiyeh";
            this.simpleButton_MandehToNaghd.Name = "simpleButton_MandehToNaghd";
            this.simpleButton1.Name = "simpleButton1";
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.popupContainerControl_ProductCode.Name = "popupContainerControl_ProductCode";
            this.gridControl_PopupContainerEdit_ProductCode.Name = "gridControl_PopupContainerEdit_ProductCode";
            this.gridView_PopupContainerEdit_ProductCode.Name = "gridView_PopupContainerEdit_ProductCode";
            this.panelControl2.Name = "panelControl2";
            this.textEdit_ProductCodeInpopupContainerControlProductCode.Name = "textEdit_ProductCodeInpopupContainerControlProductCode";
            this.labelControl_ProductCodeInpopupContainerControlProductCode.Name = "labelControl_ProductCodeInpopupContainerControlProductCode";
            this.panelControl1.Name = "panelControl1";
            this.simpleButton_PopupContainerEdit_ProductCode_Taeed.Name = "simpleButton_PopupContainerEdit_ProductCode_Taeed";
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.barButtonItem_RestoreToDefault.Name = "barButtonItem_RestoreToDefault";
            this.barButtonItem_PreviewGrid.Name = "barButtonItem_PreviewGrid";
            this.barCheckItem_AutoFilterRow.Name = "barCheckItem_AutoFilterRow";
            this.barCheckItem_FindPanel.Name = "barCheckItem_FindPanel";
            this.barCheckItem_GroupPanel.Name = "barCheckItem_GroupPanel";
            this.simpleButton_NahveyeLandevan.Name = "simpleButton_NahveyeLandevan";
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.pictureEdit_ProductPicture.Name = "pictureEdit_ProductPicture";
            this.barEditItem_ProductImage.Name = "barEditItem_ProductImage";
            this.barEditItem22.Name = "barEditItem22";
            this.barButtonItem_Font.Name = "barButtonItem_Font";
            this.barButtonItem_RefreshProducts.Name = "barButtonItem_RefreshProducts";
            this.barButtonItem_UpdateVaznDibalPosScale.Name = "barButtonItem_UpdateVaznDibalPosScale";
            this.barEditItem23.Name = "barEditItem23";
            this.repositoryItemGridLookUpEdit1View.Name = "repositoryItemGridLookUpEdit1View";
            this.dockPanel_PosScaleDibal.Name = "dockPanel_PosScaleDibal";
            this.controlContainer2.Name = "controlContainer2";
            this.barButtonItem_Exit.Name = "barButtonItem_Exit";
            this.barButtonItem_SaveLayout.Name = "barButtonItem_SaveLayout";
            this.barToggleSwitchItem_SecondMonitor.Name = "barToggleSwitchItem_SecondMonitor";
            this.barButtonItem_SecondMo.Name = "barButtonItem_SecondMo";
            this.barSubItem_RestoreFrom.Name = "barSubItem_RestoreFrom";
            this.barHeaderItem_RestoreFromMemory.Name = "barHeaderItem_RestoreFromMemory";
            this.barButtonItem_RestoreFromMemory.Name = "barButtonItem_RestoreFromMemory";
            this.simpleButton_ZakhirehForiNoPrint.Name = "simpleButton_ZakhirehForiNoPrint";
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.barButtonItem_SelectFromProductList.Name = "barButtonItem_SelectFromProductList";
            this.hideContainerRight.Name = "hideContainerRight";
            this.hideContainerTop.Name = "hideContainerTop";
            this.labelControl1.Name = "labelControl1";
            this.textEdit_ProductCodeInpopupContainerControlProductName.Name = "textEdit_ProductCodeInpopupContainerControlProductName";
            this.labelControl_ProductCodeInpopupContainerControlProductName.Name = "labelControl_ProductCodeInpopupContainerControlProductName";
            this.labelControl2.Name = "labelControl2";
            this.SuspendLayout();
            // The amounts the code reads as numbers start at 0.
            this.textEdit_TotalPrice.EditValue = "0";
            this.textEdit_ServiceDarsad.EditValue = "0";
            this.textEdit_Service.EditValue = "0";
            this.textEdit_AfzoodehDarsad.EditValue = "0";
            this.textEdit_Afzoodeh.EditValue = "0";
            this.textEdit_DiscountDarsad.EditValue = "0";
            this.textEdit_Discount.EditValue = "0";
            this.textEdit_GerdShodeh.EditValue = "0";
            this.textEdit_GhabelePardakht.EditValue = "0";
            this.textEdit_Naghd.EditValue = "0";
            this.textEdit_Nesiyeh.EditValue = "0";
            this.textEdit_CustomerMandeh.EditValue = "0";
            this.textEdit_InvoiceNumber.Properties.ReadOnly = true;
            this.textEdit_CustomerMandeh.Properties.ReadOnly = true;
            //
            // barManager1: the bars, their dock controls and items
            //
            this.barManager1.Form = this;
            this.barManager1.DockManager = this.dockManager1;
            this.barManager1.RightToLeft = DefaultBoolean.True;
            this.barManager1.DockControls.AddRange(new BarDockControl[] { this.barDockControlTop, this.barDockControlBottom, this.barDockControlLeft, this.barDockControlRight });
            this.barDockControlTop.Dock = DockStyle.Top;
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlBottom.Dock = DockStyle.Bottom;
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlLeft.Dock = DockStyle.Left;
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlRight.Dock = DockStyle.Right;
            this.barDockControlRight.Manager = this.barManager1;
            this.barManager1.Bars.AddRange(new Bar[] { this.bar_Common, this.bar_Save, this.bar_Setting, this.bar_MovaghatInvoice, this.bar1 });
            this.barManager1.StatusBar = this.bar1;
            this.barManager1.RepositoryItems.AddRange(new RepositoryItem[] {
            this.repositoryItemButtonEdit1, this.repositoryItemButtonEdit2, this.repositoryItemButtonEdit3, this.repositoryItemButtonEdit4, this.repositoryItemButtonEdit5,
            this.repositoryItemButtonEdit6, this.repositoryItemButtonEdit7, this.repositoryItemButtonEdit8, this.repositoryItemButtonEdit9, this.repositoryItemButtonEdit10,
            this.repositoryItemButtonEdit11, this.repositoryItemButtonEdit12, this.repositoryItemButtonEdit13, this.repositoryItemButtonEdit14, this.repositoryItemButtonEdit15,
            this.repositoryItemButtonEdit16, this.repositoryItemButtonEdit17, this.repositoryItemButtonEdit18, this.repositoryItemButtonEdit19, this.repositoryItemButtonEdit20,
            this.repositoryItemButtonEdit21, this.repositoryItemTextEdit1, this.repositoryItemTextEdit2, this.repositoryItemLookUpEdit1, this.repositoryItemTimeEdit1,
            this.repositoryItemImageEdit1, this.repositoryItemPictureEdit1, this.repositoryItemGridLookUpEdit1});
            this.barManager1.Items.AddRange(new BarItem[] {
            this.barStaticItem1, this.barStaticItem_UserName, this.barStaticItem_Today,
            this.barButtonItem_LoadInvoice, this.barButtonItem_SelectFromProductList, this.barButtonItem_SelectFromListMenu, this.barButtonItem_SelectVaseteh,
            this.barButtonItem_PreInvoiceToInvoice, this.barButtonItem_ConvertAndroidInvoiceToInvoice, this.barButtonItem_LoadFromSefareshChap,
            this.barSubItem_EstelamPrice, this.barButtonItem_EstelamPriceF, this.barButtonItem_EstelamPriceK, this.barButtonItem_EstelamPriceFCustomer, this.barButtonItem_EstelamPriceKCustomer,
            this.barButtonItem_EstalamFromBranch, this.barButtonItem_Adjustment, this.barButtonItem_Calculator, this.barButtonItem_Kardex, this.barButtonItem_MoienOfCustomer,
            this.barButtonItem_Sabegheh, this.barButtonItem_GardeshMazadKasriItem, this.barButtonItem_RefreshProducts, this.barButtonItem_UpdateVaznDibalPosScale, this.barButtonItem_Exit,
            this.barButtonItem_ZakhirehFori, this.barButtonItem_ZakhirehForiNoPrint, this.barButtonItem_ZakhirehMovaghat, this.barButtonItem_RePrintInvoice,
            this.barButtonItem_PrintSetting, this.barHeaderItem1, this.barCheckItem_Print0, this.barCheckItem_Print1, this.barCheckItem_Print2, this.barCheckItem_Print3,
            this.barCheckItem_Print4, this.barCheckItem_Print5, this.barCheckItem_Print6, this.barButtonItem_SoftwareSetting, this.barButtonItem_Font, this.barButtonItem_SaveLayout,
            this.barButtonItem_RestoreToDefault, this.barToggleSwitchItem_SecondMonitor, this.barButtonItem_SecondMo, this.barSubItem_RestoreFrom, this.barHeaderItem_RestoreFromMemory,
            this.barButtonItem_RestoreFromMemory, this.barButtonItem_RefreshMovhaghat, this.barEditItem_UserForMovaghat, this.barEditItem_Movaghat20,
            this.barEditItem3, this.barEditItem4, this.barEditItem5, this.barEditItem6, this.barEditItem7, this.barEditItem8, this.barEditItem9, this.barEditItem10, this.barEditItem11,
            this.barEditItem12, this.barEditItem13, this.barEditItem14, this.barEditItem15, this.barEditItem16, this.barEditItem17, this.barEditItem18, this.barEditItem19, this.barEditItem20,
            this.barEditItem21, this.barEditItem1, this.barEditItem2, this.barEditItem22, this.barEditItem23, this.barEditItem_ProductImage, this.barToggleSwitchItem1,
            this.barButtonItem_DelOneRow, this.barButtonItem_DelAllRow, this.barButtonItem_DelRowComment, this.barButtonItem_DecreaseFewInvoiceItem,
            this.barSubItem_ColumnValueChange, this.barButtonItem_FewColChange, this.barButtonItem_PriceValueChange, this.barButtonItem_TakhfifPercentChange,
            this.barButtonItem_TakhfifValueChange, this.barButtonItem_ChangeDarsadasiFewCol, this.barSubItem_ReplaceRow, this.barButtonItem_GotoFirstRow,
            this.barButtonItem_GotoLastRow, this.barButtonItem_GotoCustomRow, this.barButtonItem_MoveUp, this.barButtonItem_MoveDown,
            this.barButtonItem_ChangeSpecificationOfProduct, this.barButtonItem_DefineInOtherAnbar, this.barButtonItem_PrintBarcode, this.barButtonItem_PrintBarcodeListi,
            this.barButtonItem_GetProductCodeFromTextFile, this.barButtonItem_GetProductListFromExcellFile, this.barButtonItem_GetProductCodeFromInvoiceTextFile,
            this.barButtonItem_PreviewGrid, this.barCheckItem_AutoFilterRow, this.barCheckItem_FindPanel, this.barCheckItem_GroupPanel,
            this.barSubItem1, this.barSubItem3, this.barButtonItem1, this.barButtonItem2, this.barButtonItem3, this.barButtonItem4, this.barButtonItem5, this.barButtonItem6,
            this.barButtonItem7, this.barButtonItem8, this.barButtonItem9, this.barButtonItem10, this.barButtonItem11, this.barButtonItem13,
            this.barButtonItem21, this.barButtonItem22, this.barButtonItem23, this.barButtonItem24, this.barButtonItem25,
            this.barButtonItem_InvoiceTypes, this.bbi_ETP, this.bbi_ELP, this.bsi_Elp_Ebrs, this.barButtonItem_CAS, this.barButtonItem_CAR, this.barButtonItem_CAW, this.barButtonItem_POS});
            // The bars and menus hold the items as the quick sale (InvoiceSForm) holds the same items.
            this.bar1.BarName = "نوار وضعیت";
            this.bar1.DockStyle = BarDockStyle.Bottom;
            this.bar1.AddItems(new BarItem[] { this.barCheckItem_AutoFilterRow, this.barCheckItem_FindPanel, this.barCheckItem_GroupPanel, this.barButtonItem_RestoreToDefault,
            this.barButtonItem_PreviewGrid, this.barButtonItem_Font, this.barStaticItem1, this.barStaticItem_UserName, this.barStaticItem_Today, this.barButtonItem_Exit,
            this.barButtonItem_SaveLayout, this.barToggleSwitchItem_SecondMonitor });
            this.bar_Common.BarName = "نوار ابزار عمومی";
            this.bar_Common.AddItem(this.barButtonItem_Adjustment);
            this.bar_Save.BarName = "نوار ابزار ذخیره فاکتور";
            this.bar_Save.AddItems(new BarItem[] { this.barButtonItem_ZakhirehForiNoPrint, this.barButtonItem_ZakhirehMovaghat, this.barButtonItem_ZakhirehFori });
            this.bar_Setting.BarName = "تنظیمات چاپ فاکتور";
            this.bar_Setting.AddItem(this.barButtonItem_PrintSetting);
            // Filled at run time with one button per draft invoice (RefreshPanelMovaghat).
            this.bar_MovaghatInvoice.BarName = "فاکتورهای موقت";
            this.bar_MovaghatInvoice.AddItem(this.barButtonItem_RefreshMovhaghat);
            this.barSubItem_EstelamPrice.AddItems(new BarItem[] { this.barButtonItem_EstelamPriceF, this.barButtonItem_EstelamPriceK, this.barButtonItem_EstelamPriceFCustomer, this.barButtonItem_EstelamPriceKCustomer });
            this.barSubItem_RestoreFrom.AddItems(new BarItem[] { this.barHeaderItem_RestoreFromMemory, this.barButtonItem_RestoreFromMemory });
            this.barSubItem_ColumnValueChange.AddItems(new BarItem[] { this.barButtonItem_FewColChange, this.barButtonItem_PriceValueChange, this.barButtonItem_TakhfifPercentChange,
            this.barButtonItem_TakhfifValueChange, this.barButtonItem_ChangeDarsadasiFewCol });
            this.barSubItem_ReplaceRow.AddItems(new BarItem[] { this.barButtonItem_GotoFirstRow, this.barButtonItem_GotoLastRow, this.barButtonItem_GotoCustomRow, this.barButtonItem_MoveUp, this.barButtonItem_MoveDown });
            this.barButtonItem_PrintSetting.ButtonStyle = BarButtonStyle.DropDown;
            this.barButtonItem_PrintSetting.ActAsDropDown = true;
            this.barButtonItem_PrintSetting.DropDownControl = this.popupMenu_PrinterSetting;
            this.popupMenu_PrinterSetting.Manager = this.barManager1;
            this.popupMenu_PrinterSetting.AddItems(new BarItem[] { this.barHeaderItem1, this.barCheckItem_Print0, this.barCheckItem_Print1, this.barCheckItem_Print2,
            this.barCheckItem_Print3, this.barCheckItem_Print4, this.barCheckItem_Print5, this.barCheckItem_Print6 });
            // The grid's context menu (gridView1_PopupMenuShowing shows it).
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.AddItems(new BarItem[] { this.barSubItem_EstelamPrice, this.barSubItem_RestoreFrom, this.barButtonItem_DelAllRow, this.barButtonItem_DelOneRow,
            this.barSubItem_ReplaceRow, this.barButtonItem_MoienOfCustomer, this.barButtonItem_EstalamFromBranch, this.barButtonItem_SoftwareSetting, this.barButtonItem_PrintBarcode,
            this.barButtonItem_ChangeSpecificationOfProduct, this.barButtonItem_RefreshProducts, this.barButtonItem_SelectFromProductList, this.barButtonItem_DefineInOtherAnbar,
            this.barButtonItem_Calculator, this.barButtonItem_Kardex, this.barButtonItem_DelRowComment, this.barSubItem_ColumnValueChange, this.barButtonItem_GetProductCodeFromTextFile,
            this.barButtonItem_GetProductListFromExcellFile, this.barButtonItem_PrintBarcodeListi, this.barButtonItem_GetProductCodeFromInvoiceTextFile });
            this.barEditItem1.Edit = this.repositoryItemButtonEdit1;
            this.barEditItem2.Edit = this.repositoryItemTextEdit1;
            this.barEditItem_Movaghat20.Edit = this.repositoryItemButtonEdit2;
            this.barEditItem3.Edit = this.repositoryItemButtonEdit3;
            this.barEditItem4.Edit = this.repositoryItemButtonEdit4;
            this.barEditItem5.Edit = this.repositoryItemButtonEdit5;
            this.barEditItem6.Edit = this.repositoryItemButtonEdit6;
            this.barEditItem7.Edit = this.repositoryItemButtonEdit7;
            this.barEditItem8.Edit = this.repositoryItemButtonEdit8;
            this.barEditItem9.Edit = this.repositoryItemButtonEdit9;
            this.barEditItem10.Edit = this.repositoryItemButtonEdit10;
            this.barEditItem11.Edit = this.repositoryItemButtonEdit11;
            this.barEditItem12.Edit = this.repositoryItemButtonEdit12;
            this.barEditItem13.Edit = this.repositoryItemButtonEdit13;
            this.barEditItem14.Edit = this.repositoryItemButtonEdit14;
            this.barEditItem15.Edit = this.repositoryItemButtonEdit15;
            this.barEditItem16.Edit = this.repositoryItemButtonEdit16;
            this.barEditItem17.Edit = this.repositoryItemButtonEdit17;
            this.barEditItem18.Edit = this.repositoryItemButtonEdit18;
            this.barEditItem19.Edit = this.repositoryItemButtonEdit19;
            this.barEditItem20.Edit = this.repositoryItemButtonEdit20;
            this.barEditItem21.Edit = this.repositoryItemButtonEdit21;
            this.barEditItem_UserForMovaghat.Edit = this.repositoryItemLookUpEdit1;
            this.barEditItem_ProductImage.Edit = this.repositoryItemImageEdit1;
            this.barEditItem22.Edit = this.repositoryItemPictureEdit1;
            this.barEditItem23.Edit = this.repositoryItemGridLookUpEdit1;
            this.repositoryItemGridLookUpEdit1.View = this.repositoryItemGridLookUpEdit1View;
            this.barButtonItem_Adjustment.Caption = "عوامل افزاینده / کاهنده در فاکتور";
            this.barButtonItem_Calculator.Caption = "ماشین حساب";
            this.barButtonItem_ChangeDarsadasiFewCol.Caption = "کاهش درصدی تعداد اقلام فاکتور";
            this.barButtonItem_ChangeSpecificationOfProduct.Caption = "تغییر مشخصات کالا";
            this.barButtonItem_ConvertAndroidInvoiceToInvoice.Caption = "تبدیل سفارش بازاریاب به فاکتور فروش";
            this.barButtonItem_DecreaseFewInvoiceItem.Caption = "کاهش تعداد اقلام فاکتور ";
            this.barButtonItem_DefineInOtherAnbar.Caption = "معرفی کالا در سایر انبارها";
            this.barButtonItem_DelAllRow.Caption = "حذف همه سطرها";
            this.barButtonItem_DelOneRow.Caption = "حذف یک سطر";
            this.barButtonItem_DelRowComment.Caption = "حذف توضیح سطری";
            this.barButtonItem_EstalamFromBranch.Caption = "استعلام کالا از شعبات";
            this.barButtonItem_EstelamPriceF.Caption = "نمایش قیمتهای فروش قبلی";
            this.barButtonItem_EstelamPriceFCustomer.Caption = "نمایش قیمتهای فروش قبلی به طرف حساب فاکتور";
            this.barButtonItem_EstelamPriceK.Caption = "نمایش قیمت های خرید قبلی";
            this.barButtonItem_EstelamPriceKCustomer.Caption = "نمایش قیمتهای خرید قبلی از طرف حساب فاکتور";
            this.barButtonItem_Exit.Caption = "خروج";
            this.barButtonItem_FewColChange.Caption = "تغییر گروهی مقدار ستون تعداد";
            this.barButtonItem_Font.Caption = "فونت جدول";
            this.barButtonItem_GardeshMazadKasriItem.Caption = "گزارش کاردکس مازاد و کسری کالا";
            this.barButtonItem_GetProductCodeFromInvoiceTextFile.Caption = "فراخوانی اقلام از فایل متنی";
            this.barButtonItem_GetProductCodeFromTextFile.Caption = "ورود اطلاعات از فایل متنی";
            this.barButtonItem_GetProductListFromExcellFile.Caption = "فراخوانی اقلام فاکتور از فایل اکسل";
            this.barButtonItem_GotoCustomRow.Caption = "برو به سطر ...";
            this.barButtonItem_GotoFirstRow.Caption = "برو به سطر اول";
            this.barButtonItem_GotoLastRow.Caption = "برو به سطر آخر";
            this.barButtonItem_Kardex.Caption = "کاردکس کالا ";
            this.barButtonItem_LoadFromSefareshChap.Caption = "فراخوانی سفارش چاپخانه";
            this.barButtonItem_LoadInvoice.Caption = "فراخوانی فاکتور";
            this.barButtonItem_MoienOfCustomer.Caption = "معین طرف حساب";
            this.barButtonItem_MoveDown.Caption = "برو به یک سطر پایین تر";
            this.barButtonItem_MoveUp.Caption = "برو به یک سطر بالاتر";
            this.barButtonItem_PreInvoiceToInvoice.Caption = "تبدیل پیش فاکتور به فاکتور فروش";
            this.barButtonItem_PreviewGrid.Caption = "پیش نمایش";
            this.barButtonItem_PriceValueChange.Caption = "تغییر گروهی مقدار ستون قیمت";
            this.barButtonItem_PrintBarcode.Caption = "چاپ بارکد";
            this.barButtonItem_PrintBarcodeListi.Caption = "چاپ گروهی لیبل بارکد کالا";
            this.barButtonItem_PrintSetting.Caption = "تنظیمات چاپگر";
            this.barButtonItem_RePrintInvoice.Caption = "چاپ مجدد فاکتور خاص";
            this.barButtonItem_RefreshMovhaghat.Caption = "نوسازی";
            this.barButtonItem_RefreshProducts.Caption = "نوسازی کالاها";
            this.barButtonItem_RestoreFromMemory.Caption = "حافظه";
            this.barButtonItem_RestoreToDefault.Caption = "برگشت به پیش فرض";
            this.barButtonItem_Sabegheh.Caption = "سابقه مشتری";
            this.barButtonItem_SaveLayout.Caption = "ذخیره فرم";
            this.barButtonItem_SelectFromListMenu.Caption = "انتخاب کالا از لیست";
            this.barButtonItem_SelectFromProductList.Caption = "انتخاب از لیست کالاها";
            this.barButtonItem_SelectVaseteh.Caption = "انتخاب واسطه برای فاکتور ";
            this.barButtonItem_SoftwareSetting.Caption = "فرم تنظیمات";
            this.barButtonItem_TakhfifPercentChange.Caption = "تغییر گروهی مقدار ستون درصد تخفیف";
            this.barButtonItem_TakhfifValueChange.Caption = "تغییر گروهی مقدار ستون مبلغ تخفیف";
            this.barButtonItem_UpdateVaznDibalPosScale.Caption = "بروزرسانی وزن";
            this.barButtonItem_ZakhirehFori.Caption = "ذخیره فوری";
            this.barButtonItem_ZakhirehForiNoPrint.Caption = "ذخیره فوری بدون چاپ";
            this.barButtonItem_ZakhirehMovaghat.Caption = "ذخیره موقت";
            this.barCheckItem_AutoFilterRow.Caption = "سطر فیلتر خودکار";
            this.barCheckItem_FindPanel.Caption = "بخش جستجوی اطلاعات";
            this.barCheckItem_GroupPanel.Caption = "بخش گروه بندی اطلاعات";
            this.barCheckItem_Print0.Caption = "0";
            this.barCheckItem_Print1.Caption = "1";
            this.barCheckItem_Print2.Caption = "2";
            this.barCheckItem_Print3.Caption = "3";
            this.barCheckItem_Print4.Caption = "4";
            this.barCheckItem_Print5.Caption = "5";
            this.barCheckItem_Print6.Caption = "6";
            this.barHeaderItem1.Caption = "تعداد چاپ فاکتور";
            this.barHeaderItem_RestoreFromMemory.Caption = "حافظه";
            this.barStaticItem1.Caption = "برگشت از فروش فوری";
            this.barSubItem_ColumnValueChange.Caption = "تغییر مقدار ثابت ستونهای فاکتور";
            this.barSubItem_EstelamPrice.Caption = "استعلام قیمت";
            this.barSubItem_ReplaceRow.Caption = "جابجایی سطرها";
            this.barSubItem_RestoreFrom.Caption = "فراخوانی اقلام از ...";
            this.barToggleSwitchItem_SecondMonitor.Caption = "مانیتور دوم";
            //
            // gridControl1: the invoice rows (columns come from the data source, InvoiceWForm.ConstructorAndAutoSave)
            //
            this.gridControl1.Dock = DockStyle.Fill;
            this.gridControl1.MainView = this.gridView1;
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            //
            // panelControl_BottomInvoice: the description and the row buttons
            //
            this.panelControl_BottomInvoice.Dock = DockStyle.Bottom;
            this.panelControl_BottomInvoice.Height = 40;
            this.panelControl_BottomInvoice.Controls.AddRange(new Control[] { this.labelControl_InvoiceDescription, this.textEdit_InvoiceDescription });
            this.labelControl_InvoiceDescription.Text = "توضیحات :";
            this.labelControl_InvoiceDescription.SetBounds(990, 12, 70, 16);
            this.textEdit_InvoiceDescription.SetBounds(10, 8, 970, 22);
            //
            // dockPanel_TopInvoice: number, date, party and courier
            //
            // the header is docked first, across the whole width its controls are placed in, the side panels below it
            this.dockManager1.RootPanels.AddRange(new DockPanel[] { this.dockPanel_Mali, this.dockPanel_ProductMenu, this.dockPanel_PosScaleDibal, this.dockPanel_TopInvoice });
            this.dockManager1.AutoHideContainers.AddRange(new AutoHideContainer[] { this.hideContainerRight, this.hideContainerTop });
            this.dockManager1.Form = this;
            this.dockPanel_TopInvoice.Dock = DockingStyle.Top;
            this.dockPanel_TopInvoice.Height = 120;
            this.dockPanel_TopInvoice.Text = "سربرگ فاکتور";
            this.dockPanel_TopInvoice.Controls.Add(this.dockPanel1_Container);
            this.dockPanel1_Container.Controls.AddRange(new Control[] {
            this.labelControl_InvoiceNumber, this.textEdit_InvoiceNumber, this.labelControl_InvoiceDate, this.dateEdit_InvoiceDate,
            this.labelControl_CustomerCode, this.textEdit_CustomerCode, this.simpleButton_CustomerCode, this.labelControl_Customer, this.lookUpEdit_Customer, this.simpleButton_Customer,
            this.labelControl_CustomerMandeh, this.textEdit_CustomerMandeh, this.labelControl_CustomerMandehTashkhis,
            this.labelControl_OfficeTel, this.textEdit_OfficeTel, this.labelControl_OfficeMobile, this.textEdit_OfficeMobile, this.labelControl_Address, this.textEdit_Address,
            this.checkEdit_Peik, this.lookUpEdit_Peik, this.simpleButton_Peik, this.checkEdit_BiroonBar, this.pictureEdit_ProductPicture });
            this.pictureEdit_ProductPicture.SetBounds(10, 4, 110, 82);
            this.labelControl_InvoiceNumber.Text = "شماره فاکتور :";
            this.labelControl_InvoiceNumber.SetBounds(1000, 8, 60, 16);
            this.textEdit_InvoiceNumber.SetBounds(880, 4, 110, 22);
            this.labelControl_InvoiceDate.Text = "تاریخ فاکتور :";
            this.labelControl_InvoiceDate.SetBounds(812, 8, 50, 16);
            this.dateEdit_InvoiceDate.SetBounds(690, 4, 120, 22);
            this.labelControl_CustomerCode.Text = "کد طرف حساب :";
            this.labelControl_CustomerCode.SetBounds(990, 38, 80, 16);
            this.textEdit_CustomerCode.SetBounds(880, 34, 100, 22);
            this.simpleButton_CustomerCode.Text = "...";
            this.simpleButton_CustomerCode.SetBounds(850, 34, 26, 22);
            this.labelControl_Customer.Text = "نام طرف حساب :";
            this.labelControl_Customer.SetBounds(750, 38, 60, 16);
            this.lookUpEdit_Customer.SetBounds(530, 34, 215, 22);
            this.simpleButton_Customer.Text = "...";
            this.simpleButton_Customer.SetBounds(500, 34, 26, 22);
            this.labelControl_CustomerMandeh.Text = "مانده :";
            this.labelControl_CustomerMandeh.SetBounds(450, 38, 40, 16);
            this.textEdit_CustomerMandeh.SetBounds(320, 34, 120, 22);
            this.labelControl_CustomerMandehTashkhis.SetBounds(270, 38, 45, 16);
            this.labelControl_OfficeTel.Text = "تلفن :";
            this.labelControl_OfficeTel.SetBounds(1000, 68, 60, 16);
            this.textEdit_OfficeTel.SetBounds(880, 64, 110, 22);
            this.labelControl_OfficeMobile.Text = "موبایل :";
            this.labelControl_OfficeMobile.SetBounds(820, 68, 50, 16);
            this.textEdit_OfficeMobile.SetBounds(690, 64, 120, 22);
            this.labelControl_Address.Text = "آدرس :";
            this.labelControl_Address.SetBounds(640, 68, 40, 16);
            this.textEdit_Address.SetBounds(270, 64, 360, 22);
            this.checkEdit_Peik.Properties.Caption = "پیک";
            this.checkEdit_Peik.SetBounds(610, 4, 60, 22);
            this.lookUpEdit_Peik.SetBounds(440, 4, 160, 22);
            this.simpleButton_Peik.Text = "...";
            this.simpleButton_Peik.SetBounds(410, 4, 26, 22);
            this.checkEdit_BiroonBar.Properties.Caption = "اوتی ( بیرون بر )";
            this.checkEdit_BiroonBar.SetBounds(290, 4, 110, 22);
            //
            // dockPanel_Mali: totals, charges, discount and the payment
            //
            this.dockPanel_Mali.Dock = DockingStyle.Left;
            this.dockPanel_Mali.Width = 330;
            this.dockPanel_Mali.Text = "عملیات مالی";
            this.dockPanel_Mali.Controls.Add(this.controlContainer1);
            this.controlContainer1.Controls.Add(this.layoutControl_Mali);
            this.layoutControl_Mali.Dock = DockStyle.Fill;
            this.layoutControl_Mali.Root = this.Root;
            this.Root.GroupBordersVisible = false;
            this.layoutControl_Mali.BeginInit();
            // the percent boxes beside their amounts, the move buttons beside the cash and credit boxes and the other buttons in pairs,
            // as InvoiceSForm's, so that the whole side is in view in the panel (351 px at 1366x768); simpleButton1 and textEdit10 hidden
            this.Root.Items.AddRange(new BaseLayoutItem[] {
            MaliItem(this.layoutControlItem1, this.textEdit_TotalPrice, " جمع ناخالص :", 0),
            MaliItem(this.layoutControlItem2, this.textEdit_ServiceDarsad, "درصد :", 1, 200, 110),
            MaliItem(this.layoutControlItem3, this.textEdit_Service, "حق سرویس :", 1, 0, 200),
            MaliItem(this.layoutControlItem4, this.textEdit_AfzoodehDarsad, "درصد :", 2, 200, 110),
            MaliItem(this.layoutControlItem5, this.textEdit_Afzoodeh, "ارزش افزوده  :", 2, 0, 200),
            MaliItem(this.layoutControlItem6, this.textEdit_DiscountDarsad, "درصد :", 3, 200, 110),
            MaliItem(this.layoutControlItem7, this.textEdit_Discount, "تخفیف :", 3, 0, 200),
            MaliItem(this.layoutControlItem_GerdShodeh, this.textEdit_GerdShodeh, "گرد شده :", 4, 155, 155),
            MaliItem(this.layoutControlItem10, this.textEdit_GhabelePardakht, "جمع خالص :", 4, 0, 155),
            MaliItem(this.layoutControlItem12, this.simpleButton_EnteghalToNaghd, "", 5, 220, 90),
            MaliItem(this.layoutControlItem13, this.textEdit_Naghd, "نقد  : ", 5, 0, 130),
            MaliItem(this.layoutControlItem14, this.simpleButton_EnteghalVajheNesiyeh, "", 6, 220, 90),
            MaliItem(this.layoutControlItem15, this.textEdit_Nesiyeh, "نسیه :", 6, 0, 130),
            MaliItem(this.layoutControlItem19, this.simpleButton_MandehToNaghd, "", 5, 130, 90),
            MaliItem(this.layoutControlItem20, this.simpleButton_MandehToNesiyeh, "", 6, 130, 90),
            MaliItem(this.layoutControlItem31, this.simpleButton_NahveyeLandevan, "", 8, 155, 155),
            MaliItem(this.layoutControlItem25, this.simpleButton_ZakhirehFori, "", 7, 0, 155),
            MaliItem(this.layoutControlItem8, this.simpleButton_ZakhirehForiNoPrint, "", 7, 155, 155),
            MaliItem(this.layoutControlItem24, this.simpleButton_ZakhirehMovaghat, "", 8, 0, 155),
            MaliItem(this.layoutControlItem26, this.simpleButton_DellOneRow, "", 9, 0, 155),
            MaliItem(this.layoutControlItem27, this.simpleButton_DellAllRow, "", 9, 155, 155),
            MaliItem(this.layoutControlItem28, this.simpleButton_PlusFewChange, "", 10, 155, 155),
            MaliItem(this.layoutControlItem29, this.simpleButton_LessFewChange, "", 10, 0, 155),
            MaliItem(this.layoutControlItem30, this.simpleButton_Calculatore, "", 11),
            this.simpleSeparator1, this.emptySpaceItem1, this.emptySpaceItem2, this.emptySpaceItem3, this.emptySpaceItem4, this.emptySpaceItem5, this.emptySpaceItem6 });
            this.layoutControl_Mali.HiddenItems.AddRange(new BaseLayoutItem[] { MaliItem(this.layoutControlItem18, this.simpleButton1, "", 0), MaliItem(this.layoutControlItem11, this.textEdit10, "", 0) });
            this.layoutControl_Mali.EndInit();
            this.simpleButton_EnteghalToNaghd.Text = "انتقال به نقد";
            this.simpleButton_EnteghalVajheNesiyeh.Text = "انتقال به نسیه";
            this.simpleButton_MandehToNaghd.Text = "مانده به نقد";
            this.simpleButton_MandehToNesiyeh.Text = "مانده به نسیه";
            this.simpleButton_NahveyeLandevan.Text = "نحوه تسویه";
            this.simpleButton_ZakhirehFori.Text = "ذخیره فوری";
            this.simpleButton_ZakhirehForiNoPrint.Text = "ذخیره فوری بدون چاپ";
            this.simpleButton_ZakhirehMovaghat.Text = "ذخیره موقت";
            this.simpleButton_DellOneRow.Text = "حذف یک سطر";
            this.simpleButton_DellAllRow.Text = "حذف همه سطرها";
            this.simpleButton_PlusFewChange.Text = "اضافه";
            this.simpleButton_LessFewChange.Text = "کم";
            this.simpleButton_Calculatore.Text = "ماشین حساب";
            this.simpleButton1.Visible = false;
            this.textEdit10.Visible = false;
            //
            // dockPanel_ProductMenu: the menu categories and their product buttons (InvoiceWForm.Designer)
            //
            this.dockPanel_ProductMenu.Dock = DockingStyle.Right;
            this.dockPanel_ProductMenu.Width = 360;
            this.dockPanel_ProductMenu.Text = "منوی کالا";
            this.dockPanel_ProductMenu.Controls.Add(this.dockPanel2_Container);
            this.dockPanel2_Container.Controls.Add(this.splitContainerControl_ProductMenu);
            this.splitContainerControl_ProductMenu.Dock = DockStyle.Fill;
            this.splitContainerControl_ProductMenu.Horizontal = false;
            this.splitContainerControl_ProductMenu.Panel1.Controls.Add(this.xtraTabControl_Category);
            this.splitContainerControl_ProductMenu.Panel2.Controls.Add(this.xtraTabControl_Sarbarg);
            this.xtraTabControl_Category.Dock = DockStyle.Fill;
            this.xtraTabControl_Sarbarg.Dock = DockStyle.Fill;
            //
            // dockPanel_PosScaleDibal: holds the scale panel the form adds when the scale is used (InvoiceWForm.LoadAndGridSetup)
            //
            this.dockPanel_PosScaleDibal.Dock = DockingStyle.Right;
            this.dockPanel_PosScaleDibal.Width = 260;
            this.dockPanel_PosScaleDibal.Text = "اطلاعات ترازو";
            this.dockPanel_PosScaleDibal.Controls.Add(this.controlContainer2);
            //
            // popupContainerControl_ProductCode: the product pick under the code cell
            //
            this.popupContainerControl_ProductCode.Size = new System.Drawing.Size(700, 360);
            this.popupContainerControl_ProductCode.Controls.AddRange(new Control[] { this.gridControl_PopupContainerEdit_ProductCode, this.panelControl2, this.panelControl1 });
            this.gridControl_PopupContainerEdit_ProductCode.Dock = DockStyle.Fill;
            this.gridControl_PopupContainerEdit_ProductCode.MainView = this.gridView_PopupContainerEdit_ProductCode;
            this.gridView_PopupContainerEdit_ProductCode.GridControl = this.gridControl_PopupContainerEdit_ProductCode;
            this.panelControl2.Dock = DockStyle.Top;
            this.panelControl2.Height = 34;
            this.panelControl2.Controls.AddRange(new Control[] { this.labelControl_ProductCodeInpopupContainerControlProductCode, this.textEdit_ProductCodeInpopupContainerControlProductCode,
            this.labelControl_ProductCodeInpopupContainerControlProductName, this.textEdit_ProductCodeInpopupContainerControlProductName, this.labelControl1, this.labelControl2 });
            this.labelControl2.Text = "Ctrl+C";
            this.labelControl2.SetBounds(460, 9, 40, 16);
            this.labelControl1.Text = "Ctrl+N";
            this.labelControl1.SetBounds(150, 9, 40, 16);
            this.labelControl_ProductCodeInpopupContainerControlProductCode.Text = "قسمتی از کد کالا :";
            this.labelControl_ProductCodeInpopupContainerControlProductCode.SetBounds(630, 9, 60, 16);
            this.textEdit_ProductCodeInpopupContainerControlProductCode.SetBounds(500, 6, 120, 22);
            this.labelControl_ProductCodeInpopupContainerControlProductName.Text = "قسمتی از نام کالا :";
            this.labelControl_ProductCodeInpopupContainerControlProductName.SetBounds(430, 9, 60, 16);
            this.textEdit_ProductCodeInpopupContainerControlProductName.SetBounds(200, 6, 220, 22);
            this.panelControl1.Dock = DockStyle.Bottom;
            this.panelControl1.Height = 40;
            this.panelControl1.Controls.Add(this.simpleButton_PopupContainerEdit_ProductCode_Taeed);
            this.simpleButton_PopupContainerEdit_ProductCode_Taeed.Text = "تایید  F3";
            this.simpleButton_PopupContainerEdit_ProductCode_Taeed.SetBounds(6, 6, 100, 28);
            //
            // InvoiceWForm
            //
            this.ClientSize = new System.Drawing.Size(1100, 680);
            this.RightToLeft = RightToLeft.Yes;
            this.KeyPreview = true;
            this.Text = "ثبت فاکتور برگشت از فروش فوری";
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panelControl_BottomInvoice);
            this.Controls.Add(this.popupContainerControl_ProductCode);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            // Docked last, the grid fills what the bars, the dock panels and the bottom panels leave.
            this.gridControl1.BringToFront();
            this.simpleButton_EnteghalToNaghd.Click += this.simpleButton_EnteghalVajheNaghd_Click;
            this.pictureEdit_ProductPicture.DoubleClick += this.pictureEdit1_DoubleClick;
            this.barCheckItem_AutoFilterRow.CheckedChanged += this.barCheckItem_AutoFilterRow_CheckedChanged;
            this.barCheckItem_FindPanel.CheckedChanged += this.barCheckItem_FindPanel_CheckedChanged;
            this.barCheckItem_GroupPanel.CheckedChanged += this.barCheckItem_GroupPanel_CheckedChanged;
            this.barButtonItem_FewColChange.ItemClick += this.barButtonItem_FewColChange_ItemClick;
            this.barButtonItem_PriceValueChange.ItemClick += this.barButtonItem_PriceValueChange_ItemClick;
            this.barButtonItem_TakhfifPercentChange.ItemClick += this.barButtonItem_TakhfifPercentChange_ItemClick;
            this.barButtonItem_TakhfifValueChange.ItemClick += this.barButtonItem_TakhfifValueChange_ItemClick;
            this.barButtonItem_ChangeDarsadasiFewCol.ItemClick += this.barButtonItem_ChangeDarsadasiFewCol_ItemClick;
            this.barButtonItem_EstelamPriceF.ItemClick += this.barButtonItem_EstelamPriceF_ItemClick;
            this.barButtonItem_EstelamPriceK.ItemClick += this.barButtonItem_EstelamPriceK_ItemClick;
            this.barButtonItem_EstelamPriceFCustomer.ItemClick += this.barButtonItem_EstelamPriceFCustomer_ItemClick;
            this.barButtonItem_EstelamPriceKCustomer.ItemClick += this.barButtonItem_EstelamPriceKCustomer_ItemClick;
            this.barButtonItem_DelAllRow.ItemClick += this.barButtonItem_DelAllRow_ItemClick;
            this.gridView1.ShownEditor += this.gridView1_ShownEditor;
            this.lookUpEdit_Peik.QueryPopUp += this.lookUpEdit_Peik_QueryPopUp;
            this.checkEdit_BiroonBar.CheckedChanged += this.checkEdit_BiroonBar_CheckedChanged;
            this.checkEdit_Peik.CheckedChanged += this.checkEdit_Peik_CheckedChanged;
            this.FormClosing += this.InvoiceWForm_FormClosing;
            this.barButtonItem_PrintSetting.ItemClick += this.barButtonItem_PrintSetting_ItemClick;
            this.barCheckItem_Print0.ItemClick += this.barCheckItem_Print0_ItemClick;
            this.barCheckItem_Print1.ItemClick += this.barCheckItem_Print1_ItemClick;
            this.barCheckItem_Print2.ItemClick += this.barCheckItem_Print2_ItemClick;
            this.barCheckItem_Print3.ItemClick += this.barCheckItem_Print3_ItemClick;
            this.barCheckItem_Print4.ItemClick += this.barCheckItem_Print4_ItemClick;
            this.barCheckItem_Print5.ItemClick += this.barCheckItem_Print5_ItemClick;
            this.barCheckItem_Print6.ItemClick += this.barCheckItem_Print6_ItemClick;
            this.barButtonItem_ZakhirehForiNoPrint.ItemClick += this.barButtonItem_ZakhirehForiNoPrint_ItemClick;
            this.textEdit_ServiceDarsad.Validating += this.textEdit_ServiceDarsad_Validating;
            this.textEdit_AfzoodehDarsad.Validating += this.textEdit_AfzoodehDarsad_Validating;
            this.textEdit_DiscountDarsad.Validating += this.textEdit_DiscountDarsad_Validating;
            this.textEdit_ServiceDarsad.Validated += this.textEdit_ServiceDarsad_Validated;
            this.textEdit_AfzoodehDarsad.Validated += this.textEdit_AfzoodehDarsad_Validated;
            this.textEdit_DiscountDarsad.Validated += this.textEdit_DiscountDarsad_Validated;
            this.textEdit_ServiceDarsad.EditValueChanged += this.textEdit_ServiceDarsad_EditValueChanged;
            this.textEdit_AfzoodehDarsad.EditValueChanged += this.textEdit_AfzoodehDarsad_EditValueChanged;
            this.textEdit_DiscountDarsad.EditValueChanged += this.textEdit_DiscountDarsad_EditValueChanged;
            this.textEdit_Service.EditValueChanged += this.textEdit_Service_EditValueChanged;
            this.textEdit_Service.KeyPress += this.textEdit_Service_KeyPress;
            this.textEdit_Afzoodeh.KeyPress += this.textEdit_Afzoodeh_KeyPress;
            this.textEdit_Discount.KeyPress += this.textEdit_Discount_KeyPress;
            this.textEdit_Naghd.KeyPress += this.textEdit_Naghd_KeyPress;
            this.textEdit_Nesiyeh.KeyPress += this.textEdit_Nesiyeh_KeyPress;
            this.textEdit_ServiceDarsad.KeyPress += this.textEdit_ServiceDarsad_KeyPress;
            this.textEdit_AfzoodehDarsad.KeyPress += this.textEdit_AfzoodehDarsad_KeyPress;
            this.textEdit_DiscountDarsad.KeyPress += this.textEdit_DiscountDarsad_KeyPress;
            this.textEdit_TotalPrice.EditValueChanged += this.textEdit_TotalPrice_EditValueChanged;
            this.textEdit_Afzoodeh.EditValueChanged += this.textEdit_Afzoodeh_EditValueChanged;
            this.textEdit_Discount.EditValueChanged += this.textEdit_Discount_EditValueChanged;
            this.textEdit_GhabelePardakht.EditValueChanged += this.textEdit_GhabelePardakht_EditValueChanged;
            this.barButtonItem_Adjustment.ItemClick += this.barButtonItem_Adjustment_ItemClick;
            this.barButtonItem_ZakhirehMovaghat.ItemClick += this.barButtonItem_ZakhirehMovaghat_ItemClick;
            this.barButtonItem_ZakhirehFori.ItemClick += this.barButtonItem_ZakhirehFori_ItemClick;
            this.lookUpEdit_Peik.KeyPress += this.lookUpEdit_Peik_KeyPress;
            this.simpleButton_Peik.Click += this.simpleButton_Peik_Click;
            this.barButtonItem_PrintBarcodeListi.ItemClick += this.barButtonItem_PrintBarcodeListi_ItemClick;
            this.simpleButton_EnteghalVajheNesiyeh.Click += this.simpleButton_EnteghalVajheNesiyeh_Click;
            this.gridControl1.DataSourceChanged += this.gridControl1_DataSourceChanged;
            this.simpleButton_ZakhirehFori.Click += this.simpleButton_ZakhirehFori_Click;
            this.simpleButton_ZakhirehMovaghat.Click += this.simpleButton_ZakhirehMovaghat_Click;
            this.simpleButton_ZakhirehForiNoPrint.Click += this.simpleButton_ZakhirehForiNoPrint_Click;
            this.simpleButton_DellAllRow.Click += this.simpleButton_DellAllRow_Click;
            this.simpleButton_DellOneRow.Click += this.simpleButton_DellOneRow_Click;
            this.simpleButton_Calculatore.Click += this.simpleButton_Calculatore_Click;
            this.simpleButton_LessFewChange.Click += this.simpleButton_LessFewChange_Click;
            this.simpleButton_PlusFewChange.Click += this.simpleButton_PlusFewChange_Click;
            this.splitContainerControl_ProductMenu.SplitterPositionChanged += this.splitContainerControl_ProductMenu_SplitterPositionChanged;
            this.barButtonItem_PrintBarcode.ItemClick += this.barButtonItem_PrintBarcode_ItemClick;
            this.textEdit_Naghd.KeyDown += this.textEdit_Naghd_KeyDown;
            this.KeyDown += this.InvoiceWForm_KeyDown;
            this.gridView1.CustomRowCellEditForEditing += this.gridView1_CustomRowCellEditForEditing;
            this.barButtonItem_EstalamFromBranch.ItemClick += this.barButtonItem_EstalamFromBranch_ItemClick;
            this.gridView1.CellValueChanged += this.gridView1_CellValueChanged;
            this.barButtonItem_DefineInOtherAnbar.ItemClick += this.barButtonItem_DefineInOtherAnbar_ItemClick;
            this.simpleButton_MandehToNaghd.Click += this.simpleButton_MandehToNaghd_Click;
            this.simpleButton_MandehToNesiyeh.Click += this.simpleButton_MandehToNesiyeh_Click;
            this.textEdit_ProductCodeInpopupContainerControlProductCode.KeyDown += this.textEdit_ProductCodeInpopupContainerControlProductCode_KeyDown;
            this.simpleButton_PopupContainerEdit_ProductCode_Taeed.Click += this.simpleButton_PopupContainerEdit_ProductCode_Taeed_Click;
            this.gridView_PopupContainerEdit_ProductCode.CustomColumnDisplayText += this.gridView_PopupContainerEdit_ProductCode_CustomColumnDisplayText;
            this.gridView_PopupContainerEdit_ProductCode.KeyDown += this.gridView_PopupContainerEdit_ProductCode_KeyDown;
            this.gridView_PopupContainerEdit_ProductCode.DoubleClick += this.gridView_PopupContainerEdit_ProductCode_DoubleClick;
            this.gridView1.CustomDrawRowIndicator += this.gridView1_CustomDrawRowIndicator;
            this.barButtonItem_RestoreToDefault.ItemClick += this.barButtonItem_RestoreToDefault_ItemClick;
            this.barButtonItem_PreviewGrid.ItemClick += this.barButtonItem_PreviewGrid_ItemClick;
            this.barButtonItem_ChangeSpecificationOfProduct.ItemClick += this.barButtonItem_ChangeSpecificationOfProduct_ItemClick;
            this.simpleButton_NahveyeLandevan.Click += this.simpleButton_NahveyeLandevan_Click;
            this.barButtonItem_Font.ItemClick += this.barButtonItem_Font_ItemClick;
            this.textEdit_OfficeTel.EditValueChanged += this.textEdit_OfficeTel_EditValueChanged;
            this.labelControl_OfficeTel.Click += this.labelControl_OfficeTel_Click;
            this.gridView1.FocusedColumnChanged += this.gridView1_FocusedColumnChanged;
            this.gridControl_PopupContainerEdit_ProductCode.KeyDown += this.gridControl_PopupContainerEdit_ProductCode_KeyDown;
            this.textEdit_ProductCodeInpopupContainerControlProductName.KeyDown += this.textEdit_ProductCodeInpopupContainerControlProductName_KeyDown;
            this.gridView_PopupContainerEdit_ProductCode.CustomDrawRowIndicator += this.gridView_PopupContainerEdit_ProductCode_CustomDrawRowIndicator;
            this.xtraTabControl_Category.Click += this.xtraTabControl_Category_Click;
            this.barButtonItem_RefreshProducts.ItemClick += this.barButtonItem_RefreshProducts_ItemClick;
            this.textEdit_InvoiceDescription.EditValueChanged += this.textEdit_InvoiceDescription_EditValueChanged;
            this.barButtonItem_SelectFromProductList.ItemClick += this.barButtonItem_SelectFromProductList_ItemClick;
            this.barButtonItem_RestoreFromMemory.ItemClick += this.barButtonItem_RestoreFromMemory_ItemClick;
            this.gridView1.EndSorting += this.gridView1_EndSorting;
            this.gridView1.CustomColumnSort += this.gridView1_CustomColumnSort;
            this.gridView1.CustomDrawFooterCell += this.gridView1_CustomDrawFooterCell;
            this.dockManager1.StartDocking += this.dockManager1_StartDocking;
            this.barButtonItem_Exit.ItemClick += this.barButtonItem_Exit_ItemClick;
            this.barButtonItem_SaveLayout.ItemClick += this.barButtonItem_SaveLayout_ItemClick;
            this.barToggleSwitchItem_SecondMonitor.CheckedChanged += this.barToggleSwitchItem_SecondMonitor_CheckedChanged;
            this.dockPanel_PosScaleDibal.CustomButtonClick += this.dockPanel_PosScaleDibal_CustomButtonClick;
            this.barButtonItem_DelRowComment.ItemClick += this.barButtonItem_DelRowComment_ItemClick;
            this.lookUpEdit_Customer.QueryPopUp += this.lookUpEdit_Customer_QueryPopUp;
            this.lookUpEdit_Customer.EditValueChanged += this.lookUpEdit_Customer_EditValueChanged;
            this.Load += this.InvoiceWForm_Load;
            this.FormClosed += this.InvoiceWForm_FormClosed;
            this.lookUpEdit_Customer.KeyPress += this.lookUpEdit_Customer_KeyPress;
            this.simpleButton_Customer.Click += this.simpleButton_Customer_Click;
            this.textEdit_CustomerCode.KeyDown += this.textEdit_CustomerCode_KeyDown;
            this.textEdit_OfficeTel.KeyDown += this.textEdit_OfficeTel_KeyDown;
            this.textEdit_OfficeMobile.KeyDown += this.textEdit_OfficeMobile_KeyDown;
            this.simpleButton_CustomerCode.Click += this.simpleButton_CustomerCode_Click;
            this.gridView1.CustomColumnDisplayText += this.gridView1_CustomColumnDisplayText;
            this.gridView1.CustomDrawCell += this.gridView1_CustomDrawCell;
            this.gridView1.FocusedRowChanged += this.gridView1_FocusedRowChanged;
            this.gridView1.ValidateRow += this.gridView1_ValidateRow;
            this.gridView1.PopupMenuShowing += this.gridView1_PopupMenuShowing;
            this.barButtonItem_GotoFirstRow.ItemClick += this.barButtonItem_GotoFirstRow_ItemClick;
            this.barButtonItem_Kardex.ItemClick += this.barButtonItem_Kardex_ItemClick;
            this.barButtonItem_Calculator.ItemClick += this.barButtonItem_Calculator_ItemClick;
            this.barButtonItem_MoienOfCustomer.ItemClick += this.barButtonItem_MoienOfCustomer_ItemClick;
            this.barButtonItem_DelOneRow.ItemClick += this.barButtonItem_DelOneRow_ItemClick;
            this.barButtonItem_GetProductCodeFromTextFile.ItemClick += this.barButtonItem_GetProductCodeFromTextFile_ItemClick;
            this.barButtonItem_GetProductListFromExcellFile.ItemClick += this.barButtonItem_GetProductListFromExcellFile_ItemClick;
            this.barButtonItem_GetProductCodeFromInvoiceTextFile.ItemClick += this.barButtonItem_GetProductCodeFromInvoiceTextFile_ItemClick;
            this.barButtonItem_GotoLastRow.ItemClick += this.barButtonItem_GotoLastRow_ItemClick;
            this.barButtonItem_GotoCustomRow.ItemClick += this.barButtonItem_GotoCustomRow_ItemClick;
            this.barButtonItem_MoveUp.ItemClick += this.barButtonItem_MoveUp_ItemClick;
            this.barButtonItem_MoveDown.ItemClick += this.barButtonItem_MoveDown_ItemClick;
            this.barButtonItem_Sabegheh.ItemClick += this.barButtonItem_Sabegheh_ItemClick;
            this.barButtonItem_SoftwareSetting.ItemClick += this.barButtonItem_SoftwareSetting_ItemClick;
            this.ResumeLayout(false);
        }

        /// <summary>Places one control of the financial panel in its layout item, in its row at x, width wide (the whole row by default).</summary>
        private static LayoutControlItem MaliItem(LayoutControlItem item, Control control, string text, int row, int x = 0, int width = 310)
        {
            item.Control = control;
            item.Text = text;
            item.TextVisible = text.Length > 0;
            item.Location = new System.Drawing.Point(x, row * 28);
            item.Size = new System.Drawing.Size(width, 28);
            return item;
        }
    }
}
