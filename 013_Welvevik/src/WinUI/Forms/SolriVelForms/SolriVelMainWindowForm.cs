/*
 * Drives a form that connects to one configured weighing scale, over a serial port or the LAN, and
 * then sends it read and write commands grouped into panels. The constructor loads scale records
 * from SolriVelDA into the lookup and keeps the chosen record in My_SolriVel. The connect click
 * validates that record, builds the shared HomePageForm._solriVel connection and stores the
 * scale's slot index in SelectedHostScaleId. Every command handler passes that index to
 * RenderScaleInstructions or reads the slot directly, then writes the reply into its panel's text
 * box. Panels are enabled only once a connection is confirmed, directly for serial or through
 * FindScale_ReceiveHandler and LanSolriVelReady for LAN, and Disconnect or closing the form
 * disables them again; incoming sale packets are parsed by AppendSale_ReceiveHandler into
 * getAllScaleSales.
 */
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.SolriVelViewModels;
using Welvevik.Utils.SolriVelCommonTools;
using SolriVel;
using NewDLL;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms.SolriVelForms
{
    public partial class SolriVelMainWindowForm : MySimpleBasedFixedNoButtonForm
    {

        /// <summary>
        /// Used only for the Shamsi year, month and day conversions of picked dates before they are
        /// sent to the scale.
        /// </summary>
        CommonDA m_CommonDA;
        /// <summary>
        /// Supplies the scale list for the lookup and reloads the full record by id whenever the
        /// selection changes.
        /// </summary>
        SolriVelDA m_SolriVelDA;
        /// <summary>
        /// The selected scale record, null until one is loaded. Its ConnectionType chooses serial
        /// (0) or LAN (1), and its ScaleTypeNameIndex chooses the baud rate and which type-gated
        /// commands may run.
        /// </summary>
        SolriVelDATA My_SolriVel;
        /// <summary>
        /// Index into HomePageForm._solriVel.solriVels that every command passes on. Serial
        /// connections set it to the COM port number, and LAN connections set it to the last byte
        /// of the scale's IP address.
        /// </summary>
        int SelectedHostScaleId { get; set; }
        /// <summary>
        /// True when the selected record uses connection type 1. AppendSale_ReceiveHandler then
        /// reports the scale's IP address instead of its host id.
        /// </summary>
        bool WifiConnection { get; set; }

        /// <summary>
        /// Shared result object. Validators set its Success flag and commands replace it with their
        /// own result, so callers test Success on this field rather than on return values.
        /// ValidInputNumber changes whichever object the field holds at that moment.
        /// </summary>
        BaseResponseViewModel _baseResponseViewModel { get; set; }
        List<GetScaleInstructionResultResponseViewModel> getAllScaleInstructionResult { get; set; }
        /// <summary>
        /// Collects every parsed sale for the life of the form. Each entry's Index is the list
        /// count at the moment it was added, so indexes run 0, 1, 2 in arrival order.
        /// </summary>
        List<GetScaleSaleResponseViewModel> getAllScaleSales { get; set; }

        #region SolriVel LAN

        /// <summary>
        /// Set by FindScale_ReceiveHandler when a discovered LAN scale's slot is active. The
        /// LanSolriVelReady handler checks it before enabling the panels.
        /// </summary>
        bool SolriVelVerified;

        /// <summary>
        /// Raised only by FindScale_ReceiveHandler after verification. Each LAN connect click
        /// attaches a handler to it that enables the command panels.
        /// </summary>
        public event EventHandler LanSolriVelReady;


        #endregion

        public SolriVelMainWindowForm()
        {
            InitializeComponent();

            m_SolriVelDA = new SolriVelDA();
            m_CommonDA = new CommonDA();

            Text = @"مدیریت ترازوهای محک";
            // The wait banner is shown only while a connect attempt is in progress.
            labelControl_Wait.Visible = false;

            // The pickers start at the local clock, so the manual date and time setting and the
            // label production date default to now.
            dateEdit_CurrentDate.EditValue = DateTime.Now;
            timeEdit_CurrentTime.EditValue = DateTime.Now;
            dateEdit_TolidDate.EditValue = DateTime.Now;
            _baseResponseViewModel = new BaseResponseViewModel();
            getAllScaleInstructionResult = new List<GetScaleInstructionResultResponseViewModel>();
            getAllScaleSales = new List<GetScaleSaleResponseViewModel>();

            #region Get SolriVel List

            // Records come from FindSimpleDTO with a single-space argument. The lookup displays
            // ScaleTypeName and stores SolriVelId as its value.
            var Getscales = m_SolriVelDA.FindSimpleDTO(" ");
            lookUpEdit_SolriVelList.Properties.DataSource = Getscales;
            lookUpEdit_SolriVelList.Properties.DisplayMember = "ScaleTypeName";
            lookUpEdit_SolriVelList.Properties.ValueMember = "SolriVelId";
            if (Getscales.Count > 0)
            {
                // The first record is preselected and loaded in full, so a connect attempt works
                // without the user touching the lookup.
                lookUpEdit_SolriVelList.EditValue = Getscales[0].SolriVelId;
                My_SolriVel = m_SolriVelDA.GetById(Getscales[0].SolriVelId);
            }
            else
            {
                simpleButton_ConnectToScale.Enabled = false;
            }

            #endregion

            #region Active & Deactive

            // The form starts disconnected. DeActivePanelConnection disables the command panels
            // and enables the connect controls.
            simpleButton_DisconnectScale.Enabled = false;
            DeActivePanelConnection();

            #endregion
        }

        private void MainWindowForm_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Columns are rebuilt from the data source every time the list opens, so the id column has
        /// to be hidden again each time. The Count check skips the hiding when no columns were
        /// produced.
        /// </summary>
        private void lookUpEdit_SolriVelList_QueryPopUp(object sender, CancelEventArgs e)
        {
            var look = sender as LookUpEdit;
            if (look != null)
            {
                look.Properties.PopulateColumns();
                if (look.Properties.Columns.Count > 0)
                {
                    look.Properties.Columns["SolriVelId"].Visible = false;
                }
            }
        }

        private void GetSolriVelIsRecocnized()
        {
        }

        /// <summary>
        /// Connects to the selected scale. A serial connection is confirmed here by checking its
        /// port's slot. A LAN connection is only started here and is confirmed later by
        /// FindScale_ReceiveHandler.
        /// </summary>
        private void simpleButton_ConnectToScale_Click(object sender, EventArgs e)
        {
            // Both a selection and a loaded record are required, because the connection settings
            // come from My_SolriVel.
            if (lookUpEdit_SolriVelList.EditValue == null || My_SolriVel == null)
            {
                XtraMessageBox.Show(@"کاربر گرامی : 

ابتدا ترازو را انتخاب نمایید");
                return;
            }

            try
            {
                // Refresh paints the banner at once, because the connect work that follows runs
                // inside this click handler on the UI thread.
                labelControl_Wait.Visible = true;
                labelControl_Wait.Refresh();

                // ValidForm shows its own message boxes and leaves its verdict only in
                // _baseResponseViewModel.Success, which is read next.
                ValidForm();
                if (_baseResponseViewModel.Success)
                {
                    // isNewProtocol is false for every connection this form creates.
                    bool isNewProtocol = false;
                    if (My_SolriVel.ConnectionType == 0)
                    {
                        // ComPort is expected to have a three-character prefix followed by the
                        // port digits: "COM4" gives 4. The number is also the slot index into
                        // solriVels, so the later check and every command address the scale by
                        // it. A shorter or non-numeric value throws, and the catch below reports
                        // it.
                        int portNumber = int.Parse(My_SolriVel.ComPort.Substring(3));

                        // Type index 0 runs at 115200 baud and is flagged as enhanced. Any other
                        // type runs at 9600.
                        int baud = My_SolriVel.ScaleTypeNameIndex == 0 ? 115200 : 9600;
                        bool isEnhancedPlus = baud == 115200;
                        // The new connection replaces whatever the static HomePageForm._solriVel
                        // held, so the field is shared beyond this form instance.
                        HomePageForm._solriVel = new NewSolriVel(false,
                            string.Empty,
                            0,
                            My_SolriVel.ComPort,
                            baud,
                            isEnhancedPlus,
                            isNewProtocol,
                            true,
                            false);



                        // Constructing NewSolriVel is not proof of a link. The port's slot must
                        // exist and be active before handlers are attached and the panels are
                        // enabled.
                        if (HomePageForm._solriVel.solriVels[portNumber] != null &&
                            HomePageForm._solriVel.solriVels[portNumber].isActive != false)
                        {
                            SelectedHostScaleId = portNumber;
                            // Sale packets are routed to AppendSale_ReceiveHandler only after the
                            // slot has been confirmed.
                            HomePageForm._solriVel.ReceiveSalePacketEvent += new NewSolriVel.ReceiveSalePacketDelegate(AppendSale_ReceiveHandler);

                            ActivePanelConnection();
                            labelControl_Wait.Visible = false;
                            labelControl_Wait.Refresh();
                        }
                        else
                        {
                            labelControl_Wait.Visible = false;
                            labelControl_Wait.Refresh();
                            // Releases the connection that was just built, so a retry starts from
                            // an empty field.
                            Disconnect();
                            XtraMessageBox.Show(@"ارتباط با ترازو برقرار نشد");
                            return;
                        }
                    }
                    else
                    {
                        // The local IPv4 address chosen in the combo is passed to the LAN
                        // constructor together with port 5000.
                        string selectedIpAddress = comboBoxEdit_SystemIp.Text.Trim();
                        if (selectedIpAddress == "")
                        {
                            labelControl_Wait.Visible = false;
                            labelControl_Wait.Refresh();
                            XtraMessageBox.Show(@"کاربر گرامی : 

لطفا آی پی سیستم را انتخاب نمایید");
                            return;
                        }

                        SelectedHostScaleId = Convert.ToInt32(IPAddress.Parse(My_SolriVel.SolriVelIp).GetAddressBytes()[3]);

                        // Any earlier connection is released before the LAN one is created. If one
                        // existed, the panels are also disabled until verification.
                        Disconnect();
                        HomePageForm._solriVel = new NewSolriVel(true,
                            selectedIpAddress,
                            5000,
                            string.Empty,
                            0,
                            isNewProtocol,
                            true,
                            false);


                        // FindScaleEvent reports a discovered scale, and its handler is what
                        // confirms the connection.
                        HomePageForm._solriVel.FindScaleEvent += new NewSolriVel.FindScaleDelegate(FindScale_ReceiveHandler);
                        HomePageForm._solriVel.ReceiveSalePacketEvent += new NewSolriVel.ReceiveSalePacketDelegate(AppendSale_ReceiveHandler);

                        // A network connection is not confirmed here. The panels are enabled only
                        // after FindScale_ReceiveHandler sets SolriVelVerified and raises
                        // LanSolriVelReady. Each connect click adds one more subscriber to this
                        // event.
                        LanSolriVelReady += (s, ev) =>
                        {
                            if (SolriVelVerified == true)
                            {
                                ActivePanelConnection();
                                labelControl_Wait.Visible = false;
                                labelControl_Wait.Refresh();
                            }
                        };
                    }
                }
            }
            catch (Exception ex)
            {
                // Any parse, index or constructor failure above ends here, with the banner hidden
                // and the message shown.
                labelControl_Wait.Visible = false;
                labelControl_Wait.Refresh();
                XtraMessageBox.Show(@"خطا در عملیات ارتباط با ترازو : " + (ex.Message ?? ""));
            }
        }

        /// <summary>
        /// Checks the selected record's connection settings before connecting. It resets Success
        /// first, so a failure from an earlier command does not block the attempt. It reads
        /// My_SolriVel without a null check, so it depends on the connect click having checked the
        /// record first.
        /// </summary>
        private void ValidForm()
        {
            _baseResponseViewModel.Success = true;

            if (My_SolriVel.ConnectionType == 0)
            {
                #region Wired (Serial Rs232/Rs422)

                // An empty ComPort stops the connection before the port number is read.
                if (string.IsNullOrEmpty(My_SolriVel.ComPort))
                {
                    _baseResponseViewModel.Success = false;
                    XtraMessageBox.Show(@"پهنای باند را با توجه به نوع ترازو انتخاب نمایید");
                    return;
                }

                // The text after the first three characters must be one or two digits above zero,
                // so "COM7" and "COM12" pass while "COM0" and "COM123" fail. A ComPort shorter
                // than three characters makes Substring throw, and the connect click's catch
                // reports it.
                string inputValue = My_SolriVel.ComPort.Substring(3);

                // The returned object is not used here. The verdict reaches the caller through
                // _baseResponseViewModel.Success.
                ValidInputNumber(inputValue, "شماره پورت اتصالی ترازو به سیستم", 2, 0);

                #endregion
            }
            else
            {
                #region Wireless (LAN Network Base)

                // For LAN only a non-zero NetworkPortNumber is required here. The IP choice is
                // checked later in the connect click.
                if (My_SolriVel.NetworkPortNumber == 0)
                {
                    _baseResponseViewModel.Success = false;
                    XtraMessageBox.Show(@"آی پی شبکه سیستم خود را انتخاب نمایید");
                    return;
                }

                #endregion
            }
        }

        /// <summary>
        /// Checks a numeric string in a fixed order: empty, then a parsed value of zero or less,
        /// then longer than MaxLenghtText, then shorter than MinLenghtText. A limit of zero skips
        /// that length check. The first rule that fails shows a message and sets Success to false
        /// on the object in _baseResponseViewModel, which is also the object returned.
        /// </summary>
        private BaseResponseViewModel ValidInputNumber(string Txt_InputValue, string Txt_Input, int MaxLenghtText = 0,
            int MinLenghtText = 0)
        {
            try
            {
                _baseResponseViewModel.Success = true;

                if (Txt_InputValue.IsNullOrEmpty())
                {
                    _baseResponseViewModel.Success = false;
                    XtraMessageBox.Show(Txt_Input + " را وارد نمایید");
                    return _baseResponseViewModel;
                }

                // Parsing comes before the length checks. Text that is not an int, such as "1a" or
                // a value beyond int range, throws, and the catch turns it into a failure. Leading
                // zeros count toward length, so "07" has length 2.
                if (int.Parse(Txt_InputValue) <= 0)
                {
                    _baseResponseViewModel.Success = false;
                    XtraMessageBox.Show(Txt_Input + " باید از صفر بزرگتر باشد");
                    return _baseResponseViewModel;
                }

                // With limits 2 and 0, "5" and "99" pass and "123" fails here.
                if (MaxLenghtText > 0)
                    if (Txt_InputValue.Length > MaxLenghtText)
                    {
                        _baseResponseViewModel.Success = false;
                        XtraMessageBox.Show(Txt_Input + " باید حداکثر " + MaxLenghtText + " رقمی باشد");
                        return _baseResponseViewModel;
                    }

                // With limits 4 and 4, a four-digit year passes and a three-digit one fails here.
                if (MinLenghtText > 0)
                    if (Txt_InputValue.Length < MinLenghtText)
                    {
                        _baseResponseViewModel.Success = false;
                        XtraMessageBox.Show(Txt_Input + " باید حدقل " + MinLenghtText + " رقمی باشد");
                        return _baseResponseViewModel;
                    }
            }

            catch (Exception ex)
            {
                _baseResponseViewModel.Success = false;
                XtraMessageBox.Show(ex.Message);
            }

            return _baseResponseViewModel;
        }

        /// <summary>
        /// Reloads the full record for the new selection and adapts the form to it. The booth panel
        /// is enabled only for type index 0, and the IP combo is enabled and refilled only for
        /// connection type 1.
        /// </summary>
        private void lookUpEdit_SolriVelList_EditValueChanged(object sender, EventArgs e)
        {
            var cmb = sender as LookUpEdit;
            if (cmb != null && cmb.EditValue != null)
            {
                My_SolriVel = m_SolriVelDA.GetById(Convert.ToInt32(cmb.EditValue));
                try
                {
                    groupControl_BoothInfoScale.Enabled = My_SolriVel.ScaleTypeNameIndex == 0;

                    simpleButton_ConnectToScale.Enabled = true;
                    int ConnectionType = My_SolriVel.ConnectionType;
                    comboBoxEdit_SystemIp.Enabled = ConnectionType == 1;
                    WifiConnection = ConnectionType == 1;

                    if (ConnectionType == 1)
                    {
                        comboBoxEdit_SystemIp.Properties.Items.Clear();

                        // Only this machine's IPv4 addresses are offered, taken from the DNS entry
                        // of its own host name.
                        var items = (Dns.GetHostEntry(Dns.GetHostName()).AddressList)
                            .Where(a => a.AddressFamily == AddressFamily.InterNetwork).ToList();

                        items.ForEach(delegate(IPAddress item) { comboBoxEdit_SystemIp.Properties.Items.Add(item); });

                        // The first address that starts with "192." is preselected. If none
                        // matches, this loop selects nothing.
                        for (int i = 0; i < comboBoxEdit_SystemIp.Properties.Items.Count; i++)
                        {
                            if (comboBoxEdit_SystemIp.Properties.Items[i].ToString().StartsWith("192."))
                            {
                                comboBoxEdit_SystemIp.SelectedIndex = i;
                                break;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(@"خطا در زمان انتخاب نوع اتصال : " + (ex.Message ?? ""));
                }
            }
        }

        #region Event Receive

        /// <summary>
        /// Converts raw sale rows into GetScaleSaleResponseViewModel entries and appends them to
        /// getAllScaleSales. Each row is an object array read at fixed positions 0, 1, 3, 4, 6 to
        /// 11, 13 and 14, and the other positions are ignored. It returns true when every row was
        /// converted, and false after the first failure, which is also shown in a message box.
        /// </summary>
        public bool AppendSale_ReceiveHandler(List<object[]> result)
        {
            bool Success = true;
            try
            {
                // The counter never advances. Each pass reads result[0] and then removes it, so
                // the caller's list is drained from the front. If a row throws, the loop stops and
                // that row and all later ones stay in the list.
                for (int ii = 0; ii < result.Count;)
                {
                    string dateSale = result[ii][0].ToString(); //dateSale
                    string timeSale = result[ii][1].ToString(); //timeSale
                    string memoryNumber = result[ii][3].ToString(); //memoryNumber
                    string invoiceNumber = result[ii][4].ToString(); //invoiceNumber
                    string unitPrice = result[ii][6].ToString(); //UnitPrice
                    string weightQuantaty = result[ii][7].ToString(); //weightQuantaty
                    string totalPrice = result[ii][8].ToString(); // TotalPrice
                    string hostId = result[ii][9].ToString(); //hostId
                    string numberData_json = result[ii][10].ToString(); //numberData_json
                    string itemNumber = result[ii][11].ToString(); //itemNumber
                    string bsdNew = result[ii][13].ToString(); //BsdNew
                    string goodstate_Value = result[ii][14].ToString(); //goodstate_Value

                    // hostId must parse as an int and index an existing slot, or the row fails.
                    // The same number is used as the slot index for the model name and, on LAN,
                    // for the IP.
                    int hostIdInt = int.Parse(hostId);
                    string ScaleModelName = HomePageForm._solriVel.solriVels[hostIdInt].ModelName;
                    string ScaleIpOrPort = hostId;
                    if (WifiConnection)
                    {
                        ScaleIpOrPort = HomePageForm._solriVel.solriVels[hostIdInt].addressIP;
                    }

                    int goodstate_ValueInt = int.Parse(goodstate_Value);
                    // Goods state 0 means a weighed item and any other value a counted one.
                    string goodstate_TypeString = goodstate_ValueInt == 0 ? "وزنی" : "تعدادی";

                    int memoryNumberIsInvo = 0;
                    // Two marker values stand for items entered by hand instead of taken from
                    // memory. For those rows MemoryNumber stays 0, the marker is kept in
                    // MemoryNumber_Type, and the type text switches to a manual variant.
                    if (memoryNumber != "** V **" && memoryNumber != "** T **")
                    {
                        memoryNumberIsInvo = int.Parse(memoryNumber);
                    }
                    else
                    {
                        goodstate_TypeString = memoryNumber == "** V **" ? "دستی-وزنی" : "دستی تعدادی";
                    }

                    // The weight is scaled by 1000 and rounded to an int. "1.25" becomes 1250,
                    // and "0.0004" becomes 0.
                    int quantatyWeightConvertInt = (int)Math.Round(Convert.ToDouble(weightQuantaty) * 1000);
                    // ConvertGoodWeightValue turns the scaled integer into display text. Its
                    // GetFinalWeightShow is stored even for counted items.
                    GetWeightResponseViewModel quantatyWeightConvert =
                        quantatyWeightConvertInt.ToString().ConvertGoodWeightValue(true);

                    // The count field is always parsed, even for weighed items, so a non-numeric
                    // value fails the row.
                    int WeightQuantaty_NumberInt = int.Parse(numberData_json);
                    // Weighed items show the converted weight text, and counted items show the
                    // count followed by a unit word.
                    string goodQuantatyString = goodstate_ValueInt == 0
                        ? quantatyWeightConvert.GetFinalWeightShow
                        : WeightQuantaty_NumberInt + "عدد";

                    // The total is rounded to a whole number before parsing. Math.Round on a
                    // decimal rounds halves to even, so "1234.5" gives 1234 and "1235.5" gives
                    // 1236.
                    int totalPriceInt = int.Parse(Math.Round(Convert.ToDecimal(totalPrice)).ToString());

                    getAllScaleSales.Add(new GetScaleSaleResponseViewModel()
                    {
                        Index = getAllScaleSales.Count(),

                        InvoiceNumber = int.Parse(invoiceNumber), //invoiceNumber
                        Date = dateSale, //dateSale
                        DateNumber = dateSale.convertDateTimeToNumberFormat(), //dateNumber

                        Time = timeSale.ConvertTime5(), //timeSale
                        TimeNumber = timeSale.convertDateTimeToNumberFormat(), //TimeNumber

                        MemoryNumber = memoryNumberIsInvo,
                        MemoryNumber_Type = memoryNumber,

                        Goodstate_Value = goodstate_ValueInt,
                        Goodstate_Type = goodstate_TypeString,

                        QuantityWeight = quantatyWeightConvertInt,
                        QuantityWeightConvert = quantatyWeightConvert.GetFinalWeightShow,

                        QuantityNumber = WeightQuantaty_NumberInt,
                        GoodQuantity = goodQuantatyString,

                        UnitPrice = int.Parse(unitPrice), //UnitPrice
                        UnitPrice_Show = unitPrice.ConvertToPriceMode(), //UnitPrice

                        TotalPrice = totalPriceInt, //TotalPrice
                        TotalPrice_Show = ((object)totalPriceInt).ConvertToPriceMode(), //TotalPrice

                        HostId = hostIdInt, //hostId

                        ScaleModelName = ScaleModelName,
                        ScaleHost = ScaleIpOrPort,
                        itemNumber = itemNumber,
                        BsdNew = bsdNew
                    });

                    // The row is removed only after its Add succeeds, so a row that failed to
                    // convert stays at the front of the list.
                    result.RemoveAt(ii);
                }
            }

            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
                Success = false;
            }

            return Success;
        }

        /// <summary>
        /// Confirms a scale found on the LAN. When InvokeRequired is true, it calls itself again
        /// through Invoke and returns, so the control updates and LanSolriVelReady subscribers run
        /// on the form's thread.
        /// </summary>
        private void FindScale_ReceiveHandler(object resultIp, int ReceivedHostId)
        {
            if (InvokeRequired)
            {
                Invoke(new Action(() => { FindScale_ReceiveHandler(resultIp, ReceivedHostId); }));
                return;
            }

            try
            {
                // Only an active slot counts as a verified scale. Verification is what unlocks the
                // panels through LanSolriVelReady.
                if (HomePageForm._solriVel.solriVels[ReceivedHostId].isActive != false)
                {
                    SolriVelVerified = true;
                    LanSolriVelReady?.Invoke(this, EventArgs.Empty);
                }
                else
                {
                    // An inactive slot leaves the panels disabled and only reports the host id.
                    XtraMessageBox.Show(@"ترازوی شناسایی شده با شناسه "+ReceivedHostId+" فعال نمی باشد");
                }
            }
            catch (Exception ex)
            {
                // An id outside solriVels, or an empty slot, throws and is reported here.
                XtraMessageBox.Show(@"خطا در روند شناسایی آی پی ترازو در حالت شبکه : " + (ex.Message ?? ""));
            }
        }
        #endregion

        private void simpleButton_DisconnectScale_Click(object sender, EventArgs e)
        {
            Disconnect();
        }

        /// <summary>
        /// Releases the shared connection and returns the form to its disconnected layout. With no
        /// connection it does nothing, and the panels are left as they are.
        /// </summary>
        private void Disconnect()
        {
            try
            {
                if (HomePageForm._solriVel != null)
                {
                    // Every non-null slot is released, not only the selected one, because the
                    // shared NewSolriVel may hold several scales.
                    for (int i = 0; i < HomePageForm._solriVel.solriVels.Length; i++)
                    {
                        if (HomePageForm._solriVel.solriVels[i] != null)
                        {
                            HomePageForm._solriVel.solriVels[i].Dispose();
                            HomePageForm._solriVel.solriVels[i].CloseConnection();
                        }
                    }

                    HomePageForm._solriVel.Dispose();
                    // Clearing the static field is what the null checks in the command handlers
                    // use to detect a missing connection.
                    HomePageForm._solriVel = null;

                    DeActivePanelConnection();
                }
            }

            catch (Exception ex)
            {
                // A failure before the field is cleared leaves it set and the panels as they were.
                XtraMessageBox.Show(ex.Message, "خطا در آزاد سازی ترازوهای محک");
            }
        }

        /// <summary>
        /// Connected layout. The scale choice and IP combo are locked, so My_SolriVel and
        /// SelectedHostScaleId keep matching the live connection, and every command button and date
        /// picker is enabled. DeActivePanelConnection reverses these settings.
        /// </summary>
        private void ActivePanelConnection()
        {
            simpleButton_DisconnectScale.Enabled = true;
            simpleButton_ConnectToScale.Enabled = false;
            lookUpEdit_SolriVelList.Enabled = false;
            comboBoxEdit_SystemIp.Enabled = false;

            dropDownButton_InstructionInfoScaleCommands.Enabled = true;
            dropDownButton_Receive_ScaleNumber_PlusCommands.Enabled = true;
            dropDownButton_DateTimeScaleCommands.Enabled = true;
            dropDownButton_FactorPrintScaleCommands.Enabled = true;
            dropDownButton_Receive_Access_Plus.Enabled = true;
            dropDownButton_Receive_MemoryGood.Enabled = true;
            dropDownButton_Receive_lock.Enabled = true;
            dropDownButton_19000_getPrd.Enabled = true;

            dateEdit_CurrentDate.Enabled = true;
            timeEdit_CurrentTime.Enabled = true;
            dateEdit_TolidDate.Enabled = true;
        }

        private void DeActivePanelConnection()
        {
            simpleButton_DisconnectScale.Enabled = false;

            simpleButton_ConnectToScale.Enabled = true;
            lookUpEdit_SolriVelList.Enabled = true;
            // The IP combo comes back only for a LAN record. With no record loaded it stays
            // disabled.
            comboBoxEdit_SystemIp.Enabled = My_SolriVel != null && My_SolriVel.ConnectionType == 1;

            dropDownButton_InstructionInfoScaleCommands.Enabled = false;
            dropDownButton_Receive_ScaleNumber_PlusCommands.Enabled = false;
            dropDownButton_DateTimeScaleCommands.Enabled = false;
            dropDownButton_FactorPrintScaleCommands.Enabled = false;
            dropDownButton_Receive_Access_Plus.Enabled = false;
            dropDownButton_Receive_MemoryGood.Enabled = false;
            dropDownButton_Receive_lock.Enabled = false;
            dropDownButton_19000_getPrd.Enabled = false;

            dateEdit_CurrentDate.Enabled = false;
            timeEdit_CurrentTime.Enabled = false;
            dateEdit_TolidDate.Enabled = false;
        }

        private void SolriVelMainWindowForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing the form releases the shared scale connection, so HomePageForm._solriVel
            // does not outlive this form.
            Disconnect();
        }

        private void simpleButton_Receive_SerialNumber_Click(object sender, EventArgs e)
        {
            GetSerialNumberResponseViewModel getClockDate =
                RenderScaleInstructions.GetSerialNumber(SelectedHostScaleId);

            _baseResponseViewModel = getClockDate.getResult;
        }

        /// <summary>
        /// The body of this drop-down button fetches the serial number, while the other read
        /// commands are items in its menu. The text box shows the serial and production code on
        /// success and the error message otherwise.
        /// </summary>
        private void dropDownButton_InstructionInfoScaleCommands_Click(object sender, EventArgs e)
        {
            GetSerialNumberResponseViewModel getClockDate =
                RenderScaleInstructions.GetSerialNumber(SelectedHostScaleId);

            _baseResponseViewModel = getClockDate.getResult;
            var Success = _baseResponseViewModel.Success;
            var Error = _baseResponseViewModel.Message;

            var Message =
                $"شماره سریال : {getClockDate.SerialNumber}{Environment.NewLine}کد تولید : {getClockDate.SerialProductionNumber}";

            if (Success)
            {
                textEdit_InstructionInfoScaleCommandResponse.EditValue = Message;
            }
            else
            {
                textEdit_InstructionInfoScaleCommandResponse.EditValue = Error;
            }
        }

        private void barButtonItem_Receive_Version_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Version and weight capacity come back as text in Message, which is shown after the
            // menu item's caption.
            _baseResponseViewModel = RenderScaleInstructions.GetVersion(SelectedHostScaleId);
            var Success = _baseResponseViewModel.Success;
            var Error = _baseResponseViewModel.Message;

            var Caption = $"{barButtonItem_Receive_Version.Caption}";
            var Message = $"{Caption} : {_baseResponseViewModel.Message}";

            if (Success)
            {
                textEdit_InstructionInfoScaleCommandResponse.EditValue = Message;
            }
            else
            {
                textEdit_InstructionInfoScaleCommandResponse.EditValue = Error;
            }
        }

        private void barButtonItem_Receive_CapacityWeight_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _baseResponseViewModel = RenderScaleInstructions.GetScaleCapacity(SelectedHostScaleId);
            var Success = _baseResponseViewModel.Success;
            var Error = _baseResponseViewModel.Message;

            var Caption = $"{barButtonItem_Receive_CapacityWeight.Caption}";
            var Message = $"{Caption} : {_baseResponseViewModel.Message}";

            if (Success)
            {
                textEdit_InstructionInfoScaleCommandResponse.EditValue = Message;
            }
            else
            {
                textEdit_InstructionInfoScaleCommandResponse.EditValue = Error;
            }
        }

        private void barButtonItem_Receive_Weight_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The weight result carries its status in getResult. Only its Message is shown, not
            // the weight fields.
            GetWeightResponseViewModel getDateTime_Result = RenderScaleInstructions.GetWeight(SelectedHostScaleId);
            _baseResponseViewModel = getDateTime_Result.getResult;
            var Success = _baseResponseViewModel.Success;
            var Error = _baseResponseViewModel.Message;

            var Caption = $"{barButtonItem_Receive_Weight.Caption}";
            var Message = $"{Caption} : {_baseResponseViewModel.Message}";

            if (Success)
            {
                textEdit_InstructionInfoScaleCommandResponse.EditValue = Message;
            }
            else
            {
                textEdit_InstructionInfoScaleCommandResponse.EditValue = Error;
            }
        }

        /// <summary>
        /// Memory capacity is not queried from the scale. It is read from the slot object already
        /// held, so only the connection is checked.
        /// </summary>
        private void barButtonItem_Receive_CapacityMemory_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (HomePageForm._solriVel != null)
            {
                var memory = HomePageForm._solriVel.solriVels[SelectedHostScaleId].MemoryCapacity;
                var Caption = $"{barButtonItem_Receive_CapacityMemory.Caption}";
                var Message = $"{Caption} : {memory.ToString()}";

                textEdit_InstructionInfoScaleCommandResponse.EditValue = Message;
            }
            else
            {
                textEdit_InstructionInfoScaleCommandResponse.EditValue = @"ابتدا با ترازو ارتباط برقرار کنید";
            }
        }

        private void barButtonItem_Receive_ModelName_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (HomePageForm._solriVel != null)
            {
                // The model name also comes from the slot object rather than from a new command.
                var modelName = HomePageForm._solriVel.solriVels[SelectedHostScaleId].ModelName;
                var txt = $"{barButtonItem_Receive_ModelName.Caption}";
                txt = $"{txt} : {modelName.ToString()}";

                textEdit_InstructionInfoScaleCommandResponse.EditValue = txt;
            }
            else
            {
                textEdit_InstructionInfoScaleCommandResponse.EditValue = @"ابتدا با ترازو ارتباط برقرار کنید";
            }
        }

        private void dropDownButton_Receive_ScaleNumber_PlusCommands_Click(object sender, EventArgs e)
        {
            // The reply or the error text is shown behind the same fixed prefix, with no Success
            // check.
            _baseResponseViewModel = RenderScaleInstructions.GetScaleNOForPlusScale(SelectedHostScaleId);
            var Message = $"شماره ترازو : {_baseResponseViewModel.Message}";
            textEdit_ScaleNumberMessage.EditValue = Message;
        }

        private void barButtonItem_Set_ScaleNumber_Plus_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The value must be one or two digits above zero, so 1 to 99, which always fits the
            // byte sent to the scale.
            ValidInputNumber(Convert.ToString(textEdit_ScaleNumber.EditValue), "شماره ترازو", 2, 0);
            if (_baseResponseViewModel.Success)
            {
                _baseResponseViewModel = RenderScaleInstructions.SetNumberScaleForPlusScale(SelectedHostScaleId,
                    byte.Parse(Convert.ToString(textEdit_ScaleNumber.EditValue)));
                textEdit_ScaleNumberMessage.EditValue = _baseResponseViewModel.Message;
            }
        }

        private void textEdit_ScaleNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Blocks every key except digits and control keys such as Backspace, so typed input
            // stays numeric.
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
        }

        private void barButtonItem_Receive_BoothNumber_Plus_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The booth number is shown in the same message box the scale number uses.
            _baseResponseViewModel = RenderScaleInstructions.GetBoothNOForPlusScale(SelectedHostScaleId);
            var Message = $"شماره غرفه : {_baseResponseViewModel.Message}";
            textEdit_ScaleNumberMessage.EditValue = Message;
        }

        private void barButtonItem_Set_BoothNumber_Plus_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The booth number is read from the same textEdit_ScaleNumber field as the scale
            // number and follows the same 1 to 99 rule.
            ValidInputNumber(Convert.ToString(textEdit_ScaleNumber.EditValue), "شماره غرفه", 2, 0);
            if (_baseResponseViewModel.Success)
            {
                _baseResponseViewModel = RenderScaleInstructions.SetBoothNoForPlusScale(SelectedHostScaleId,
                    byte.Parse(Convert.ToString(textEdit_ScaleNumber.EditValue)));
                textEdit_ScaleNumberMessage.EditValue = _baseResponseViewModel.Message;
            }
        }

        private void dropDownButton_DateTimeScaleCommands_Click(object sender, EventArgs e)
        {
            // On success the box shows the date and clock separated by a comma, and otherwise the
            // error text.
            GetClockDateResponseViewModel getClockDate = RenderScaleInstructions.GetClockDate(SelectedHostScaleId);
            _baseResponseViewModel = getClockDate.getResult;
            var Success = _baseResponseViewModel.Success;
            var Error = _baseResponseViewModel.Message;

            var dateValue = getClockDate.Date;
            var clockValue = getClockDate.Clock;

            var Message = $"{dateValue},{clockValue}";

            if (Success)
            {
                textEdit_DateTimeScaleMessage.EditValue = Message;
            }
            else
            {
                textEdit_DateTimeScaleMessage.EditValue = Error;
            }
        }

        private void barButtonItem_Set_DateTime_Auto_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // SetDateClockOnIranRegion chooses the values itself. On success the pickers are reset
            // to the local clock, so a later manual setting starts from now.
            _baseResponseViewModel = RenderScaleInstructions.SetDateClockOnIranRegion(SelectedHostScaleId);

            if (_baseResponseViewModel.Success)
            {
                SetDateTimeNowInputValues();
            }

            textEdit_DateTimeScaleMessage.EditValue = _baseResponseViewModel.Message;
        }

        private void SetDateTimeNowInputValues()
        {
            dateEdit_CurrentDate.EditValue = DateTime.Now;
            timeEdit_CurrentTime.EditValue = DateTime.Now;
        }

        private void barButtonItem_Set_DateTime_Manual_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // This local function hides the class-level ValidForm inside this handler. It converts
            // the picked date to a Shamsi year, month and day and checks those and the picked hour
            // and minute with ValidInputNumber, stopping at the first failure.
            BaseResponseViewModel ValidForm()
            {
                var dateValue = Convert.ToDateTime(dateEdit_CurrentDate.EditValue);
                string Year = m_CommonDA.GetShamsiYear(dateValue).ToString(),
                    Month = m_CommonDA.GetShamsiMonth(dateValue).ToString(),
                    Day = m_CommonDA.GetShamsiDay(dateValue).ToString();

                var TimeValue = Convert.ToDateTime(timeEdit_CurrentTime.EditValue);
                string Hour = TimeValue.Hour.ToString(),
                    Minute = TimeValue.Minute.ToString();

                // The year needs exactly four digits. Month, day, hour and minute need one or two
                // digits above zero, so an hour or minute of 0, as at 00:30 or 14:00, fails the
                // zero check.
                _baseResponseViewModel = ValidInputNumber(Year, "سال", 4, 4);
                if (_baseResponseViewModel.Success != true)
                    return _baseResponseViewModel;

                _baseResponseViewModel = ValidInputNumber(Month, "ماه", 2);
                if (_baseResponseViewModel.Success != true)
                    return _baseResponseViewModel;

                _baseResponseViewModel = ValidInputNumber(Day, "روز", 2);
                if (_baseResponseViewModel.Success != true)
                    return _baseResponseViewModel;

                _baseResponseViewModel = ValidInputNumber(Hour, "ساعت", 2);
                if (_baseResponseViewModel.Success != true)
                    return _baseResponseViewModel;

                _baseResponseViewModel = ValidInputNumber(Minute, "دقیقه", 2);
                if (_baseResponseViewModel.Success != true)
                    return _baseResponseViewModel;

                return _baseResponseViewModel;
            }


            try
            {
                // The local ValidForm returns its result, but the verdict is read from the shared
                // field.
                ValidForm();

                if (_baseResponseViewModel.Success)
                {
                    // The Shamsi parts are computed again from the same pickers and sent as plain
                    // strings without padding, so month 7 is sent as "7".
                    var dateValue = Convert.ToDateTime(dateEdit_CurrentDate.EditValue);
                    string Year = m_CommonDA.GetShamsiYear(dateValue).ToString(),
                        Month = m_CommonDA.GetShamsiMonth(dateValue).ToString(),
                        Day = m_CommonDA.GetShamsiDay(dateValue).ToString();

                    var TimeValue = Convert.ToDateTime(timeEdit_CurrentTime.EditValue);
                    string Hour = TimeValue.Hour.ToString(),
                        Minute = TimeValue.Minute.ToString();

                    _baseResponseViewModel = RenderScaleInstructions.SetDateClock(SelectedHostScaleId,
                        new SetDateClockRequestViewModel()

                        {
                            Year = Year,
                            Month = Month,
                            Day = Day,
                            Hour = Hour,
                            Minute = Minute
                        });

                    textEdit_DateTimeScaleMessage.EditValue = _baseResponseViewModel.Message;
                }
            }
            catch (Exception ex)
            {
                // Conversion failures of the picker values and any exception from sending are
                // reported here.
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void dropDownButton_FactorPrintScaleCommands_Click(object sender, EventArgs e)
        {
            // The body of this button reads the shop name. The end message, first message, last
            // factor number and the settings dialog are items in its menu.
            _baseResponseViewModel = RenderScaleInstructions.GetShopName(SelectedHostScaleId);
            var Message = $"نام فروشگاه : {_baseResponseViewModel.Message}";
            textEdit_FactorPrintScaleMessage.EditValue = Message;
        }

        private void barButtonItem_Receive_FactorEndMessage_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _baseResponseViewModel = RenderScaleInstructions.GetFactorEndMessage(SelectedHostScaleId);
            var Message = $"پیام انتهای فاکتور : {_baseResponseViewModel.Message}";
            textEdit_FactorPrintScaleMessage.EditValue = Message;
        }

        private void barButtonItem_Receive_FactorFirstMessage_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The first-message read depends on the record. With no record, or with a type index
            // other than 0, a notice is written and no command is sent.
            if (My_SolriVel == null)
            {
                textEdit_FactorPrintScaleMessage.EditValue = @"ترازو شناسایی نشد";
                return;
            }

            if (My_SolriVel.ScaleTypeNameIndex != 0)
            {
                textEdit_FactorPrintScaleMessage.EditValue = @"این دستور ، فقط برای ترازوهای پلاس کاربرد دارد";
                return;
            }

            _baseResponseViewModel = RenderScaleInstructions.GetFactorFirstMessageForPlusScale(SelectedHostScaleId);
            var Message = $"پیام ابتدای فاکتور : {_baseResponseViewModel.Message}";
            textEdit_FactorPrintScaleMessage.EditValue = Message;
        }

        private void barButtonItem_Receive_LastFactorNumber_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _baseResponseViewModel = RenderScaleInstructions.GetLastFactorNumber(SelectedHostScaleId);
            var Message = $"آخرین شماره فاکتور : {_baseResponseViewModel.Message}";
            textEdit_FactorPrintScaleMessage.EditValue = Message;
        }

        /// <summary>
        /// Opens the factor settings dialog for the current slot. The dialog reports each setting
        /// through its own event, and each handler writes the result behind a matching prefix.
        /// </summary>
        private void barButtonItem_Set_FactorScale_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (HomePageForm._solriVel != null)
            {
                // The shop-name handler reads isNewProtocol from this captured slot when the
                // dialog raises the event, and uses it to choose between two prefixes.
                SolriVel.SolriVel getScale = HomePageForm._solriVel.solriVels[SelectedHostScaleId];
                Win_FactorScale frm = new Win_FactorScale(SelectedHostScaleId);

                frm.SetShopName += (object s, BaseResponseViewModel data) =>
                {
                    string Msg = getScale.isNewProtocol ? @"تنظیم نام فروشگاه : " : "تنظیم اطلاعات فاکتور : ";
                    textEdit_FactorPrintScaleMessage.EditValue = Msg + " " + data.Message;
                };

                frm.SetFactorFirstMessage += (object s, BaseResponseViewModel data) =>
                {
                    textEdit_FactorPrintScaleMessage.EditValue = @"تنظیم پیام ابتدای فاکتور : " + data.Message;
                };

                frm.SetFactorEndMessage += (object s, BaseResponseViewModel data) =>
                {
                    textEdit_FactorPrintScaleMessage.EditValue = @"تنظیم پیام انتهای فاکتور : " + data.Message;
                };

                frm.ShowDialog();
            }
            else
            {
                textEdit_FactorPrintScaleMessage.EditValue = @"ابتدا با ترازو ارتباط برقرار کنید";
            }
        }

        /// <summary>
        /// Reads the access flags for type index 0 only. Each of the five areas is listed as open
        /// or closed in a message box, not in the panel's text box.
        /// </summary>
        private void dropDownButton_Receive_Access_Plus_Click(object sender, EventArgs e)
        {
            if (My_SolriVel == null)
            {
                textEdit_AccessSettingScaleMessage.EditValue = @"ترازو شناسایی نشد";
                return;
            }

            if (My_SolriVel.ScaleTypeNameIndex != 0)
            {
                textEdit_AccessSettingScaleMessage.EditValue = @"این دستور ، فقط برای ترازوهای پلاس کاربرد دارد";
                return;
            }

            GetAccessResponseViewModel getAccessPlusScale = RenderScaleInstructions.GetAccessForPlusScale(SelectedHostScaleId);
            _baseResponseViewModel = getAccessPlusScale.getResult;

            string Message = string.Empty;
            if (_baseResponseViewModel.Success)
            {
                _ = HomePageForm._solriVel.solriVels[SelectedHostScaleId];

                Message += "\nتنظیمات اصلی " + (getAccessPlusScale.AccessMainSetting ? "باز" : "بسته") + " است\n\n";
                Message += "تنظیمات صفحه کلید " + (getAccessPlusScale.AccessKeyboardSetting ? "باز" : "بسته") + " است\n\n";
                Message += "تنظیمات کالا " + (getAccessPlusScale.AccessGoodSetting ? "باز" : "بسته") + " است\n\n";
                Message += "تنظیمات گزارشات " + (getAccessPlusScale.AccessReportSetting ? "باز" : "بسته") + " است\n\n";
                Message += "تنظیمات عملیات " + (getAccessPlusScale.AccessOperationSetting ? "باز" : "بسته") + " است\n\n";
            }
            else
            {
                Message = _baseResponseViewModel.Message;
            }

            XtraMessageBox.Show(Message, "دریافت سطح دسترسی");
        }

        private void barButtonItem_Set_Access_Mds_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (My_SolriVel == null)
            {
                textEdit_AccessSettingScaleMessage.EditValue = @"ترازو شناسایی نشد";
                return;
            }

            // Access for type index 1 is set through Win_Access_Mds, and type index 0 through
            // Win_Access_Plus. Each dialog's result is shown in a message box.
            if (My_SolriVel.ScaleTypeNameIndex != 1)
            {
                textEdit_AccessSettingScaleMessage.EditValue = @"این دستور ، فقط برای ترازوهای معمولی کاربرد دارد";
                return;
            }

            Win_Access_Mds frm = new Win_Access_Mds(SelectedHostScaleId);
            frm.SetAccess += (object s, BaseResponseViewModel data) =>
            {
                XtraMessageBox.Show(data.Message, "تنظیم سطح دسترسی");
            };
            frm.ShowDialog();
        }

        private void barButtonItem_Set_Access_Plus_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (My_SolriVel == null)
            {
                textEdit_AccessSettingScaleMessage.EditValue = @"ترازو شناسایی نشد";
                return;
            }

            if (My_SolriVel.ScaleTypeNameIndex != 0)
            {
                textEdit_AccessSettingScaleMessage.EditValue = @"این دستور ، فقط برای ترازوهای پلاس کاربرد دارد";
                return;
            }

            Win_Access_Plus frm = new Win_Access_Plus(SelectedHostScaleId);
            frm.SetAccess += (object s, BaseResponseViewModel data) =>
            {
                XtraMessageBox.Show(data.Message, "تنظیم سطح دسترسی");
            };
            frm.ShowDialog();
        }

        /// <summary>
        /// Validates the memory number against the connected scale's capacity, then reads that
        /// memory slot and lists its fields. The number text is parsed only after validation has
        /// succeeded.
        /// </summary>
        private void dropDownButton_Receive_MemoryGood_Click(object sender, EventArgs e)
        {
            try
            {
                Receive_MemoryGood_Validation();

                if (_baseResponseViewModel.Success)
                {
                    GetMemoryGoodDataViewModel getMemoryGood = RenderScaleInstructions.GetMemoryGood(SelectedHostScaleId,
                        int.Parse(Convert.ToString(textEdit_MemoryNumber.EditValue)));

                    _baseResponseViewModel = getMemoryGood.getResult;

                    string Message = _baseResponseViewModel.Message;
                    if (_baseResponseViewModel.Success)
                    {
                        Message = $"شماره حافظه : {getMemoryGood.MemoryNumber}\n\n";
                        Message += $"نام کالا : {getMemoryGood.GoodName}\n\n";
                        Message += $"قیمت کالا : {getMemoryGood.GoodUnitPrice.ConvertToPriceMode()}\n\n";
                        Message += $"وضعیت کالا : {getMemoryGood.GetGoodState}\n\n";
                        // The barcode is passed through GenerateZeroValue with width 13 before it
                        // is shown.
                        Message += $"بارکد کالا : {getMemoryGood.GoodBarcode.GenerateZeroValue(13)}\n\n";
                        Message += $"کد هش کالا : {getMemoryGood.GoodHashNumber}";
                    }

                    XtraMessageBox.Show(Message, "اطلاعات شماره حافظه");
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Sets Success for the memory number in textEdit_MemoryNumber. The maximum length is the
        /// digit count of the slot's MemoryCapacity, and the value may not exceed that capacity.
        /// With capacity 500, "0" and "1000" fail the length and zero rules, "499" and "500" pass,
        /// and "501" fails the capacity check. With no connection the slot lookup throws, and the
        /// caller's catch reports it.
        /// </summary>
        private void Receive_MemoryGood_Validation()
        {
            _baseResponseViewModel.Success = true;
            var memory = HomePageForm._solriVel.solriVels[SelectedHostScaleId].MemoryCapacity;
            _baseResponseViewModel = ValidInputNumber(Convert.ToString(textEdit_MemoryNumber.EditValue), "شماره حافظه",
                memory.ToString().Length);
            if (_baseResponseViewModel.Success)
            {
                try
                {
                    if (int.Parse(Convert.ToString(textEdit_MemoryNumber.EditValue)) > memory)
                    {
                        _baseResponseViewModel.Success = false;
                        XtraMessageBox.Show("شماره حافظه وارد شده نباید از مقدار ظرفیت حافظه ترازو (" + memory +
                                            ") بیشتر باشد");
                    }
                }
                catch (Exception ex)
                {
                    _baseResponseViewModel.Success = false;
                    XtraMessageBox.Show(ex.Message);
                }
            }
        }

        private void barButtonItem_Set_MemoryGood_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Memory contents and price-only updates are edited in dialogs bound to the current
            // slot, and their results appear in message boxes. These two items make no type or
            // connection check here.
            Win_MemoryGood frm = new Win_MemoryGood(SelectedHostScaleId);
            frm.SetMemory += (object s, BaseResponseViewModel data) =>
            {
                XtraMessageBox.Show(data.Message, "تنظیم شماره حافظه");
            };
            frm.ShowDialog();
        }

        private void barButtonItem_Set_MemoryGood_Prices_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Win_MemoryGoodPrices frm = new Win_MemoryGoodPrices(SelectedHostScaleId);
            frm.SetMemory += (object s, BaseResponseViewModel data) =>
            {
                XtraMessageBox.Show(data.Message, "تنظیم فقط قیمت مجموعه حافظه ها");
            };
            frm.ShowDialog();
        }

        private void textEdit_MemoryNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
        }

        private void dropDownButton_Receive_lock_Click(object sender, EventArgs e)
        {
            // On success the scale's answer in Message must be text bool.Parse accepts, such as
            // True or False, and it becomes a closed or open notice. On failure the error text is
            // shown instead.
            _baseResponseViewModel = RenderScaleInstructions.GetLockState(SelectedHostScaleId);
            var Message = _baseResponseViewModel.Message;
            if (_baseResponseViewModel.Success)
            {
                var IsLock = bool.Parse(_baseResponseViewModel.Message);
                Message = "قفل ترازو " + (IsLock ? "بسته" : "باز") + " می باشد";
            }

            string txt = "وضعیت قفل ترازو : " + Message;
            textEdit_LockScaleMessage.EditValue = txt;
        }

        private void barButtonItem_Set_lock_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // SetLock with true locks the scale and with false unlocks it. Both handlers write the
            // reply behind a fixed prefix.
            _baseResponseViewModel = RenderScaleInstructions.SetLock(SelectedHostScaleId, true);
            string txt = "قفل کردن ترازو : " + _baseResponseViewModel.Message;
            textEdit_LockScaleMessage.EditValue = txt;
        }

        private void barButtonItem_Set_Unlock_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _baseResponseViewModel = RenderScaleInstructions.SetLock(SelectedHostScaleId, false);
            string txt = "باز کردن قفل ترازو : " + _baseResponseViewModel.Message;
            textEdit_LockScaleMessage.EditValue = txt;
        }

        private void dropDownButton_19000_getPrd_Click(object sender, EventArgs e)
        {
            // Production and expiry dates are read by separate commands, and both are shown in the
            // same text box.
            _baseResponseViewModel = RenderScaleInstructions._Get_Label_PRD_Date(SelectedHostScaleId);
            var Message = $"تاریخ تولید : {_baseResponseViewModel.Message}";
            textEdit_LN_19000Message.EditValue = Message;
        }

        private void barButtonItem_19000_Setprd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Same checks as the manual clock setting without the time parts: a four-digit Shamsi
            // year and a one- or two-digit month and day above zero.
            BaseResponseViewModel ValidForm()
            {
                var dateValue = Convert.ToDateTime(dateEdit_TolidDate.EditValue);
                string Year = m_CommonDA.GetShamsiYear(dateValue).ToString(),
                    Month = m_CommonDA.GetShamsiMonth(dateValue).ToString(),
                    Day = m_CommonDA.GetShamsiDay(dateValue).ToString();

                _baseResponseViewModel = ValidInputNumber(Year, "سال", 4, 4);
                if (_baseResponseViewModel.Success != true)
                    return _baseResponseViewModel;

                _baseResponseViewModel = ValidInputNumber(Month, "ماه", 2);
                if (_baseResponseViewModel.Success != true)
                    return _baseResponseViewModel;

                _baseResponseViewModel = ValidInputNumber(Day, "روز", 2);
                if (_baseResponseViewModel.Success != true)
                    return _baseResponseViewModel;

                return _baseResponseViewModel;
            }

            try
            {
                ValidForm();

                if (_baseResponseViewModel.Success)
                {
                    var dateValue = Convert.ToDateTime(dateEdit_TolidDate.EditValue);
                    string Year = m_CommonDA.GetShamsiYear(dateValue).ToString(),
                        Month = m_CommonDA.GetShamsiMonth(dateValue).ToString(),
                        Day = m_CommonDA.GetShamsiDay(dateValue).ToString();

                    // Only Year, Month and Day are filled, and the clock fields of the request are
                    // left unset.
                    _baseResponseViewModel = RenderScaleInstructions._Set_Date_PRD_19000(SelectedHostScaleId,
                        new SetDateClockRequestViewModel()

                        {
                            Year = Year,
                            Month = Month,
                            Day = Day,
                        });
                    string txt = "تنظیم تاریخ تولید : " + _baseResponseViewModel.Message;
                    textEdit_LN_19000Message.EditValue = txt;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// The expiry date is read from dateEdit_TolidDate, the same picker the production date
        /// uses, and is checked the same way.
        /// </summary>
        private void barButtonItem_Set_EXP_19000_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            BaseResponseViewModel ValidForm()
            {
                var dateValue = Convert.ToDateTime(dateEdit_TolidDate.EditValue);
                string Year = m_CommonDA.GetShamsiYear(dateValue).ToString(),
                    Month = m_CommonDA.GetShamsiMonth(dateValue).ToString(),
                    Day = m_CommonDA.GetShamsiDay(dateValue).ToString();

                _baseResponseViewModel = ValidInputNumber(Year, "سال", 4, 4);
                if (_baseResponseViewModel.Success != true)
                    return _baseResponseViewModel;

                _baseResponseViewModel = ValidInputNumber(Month, "ماه", 2);
                if (_baseResponseViewModel.Success != true)
                    return _baseResponseViewModel;

                _baseResponseViewModel = ValidInputNumber(Day, "روز", 2);
                if (_baseResponseViewModel.Success != true)
                    return _baseResponseViewModel;

                return _baseResponseViewModel;
            }

            try
            {
                ValidForm();

                if (_baseResponseViewModel.Success)
                {
                    var dateValue = Convert.ToDateTime(dateEdit_TolidDate.EditValue);
                    string Year = m_CommonDA.GetShamsiYear(dateValue).ToString(),
                        Month = m_CommonDA.GetShamsiMonth(dateValue).ToString(),
                        Day = m_CommonDA.GetShamsiDay(dateValue).ToString();

                    // Only the command differs from the production-date handler: the same date
                    // parts go to _Set_Date_EXP_19000.
                    _baseResponseViewModel = RenderScaleInstructions._Set_Date_EXP_19000(SelectedHostScaleId,
                        new SetDateClockRequestViewModel()

                        {
                            Year = Year,
                            Month = Month,
                            Day = Day,
                        });
                    string txt = "تنظیم تاریخ انقضا : " + _baseResponseViewModel.Message;
                    textEdit_LN_19000Message.EditValue = txt;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void barButtonItem_19000_getExp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _baseResponseViewModel = RenderScaleInstructions._Get_Label_EXP_Date(SelectedHostScaleId);
            var Message = $"تاریخ انقضا : {_baseResponseViewModel.Message}";
            textEdit_LN_19000Message.EditValue = Message;
        }

        private void comboBoxEdit_SystemIp_EditValueChanged(object sender, EventArgs e)
        {

        }
    }
}
