using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DA;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace Welvevik.WinUI.List
{
    public partial class TAX_Moaddian_InvoiceList : MySimpleBaseList
    {
        private CustomerDA m_CustomerDA;
        private InvoiceDA m_InvoiceDA;
        private SoftwareSettingDA m_SoftwareSettingDA;
        private CommonDA m_CommonDA;
        private SetupNetDA m_SetupNetDA;
        private DataBaseDA m_DataBaseDA;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDetail;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewProductSerial;
        private bool _RestoreFormClick;
        private int GridviewListStyle;
        private bool RefreshedTopGrid;
        private string myWhereStr;
        private int myGridIndicatorWidth;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraEditors.CheckedComboBoxEdit checkedComboBoxEdit_InvoiceType;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_Customer;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Customer;
        private DevExpress.XtraEditors.LabelControl labelControl_InvoiceType;
        private DevExpress.XtraEditors.GroupControl groupControl_Date;
        private DevExpress.XtraEditors.DateEdit dateEdit_Bishtar;
        private DevExpress.XtraEditors.DateEdit dateEdit_Kamtar;
        private DevExpress.XtraEditors.DateEdit dateEdit_Mosavi;
        private DevExpress.XtraEditors.DateEdit dateEdit_Mabayn1;
        private DevExpress.XtraEditors.LabelControl labelControl_SanadDate;
        private DevExpress.XtraEditors.DateEdit dateEdit_Mabayn2;
        private DevExpress.XtraEditors.RadioGroup radioGroup_Date;
        private DevExpress.XtraEditors.SimpleButton simpleButton_RefreshList;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_SendToTAX;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_UpdateIrtaxid;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_SendForEdittingToTAX;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_EbtaalAsli;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_EbtaalEslahi;
        private DevExpress.XtraBars.Alerter.AlertControl alertControl_Message;
        private DevExpress.XtraEditors.LabelControl labelControl_taxid;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1_EbtaalByirtaxid;
        private DevExpress.XtraEditors.ButtonEdit textEdit_taxid;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_SetManualtaxid;

        /// <summary>
        /// viewBottomPanel controls both the visibility of the bottom panel and the enabled state
        /// of its two buttons.
        /// </summary>
        public TAX_Moaddian_InvoiceList(bool viewBottomPanel)
        {
            InitializeComponent();
            m_CustomerDA = new CustomerDA();
            m_InvoiceDA = new InvoiceDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_CommonDA = new CommonDA();
            m_SetupNetDA = new SetupNetDA();
            m_DataBaseDA = new DataBaseDA();
            this.Text = "فاکتورهای مؤدیان";
            TAXDbName = Forms.SplashForm.myDataBase;
            barStaticItem_FormCaption.Caption = this.Text;
            // All date editors start at today, so any date mode gives a valid value before the
            // user picks one.
            dateEdit_Mosavi.EditValue = System.DateTime.Now;
            dateEdit_Kamtar.EditValue = System.DateTime.Now;
            dateEdit_Bishtar.EditValue = System.DateTime.Now;
            dateEdit_Mabayn1.EditValue = System.DateTime.Now;
            dateEdit_Mabayn2.EditValue = System.DateTime.Now;
            radioGroup_Date.SelectedIndex = 0;

            // Starts with both invoice types, 'F' and 'R', selected, so the first refresh from
            // Load has a non-empty type filter and does not stop at the warning.
            InvoiceTypeWhereSTR = " AND (dbo.Invoice.InvoiceType='F' OR dbo.Invoice.InvoiceType='R')  ";
            // The customer lookup starts disabled and only filters once checkEdit_Customer is
            // ticked.
            lookUpEdit_Customer.Enabled = false;

            myGridIndicatorWidth = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");
            panelControl_Bottom.Visible = viewBottomPanel;
            simpleButton_Taeed.Enabled = viewBottomPanel;
            simpleButton_Enseraf.Enabled = viewBottomPanel;
        }
        string InvoiceTypeWhereSTR = "";


        private string TAXDbName = Forms.SplashForm.myDataBase;
        private string SavedGridViewLayoutFileName = Forms.SplashForm.mySaveLayoutPath + "\\TAX_Moaddian_InvoiceListGridView" + Forms.HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        private string myProductSerialLevel1GridLayoutFileName = Forms.SplashForm.mySaveLayoutPath + "\\TAX_Moaddian_InvoiceListProductSerialLevel1FormLayout" + Forms.HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        private string SavedGridViewDetailLayoutFileName = Forms.SplashForm.mySaveLayoutPath + "\\TAX_Moaddian_InvoiceListGridViewDetail" + Forms.HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        private string SavedDownGridViewLayoutFileName = Forms.SplashForm.mySaveLayoutPath + "\\TAX_Moaddian_InvoiceListDownGridView" + Forms.HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        private string myBarLayout = Forms.SplashForm.mySaveLayoutPath + "\\barManagerInTAX_Moaddian_InvoiceList" + Forms.HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        private string mListLayout = Forms.SplashForm.mySaveLayoutPath + "\\TAX_Moaddian_InvoiceListLayout" + Forms.HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

        /// <summary>
        /// Rebuilds myWhereStr from scratch on every call, so earlier filters never accumulate. An
        /// empty InvoiceTypeWhereSTR aborts before any query runs. Every later clause starts with "
        /// AND ", which the constant "(1=1)" keeps valid.
        /// </summary>
        void RefreshButtonClick(int focusedRowHandle)
        {
            myWhereStr = " Where (1=1) ";

            if (InvoiceTypeWhereSTR == "")
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("کاربر گرامی :\n\nلطفا نوع فاکتور را مشخص نمایید");
                return;
            }

            myWhereStr += InvoiceTypeWhereSTR;

            switch (radioGroup_Date.SelectedIndex)
            {
                case 0:
                    {
                        // The date editors hold Shamsi text. Each value is converted to a
                        // Gregorian date and formatted yyyy/MM/dd before it is embedded as a
                        // string literal in the SQL.
                        myWhereStr += " AND ( dbo.Invoice.InvoiceDate='" +
                                      m_CommonDA.ShamsiToMiladi((dateEdit_Mosavi.Text)).ToString("yyyy/MM/dd") +
                                      "') ";
                        break;
                    }
                case 1:
                    myWhereStr += " AND ( dbo.Invoice.InvoiceDate<'" +
                                m_CommonDA.ShamsiToMiladi((dateEdit_Kamtar.Text)).ToString("yyyy/MM/dd") + "') ";
                    break;
                case 2:
                    myWhereStr += " AND ( dbo.Invoice.InvoiceDate>'" +
                                m_CommonDA.ShamsiToMiladi((dateEdit_Bishtar.Text)).ToString("yyyy/MM/dd") + "') ";
                    break;
                // Range mode includes both ends, using >= and <=. Modes 1 and 2 use strict < and
                // >, so the chosen day itself is left out.
                case 3:
                    myWhereStr += " AND ( dbo.Invoice.InvoiceDate>='" +
                                m_CommonDA.ShamsiToMiladi((dateEdit_Mabayn1.Text)).ToString("yyyy/MM/dd") + "') " +
                                " AND ( dbo.Invoice.InvoiceDate<='" +
                                m_CommonDA.ShamsiToMiladi((dateEdit_Mabayn2.Text)).ToString("yyyy/MM/dd") + "') ";
                    break;
                // Index 4 adds no date clause, so all dates are listed.
                case 4:
                    break;
            }
            // The customer filter applies only when the checkbox is ticked and a customer is
            // chosen. Otherwise it is silently skipped. EditValue goes through Convert.ToInt32 so
            // only a number reaches the SQL text.
            if (checkEdit_Customer.Checked && lookUpEdit_Customer.EditValue != null)
            {
                myWhereStr += " AND (dbo.Invoice.CustomerId=" + Convert.ToInt32(lookUpEdit_Customer.EditValue) +
                              ") ";
            }
            // The style setting is re-read on every refresh. Style 0 shows only Panel1 and
            // refreshes the single grid.
            GridviewListStyle = m_SoftwareSettingDA.GetIdByName("GridviewListStyle");
            switch (GridviewListStyle)
            {
                case 0:
                    barCheckItem_GridStyle.Checked = false;
                    GridviewListStyle = 0;
                    // Writes back the value that was just read, 0, so this leaves the stored
                    // setting unchanged.
                    m_SoftwareSettingDA.UpdateId("GridviewListStyle", GridviewListStyle);
                    splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;

                    RefreshGrid(focusedRowHandle);
                    break;
                // Style 1 refreshes the top grid only while RefreshedTopGrid is false. It passes
                // the grid's own focused row rather than focusedRowHandle. Any other style value
                // refreshes nothing.
                case 1:
                    barCheckItem_GridStyle.Checked = true;
                    if (!RefreshedTopGrid)
                    {
                        RefreshTopGrid(gridView1.FocusedRowHandle);
                    }

                    break;
            }

            // Runs even when neither grid branch refreshed, because the style value was neither 0
            // nor 1.
            GettextEdit_taxidValue();
        }
        private void TAX_Moaddian_InvoiceList_Load(object sender, EventArgs e)
        {
            barStaticItem_FormCaption.Caption = this.Text;
            // The toolbar layout is restored only if this user's file exists. The user id is part
            // of the file name, so each user keeps separate layouts.
            if (System.IO.File.Exists(myBarLayout))
            {
                this.barManager1.RestoreLayoutFromXml(myBarLayout);
            }
            // ReadFromXML fills these values. The saved bounds apply only when both height and
            // width are positive, so a missing or zero layout keeps the designer size.
            int l = 0; int t = 0; int h = 0; int w = 0;
            this.ReadFromXML(mListLayout,
                               out l, out t, out h, out w);
            if (h > 0 && w > 0)
            {
                // A negative saved left or top is clamped to 0 so the window is not restored
                // partly off-screen. Example: a saved left of -8 becomes 0.
                this.Left = l < 0 ? 0 : l;

                this.Top = t < 0 ? 0 : t;

                this.Height = h;
                this.Width = w;
            }
            GridviewListStyle = m_SoftwareSettingDA.GetIdByName("GridviewListStyle");
            if (GridviewListStyle == 1)
            {
                int mySplitterPosition = m_SetupNetDA.GetIdByName(Forms.HomePageForm.CurrentUser_Data.UserId,
                    "TAX_Moaddian_InvoiceListSplitterPosition");
                // A stored position of 0 is treated as unset and falls back to 250.
                if (mySplitterPosition == 0)
                {
                    splitContainerControl1.SplitterPosition = 250;
                }
                else
                {
                    splitContainerControl1.SplitterPosition = mySplitterPosition;
                }
            }

            // The initial load runs after size and splitter are restored, so the grid fills the
            // final layout.
            RefreshButtonClick(0);

            // The result must be greater than 0, so "TopMost" found at the very start of _Kit does
            // not set TopMost.
            if (Forms.SplashForm._Kit.IndexOf("TopMost", System.StringComparison.Ordinal) > 0)
            {
                this.TopMost = true;
            }

        }
        /// <summary>
        /// Uses the myWhereStr built by the last RefreshButtonClick. Before the first refresh it is
        /// null.
        /// </summary>
        private DataSet GetData()
        {
            return m_InvoiceDA.FindDataSetDTOForTAX_Moaddian(myWhereStr);
        }
    }
}
