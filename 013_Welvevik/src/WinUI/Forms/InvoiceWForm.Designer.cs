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

                xtraTabControl_Category.SelectedTabPage = xtraTabControl_Category.TabPages[0];

                if (xtraTabControl_Category.TabPages.Count == 1)
                {
                    xtraTabControl_Category.Visible = false;
                }
                
            }
            catch (Exception)
            {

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
            xtraTabControl_Sarbarg.TabPages.Clear();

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
                    int _RemIndex = 0;
                    int _aa = Math.DivRem(j + 1, _FewInCol, out _RemIndex);
                    if (_RemIndex == 0)
                    {
                        _BtnLeft = _BtnLeft = xtraTabControl_Sarbarg.TabPages[i].Left;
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
