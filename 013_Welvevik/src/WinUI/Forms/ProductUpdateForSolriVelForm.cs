/*
 * Lists products in a read-only grid and writes the selected ones into the memory slots of a scale
 * reached by COM port or network. The grid loads in the background, and its layout and the window
 * bounds are saved per user when the form closes. On confirm, the selected rows are re-read from
 * the database, a scale is chosen in a dialog, and the shared HomePageForm._solriVel connection is
 * rebuilt. Each product is then validated against that scale and sent with SetMemoryGood. A COM
 * scale is written at once, while a network scale is written only after FindScale_ReceiveHandler
 * reports it active.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data;

using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.SolriVelViewModels;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using SolriVel;
using SolriVelCommonTools = Welvevik.Utils.SolriVelCommonTools;
using StaticMethod = Welvevik.Utils.SolriVelCommonTools.StaticMethod;
using System.Threading.Tasks;
using System.Net;

namespace Welvevik.WinUI.Forms
{
    public partial class ProductUpdateForSolriVelForm : MyBasedSizableWithGridViewForm
    {
        #region Fields
        /// <summary>
        /// Per-user grid layout file, named with the current user's id so users do not overwrite
        /// each other's column setup.
        /// </summary>
        private String SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\ProductUpdateForSolriVelFormGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        /// <summary>
        /// Per-user file for the window's position and size, read in Load and written in
        /// FormClosed.
        /// </summary>
        private String mListLayout = SplashForm.mySaveLayoutPath + "\\ProductUpdateForSolriVelFormLayout" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        /// <summary>
        /// When true, the next FormClosing cancels the close. FormClosing always resets it, so only
        /// one close is blocked.
        /// </summary>
        private bool _Error;

        ProductDA m_ProductDA;
        SoftwareSettingDA m_SoftwareSettingDA;
        SolriVelDA m_SolriVelDA;
        /// <summary>
        /// Set by FindScale_ReceiveHandler when the network scale is active; the LanSolriVelReady
        /// handler sends products only while it is true.
        /// </summary>
        private bool  SolriVelVerified;
        private bool WifiConnection { get; set; }
        CommonDA m_CommonDA;
        private List<GetScaleInstructionResultResponseViewModel> getAllScaleInstructionResult { get; set; }
        private List<GetScaleSaleResponseViewModel> getAllScaleSales { get; set; }
        /// <summary>
        /// Shared result of validation and sending; ProductValidation, ValidInputNumber and
        /// SendProductToScale all read and replace it, so its Success reflects the last step run.
        /// </summary>
        private BaseResponseViewModel _baseResponseViewModel { get; set; }
        /// <summary>
        /// Raised after each SetMemoryGood call with that call's response.
        /// </summary>
        public EventHandler<BaseResponseViewModel> SetMemory { get; set; }
        public event EventHandler LanSolriVelReady;
        private bool _RestoreFormClick;
        /// <summary>
        /// Index into HomePageForm._solriVel.solriVels for the chosen scale: the COM port number or
        /// the last IPv4 octet.
        /// </summary>
        public int _HostId { get; set; }     
        #endregion
        public ProductUpdateForSolriVelForm()
        {
            InitializeComponent();

            m_ProductDA = new ProductDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_SolriVelDA = new SolriVelDA();
            m_CommonDA = new CommonDA();

            this.Text = "اصلاح کالاها در ترازوی محک";
         
            _baseResponseViewModel = new BaseResponseViewModel();
            labelControl_Wait.Visible = false;
            labelControl_Wait.Refresh();
            // RefreshGrid is async void, so the constructor returns at its first await and the
            // grid fills later on the UI thread.
            RefreshGrid();
        }

        private async void RefreshGrid()
        {
            this.gridView1.ShowLoadingPanel();

            // GetData runs on a pool thread; the code after the await resumes on the UI thread,
            // where the grid may be touched.
            DataSet ds = await Task.Run(() => GetData());

            this.gridView1.HideLoadingPanel();

            this.gridControl1.DataSource = ds.Tables[0];

            this.gridControl1.ForceInitialize();
            this.gridView1.PopulateColumns(this.gridControl1.DataSource);

            try
            {
                // The saved layout is applied before the captions and hidden columns below, so
                // those settings always override whatever the layout file holds.
                if (System.IO.File.Exists(SavedGridViewLayoutFileName))
                {
                    this.gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
                }

                gridView1.ViewCaption = this.Text;

                // The id columns stay hidden and cannot be shown or filtered; ProductId is still
                // read from the row in simpleButton_Taeed_Click. A missing column name makes
                // Columns[...] null and the exception is shown by the catch below.
                gridView1.Columns["AnbarId"].Visible = false;
                gridView1.Columns["AnbarId"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["AnbarId"].OptionsFilter.AllowFilter = false;
                gridView1.Columns["ProductId"].Visible = false;
                gridView1.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["ProductId"].OptionsFilter.AllowFilter = false;
                gridView1.Columns["AnbarName"].Caption = "نام انبار";
                gridView1.Columns["ProductMainGroupName"].Caption = "گروه اصلی";
                gridView1.Columns["ProductSubGroupName"].Caption = "گروه فرعی";
                gridView1.Columns["ProductCode"].Caption = "کد کالا";
                gridView1.Columns["BarcodeForScale"].Caption = "بارکد کالا";
                gridView1.Columns["ProductType"].Caption = "نوع کالا";
                gridView1.Columns["ProductName"].Caption = "نام کالا";
                gridView1.Columns["SalePrice"].Caption = "قیمت فروش";
                gridView1.Columns["PercentDiscount"].Caption = "درصد تخفیف";
                gridView1.Columns["SalePriceAfterDiscount"].Caption = "قیمت فروش بعد از تخفیف";
                gridView1.Columns["PluNo"].Caption = "شماره خانه حافظه (PLUNO)";
                gridView1.Columns["PLUKey"].Caption = "شماه کلید (PLUKey)";
            

                int TempIndicator = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");
                gridView1.IndicatorWidth = TempIndicator;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        private DataSet GetData()
        {
            return m_ProductDA.FindProductForDibalDatasetDTO("");
        }

        private void ProductUpdateForSolriVelForm_Load(object sender, EventArgs e)
        {
            Int32 X = 0, Y = 0, H = 0, W = 0;

            ReadFromXML(mListLayout, out X, out Y, out H, out W);

            // Saved bounds are used only when both height and width are positive; a negative X or
            // Y is clamped to 0 so the window is not placed off the left or top edge.
            if (H > 0 && W > 0)
            {
                this.Left = X < 0 ? 0 : X;
                this.Top = Y < 0 ? 0 : Y;
                this.Height = H;
                this.Width = W;
            }

            // IndexOf returns -1 when absent, and the test is > 0, so a match at position 0 of
            // _Kit does not set TopMost.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }
        }

        private void ProductUpdateForSolriVelForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // After a restore-to-default the layout file was just deleted; skipping the save keeps
            // it deleted so the next open starts from the default grid and default window bounds.
            if (_RestoreFormClick)
            {
                return;
            }

            try
            {
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
                // A minimised window saves its restore bounds, not its minimised place and size.
                var bounds = this.WindowState == FormWindowState.Minimized ? this.RestoreBounds : this.Bounds;
                CreateToXML(mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);
              
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        private void ProductUpdateForSolriVelForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A pending _Error cancels this close once; the flag is cleared so the next close goes
            // through. Disconnect runs whether or not the close is cancelled.
            e.Cancel = _Error;
            _Error = false;
            Disconnect();
        }

        private void Disconnect()
        {
            try
            {
                // Each open scale in the shared HomePageForm._solriVel is disposed, then the
                // container is cleared. Later sends need a fresh connection.
                if(HomePageForm._solriVel != null)
                {
                    // solriVels is indexed by host id, so slots with no scale are null and are
                    // skipped.
                    for (int i = 0; i < HomePageForm._solriVel.solriVels.Length; i++)
                    {
                        if(HomePageForm._solriVel.solriVels[i] != null)
                        {
                            HomePageForm._solriVel.solriVels[i].Dispose();
                            HomePageForm._solriVel.solriVels[i].CloseConnection();
                        }
                    }

                    HomePageForm._solriVel.Dispose();
                    HomePageForm._solriVel = null;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show( ex.Message, "خطا در آزاد سازی ترازوهای محک");
            }
        }

        private void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {
            // Clears any pending block so this close is not cancelled.
            _Error = false;
            this.Close();
        }

        private void barButtonItem_RestoreToDefault_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if(XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به جدول ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                // Nothing is done when no saved layout exists; the form stays open.
                if (System.IO.File.Exists(SavedGridViewLayoutFileName))
                {
                    try
                    {

                        System.IO.File.Delete(SavedGridViewLayoutFileName);
                        // Set before Close so FormClosed does not write the layout back.
                        _RestoreFormClick = true;
                        this.Close();
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
        }

        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            _Error = false;
            // Filters are cleared first so the selection is taken from the unfiltered view.
            this.gridView1.ClearColumnsFilter();

            int[] result = this.gridView1.GetSelectedRows();
            if(result.Length == 0)
            {
                XtraMessageBox.Show(this, "کاربر گرامی : \n\nهیچ سطری انتخاب نشده است");
                return;
            }

            List<ProductData> myProductList = new List<ProductData>();
            try
            {
                for (int i = 0; i < result.Length; i++)
                {
                    int rowHandle = result[i];

                    // Negative row handles belong to group rows and carry no product, so they are
                    // skipped.
                    if (rowHandle >= 0)
                    {
                        Int32 ProductId = Convert.ToInt32(gridView1.GetRowCellValue(rowHandle, "ProductId"));
                        // Each product is re-read by id, so the sent values come from the database
                        // rather than from the grid's cached row.
                        ProductData My_Product = m_ProductDA.GetByIdByDapper(ProductId);
                        myProductList.Add(My_Product);
                    }
                }               

                SelectSolriVelForm frm = new SelectSolriVelForm();
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    Welvevik.MODEL.DapperDATA.SolriVelDATA myScale = frm.My_SolriVel;

                    bool isLanConnState = false;
                    labelControl_Wait.Text = "در حال اتصال به ترازو ... ";
                    labelControl_Wait.Visible = true;
                    labelControl_Wait.Refresh();

                    // Any earlier connection is closed before a new one is built, since only one
                    // shared connection is held in HomePageForm._solriVel.
                    Disconnect();
                    if (myScale.ConnectionType == 0)
                    {
                        // ComPort is expected as "COM" followed by digits, e.g. "COM3" gives 3.
                        // The number also indexes solriVels, so it becomes _HostId.
                        int portNo = int.Parse(myScale.ComPort.Substring(3));
                        string portName = "COM" + portNo;
                        // Scale type index 0 selects 115200 baud and the new protocol; any other
                        // index selects 9600 baud and the old protocol.
                        int baudRate = (myScale.ScaleTypeNameIndex == 0) ? 115200 : 9600;
                        bool isNewProtocol = baudRate == 115200 ;

                        HomePageForm._solriVel = new NewDLL.NewSolriVel(false, string.Empty, 0, portName.ToString(), baudRate, isNewProtocol, isLanConnState, true, false);
                        // The slot for the port must exist and be active; otherwise the wait label
                        // is hidden, the connection is released and nothing is sent.
                        if (HomePageForm._solriVel.solriVels[portNo] != null && HomePageForm._solriVel.solriVels[portNo].isActive)
                        {
                            _HostId = portNo;
                            
                            HomePageForm._solriVel.ReceiveSalePacketEvent += this.AppendSale_ReceiveHandler;
                            // The COM path sends synchronously, so an exception during sending is
                            // caught by this method's catch.
                            SendProductToScale(sender,myProductList,frm.DeleteMemory);
                        }
                        else
                        {
                            labelControl_Wait.Visible = false;
                            labelControl_Wait.Refresh();
                            Disconnect();
                            XtraMessageBox.Show( "ارتباط با ترازو برقرار نشد");
                            return;
                        }
                    }
                    else
                    {
                        string ips = myScale.SolriVelIp.ToString();
                        _HostId = Convert.ToInt32(IPAddress.Parse(ips).GetAddressBytes()[3]);
                        HomePageForm._solriVel = new NewDLL.NewSolriVel(true, frm.ComputerIp, 5000, string.Empty, 0, isLanConnState, true, false);
                        HomePageForm._solriVel.FindScaleEvent += this.FindScale_ReceiveHandler;
                        HomePageForm._solriVel.ReceiveSalePacketEvent += this.AppendSale_ReceiveHandler;

                        // Network connection is asynchronous. Products are sent only after
                        // FindScale_ReceiveHandler confirms an active scale and raises
                        // LanSolriVelReady. An earlier OK's subscriber is dropped first, so the
                        // ready event sends only this click's list.
                        LanSolriVelReady = null;
                        LanSolriVelReady += (s, ev) =>
                        {
                            if (SolriVelVerified)
                            {
                                SendProductToScale(sender,myProductList, frm.DeleteMemory);
                            }
                        };
                    }

                }

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }

        }

        private void SendProductToScale(object sender , List<ProductData> myProductList, bool _DeleteMemory)
        {
            // Runs on the UI thread: on the COM path directly from the button click, on the
            // network path through FindScale_ReceiveHandler's Invoke.
            labelControl_Wait.Text = "در حال ثبت در ترازو ... ";
            labelControl_Wait.Refresh();
            
            for (int i = 0; i < myProductList.Count; i++)
            {
                // Validation shows its own message and sets Success to false; such a product is
                // skipped without any further message here.
                ProductValidation(myProductList[i] , _DeleteMemory , checkEdit_SendPriceByTooman.Checked);
               
                if (_baseResponseViewModel.Success)
                {
                    decimal _price = decimal.Parse(Convert.ToString(myProductList[i].SalePrice));
                    if (checkEdit_SendPriceAfterDiscount.Checked)
                    {
                        // A value discount is subtracted as is; a percent discount is rounded to a
                        // whole number. For example, 12345 with 15% gives 12345 - 1851.75 =
                        // 10493.25, formatted as 10,493 and read back as 10493.
                        if (myProductList[i].ForceDiscountByValue)
                            _price = _price - myProductList[i].DiscountValue;                       
                        else
                        {
                            _price = _price - (_price * myProductList[i].PercentDiscount) / 100;
                            _price = Convert.ToDecimal(string.Format("{0:N0}", _price));
                        }
                    }

                
                    if (checkEdit_SendPriceByTooman.Checked)
                    {
                        // Only prices of at least 10 are divided; e.g. 10800 becomes 1080. A price
                        // of 5 would give 0.5, so the product is reported and skipped.
                        if ((_price / 10) >= 1)
                        {
                            _price /= 10;
                        }
                        else
                        {
                            XtraMessageBox.Show(this, "کاربر گرامی :\n\nبعلت ارسال قیمت بر اساس تومان به ترازو \nلطفا قیمت فروش کالای " + myProductList[i].ProductName + " را اصلاح نمایید");
                            continue;
                        }
                    }

                    // int.Parse needs a whole number: the price is written without the zero
                    // decimals the database keeps (12000.000000 as 12000). Any fraction left by
                    // a value discount or the toman division makes this throw. The throw is not
                    // caught here and ends the rest of the loop.
                    int unitPrice = int.Parse(_price.ToString("0.######"));

                    // When deleting, the slot is marked inactive and its price is sent as 0,
                    // though name, barcode and unit are still filled.
                    _baseResponseViewModel = SolriVelCommonTools.RenderScaleInstructions.SetMemoryGood(_HostId, new GetMemoryGoodDataViewModel
                    {
                        IsMemoryActive = !_DeleteMemory,
                        MemoryNumber = ushort.Parse(Convert.ToString(myProductList[i].PluNo)),
                        GoodName = myProductList[i].ProductName,
                        GoodUnitPrice = (_DeleteMemory) ? 0 : unitPrice,
                        GoodStateValue = byte.Parse(myProductList[i].WeightUnit.ToString()),
                        GoodBarcode = myProductList[i].ProductCode
                    });

                    SetMemory?.Invoke(sender, _baseResponseViewModel);
                }
            }

            // The list is empty only when every selected row was a group row. Choosing No sets
            // _Error, so the Close below is cancelled once in FormClosing and the form stays open.
            if (myProductList.Count == 0)
            {
                if (XtraMessageBox.Show("کاربر گرامی : \n\nهیچ سطری انتخاب نشده است\n\nآیا می خواهید خارج شوید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    this.Close();
                    return;
                }
                _Error = true;
            }
            labelControl_Wait.Visible = false;
            labelControl_Wait.Refresh();
            // This summary appears even when every product failed validation, because failures
            // were already reported one by one.
            XtraMessageBox.Show(this, "کاربر گرامی : \n\nکالاهایی که برای آنها پیغام خطایی صادر نشد ، در حافظه ترازو تعریف شد\n\n", " ", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            this.Close(); 

        }      

        /// <summary>
        /// Handles sale packets from the scale. Items are consumed from the front of the list, so
        /// the list shrinks as each one is read. The method returns false if any item throws. The
        /// failing item and those after it stay in the list.
        /// </summary>
        public bool AppendSale_ReceiveHandler(List<object[]> result)
        {
            bool flag = true;
            try
            {
                // No increment is needed: RemoveAt(i) with i at 0 shifts the next item into place,
                // and the loop ends when the list is empty.
                for (int i = 0; i < result.Count; )
                {
                    string mFrameId = result[i][0].ToString();
                    string receiveInfo = result[i][1].ToString();
                    string ReceiveInfoEx = result[i][3].ToString();
                    string mFrameLength = result[i][4].ToString();
                    string mCheckSum = result[i][6].ToString();
                    string mWeight = result[i][7].ToString();
                    string mPrice = result[i][8].ToString();
                    string mScaleID = result[i][9].ToString();
                    string mSaleCount = result[i][10].ToString();
                    string mSaleDate = result[i][11].ToString();
                    string memoryNumber = result[i][13].ToString();
                    string Code = result[i][14].ToString();
                    // The scale id in the packet is used as the solriVels index, the same indexing
                    // used by _HostId.
                    int index = int.Parse(mScaleID);
                    string model = HomePageForm._solriVel.solriVels[index].ModelName;
                    if(WifiConnection)
                    {
                        String modelIP = HomePageForm._solriVel.solriVels[index].addressIP;
                    }

                    int barCodeFlag = int.Parse(Code);
                    if (ReceiveInfoEx != "** V **" && ReceiveInfoEx != "** T **")
                    {
                        int _saleCode = int.Parse(ReceiveInfoEx);
                    }
                    else
                    {
                        bool isWeightShow = ReceiveInfoEx == "** V **";
                    }

                    // Weight is converted to thousandths and rounded, e.g. "1.25" gives 1250,
                    // before formatting for display.
                    int _unitPriceEx = (int)Math.Round(double.Parse(mWeight) * 1000);
                  
                    GetWeightResponseViewModel viewWeightResponse = StaticMethod.ConvertGoodWeightValue(_unitPriceEx.ToString(),true);

                    int countF = int.Parse(mSaleCount);
                    string numShow;
                    // A nonzero code means a counted item, shown as a count with the "عدد" suffix;
                    // zero means a weighed item, shown with the formatted weight.
                    if (barCodeFlag != 0)
                    {
                        numShow = countF.ToString() + "عدد";
                    }
                    else
                    {
                        numShow = viewWeightResponse.GetFinalWeightShow;
                    }

                    // The price text is rounded to a whole number before int.Parse, so a
                    // fractional price does not throw here.
                    int _pricevalue = int.Parse(Math.Round(Convert.ToDecimal(mPrice)).ToString());

                    result.RemoveAt(i);
                }
            }
            catch (Exception er)
            {
                XtraMessageBox.Show(er.Message);
                flag = false;
            }
            return flag;
        }

        private void UpdateSalePanel()
        {
        }

        private void FindScale_ReceiveHandler(object resultIp, int ReceivedHostId)
        {
            // The library may raise this event off the UI thread; the call is re-run through
            // Invoke so the message boxes and the sending that follows touch controls on the UI
            // thread.
            if (InvokeRequired)
            {
                Invoke(new Action(() => FindScale_ReceiveHandler(resultIp, ReceivedHostId)));
                return;
            }
            try
            {
                // ReceivedHostId indexes solriVels; only an active scale sets SolriVelVerified and
                // raises LanSolriVelReady, which starts the send registered in
                // simpleButton_Taeed_Click.
                if (HomePageForm._solriVel.solriVels[ReceivedHostId].isActive)
                {                    
                    SolriVelVerified = true;
                     LanSolriVelReady?.Invoke(this, EventArgs.Empty);
                }
                else
                {
                    XtraMessageBox.Show("ترازوی شناسایی شده با شناسه " + ReceivedHostId + " فعال نمی باشد");
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("خطا در روند شناسایی آی پی ترازو در حالت شبکه : " + ex.Message ?? "");
            }
        }
        private void ProductValidation(ProductData my_Product, bool deleteMemory, bool sendPriceAsTooman)
        {
            // Success is reset first because the shared object may still carry the previous
            // product's result.
            _baseResponseViewModel.Success = true;
            // _HostId is the COM port number or the last IP octet, used as an index into
            // solriVels. A value outside the array throws before the null check.
            SolriVel.SolriVel mscale = HomePageForm._solriVel.solriVels[_HostId];
           
                #region SolriVelValidation
                if (mscale == null)
                {
                    _baseResponseViewModel.Success = false;
                    XtraMessageBox.Show("ترازو شناسایی نشد");
                    return;
                }
                #endregion

                #region MemoryNumberValidation
                 // The slot number may have at most as many digits as the capacity. For capacity
                 // 1000, PluNo 9999 fails here on length and 1001 passes it but fails the capacity
                 // check below. PluNo 0 fails as not greater than zero.
                 _baseResponseViewModel = ValidInputNumber(Convert.ToString(my_Product.PluNo),"شماره حافظه در ترازوی انتخاب شده با توجه به ظرفیت حافظه", mscale.MemoryCapacity.ToString().Length,0);
                 
                 
                if (!_baseResponseViewModel.Success)
                {
                    return;
                }

                if ( my_Product.PluNo > mscale.MemoryCapacity)
                {
                    _baseResponseViewModel.Success = false;
                    XtraMessageBox.Show("شماره حافظه وارد شده نباید از مقدار ظرفیت حافظه ترازو (" + mscale.MemoryCapacity + ") بیشتر باشد");
                    return;
                }
               
                #endregion

                // When deleting, only the scale and slot number are checked, because name, price
                // and barcode are not written to the slot.
                if (!deleteMemory)
                {
                #region GoodNameValidation
                if (StaticMethod.IsNullOrEmpty(my_Product.ProductName))
                {
                    _baseResponseViewModel.Success = false;
                    XtraMessageBox.Show("نام کالا را وارد نمایید");
                    return;
                }

                // Old-protocol scales reject names with English letters or special characters;
                // new-protocol scales accept them.
                if (!mscale.isNewProtocol)
                {
                    if (Welvevik.Utils.SolriVelCommonTools.StaticMethod.IsMatchEnglishCharString(my_Product.ProductName)
                        || Welvevik.Utils.SolriVelCommonTools.StaticMethod.IsMatchSpecialCharString(my_Product.ProductName)
                       )
                    {
                        _baseResponseViewModel.Success = false;
                        XtraMessageBox.Show("نام کالا در ترازوهای معمولی نمی تواند شامل  حروف انگلیسی و کاراکتر ها باشد");
                        return;
                    }
                }
                #endregion      

                #region GoodPriceValidation
                // The price may have up to 7 digits on new-protocol scales and 5 on old ones.
                int maxLenghtText = (mscale.isNewProtocol) ? 7 : 5; //For New SolriVel
                decimal valueToValidate = my_Product.SalePrice;
                // In toman mode the pre-discount price divided by 10 is checked. For example,
                // 1234560 gives 123456: six digits pass on a new-protocol scale but fail on an old
                // one.
                if (sendPriceAsTooman)
                {
                    valueToValidate = (my_Product.SalePrice / 10);
                }
                _baseResponseViewModel = ValidInputNumber(valueToValidate.ToString("0.######"), "قیمت ترازوی انتخاب شده", maxLenghtText,0);
                if (!_baseResponseViewModel.Success)
                {
                    return;
                }
                #endregion

                #region GoodBarcodeValidation
                // An empty product code passes; a non-empty one may have at most 13 characters.
                if (!StaticMethod.IsNullOrEmpty(my_Product.ProductCode) && ((my_Product.ProductCode).Length > 13))
                {
                    _baseResponseViewModel.Success = false;
                    XtraMessageBox.Show("حداکثر ارقام بارکد 13 رقم می باشد");
                    return;
                }
                #endregion
            }

        }

        /// <summary>
        /// Validates a number given as text, in order: present, greater than zero, at most
        /// MaxLenghtText characters, at least MinLenghtText characters. A bound of 0 turns that
        /// length check off. The first failure shows a message naming Txt_Input. The shared
        /// _baseResponseViewModel is returned, so callers that assign the result get the same
        /// object.
        /// </summary>
        private BaseResponseViewModel ValidInputNumber(string Txt_InputValue, string Txt_Input,Int32 MaxLenghtText = 0,Int32 MinLenghtText = 0)
        {
            _baseResponseViewModel.Success = true;
            if (StaticMethod.IsNullOrEmpty(Txt_InputValue))
            {
                _baseResponseViewModel.Success = false;
                XtraMessageBox.Show(Txt_Input + " را وارد نمایید");
                return _baseResponseViewModel;
            }

            // The text must be a whole number; anything int.Parse cannot read throws to the caller
            // instead of returning a failed result.
            if (int.Parse(Txt_InputValue) <= 0)
            {
                _baseResponseViewModel.Success = false;
                XtraMessageBox.Show(Txt_Input + " باید از صفر بزرگتر باشد");
                return _baseResponseViewModel;
            }

            // Length is counted in characters of the text, e.g. "123456" against a maximum of 5
            // fails.
            if (MaxLenghtText > 0 && Txt_InputValue.Length > MaxLenghtText)
            {
                _baseResponseViewModel.Success = false;
                XtraMessageBox.Show(Txt_Input + " باید حداکثر " + MaxLenghtText + " رقمی باشد");
                return _baseResponseViewModel;
            }
            
            if (MinLenghtText > 0 && Txt_InputValue.Length < MinLenghtText)
            {
                _baseResponseViewModel.Success = false;
                XtraMessageBox.Show(Txt_Input + " باید حدقل " + MinLenghtText + " رقمی باشد");
                return _baseResponseViewModel;
            }

            return _baseResponseViewModel;            

        }
    }
}
