using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.IO.Ports;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SolriVel
{
    /// <summary>
    /// The core of the driver that the other parts of the class use: state, the send bracket
    /// (readiness, initialise, terminate), the transport pieces, the receive path and its
    /// dispatcher to the PCCmd_*_Ack parsers, logging and shutdown.
    /// </summary>
    public partial class SolriVel
    {
        #region enums

        /// <summary>
        /// Command numbers of the commands that are sent by name. LOCK_MEMORY is the new-protocol
        /// manager lock (the same number and 0xAA/0xFF byte as _SetManagerLock), SET_CLOCK the
        /// new-protocol clock. LockMemory, UNLOCK_MEMORY and PrintAndSale are old-protocol command
        /// numbers, chosen among those the old frames of the files leave free.
        /// </summary>
        private enum Commands : byte
        {
            SET_CLOCK = 1,
            LockMemory = 30,
            UNLOCK_MEMORY = 31,
            PrintAndSale = 40,
            LOCK_MEMORY = 130,
        }

        /// <summary>
        /// Error numbers given to SetErrComment, in the order of its cases; 44 (validation) has no
        /// name there.
        /// </summary>
        private enum Errors : byte
        {
            BOARD_OPENED_SUCCESSFULLY = 0,
            SERIAL_PORT_OPEN_FAILED = 1,
            SERIAL_PORT_ALREADY_OPENNED = 2,
            SCALE_IS_OFF = 3,
            PROBLEM_ON_THE_RECEIVED_BYTES_FROM_SCALE = 4,
            WRONG_INPUT_PARAMS = 5,
            SCALE_IS_BUSY = 6,
            DATAPACKET_NOT_VALID = 7,
            SCALE_IS_ACTIVATING = 8,
            SALE_INFORMATION_RECEIVED = 9,
            TIMEOUT_NO_INFORMATION_FROM_SCALE = 10,
            ACK_LEN_SMALLER_FOUR = 11,
            BOOT_PACKET_RECEIVED = 12,
            NWA_BAD_BOOT_PACKET = 13,
            NWA_BAD_BOOT_PACKET2 = 14,
            ACK_LEN_ONE = 15,
            BOOT_PACKET_CONFIRMED = 16,
            BOOT_COMMAND_RECEIVED = 17,
            BOOT_COMMAND_SHORT = 18,
            BOOT_COMMAND_INVALID = 19,
            ACTIVATING = 20,
            ACTIVATING_FAILED = 21,
            SENT_COMMAND = 22,
            FAILED_TO_SEND_COMMAND = 23,
            RECEIVED_ACK_BUT_INPUTBUSY_IS_OFF = 24,
            RECEIVED_BUSY_BUT_INPUTBUSY_IS_OFF = 25,
            OCX_BUSY = 26,
            OCX_WAITING = 27,
            ACTIVATE_AND_InputBusy_ARE_ON_BUT_RECEIVED_BOOTCONFIRMATION = 28,
            ACTIVATE_AND_InputBusy_ARE_OFF_BUT_RECEIVED_BOOTCONFIRMATION = 29,
            NOERR = 30,
            RESETLIBRARY = 31,
            RESETSTATUS = 32,
            TIMEOUT_NO_SALE_FROM_SCALE = 33,
            ACTIVATE_AND_InputBusy_ARE_ON_BUT_RECEIVED_BOOTBUSY = 34,
            SCALE_IS_CONFIGURATING = 35,
            SCALE_IS_UPDATING_MEMORIES = 36,
            SCALE_ONLINE_SHOW = 37,
            SOFTWARE_IS_REFRESHING = 38,
            SOFTWARE_IS_PROCESSING_SALE = 39,
            PROCESSING_INPUT_DATA = 40,
            InValidPermissio = 41,
            InValidLicence = 42,
            NoInternetConnection = 43,
        }

        private static class Globals
        {
            public static class Bytes
            {
                /// <summary>Sizes of old-protocol frames: header plus 5-byte blocks.</summary>
                public enum BytesSize : byte
                {
                    TOSCALE_READSALEMEMORY = 10,
                    TOSCALE_SETTIME = 15,
                }
            }
        }

        #endregion

        #region fields and properties

        /// <summary>Byte 0 of every new-protocol frame; the scale's replies start with the same byte (88 in the ack patterns).</summary>
        private byte UniqueCodePC = 88;
        public byte Model;
        public uint Version1;
        public bool NewVersion;
        public bool isNewProtocol { get; set; }
        public string addressIP { get; set; } = "";
        public string CommPort { get; set; } = "";
        public int BaudRate { get; set; }
        public int MemoryCapacity { get; set; }
        public string ModelName { get; set; } = "";
        public string SerialNumber { get; set; } = "0";
        public string ErrComment { get; set; } = "";
        public byte ErrValue { get; set; }
        public string ErrDetail { get; set; } = "";
        public string ConnectionType { get; set; } = "RS232";
        private bool NetWork;
        private bool isNetWork;

        /// <summary>The answer of the last command, filled by the reply parsers.</summary>
        public List<object> Answer = new List<object>();
        public bool AnswerValid;
        public string AnswerComment = "";
        public int AnswerSerialNumber;

        private List<object> SalesArray;
        private List<Sale> Sales;
        private int SaleNumber;
        private int LogSerialNumbe;
        private int ActivateWithoutSaleNumber;

        /// <summary>Milliseconds WaitForResponse waits for a reply.</summary>
        private int CommandTimeout = 3000;
        private const int CommandTimeoutDefault = 3000;
        private int SpecialDelay;
        private byte CurrentCommand;
        private byte CurrentAckLen;
        private byte CurrentAckNo;

        private bool WaitingAck, WrongAck, InputBusy, SAnswered, SBusy, SValid, STimedOut;
        private bool ActivationBusy, OCXBusy, AppendKalaBusy, IPhandlerBusy;
        private bool BeforeStatus, IsProcesssedSale, isReceivedSalePacket, isReceivedSalePacket2;
        private bool IsHeaderItemSale, IsKalaIDMode, terminateCommand;
        private bool IsDLLWithSale, IsPouyaChangeActive, IsQualariaChangeActive, ToBeExtraLog;
        private bool writeLog, writeLogDetail, writeLogToTextFile;
        /// <summary>Set after SolriVelFunction (which clears it) to also write the log to SolriVelLog.txt.</summary>
        internal bool WriteLogToTextFile { set { writeLogToTextFile = value; } }

        private bool isActiveIPport;
        private bool isActiveSerialPort;
        private bool isPortOpen;
        private bool started;
        private bool disposed;
        private DateTime lastOnlineCheck;

        private TcpClient tcpClient;
        private NetworkStream netWorkStream;
        private SerialPort mySerialPort;
        private IContainer components1;
        private Thread threadListenForPackets;
        private Thread threadCheckScaleAvailibility;

        /// <summary>Old-protocol command table, indexed by command number.</summary>
        private Command[] commands = new Command[256];
        private byte[] codelist = new byte[256];
        /// <summary>Received text per scale (code page 1256, one char per byte), indexed by host id.</summary>
        private string[] strTemp = new string[256];
        private string[] _Words = new string[50];
        private string[] _TrueWords = new string[50];
        private byte[] KeyArray = new byte[48];
        private byte[] ShopDirTable = new byte[256];
        private string PreBar = "";

        /// <summary>True while the link to the scale is up: the TCP client is connected, or the serial port is open.</summary>
        public bool isActive
        {
            get
            {
                if (addressIP != null && addressIP.Length > 0)
                    return isActiveIPport;
                return mySerialPort != null && mySerialPort.IsOpen;
            }
        }

        /// <summary>The scale's index: the last part of its IP address, or the number of its COM port.</summary>
        private int HostScaleId
        {
            get
            {
                IPAddress ip;
                if (addressIP != null && addressIP.Length > 0 && IPAddress.TryParse(addressIP, out ip))
                    return ip.GetAddressBytes()[ip.GetAddressBytes().Length - 1];
                int port;
                if (CommPort != null && CommPort.Length > 3 && int.TryParse(CommPort.Substring(3), out port) && port >= 0 && port < 256)
                    return port;
                return 0;
            }
        }

        #endregion

        #region send bracket

        private bool isReadyForSendCommand()
        {
            if (disposed)
            {
                SetErrComment("isReadyForSendCommand", (byte)Errors.SCALE_IS_OFF);
                return false;
            }
            if (ActivationBusy)
            {
                SetErrComment("isReadyForSendCommand", (byte)Errors.SCALE_IS_ACTIVATING);
                return false;
            }
            if (OCXBusy)
            {
                SetErrComment("isReadyForSendCommand", (byte)Errors.OCX_BUSY);
                return false;
            }
            if (WaitingAck)
            {
                SetErrComment("isReadyForSendCommand", (byte)Errors.OCX_WAITING);
                return false;
            }
            if (addressIP.Length > 0 && !isActiveIPport)
            {
                SetErrComment("isReadyForSendCommand", (byte)Errors.SCALE_IS_OFF);
                return false;
            }
            return true;
        }

        /// <summary>Readiness for the sale requests: also refused while a sale is being processed.</summary>
        private bool isReadyForSendCommand2()
        {
            if (IsProcesssedSale)
            {
                SetErrComment("isReadyForSendCommand2", (byte)Errors.SOFTWARE_IS_PROCESSING_SALE);
                return false;
            }
            return isReadyForSendCommand();
        }

        /// <summary>Readiness for the old-protocol commands: over serial the port must be open.</summary>
        private bool isReadyForSendRDM()
        {
            if (!isReadyForSendCommand())
                return false;
            if (addressIP.Length == 0 && (mySerialPort == null || !mySerialPort.IsOpen))
            {
                SetErrComment("isReadyForSendRDM", (byte)Errors.SERIAL_PORT_OPEN_FAILED);
                return false;
            }
            return true;
        }

        /// <summary>Opens the state of one new-protocol command: the reply is matched by its command number.</summary>
        private void _InitializForSendCommand(byte command)
        {
            ResetStatusForActivate();
            CurrentCommand = command;
            StartCommand();
        }

        /// <summary>Opens the state of one old-protocol command from the commands table.</summary>
        private void InitializForSendCommand(byte command)
        {
            ResetStatusForActivate();
            CurrentCommand = command;
            Command c = commands[command];
            if (c != null)
            {
                CurrentAckNo = c.ackNo;
                CurrentAckLen = c.ackLen;
                SpecialDelay = c.specialDelay;
            }
            StartCommand();
        }

        private void StartCommand()
        {
            SAnswered = false;
            SBusy = false;
            SValid = false;
            WrongAck = false;
            STimedOut = false;
            AnswerValid = false;
            AnswerComment = "";
            Answer.Clear();
            OCXBusy = true;
        }

        /// <summary>
        /// Closes one command: when it went out, waits for the reply; the result is true only when
        /// the scale answered and accepted it.
        /// </summary>
        private bool TeminatingSendCommand(bool sent)
        {
            bool result = false;
            if (sent)
                result = WaitForResponse() && AnswerValid;
            else
                SetErrComment("TeminatingSendCommand", (byte)Errors.FAILED_TO_SEND_COMMAND);
            STimedOut = !sent || !SAnswered;
            OCXBusy = false;
            WaitingAck = false;
            return result;
        }

        /// <summary>Closes a sale request the same way, waiting with WaitForResponseSale.</summary>
        private bool TeminatingSendCommandSale(bool sent)
        {
            bool result = false;
            if (sent)
                result = WaitForResponseSale() && AnswerValid;
            else
                SetErrComment("TeminatingSendCommandSale", (byte)Errors.FAILED_TO_SEND_COMMAND);
            OCXBusy = false;
            WaitingAck = false;
            return result;
        }

        /// <summary>The checksum of a whole new-protocol frame (bytes 2 to the end).</summary>
        private byte BSD(byte[] bytes)
        {
            return BSD(bytes, "");
        }

        #endregion

        #region command tables

        /// <summary>
        /// Fills the old-protocol table: the number of 4-byte blocks each command carries (as the
        /// senders build them) and its acknowledgement, numbered one above the command.
        /// </summary>
        private void FillCommand()
        {
            for (int i = 0; i < 256; i++)
            {
                commands[i] = new Command();
                commands[i].commandNo = (byte)i;
                commands[i].commandLen = 0;
                commands[i].ackNo = (byte)((i + 1) & 0xFF);
                commands[i].ackLen = 5;
                commands[i].packLen = 5;
                commands[i].ackPackLen = 5;
            }
            SetCommand(7, 24, 0);                         // WriteDescription
            SetCommand(10, 1, 0);                         // WriteFactorNumber
            SetCommand(11, 0, (byte)NewProtocolCommandLenght._PCCmd_ReadFactorNumber_Ack_len);
            SetCommand(18, 2, 0);                         // WriteClockDate
            SetCommand(19, 1, (byte)NewProtocolCommandLenght._PCCmd_ReadScaleMemory_Ack_len);
            SetCommand(22, 1, (byte)NewProtocolCommandLenght._PCCmd_ReadDirectMemory_Ack_len);
            SetCommand(28, 0, (byte)NewProtocolCommandLenght._PCCmd_ReadClockDate_Ack_len);
            SetCommand(33, 0, (byte)NewProtocolCommandLenght._PCCmd_ReadManagerLock_Ack_len);
            SetCommand(35, 0, (byte)NewProtocolCommandLenght._PCCmd_ReadWeight_Ack_len);
            SetCommand(37, 0, (byte)NewProtocolCommandLenght._PCCmd_ReadVersion_Ack_len);
            SetCommand((byte)Commands.PrintAndSale, 12, 0);
            SetCommand(45, 0, (byte)NewProtocolCommandLenght._PCCmd_ReadScaleVersionModel_Ack_len);
        }

        private void SetCommand(byte no, byte blocks, byte ackLen)
        {
            commands[no].commandLen = blocks;
            if (ackLen > 0)
            {
                commands[no].ackLen = ackLen;
                commands[no].ackPackLen = ackLen;
            }
        }

        /// <summary>
        /// Scales with 20000 memories carry the memory number in two bytes, so their memory reads
        /// answer one block more.
        /// </summary>
        private void FillcommandsFor20000()
        {
            commands[19].ackLen = (byte)(commands[19].ackLen + 5);
            commands[22].ackLen = (byte)(commands[22].ackLen + 5);
        }

        /// <summary>Maps each code page 1256 byte to the scale's character index, through codelist.</summary>
        private void FillShopAndDirectKeyToIndex()
        {
            if (codelist[32] != 44)
                fillCodeList();
            for (int i = 0; i < 256; i++)
                ShopDirTable[i] = codelist[i];
        }

        /// <summary>
        /// The scale code of one character of a printed word (the neighbours are given for the
        /// joined forms; the scale's table holds one code per character).
        /// </summary>
        private int FindCode2(byte pass, byte right, byte index, byte left, string wordRight, string word, string wordLeft)
        {
            if (codelist[32] != 44)
                fillCodeList();
            if (string.IsNullOrEmpty(word))
                return 44;
            byte b = Encoding.GetEncoding(1256).GetBytes(word.Substring(0, 1))[0];
            return codelist[b];
        }

        /// <summary>For a scale set up without its version: the new frames for a Plus model, as ReadScaleVersionModel read it.</summary>
        internal void TakeVersionFromModel()
        {
            NewVersion = IsScalePlus(Model);
        }

        /// <summary>
        /// Asks for the weighing capacity (_PCCmd_GetScaleCapacity, a header-only frame); the reply's one
        /// byte after its header, the capacity in kilograms, becomes the answer.
        /// </summary>
        public bool _GetScaleCapacity()
        {
            if (!isReadyForSendCommand())
                return false;
            _InitializForSendCommand((byte)NewProtocolCommandNumber._PCCmd_GetScaleCapacity);
            byte[] frame = { UniqueCodePC, 0, (byte)NewProtocolCommandLenght._PCCmd_GetScaleCapacity_len, (byte)NewProtocolCommandNumber._PCCmd_GetScaleCapacity };
            frame[1] = BSD(frame);
            bool sent = sendTOcom(frame[2], Encoding.GetEncoding(1256).GetChars(frame));
            WriteToLogFile("_GetScaleCapacity :" + sent, "");
            return TeminatingSendCommand(sent);
        }

        /// <summary>The product record without the validator: _SetKala's own packet path.</summary>
        private bool _SetKalaOperation(short Code, bool Active, string Name, byte LenBarcode, string Barcode, byte Vaziat, long FiForoosh, byte Gorooh, int YearTarikhTolid, byte MonthTarikhTolid, byte DayTarikhTolid, short YearTarikhEngheza, byte MonthTarikhEngheza, byte DayTarikhEngheza, byte GoroohTakhfif, string Sharh)
        {
            bool keep = IsQualariaChangeActive;
            IsQualariaChangeActive = false;
            try
            {
                return _SetKala(Code, Active, Name, LenBarcode, Barcode, Vaziat, FiForoosh, Gorooh, YearTarikhTolid, MonthTarikhTolid, DayTarikhTolid, YearTarikhEngheza, MonthTarikhEngheza, DayTarikhEngheza, GoroohTakhfif, Sharh);
            }
            finally
            {
                IsQualariaChangeActive = keep;
            }
        }

        #endregion

        #region transport

        /// <summary>Opens the serial port for the old protocol; returns whether it is open.</summary>
        internal bool ActiveSerialPort()
        {
            if (CommPort == null || CommPort == "")
            {
                SetErrComment("ActiveSerialPort", (byte)Errors.SERIAL_PORT_OPEN_FAILED);
                return false;
            }
            try
            {
                if (mySerialPort != null && mySerialPort.IsOpen)
                {
                    SetErrComment("ActiveSerialPort", (byte)Errors.SERIAL_PORT_ALREADY_OPENNED);
                    return true;
                }
                if (components1 == null)
                    components1 = new Container();
                mySerialPort = new SerialPort(components1);
                if (BaudRate != 0)
                    mySerialPort.BaudRate = BaudRate;
                mySerialPort.PortName = CommPort;
                mySerialPort.Parity = Parity.None;
                mySerialPort.StopBits = StopBits.Two;
                mySerialPort.DataBits = 8;
                mySerialPort.Handshake = Handshake.None;
                mySerialPort.ReadTimeout = 5000;
                mySerialPort.WriteTimeout = 500;
                mySerialPort.DtrEnable = true;
                mySerialPort.RtsEnable = true;
                mySerialPort.Open();
                isActiveSerialPort = true;
                isPortOpen = true;
                mySerialPort.DataReceived += new SerialDataReceivedEventHandler(DataReceivedHandler);
                SetErrComment("ActiveSerialPort", (byte)Errors.BOARD_OPENED_SUCCESSFULLY);
                return true;
            }
            catch (Exception ex)
            {
                isActiveSerialPort = false;
                SetErrComment("ActiveSerialPort : " + ex.Message, (byte)Errors.SERIAL_PORT_OPEN_FAILED);
                return false;
            }
        }

        private void DataReceivedHandler(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                SerialPort port = (SerialPort)sender;
                int n = port.BytesToRead;
                if (n <= 0)
                    return;
                byte[] data = new byte[n];
                n = port.Read(data, 0, n);
                ReceivePacketData(data, n);
            }
            catch (Exception ex)
            {
                WriteToLogFile("DataReceivedHandler : " + ex.Message, "");
            }
        }

        /// <summary>Reads the TCP client handed in to SolriVelFunction until it closes or the driver is disposed.</summary>
        private void ListenForPackets()
        {
            Thread.CurrentThread.IsBackground = true;
            try
            {
                if (tcpClient == null || !tcpClient.Connected)
                {
                    isActiveIPport = false;
                    return;
                }
                NetworkStream stream = tcpClient.GetStream();
                isActiveIPport = true;
                WriteToLogFile("ListenForPackets : isActiveIPport set to =true", "");
                byte[] data = new byte[4096];
                while (started && !disposed)
                {
                    int n = stream.Read(data, 0, data.Length);
                    if (n <= 0)
                        break;
                    ReceivePacketData(data, n);
                }
            }
            catch (Exception ex)
            {
                WriteToLogFile("ListenForPackets : " + ex.Message, "");
            }
            isActiveIPport = false;
            WriteToLogFile("ListenForPackets : isActiveIPport set to =false", "");
        }

        /// <summary>Keeps the link state current; ends when the driver is disposed.</summary>
        private void checkScaleAvailibility()
        {
            Thread.CurrentThread.IsBackground = true;
            while (!disposed)
            {
                Thread.Sleep(200);
                if (addressIP.Length > 0)
                {
                    if (isActiveIPport && (tcpClient == null || !tcpClient.Connected))
                        isActiveIPport = false;
                }
                else
                    isActiveSerialPort = mySerialPort != null && mySerialPort.IsOpen;
                lastOnlineCheck = DateTime.Now;
            }
        }

        #endregion

        #region receive and dispatch

        private void ReceivePacketData(byte[] data, int bytesRead)
        {
            int h = HostScaleId;
            lock (strTemp)
            {
                strTemp[h] = (strTemp[h] ?? "") + Encoding.GetEncoding(1256).GetString(data, 0, bytesRead);
                if (ToBeExtraLog)
                    WriteToLogFile("Received : " + BitConverter.ToString(data, 0, bytesRead), "");
                DoReceive(h);
            }
        }

        /// <summary>
        /// Takes every whole frame out of the scale's buffer and hands it to its parser. A
        /// new-protocol frame starts with UniqueCodePC and carries its length in byte 2 and a BSD
        /// checksum in byte 1; an old frame starts with two zero bytes, a command, a block count and
        /// a CRC, followed by the 4-byte blocks with their own CRC.
        /// </summary>
        private void DoReceive(int HostScaleId)
        {
            Encoding enc = Encoding.GetEncoding(1256);
            while (!string.IsNullOrEmpty(strTemp[HostScaleId]))
            {
                string s = strTemp[HostScaleId];
                byte[] b = enc.GetBytes(s);
                if (b[0] == UniqueCodePC)
                {
                    if (b.Length < 4)
                        return;
                    int len = b[2];
                    if (len < 4)
                    {
                        WrongAck = true;
                        SetErrComment("DoReceive", (byte)Errors.ACK_LEN_SMALLER_FOUR);
                        strTemp[HostScaleId] = s.Substring(1);
                        continue;
                    }
                    if (b.Length < len)
                        return;
                    byte[] frame = new byte[len];
                    Array.Copy(b, frame, len);
                    if (BSD(frame) != frame[1])
                    {
                        WrongAck = true;
                        SetErrComment("DoReceive BSD", (byte)Errors.PROBLEM_ON_THE_RECEIVED_BYTES_FROM_SCALE);
                        strTemp[HostScaleId] = s.Substring(len);
                        continue;
                    }
                    DispatchNew(frame, HostScaleId, s.Length);
                }
                else if (b[0] == 0)
                {
                    if (b.Length < 5)
                        return;
                    int len = 5 + 5 * b[3];
                    if (b.Length < len)
                        return;
                    strTemp[HostScaleId] = s.Substring(len);
                    DispatchOld(b, len);
                }
                else
                {
                    WrongAck = true;
                    SetErrComment("DoReceive", (byte)Errors.PROBLEM_ON_THE_RECEIVED_BYTES_FROM_SCALE);
                    strTemp[HostScaleId] = s.Substring(1);
                }
            }
        }

        private void DispatchNew(byte[] frame, int HostScaleId, int bufferLength)
        {
            byte cmd = frame[3];
            int len = frame.Length;
            if (!OCXBusy || cmd != CurrentCommand)
            {
                SetErrComment("DoReceive " + GetCommandName(cmd), (byte)Errors.RECEIVED_ACK_BUT_INPUTBUSY_IS_OFF);
                strTemp[HostScaleId] = strTemp[HostScaleId].Substring(len);
                return;
            }
            try
            {
                switch (cmd)
                {
                    case 70: PCCmd_SetKala_Ack(frame, HostScaleId); break;
                    case 170: PCCmd_SetKalaMainFields_Ack(frame, HostScaleId); break;
                    case 167: PCCmd_ClearHotKeyMainFields_Ack(frame, HostScaleId); break;
                    case 169: PCCmd_SetSpecificSettings_Ack(frame, HostScaleId); break;
                    case 168: PCCmd_SetMessage_Ack(frame, HostScaleId); break;
                    case 174: PCCmd_SetHeaderFactor_Ack(frame, HostScaleId); break;
                    case 175: PCCmd_SetFooterFactor_Ack(frame, HostScaleId); break;
                    case 172: PCCmd_SetSettingPassword_Ack(frame, HostScaleId); break;
                    case 173: PCCmd_SetManagerLockWithPassword_Ack(frame, HostScaleId); break;
                    case 34: PCCmd_GetScaleNo_Ack(frame, HostScaleId); break;
                    case 35: PCCmd_SetScaleNo_Ack(frame, HostScaleId); break;
                    case 36: PCCmd_GetBoothNo_Ack(frame, HostScaleId); break;
                    case 37: PCCmd_SetBoothNo_Ack(frame, HostScaleId); break;
                    case 38: _PCCmd_GetLabelFirstMessage_Ack(frame, HostScaleId); break;
                    case 39: _PCCmd_SetLabelFirstMessage_Ack(frame, HostScaleId); break;
                    case 40: _PCCmd_GetLabelLastMessage_Ack(frame, HostScaleId); break;
                    case 41: _PCCmd_SetLabelLastMessage_Ack(frame, HostScaleId); break;
                    case 18: _PCCmd_SetShopName_Ack(frame, HostScaleId); break;
                    case (byte)NewProtocolCommandNumber._PCCmd_GetScaleCapacity:
                        // the capacity stands where the other replies carry their status
                        Answer.Clear();
                        Answer.Add(frame[4]);
                        AnswerValid = true;
                        SAnswered = true;
                        break;
                    case 59:
                        if (IsKalaIDMode)
                        {
                            IsKalaIDMode = false;
                            PCCmd_GetKalaMainFields_Ack(frame, HostScaleId, len);
                            SAnswered = true;
                        }
                        else
                            PCCmd_Generic_Ack(frame, HostScaleId);
                        break;
                    default: PCCmd_Generic_Ack(frame, HostScaleId); break;
                }
            }
            catch (Exception ex)
            {
                WrongAck = true;
                SetErrComment("DoReceive " + GetCommandName(cmd) + " : " + ex.Message, (byte)Errors.DATAPACKET_NOT_VALID);
            }
            // A parser that failed before consuming its frame leaves it in the buffer.
            if (strTemp[HostScaleId].Length == bufferLength)
                strTemp[HostScaleId] = strTemp[HostScaleId].Substring(len);
        }

        /// <summary>
        /// Replies without a parser of their own: a 5-byte status goes through SetValidationAnswer;
        /// a longer reply is checked by GetValidationAnswer and its data (after the status byte)
        /// becomes the answer. The scale's capacity, model and version replies also set the
        /// matching properties.
        /// </summary>
        private void PCCmd_Generic_Ack(byte[] Byte_Ack, int HostScaleId)
        {
            string name = GetCommandName(Byte_Ack[3]);
            if (Byte_Ack.Length <= 5)
            {
                byte[] pattern = new byte[] { Byte_Ack[0], Byte_Ack[1], Byte_Ack[2], Byte_Ack[3] };
                SetValidationAnswer(Byte_Ack, pattern, HostScaleId, "_PCCmd_" + name + "_Ack", name);
                return;
            }
            if (!GetValidationAnswer(Byte_Ack, HostScaleId, name))
                return;
            Answer.Clear();
            for (int i = 5; i < Byte_Ack.Length; i++)
                Answer.Add(Byte_Ack[i]);
            switch (Byte_Ack[3])
            {
                case 102:
                    MemoryCapacity = Byte_Ack[5] + 256 * Byte_Ack[6];
                    break;
                case 12:
                    Version1 = Byte_Ack[5];
                    break;
                case 13:
                    Model = Byte_Ack[5];
                    ModelName = GetModelName(Model);
                    break;
            }
            AnswerValid = true;
            AnswerComment = "_PCCmd_" + name + "_Ack";
            SetErrComment("دستور " + name + " به درستی اجرا شد", (byte)Errors.BOOT_COMMAND_RECEIVED);
            strTemp[HostScaleId] = strTemp[HostScaleId].Substring(Byte_Ack.Length);
            SAnswered = true;
            AnswerSerialNumber += 1;
        }

        /// <summary>An old-protocol reply: every CRC is checked, then the data of its blocks becomes the answer.</summary>
        private void DispatchOld(byte[] b, int len)
        {
            if (!OCXBusy)
            {
                SetErrComment("DoReceive old " + b[2], (byte)Errors.RECEIVED_ACK_BUT_INPUTBUSY_IS_OFF);
                return;
            }
            for (int k = 0; k < len; k += 5)
            {
                if (CRC(b[k], b[k + 1], b[k + 2], b[k + 3]) != b[k + 4])
                {
                    WrongAck = true;
                    SetErrComment("DoReceive CRC", (byte)Errors.PROBLEM_ON_THE_RECEIVED_BYTES_FROM_SCALE);
                    return;
                }
            }
            Answer.Clear();
            for (int k = 5; k < len; k += 5)
                for (int j = 0; j < 4; j++)
                    Answer.Add(b[k + j]);
            // The version and model reply (46) carries the model and the firmware version.
            if (b[2] == 46 && len >= 10)
            {
                Model = b[5];
                Version1 = b[6];
                ModelName = GetModelName(Model);
            }
            AnswerValid = true;
            AnswerComment = "Ack " + b[2];
            SetErrComment("Ack " + b[2], (byte)Errors.BOOT_COMMAND_RECEIVED);
            SAnswered = true;
            AnswerSerialNumber += 1;
        }

        /// <summary>The model family by its number: MDS (11–19), Rongta (90–99), Plus (20 and up).</summary>
        private string GetModelName(byte model)
        {
            if (IsScaleMDS(model))
                return "MDS " + model;
            if (model >= 90 && model < 100)
                return "Rongta " + model;
            if (IsScalePlus(model))
                return "Plus " + model;
            return model.ToString();
        }

        #endregion

        #region log and shutdown

        private void WriteToLogFile(string text, string code)
        {
            if (!writeLog && !writeLogToTextFile)
                return;
            string line = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + " [" + (addressIP.Length > 0 ? addressIP : CommPort) + "] " + (code != "" ? code + " " : "") + text;
            if (writeLogToTextFile)
            {
                try
                {
                    lock (codelist)
                        File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SolriVelLog.txt"), line + Environment.NewLine);
                }
                catch (Exception)
                {
                }
            }
            else if (writeLogDetail)
                System.Diagnostics.Trace.WriteLine(line);
        }

        private void SaveLog(string text)
        {
            LogSerialNumbe++;
            WriteToLogFile(text, "");
        }

        /// <summary>Stops the driver's threads; the link itself is closed by CloseConnection.</summary>
        public void Dispose()
        {
            disposed = true;
            started = false;
            OCXBusy = false;
            WaitingAck = false;
        }

        /// <summary>Closes the TCP client or the serial port.</summary>
        public void CloseConnection()
        {
            started = false;
            isActiveIPport = false;
            try
            {
                if (netWorkStream != null)
                    netWorkStream.Close();
                if (tcpClient != null)
                    tcpClient.Close();
            }
            catch (Exception)
            {
            }
            try
            {
                if (mySerialPort != null && mySerialPort.IsOpen)
                    mySerialPort.Close();
                isPortOpen = false;
                isActiveSerialPort = false;
                if (components1 != null)
                    components1.Dispose();
            }
            catch (Exception)
            {
            }
        }

        #endregion
    }
}
