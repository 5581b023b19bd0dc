/*
 * Builds byte packets for requests sent over TCP or a serial port, and also holds loops that wait
 * for an answer. Each Read method checks a readiness test and calls InitializForSendCommand or
 * _InitializForSendCommand. It then fills a packet whose layout depends on NewVersion, turns it
 * into chars with code page 1256, hands it to sendTOcom and passes the send result through
 * TeminatingSendCommand. sendTOcom uses TCP when addressIP is non-empty and the serial port
 * otherwise. The three WaitForResponse variants poll the shared flags SAnswered, SBusy, WrongAck
 * and SValid until one is set or CommandTimeout passes, map the outcome to an error code and clear
 * the busy flags.
 */
using System;
using System.Text;
using System.Data;
using System.ComponentModel;
using System.Threading;
using System.Net.Sockets;
using System.IO.Ports;


namespace SolriVel
{
    public partial class SolriVel
    {
        /// <summary>
        /// Sends a fixed five-byte packet with no per-call fields and returns
        /// TeminatingSendCommand's result. When isReadyForSendCommand is false nothing is sent,
        /// only a log line is written, and false is returned.
        /// </summary>
        public bool ReadSpecPacket()
        {
            SaveLog("Start ReadSpecPacket");
            bool TempSR = false;
            if (isReadyForSendCommand())
            {
                // The bytes are constant, so unlike the other requests there is no initialize call
                // and no checksum step; the packet goes out exactly as listed.
                byte[] buffer = new byte[5] { 0, 0, 45, 0, 39 };
                // Code page 1256 is used in both directions: the bytes become chars here, and
                // sendTOcom turns them back into bytes with the same code page before writing.
                char[] aBuffer = Encoding.GetEncoding(1256).GetChars(buffer);
                TempSR = sendTOcom(5, aBuffer);
                WriteToLogFile("ReadSpecPacket :" + TempSR.ToString(), "");
                // The caller receives TeminatingSendCommand's return value, not the raw result of
                // sendTOcom.
                TempSR = TeminatingSendCommand(TempSR);
            }
            else
                SaveLog("ReadSpecPacket : دستور ارسال نشد");
            return TempSR;
        }

        /// <summary>
        /// Requests the version in one of two packet formats chosen by NewVersion. Both branches
        /// send and then finish through TeminatingSendCommand, and a not-ready state logs a line
        /// and returns false.
        /// </summary>
        public bool ReadVersion()
        {
            SaveLog("Start ReadVersion");
            bool TempSR = false;
            if (isReadyForSendCommand())
            {
                // Starts at 5 for the older five-byte packet; the NewVersion branch lowers it to 4
                // because its packet is one byte shorter.
                byte ByteOut = 5;

                if (NewVersion)
                {
                    // NewVersion layout as filled below: byte 0 is UniqueCodePC, byte 2 the packet
                    // length 4, byte 3 the command 12, and byte 1 the BSD value.
                    byte[] buffer = new byte[4];
                    _InitializForSendCommand((byte)12);
                    ByteOut = 4;
                    buffer[0] = (byte)UniqueCodePC;
                    buffer[2] = (byte)4;
                    buffer[3] = (byte)12;
                    // Byte 1 is filled last, so BSD receives the buffer with every other byte
                    // already in place and byte 1 still zero.
                    buffer[1] = (byte)BSD(buffer, "");
                    char[] aBuffer = Encoding.GetEncoding(1256).GetChars(buffer);
                    TempSR = sendTOcom(ByteOut, aBuffer);
                    WriteToLogFile("ReadVersion :" + TempSR.ToString(), "");
                    TempSR = TeminatingSendCommand(TempSR);
                }
                else
                {
                    // The older format uses the initializer without the underscore, with command
                    // 37.
                    InitializForSendCommand((byte)37);

                    // Older layout: two zero bytes, the command number, its length taken from the
                    // commands table, and a CRC over those four bytes.
                    byte[] buffer = new byte[5];
                    byte TempNom = 37;
                    buffer[0] = (byte)0;
                    buffer[1] = (byte)0;
                    buffer[2] = TempNom;
                    // commands must hold an entry at index 37; its commandLen goes into the packet
                    // as stored.
                    buffer[3] = commands[TempNom].commandLen;
                    // The CRC covers only bytes 0 to 3, so their values must be final before this
                    // line.
                    buffer[4] = CRC(buffer[0], buffer[1], buffer[2], buffer[3]);

                    char[] aBuffer = Encoding.GetEncoding(1256).GetChars(buffer);
                    TempSR = sendTOcom(ByteOut, aBuffer);
                    WriteToLogFile("ReadVersion :" + TempSR.ToString(), "");
                    TempSR = TeminatingSendCommand(TempSR);
                }
            }
            else
                SaveLog("ReadVersion : دستور ارسال نشد");
            return TempSR;
        }
        /// <summary>
        /// Requests memory cell memoryNumber. NewVersion sends six bytes after
        /// isReadyForSendCommand; the older format sends ten bytes after isReadyForSendRDM. If the
        /// readiness check fails in either format, nothing is logged and false is returned.
        /// </summary>
        public bool ReadDirectMemory(ushort memoryNumber)
        {
            byte[] xxb = new byte[2];
            // GetBytes returns the two bytes in the machine's byte order. On a little-endian
            // machine 300 (0x012C) gives {0x2C, 0x01}, so xxb[1] is the high byte, and both
            // branches place 0x01 before 0x2C in the packet.
            xxb = BitConverter.GetBytes(memoryNumber);
            bool TempSR = false;
            if (NewVersion)
            {
                if (isReadyForSendCommand())
                {
                    _InitializForSendCommand((byte)59);

                    byte ByteOut = 6;
                    // Uses the same header as the NewVersion version request (UniqueCodePC, BSD,
                    // length, command), here with length 6 and command 59, followed by the two
                    // memory-number bytes.
                    byte[] buffer = new byte[6];

                    buffer[0] = (byte)UniqueCodePC;
                    buffer[2] = (byte)6;
                    buffer[3] = (byte)59;

                    buffer[4] = xxb[1];
                    buffer[5] = xxb[0];
                    // BSD runs after bytes 4 and 5 are set, so the memory number is part of what
                    // it receives.
                    buffer[1] = (byte)BSD(buffer, "");

                    char[] aBuffer = Encoding.GetEncoding(1256).GetChars(buffer);
                    TempSR = sendTOcom(ByteOut, aBuffer);
                    WriteToLogFile("ReadDirectMemory :" + TempSR.ToString(), "");
                    TempSR = TeminatingSendCommand(TempSR);
                }
            }
            else
            {
                // The older format checks isReadyForSendRDM rather than isReadyForSendCommand.
                if (isReadyForSendRDM())
                {
                    byte TempNom = 22;
                    InitializForSendCommand(TempNom);

                    byte ByteOut = 10;
                    // Ten bytes in two blocks of five. The header block is 0, 0, command 22, its
                    // table length and a CRC; the data block is the memory high byte, low byte, 0,
                    // 0 and a CRC. Each CRC covers only the four bytes before it.
                    byte[] buffer = new byte[10];

                    buffer[0] = (byte)0;
                    buffer[1] = (byte)0;
                    buffer[2] = (byte)TempNom;
                    buffer[3] = (byte)commands[TempNom].commandLen;
                    buffer[4] = (byte)CRC(buffer[0], buffer[1], buffer[2], buffer[3]);

                    buffer[5] = xxb[1];
                    buffer[6] = xxb[0];
                    buffer[7] = (byte)0;
                    buffer[8] = (byte)0;
                    // Example with memoryNumber 300 on a little-endian machine: CRC receives 0x01,
                    // 0x2C, 0, 0.
                    buffer[9] = (byte)CRC(buffer[5], buffer[6], buffer[7], buffer[8]);

                    char[] aBuffer = Encoding.GetEncoding(1256).GetChars(buffer);
                    // terminateCommand is cleared just before the send, and only in this branch;
                    // the other request builders in this file leave it unchanged.
                    terminateCommand = false;
                    TempSR = sendTOcom(ByteOut, aBuffer);
                    WriteToLogFile("ReadDirectMemory :" + TempSR.ToString(), "");
                    TempSR = TeminatingSendCommand(TempSR);
                }
            }
            return TempSR;
        }
        /// <summary>
        /// Same wait and error mapping as WaitForResponse, but it returns nothing, so its outcome
        /// shows only through SetErrComment and the flags. It also writes six log lines on every
        /// loop pass, which over a wait of several seconds adds up to thousands of lines.
        /// </summary>
        void WaitForResponseThread()
        {
            int TimeOutOfTransmit = 7000;
            bool flag = false;
            // WaitingAck is raised only when no activation is in progress; during an activation it
            // keeps its current value until the reset after the loop.
            if (!(ActivationBusy))
                WaitingAck = true;

            DateTime NowTime;
            DateTime TimeOut = default(DateTime);
            DateTime Temper = default(DateTime);
            bool bStart = true;

            NowTime = DateTime.Now;
            double diff = 0;
            bool TimedOut = false;
            bool bad = false;
            WriteToLogFile("WaitForResponse : Before While=" + bStart.ToString(), "");
            int dcm = 0;
            // The loop ends on the first of two events: one of the four answer flags is set, or
            // more than CommandTimeout milliseconds have passed since NowTime. This loop only
            // reads the flags, so other code running concurrently must set them, or the wait lasts
            // the full timeout.
            while (bStart)
            {
                dcm++;
                // Thread.Sleep(1) can sleep longer than one millisecond depending on the system
                // timer, so elapsed time is measured with DateTime rather than by counting passes.
                Thread.Sleep(1);
                if (SAnswered || SBusy || WrongAck || SValid)
                    bStart = false;
                Temper = DateTime.Now;
                diff = (Temper - NowTime).TotalMilliseconds;

                // The flags are checked again after the time is read, so a flag that arrives in
                // between still ends the loop as an answer rather than a timeout. The timeout
                // applies only when neither check saw a flag.
                if (bStart)
                {
                    if (SAnswered || SBusy || WrongAck || SValid)
                        bStart = false;
                    // Example: with CommandTimeout 3000, the loop ends on the first pass where
                    // diff exceeds 3000, such as 3001.4, and TimedOut is set.
                    if (diff > CommandTimeout)
                    {
                        bStart = false;
                        WriteToLogFile("WaitForResponse : flag=" + bStart.ToString(), "");
                        TimedOut = true;
                    }
                }
                WriteToLogFile("WaitForResponse : SAnswered=" + SAnswered.ToString(), "");
                WriteToLogFile("WaitForResponse : SBusy=" + SBusy.ToString(), "");
                WriteToLogFile("WaitForResponse : WrongAck=" + WrongAck.ToString(), "");
                WriteToLogFile("WaitForResponse : SValid=" + SValid.ToString(), "");
                WriteToLogFile("WaitForResponse : diff=" + diff.ToString(), "");
                WriteToLogFile("--------------------------------------------------------", "");
            }
            WriteToLogFile("WaitForResponse : After While=" + bStart.ToString(), "");
            // The checks run in a fixed priority: SAnswered first, then SValid (7), SBusy (6),
            // WrongAck (4) and timeout (10). If SValid and SBusy are both set, only code 7 is
            // recorded.
            if (SAnswered)
            {
                flag = true;
                WriteToLogFile("WaitForResponse : SAnswered=true", "");
            }
            else
            {
                if (SValid)
                {
                    SetErrComment("WaitForResponse1", 7);
                    WriteToLogFile("WaitForResponse : ErrValid", "");
                }
                else if (SBusy)
                {
                    SetErrComment("WaitForResponse2", 6);
                    WriteToLogFile("WaitForResponse : ErrScaleBusy", "");
                }
                else if (WrongAck)
                {
                    SetErrComment("WaitForResponse3", 4);
                    WriteToLogFile("WaitForResponse : ErrBad", "");
                }
                else if (TimedOut)
                {
                    SetErrComment("WaitForResponse4", 10);
                    WriteToLogFile("WaitForResponse : ErrTimedOut", "");
                }
                else
                {
                    // Reached only when the loop ended on a flag that is no longer set by this
                    // point, since the loop stops for no other reason.
                    SetErrComment("WaitForResponse5", 3);
                    WriteToLogFile("WaitForResponse : ErrOff", "");
                }
            }
            // Resets ActivationBusy, WaitingAck, OCXBusy and SValid but not SAnswered, SBusy or
            // WrongAck. If one of those is still set when the next wait starts, that loop ends on
            // its first pass.
            ActivationBusy = false;
            WaitingAck = false;
            OCXBusy = false;
            SValid = false;
            SaveLog("WaitForResponse=" + SAnswered.ToString());
        }

        /// <summary>
        /// Same polling and error mapping as WaitForResponse, without per-pass logging; returns
        /// true only when SAnswered was set.
        /// </summary>
        bool WaitForResponseSale()
        {
            int TimeOutOfTransmit = 7000;
            bool flag = false;
            if (!(ActivationBusy))
                WaitingAck = true;

            DateTime NowTime;
            DateTime TimeOut = default(DateTime);
            DateTime Temper = default(DateTime);
            bool bStart = true;

            NowTime = DateTime.Now;
            double diff = 0;
            bool TimedOut = false;
            bool bad = false;
            WriteToLogFile("WaitForResponse : Before While=" + bStart.ToString(), "");
            int dcm = 0;
            while (bStart)
            {
                dcm++;
                Thread.Sleep(1);
                if (SAnswered || SBusy || WrongAck || SValid)
                    bStart = false;
                Temper = DateTime.Now;
                diff = (Temper - NowTime).TotalMilliseconds;

                if (bStart)
                {
                    if (SAnswered || SBusy || WrongAck || SValid)
                        bStart = false;
                    if (diff > CommandTimeout)
                    {
                        bStart = false;
                        WriteToLogFile("WaitForResponse : flag=" + bStart.ToString(), "");
                        TimedOut = true;
                    }
                }
            }
            WriteToLogFile("WaitForResponse : After While=" + bStart.ToString(), "");
            // Only SAnswered yields true. Every other ending records one error code through
            // SetErrComment and returns false.
            if (SAnswered)
            {
                flag = true;
                WriteToLogFile("WaitForResponse : SAnswered=true", "");
            }
            else
            {
                if (SValid)
                {
                    SetErrComment("WaitForResponse1", 7);
                    WriteToLogFile("WaitForResponse : ErrValid", "");
                }
                else if (SBusy)
                {
                    SetErrComment("WaitForResponse2", 6);
                    WriteToLogFile("WaitForResponse : ErrScaleBusy", "");
                }
                else if (WrongAck)
                {
                    SetErrComment("WaitForResponse3", 4);
                    WriteToLogFile("WaitForResponse : ErrBad", "");
                }
                else if (TimedOut)
                {
                    SetErrComment("WaitForResponse4", 10);
                    WriteToLogFile("WaitForResponse : ErrTimedOut", "");
                }
                else
                {
                    SetErrComment("WaitForResponse5", 3);
                    WriteToLogFile("WaitForResponse : ErrOff", "");
                }
            }
            // The same partial reset as in WaitForResponseThread, so SAnswered, SBusy and WrongAck
            // must be cleared elsewhere before the next wait.
            ActivationBusy = false;
            WaitingAck = false;
            OCXBusy = false;
            SValid = false;
            SaveLog("WaitForResponse=" + SAnswered.ToString());
            return flag;
        }
        /// <summary>
        /// Blocks the calling thread until an answer flag appears or CommandTimeout passes, and
        /// returns true only for SAnswered. The error code for any other ending is recorded through
        /// SetErrComment.
        /// </summary>
        bool WaitForResponse()
        {
            int TimeOutOfTransmit = 7000;
            bool flag = false;
            if (!(ActivationBusy))
                WaitingAck = true;

            DateTime NowTime;
            DateTime TimeOut = default(DateTime);
            DateTime Temper = default(DateTime);
            bool bStart = true;

            NowTime = DateTime.Now;
            double diff = 0;
            bool TimedOut = false;
            bool bad = false;
            WriteToLogFile("WaitForResponse : Before While=" + bStart.ToString(), "");
            int dcm = 0;
            while (bStart)
            {
                dcm++;
                Thread.Sleep(1);
                if (SAnswered || SBusy || WrongAck || SValid)
                    bStart = false;
                Temper = DateTime.Now;
                diff = (Temper - NowTime).TotalMilliseconds;

                if (bStart)
                {
                    if (SAnswered || SBusy || WrongAck || SValid)
                        bStart = false;
                    // diff is in milliseconds, so CommandTimeout is read as a count of
                    // milliseconds.
                    if (diff > CommandTimeout)
                    {
                        bStart = false;
                        WriteToLogFile("WaitForResponse : flag=" + bStart.ToString(), "");
                        TimedOut = true;
                    }
                }
            }
            WriteToLogFile("WaitForResponse : After While=" + bStart.ToString(), "");
            // Error codes follow the same order and values as in the other two wait methods: 7, 6,
            // 4, 10, then 3.
            if (SAnswered)
            {
                flag = true;
                WriteToLogFile("WaitForResponse : SAnswered=true", "");
            }
            else
            {
                if (SValid)
                {
                    SetErrComment("WaitForResponse1", 7);
                    WriteToLogFile("WaitForResponse : ErrValid", "");
                }
                else if (SBusy)
                {
                    SetErrComment("WaitForResponse2", 6);
                    WriteToLogFile("WaitForResponse : ErrScaleBusy", "");
                }
                else if (WrongAck)
                {
                    SetErrComment("WaitForResponse3", 4);
                    WriteToLogFile("WaitForResponse : ErrBad", "");
                }
                else if (TimedOut)
                {
                    SetErrComment("WaitForResponse4", 10);
                    WriteToLogFile("WaitForResponse : ErrTimedOut", "");
                }
                else
                {
                    SetErrComment("WaitForResponse5", 3);
                    WriteToLogFile("WaitForResponse : ErrOff", "");
                }
            }
            ActivationBusy = false;
            WaitingAck = false;
            OCXBusy = false;
            SValid = false;
            SaveLog("WaitForResponse=" + SAnswered.ToString());
            return flag;
        }
        /// <summary>
        /// Maps a command number to a name used only in log text; a number without a case, such as
        /// 9, returns "N_9". Case order does not matter, so 12 being listed after 34 has no effect.
        /// </summary>
        string GetCommandName(int CommandNumber)
        {
            string ReturnValue = "";
            switch (CommandNumber)
            {
                case 1:
                    ReturnValue = "SetClock";
                    break;
                case 2:
                    ReturnValue = "SetDate";
                    break;
                case 3:
                    ReturnValue = "SetDateClock";
                    break;
                case 4:
                    ReturnValue = "GetClock";
                    break;
                case 5:
                    ReturnValue = "GetDate";
                    break;
                case 6:
                    ReturnValue = "GetDateClock";
                    break;
                case 7:
                    ReturnValue = "GetWeight";
                    break;
                case 8:
                    ReturnValue = "SendKey";
                    break;

                case 13:
                    ReturnValue = "GetScaleModel";
                    break;
                case 14:
                    ReturnValue = "GetScaleCapacity";
                    break;
                case 15:
                    ReturnValue = "GetSerialNumber";
                    break;
                case 17:
                    ReturnValue = "GetShopName";
                    break;
                case 18:
                    ReturnValue = "SetShopName";
                    break;

                case 25:
                    ReturnValue = "SetCurrency";
                    break;
                case 26:
                    ReturnValue = "GetIdleText";
                    break;
                case 27:
                    ReturnValue = "SetIdleText";
                    break;
                case 28:
                    ReturnValue = "SetIdleTime";
                    break;
                case 29:
                    ReturnValue = "SetIdleMode";
                    break;
                case 30:
                    ReturnValue = "SetIdleTextSpeed";
                    break;
                case 31:
                    ReturnValue = "SetIdleTextDisplayType";
                    break;
                case 32:
                    ReturnValue = "SendWeightDataToPC";
                    break;
                case 33:
                    ReturnValue = "SetBankPOS";
                    break;
                case 34:
                    ReturnValue = "GetScaleNo";
                    break;
                case 12:
                    ReturnValue = "GetFirmwareVersion";
                    break;
                case 35:
                    ReturnValue = "SetScaleNo";
                    break;
                case 36:
                    ReturnValue = "GetBoothNo";
                    break;
                case 37:
                    ReturnValue = "SetBoothNo";
                    break;
                case 38:
                    ReturnValue = "GetLabelFirstMessage";
                    break;
                case 39:
                    ReturnValue = "SetLabelFirstMessage";
                    break;
                case 40:
                    ReturnValue = "GetLabelLastMessage";
                    break;
                case 41:
                    ReturnValue = "SetLabelLastMessage";
                    break;
                case 42:
                    ReturnValue = "SetBarcodeDigitsPrint";
                    break;
                case 43:
                    ReturnValue = "SetLabelDigitFaEn";
                    break;
                case 44:
                    ReturnValue = "SetLabelExitMode";
                    break;
                case 45:
                    ReturnValue = "SetResetLabelNumberMode";
                    break;

                case 46:
                    ReturnValue = "GetKalaCodeOfMemory";
                    break;
                case 47:
                    ReturnValue = "SetKalaCodeOfMemory";
                    break;

                case 48:
                    ReturnValue = "ResetFactory";
                    break;
                case 49:
                    ReturnValue = "DeleteDiscountGroups";
                    break;
                case 50:
                    ReturnValue = "DeleteKalaGroups";
                    break;
                case 51:
                    ReturnValue = "DeleteKalaDatabase";
                    break;
                case 52:
                    ReturnValue = "DeleteLabelDatabase";
                    break;

                case 53:
                    ReturnValue = "GetKalaGroup";
                    break;
                case 54:
                    ReturnValue = "SetKalaGroup";
                    break;
                case 55:
                    ReturnValue = "GetDiscountGroup";
                    break;
                case 56:
                    ReturnValue = "SetDiscountGroup";
                    break;

                case 57:
                    ReturnValue = "GetEmalTakhfif";
                    break;
                case 58:
                    ReturnValue = "SetEmalTakhfif";
                    break;

                case 59:
                    ReturnValue = "GetKala";
                    break;
                case 60:
                    ReturnValue = "GetKalaActive";
                    break;
                case 61:
                    ReturnValue = "GetKalaName";
                    break;
                case 62:
                    ReturnValue = "GetKalaBarcode";
                    break;
                case 63:
                    ReturnValue = "GetKalaVaziat";
                    break;
                case 64:
                    ReturnValue = "GetKalaFiForosh";
                    break;
                case 65:
                    ReturnValue = "GetKalaGorooh";
                    break;
                case 66:
                    ReturnValue = "GetKalaTarikhTolid";
                    break;
                case 67:
                    ReturnValue = "GetKalaTarikhEngheza";
                    break;
                case 68:
                    ReturnValue = "GetKalaGoroohTakhfif";
                    break;
                case 69:
                    ReturnValue = "GetKalaSharh";
                    break;

                case 70:
                    ReturnValue = "SetKala";
                    break;
                case 71:
                    ReturnValue = "SetKalaActive";
                    break;
                case 72:
                    ReturnValue = "SetKalaName";
                    break;
                case 73:
                    ReturnValue = "SetKalaBarcode";
                    break;
                case 74:
                    ReturnValue = "SetKalaVaziat";
                    break;
                case 75:
                    ReturnValue = "SetKalaFiForosh";
                    break;
                case 76:
                    ReturnValue = "SetKalaGorooh";
                    break;
                case 77:
                    ReturnValue = "SetKalaTarikhTolid";
                    break;
                case 78:
                    ReturnValue = "SetKalaTarikhEngheza";
                    break;
                case 79:
                    ReturnValue = "SetKalaGoroohTakhfif";
                    break;
                case 80:
                    ReturnValue = "SetKalaSharh";
                    break;
                case 81:
                    ReturnValue = "SetKalaIcon";
                    break;
                case 84:
                    ReturnValue = "GetActiveKaleCodes";
                    break;

                case 85:
                    ReturnValue = "ShowShopLogo";
                    break;
                case 86:
                    ReturnValue = "SetShopLogo";
                    break;
                case 87:
                    ReturnValue = "SetKeyboardDigitsAccess";
                    break;
                case 88:
                    ReturnValue = "SetKalaDatabaseAccess";
                    break;
                case 89:
                    ReturnValue = "SetSettingsAccess";
                    break;
                case 99:
                    ReturnValue = "ResetFactorNumber";
                    break;
                case 100:
                    ReturnValue = "SendFactorItems";
                    break;
                case 101:
                    ReturnValue = "GetUserAccess";
                    break;
                case 102:
                    ReturnValue = "GetKalaMemoryCapacity";
                    break;
                case 103:
                    ReturnValue = "GetKalaFiTamamShode";
                    break;
                case 104:
                    ReturnValue = "GetKalaMinimumStockAmount";
                    break;
                case 105:
                    ReturnValue = "GetKalaMojoodi";
                    break;
                case 106:
                    ReturnValue = "GetKalaForooshKolRiali";
                    break;
                case 107:
                    ReturnValue = "GetKalaForooshKolVazni";
                    break;
                case 108:
                    ReturnValue = "GetKalaForooshKolRialiLast";
                    break;
                case 109:
                    ReturnValue = "GetKalaForooshKolVazniLast";
                    break;
                case 110:
                    ReturnValue = "GetKalaMinPurchaseForDiscount";
                    break;
                case 111:
                    ReturnValue = "GetKalaGoroohMaliat";
                    break;
                case 112:
                    ReturnValue = "GetKalaTakhfifKol";
                    break;
                case 113:
                    ReturnValue = "GetKalaMaliatKol";
                    break;
                case 114:
                    ReturnValue = "GetKalaTakhfifKolLast";
                    break;
                case 115:
                    ReturnValue = "GetKalaMaliatKolLast";
                    break;
                case 116:
                    ReturnValue = "SetKalaFiTamamShode";
                    break;
                case 117:
                    ReturnValue = "SetKalaMinimumStockAmount";
                    break;
                case 118:
                    ReturnValue = "SetKalaMojoodi";
                    break;
                case 119:
                    ReturnValue = "SetKalaForooshKolRiali";
                    break;
                case 120:
                    ReturnValue = "SetKalaForooshKolVazni";
                    break;
                case 121:
                    ReturnValue = "SetKalaForooshKolRialiLast";
                    break;
                case 122:
                    ReturnValue = "SetKalaForooshKolVazniLast";
                    break;
                case 123:
                    ReturnValue = "SetKalaMinPurchaseForDiscount";
                    break;
                case 124:
                    ReturnValue = "SetKalaGoroohMaliat";
                    break;
                case 125:
                    ReturnValue = "SetKalaTakhfifKol";
                    break;
                case 126:
                    ReturnValue = "SetKalaMaliatKol";
                    break;
                case 127:
                    ReturnValue = "SetKalaTakhfifKolLast";
                    break;
                case 128:
                    ReturnValue = "SetKalaMaliatKolLast";
                    break;
                case 129:
                    ReturnValue = "GetManagerLock";
                    break;
                case 130:
                    ReturnValue = "SetManagerLock";
                    break;
                case 139:
                    ReturnValue = "GetFactorFirstMessageText";
                    break;
                case 140:
                    ReturnValue = "SetFactorFirstMessageText";
                    break;
                case 141:
                    ReturnValue = "GetFactorLastMessageText";
                    break;
                case 142:
                    ReturnValue = "SetFactorLastMessageText";
                    break;
                case 143:
                    ReturnValue = "GetLastFactorNumber";
                    break;
                case 145:
                    ReturnValue = "MoveFactorItemsPointer";
                    break;
                case 148:
                    ReturnValue = "SetKalaFiForoshInGroup";
                    break;
                case 149:
                    ReturnValue = "Activate_SendBoot";
                    break;
                case 151:
                    ReturnValue = "DeleteSaleFacors";
                    break;
                case 156:
                    ReturnValue = "SendFactorItems2";
                    break;
                case 157:
                    ReturnValue = "MoveFactorItemsPointer2";
                    break;
                // The fallback keeps unknown numbers readable in the log instead of returning an
                // empty string.
                default:
                    ReturnValue = "N_" + CommandNumber.ToString();
                    break;
            }
            return ReturnValue;
        }
        /// <summary>
        /// Writes the packet over TCP when addressIP is non-empty, otherwise over the serial port,
        /// and returns true only when the write finished without an exception. packetlength is used
        /// only by the serial branch for the older protocol; the TCP path and the new-protocol
        /// serial path write the whole buffer.
        /// </summary>
        bool sendTOcom(byte packetlength, char[] chOut)
        {
            // The chars are turned back into bytes with the same code page 1256 the callers used,
            // so the bytes written match the packet they built.
            byte[] buffer = Encoding.GetEncoding(1256).GetBytes(chOut);
            string tss = "";
            // Builds a dash-separated decimal dump for the log; for example, bytes {1, 2, 255}
            // give "-1-2-255".
            for (int zi = 0; zi < buffer.Length; zi++)
            {
                tss = tss + "-" + buffer[zi].ToString();
            }
            if (ToBeExtraLog)
                WriteToLogFile("sendCommand :" + tss, "");
            bool info;
            info = false;
            string code = new string(chOut);
            // Re-encoding a string built from the same chars gives the bytes already in buffer;
            // this array is the one actually written below.
            buffer = Encoding.GetEncoding(1256).GetBytes(code);
            if (addressIP.Length > 0)
            {
                // The TCP path sends only when isActiveIPport is already true and makes no
                // connection here. An inactive port leaves info false and writes one log line.
                if (isActiveIPport)
                {
                    try
                    {
                        // The stream is fetched from tcpClient on every send and stored in
                        // netWorkStream.
                        netWorkStream = tcpClient.GetStream();

                        netWorkStream.Write(buffer, 0, buffer.Length);
                        if (ToBeExtraLog)
                            WriteToLogFile(" Command  is sent Full: " + tss, "");
                        // Byte 3 is the command byte in the NewVersion layout, so the log names it
                        // through GetCommandName; packets shorter than four bytes are logged as
                        // the raw dump.
                        if (buffer.Length >= 4)
                            WriteToLogFile(" Command  is sent : " + GetCommandName(buffer[3]) + ":" + buffer.Length.ToString(), "");
                        else
                            WriteToLogFile(" Command  is sent : " + tss, "");
                        info = true;
                    }
                    catch (Exception)
                    {
                        // Any stream or write failure returns false without calling SetErrComment,
                        // unlike the serial path.
                        info = false;
                    }
                }
                else {
                    WriteToLogFile("#333 Command is not Sent beacause :  isActiveIPport="+ isActiveIPport.ToString(), "");
                }
            }
            else
            {
                try
                {
                    // With isNewProtocol the port is opened on demand and the whole buffer goes
                    // out in one call. The other branch expects mySerialPort to exist and be open
                    // already, and writes byte by byte while switching RTS.
                    if (isNewProtocol)
                    {
                        // An empty CommPort records error 5 but does not return. Execution
                        // continues to the write below, where any exception becomes error 23.
                        if (CommPort == "")
                        {
                            SetErrComment("OpenSerialPort222 : " , 5);
                        }
                        else
                        {
                            try
                            {
                                // A missing or closed port is replaced by a fresh SerialPort in a
                                // new Container, so the settings and the DataReceived subscription
                                // below are applied once to each new instance. An open port is
                                // reused as it is.
                                if (mySerialPort == null)
                                {
                                    components1 = new Container();
                                    mySerialPort = new SerialPort(components1);
                                }
                                else if (mySerialPort.IsOpen == false)
                                {
                                    components1 = new Container();
                                    mySerialPort = new SerialPort(components1);
                                }
                                // A zero BaudRate records error 5 and leaves the port's existing
                                // baud rate in place; the send still goes ahead.
                                if (BaudRate != 0)
                                {
                                    mySerialPort.BaudRate = BaudRate;
                                }
                                else
                                {
                                    SetErrComment("SerialPort : ", 5);
                                }

                                // Settings are applied only while the port is closed, which holds
                                // for every new instance; a port that is already open keeps its
                                // settings.
                                if (mySerialPort.IsOpen == false)
                                {
                                    mySerialPort.PortName = CommPort;
                                    mySerialPort.Parity = Parity.None;
                                    // Framing is 8 data bits, no parity, two stop bits and no flow
                                    // control, and the other end must use the same framing.
                                    mySerialPort.StopBits = StopBits.Two;
                                    mySerialPort.DataBits = 8;
                                    mySerialPort.Handshake = Handshake.None;

                                    mySerialPort.ReadTimeout = 5000;
                                    mySerialPort.WriteTimeout = 500;
                                    mySerialPort.DtrEnable = true;
                                    mySerialPort.RtsEnable = true;

                                    System.Threading.Thread.Sleep(10);
                                    // Opening throws if the port is missing or in use; the catch
                                    // below passes that on, and it is reported through error 23.
                                    mySerialPort.Open();
                                    // Both flags are set as soon as Open returns, before the
                                    // handler is attached.
                                    isActiveSerialPort = true;
                                    isPortOpen = true;
                                    if (mySerialPort.IsOpen)
                                    {
                                        // The handler is attached only after a successful open.
                                        // Each reopen uses a new SerialPort, so one instance never
                                        // gets the handler twice.
                                        mySerialPort.DataReceived += new SerialDataReceivedEventHandler(DataReceivedHandler);
                                    }
                                }
                            }
                            catch (Exception)
                            {
                                // An exception is passed on only when the port is not open. If the
                                // port is open despite the exception, the exception is swallowed
                                // and the write below goes ahead.
                                if (mySerialPort == null || !mySerialPort.IsOpen)
                                {
                                    isActiveSerialPort = false;
                                    throw;
                                }
                            }
                        }
                        // Writes the entire buffer; packetlength plays no part here.
                        mySerialPort.Write(buffer, 0, buffer.Length);
                        System.Threading.Thread.Sleep(1);

                    }
                    else
                    {
                        // RTS is held high while the first bytes go out one per write with a 1 ms
                        // pause, then dropped for the rest, and raised again at the end.
                        mySerialPort.RtsEnable = true;
                        if (NewVersion)
                        {
                            // NewVersion sends exactly four bytes with RTS high. For example,
                            // ReadDirectMemory's six-byte packet sends bytes 0 to 3 with RTS high
                            // and bytes 4 and 5 with RTS low, while ReadVersion's four-byte packet
                            // sends all four with RTS high and the second loop does nothing.
                            for (int i = 0; i < 4; i++)
                            {
                                mySerialPort.Write(buffer, i, 1);
                                System.Threading.Thread.Sleep(1);
                            }
                            mySerialPort.RtsEnable = false;
                            for (int i = 4; i < packetlength; i++)
                            {
                                mySerialPort.Write(buffer, i, 1);
                            }
                            mySerialPort.RtsEnable = true;
                        }
                        else
                        {
                            // Every byte of the buffer goes out with RTS high. With packetlength
                            // equal to the buffer length, as every caller in this file passes (5,
                            // 5 and 10), the second loop does nothing.
                            int bufferLength = buffer.Length;
                            for (int i = 0; i < bufferLength; i++)
                            {
                                mySerialPort.Write(buffer, i, 1);
                                System.Threading.Thread.Sleep(1);
                            }
                            mySerialPort.RtsEnable = false;
                            for (int i = bufferLength; i < packetlength; i++)
                            {
                                mySerialPort.Write(buffer, i, 1);
                            }
                            mySerialPort.RtsEnable = true;
                        }
                    }
                    // Reached only when no exception occurred; code 22 is recorded with the packet
                    // text as its message. The TCP path records no such code.
                    info = true;
                    SetErrComment(code,22);
                }
                catch (Exception ex)
                {
                    // Any exception in the serial path records code 23 with the packet text and
                    // the exception message, and info stays false.
                    SetErrComment(code + " : " + ex.Message,23);
                }
            }
            return info;
        }
    }
}
