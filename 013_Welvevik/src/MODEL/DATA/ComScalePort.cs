/*
 * Reads weights from a scale on a serial port and keeps the latest one for polling. open_port
 * creates and opens the port and attaches sp1_DataReceived. Depending on the type number given to
 * the constructor, that handler parses a text line, a regex match, a fixed text slice, or raw
 * bytes fed through six fixed-length frame parsers. Each successful parse overwrites the weight
 * field, and read_port returns it under the same weightLock. The frame parsers keep a buffer and
 * fill counter per protocol across handler calls, so a frame split over several reads is rebuilt.
 * close_port needs open_port to have run first and hands the closing to another thread.
 */
using System;
using System.IO.Ports;
using System.Threading;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;

namespace Welvevik.MODEL.DATA
{
    public class ComScalePort
    {
        /// <summary>
        /// Used only by the type 2 path, to pass a text slice through ReverseString.
        /// </summary>
        CommonDA m_CommonDA;
        /// <summary>
        /// Each buffer's length is the fixed frame size of its protocol; a frame is decoded only
        /// when its counter reaches that length.
        /// </summary>
        private byte[] Protocol_A_Buffer = new byte[14]; //A Protocol
        private byte[] Protocol_B_Buffer = new byte[6]; //B Protocol
        private byte[] Protocol_C_Buffer = new byte[18]; //C Protocol
        private byte[] Protocol_D_Buffer = new byte[8]; //D Protocol
        private byte[] Protocol_E_Buffer = new byte[12]; //E Protocol
        private byte[] Protocol_F_Buffer = new byte[22]; //F Protocol
        /// <summary>
        /// Starts at 0 and keeps its last value whenever a chunk fails to parse, so read_port may
        /// return a reading that is no longer current.
        /// </summary>
        private decimal weight;
        private readonly object weightLock = new object();
        /// <summary>
        /// Created only in open_port; until then close_port's access throws inside its try block
        /// and nothing is closed.
        /// </summary>
        private SerialPort sp1;

        /// <summary>
        /// Set once by the constructor; it picks the parsing branch in the handler and, for value
        /// 1, extra port settings in open_port.
        /// </summary>
        private int ComScaleType;
        /// <summary>
        /// Number of bytes collected for the frame in progress of each protocol; 0 means that
        /// parser is still looking for its start byte.
        /// </summary>
        private int Protocol_A_Lng;
        private int Protocol_B_Lng;
        private int Protocol_C_Lng;
        private int Protocol_D_Lng;
        private int Protocol_E_Lng;
        private int Protocol_F_Lng;

        /// <summary>
        /// Hold the values of the last decoded frame as text; ghex refers to the protocol buffer
        /// itself, so the next frame for that protocol refills the same array.
        /// </summary>
        private byte[] ghex;
        private string gweight = "";
        private string gunitprice = "";
        private string gtotal = "";
        private string ginfo = "";

        /// <summary>
        /// Only records the type; no port is created or opened until open_port.
        /// </summary>
        public ComScalePort(int _ComScaleType)
        {
            m_CommonDA = new CommonDA();
            this.ComScaleType = _ComScaleType;
        }

        /// <summary>
        /// Returns 1 when setup and opening finish without an exception and 0 if any step throws,
        /// for example for an unknown or busy port name. Each call builds a new SerialPort with a
        /// fresh handler.
        /// </summary>
        public int open_port(string portname, int baudrate)
        {
            sp1 = new SerialPort();
            sp1.PortName = portname;
            sp1.BaudRate = baudrate;
            // A threshold of 1 raises DataReceived as soon as a single byte is waiting, so the
            // handler often sees partial messages.
            sp1.ReceivedBytesThreshold = 1;
            // Only type 1 gets 300 ms read and write timeouts and raised DTR and RTS lines; other
            // types keep SerialPort defaults, including no read timeout.
            if (this.ComScaleType == 1)
            {
                sp1.ReadTimeout = sp1.WriteTimeout = 300;
                sp1.DtrEnable = true;
                sp1.RtsEnable = true;
            }

            sp1.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(sp1_DataReceived);

            try
            {
                if (!sp1.IsOpen)
                {
                    // Up to six open attempts 100 ms apart, stopping once the port reports open;
                    // an exception from Open ends the method through the catch with 0.
                    for (int i = 0; i <= 5; i++)
                    {
                        sp1.Open();
                        System.Threading.Thread.Sleep(100);
                        if (sp1.IsOpen)
                            break;
                    }

                    // Drops any bytes already buffered, so parsing starts with data that arrives
                    // after opening.
                    sp1.DiscardInBuffer();
                    sp1.DiscardOutBuffer();
                }

                return 1;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Runs on a SerialPort worker thread. The weight is written here and read by read_port
        /// under a shared lock. Any exception, such as a timeout or unparsable text, is swallowed and
        /// the previous weight is kept.
        /// </summary>
        private void sp1_DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            // Any exception from reading or converting lands in the empty catch at the end,
            // leaving weight unchanged.
            try
            {
                string msg = string.Empty;
                switch (this.ComScaleType)
                {
                    // Type 0 reads up to a line ending; with no ReadTimeout set for this type,
                    // ReadLine waits until one arrives.
                    case 0:
                        msg = sp1.ReadLine();
                        lock (weightLock)
                        this.weight = Convert.ToDecimal(string.Format("{0:N0}", msg));                       
                        break;
                    case 1:
                        msg = sp1.ReadExisting();
                        // Takes the first run of digits with whitespace on both sides: "ST 1250
                        // kg" yields " 1250 ", which converts to 1250. With no match the weight is
                        // not touched.
                        System.Text.RegularExpressions.Match m = System.Text.RegularExpressions.Regex.Match(msg, @"\s\d+\s");
                        lock (weightLock)
                        if (m.Success)
                        {
                            this.weight = Convert.ToDecimal(string.Format("{0:N0}", m.Value));
                        }
                        break;
                    case 2:
                        msg = sp1.ReadExisting();
                        // Needs at least 24 characters after trimming; the five characters
                        // starting at index 8 of the trimmed text go through ReverseString and are
                        // then converted.
                        if (msg.Trim().Length >= 24)
                        {
                            string w = "";
                            w = msg.Trim().Substring(8, 5);
                            w = this.m_CommonDA.ReverseString(w);
                            lock (weightLock)
                            this.weight = Convert.ToDecimal(string.Format("{0:N0}", w));
                        }
                        break;
                    case 3:
                        // Reads every waiting byte and offers the chunk to parsers A to F in that
                        // order. The && chain stops at the first parser that returns true, so the
                        // later parsers never see that chunk and their partial frames are not
                        // advanced.
                        int iLen = sp1.BytesToRead;
                        if (iLen > 0)
                        {
                            byte[] byResult = new byte[iLen];
                            sp1.Read(byResult, 0, iLen);
                            // The whole parser chain runs under weightLock because each parser
                            // writes weight directly.
                            lock (weightLock)
                            if (!Protocol_A(byResult) && !Protocol_B(byResult) && !Protocol_C(byResult) && !Protocol_D(byResult) && !Protocol_E(byResult) && !Protocol_F(byResult))
                            {
                                return;
                            }
                        }
                        break;
                    default:
                        // Any other type behaves like type 0: one line, converted as text.
                        msg = sp1.ReadLine();
                        lock (weightLock)
                        this.weight = Convert.ToDecimal(string.Format("{0:N0}", msg));
                        break;
                }
            }
            catch (Exception)
            {
                
            }    
        }

        /// <summary>
        /// Returns the most recent value without waiting for new data; it is 0 if no reading has
        /// been parsed since construction.
        /// </summary>
        public decimal read_port()
        {
            lock (weightLock)
            return this.weight;
        }

        /// <summary>
        /// Returns at once; the port may still be open when this method ends, because closing
        /// happens on the new thread.
        /// </summary>
        public void close_port()
        {
            try
            {
                if (sp1.IsOpen) //ye thread ejrad mikonim ke baraye Close port kar mikonad
                {
                    Thread SerialClosing = new Thread(closeserial);
                    SerialClosing.Start();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Tries up to six times, 100 ms apart, to close the port; it stops as soon as the port
        /// reports closed or Close throws.
        /// </summary>
        private void closeserial()
        {
            for (int i = 0; i <= 5; i++)
            {
                try
                {
                    if (sp1.IsOpen)
                        sp1.Close();
                }
                catch
                {
                    break;
                }
                System.Threading.Thread.Sleep(100);
                if (!sp1.IsOpen)
                    break;
            }
        }

        /// <summary>
        /// Decodes one packed two-digit byte: 0x47 gives 4 * 10 + 7 = 47. A nibble above 9, as in
        /// 0x4A, throws, which makes the calling parser drop the frame.
        /// </summary>
        private int BCDtoINT(byte v)
        {
            if ((v & 0xF) > 9) throw new Exception();
            if (((v & 0xF0) / 16) > 9) throw new Exception();

            return ((v & 0xF) + ((v & 0xF0) / 16 * 10));
        }

        #region Protocols
        //************************************
        private bool Protocol_A(byte[] input)
        {
            // Frame parser for 14-byte frames that start with 0xFF; returns true only if at least
            // one full frame in this chunk decoded without error.
            int sIdx = -1;
            int eIdx = -1;
            bool detected = false;
            //
            // find beginnig and ending position
            //
            for (int i = input.Length - 1; i >= 0; i--)
            {
                // Scanning from the end, sIdx becomes the last 0xFF in the chunk and eIdx the one
                // before it.
                if (input[i] != 0xFF) continue;

                if (sIdx >= 0)
                {
                    eIdx = i;
                    break;
                }
                sIdx = i;
            }
            // When idle, buffering starts at the second-to-last marker if there is one, otherwise
            // at the last. Mid-frame, a chunk with fewer than two markers continues the frame from
            // index 0, while two or more markers abandon it and restart at eIdx. For example, a
            // 20-byte chunk with markers at 3 and 17 fills bytes 3 to 16 as one frame, and 17 to
            // 19 start the next.
            if (this.Protocol_A_Lng <= 0) //Dar abtedaye shoroo
            {
                if (eIdx >= 0)
                    sIdx = eIdx;
                if (sIdx < 0)
                    return false;
            }
            else
            {
                if (eIdx < 0)
                    sIdx = 0;
                else
                {
                    sIdx = eIdx;
                    this.Protocol_A_Lng = 0;
                }
            }



            //
            // Enter into buffer
            //
            for (int i = sIdx; i < input.Length; i++)
            {
                // Until a marker is seen, every byte is written to slot 0 and the counter stays 0,
                // so only a frame beginning with 0xFF advances.
                Protocol_A_Buffer[Protocol_A_Lng] = input[i];
                if (this.Protocol_A_Lng != 0 || input[i] == 0xFF)
                    this.Protocol_A_Lng++;
                // A full frame is decoded here, then the counter is reset after the try, so a bad
                // frame is skipped.
                if (this.Protocol_A_Lng == Protocol_A_Buffer.Length)
                {
                    try
                    {
                        // ginfo is the numeric value of byte 13 followed by a stability word taken
                        // from bit 0x10 of byte 1.
                        string ginfo = Protocol_A_Buffer[13] + ":";
                        if ((Protocol_A_Buffer[1] & 0x10) == 0x00)
                            ginfo += "UnStable";
                        else
                            ginfo += "Stable";

                        //Net
                        decimal gweight = BCDtoINT(Protocol_A_Buffer[2]) + BCDtoINT(Protocol_A_Buffer[3]) * 100 + BCDtoINT(Protocol_A_Buffer[4]) * 10000;

                        // Bit 0x08 of byte 1 is the sign; bytes 2, 3 and 4 hold the low, middle
                        // and high BCD digit pairs.
                        if ((Protocol_A_Buffer[1] & 0x08) == 0x08)
                            gweight = -gweight;
                        // The pre-decrement divides by 10 one time fewer than the low three bits:
                        // bytes 0x34, 0x12 and 0x00 give 1234, and a count of 3 turns it into
                        // 12.34. Counts 0 and 1 leave the value whole.
                        int iC = Protocol_A_Buffer[1] & 0x07;
                        while (--iC > 0) gweight /= 10;

                        //Unit Price
                        decimal gunitprice = (decimal)(BCDtoINT(Protocol_A_Buffer[6]) + BCDtoINT(Protocol_A_Buffer[7]) * 100 + BCDtoINT(Protocol_A_Buffer[8]) * 10000);
                        // Unit price uses the same digit layout in bytes 6 to 8, with its decimal
                        // count in byte 5.
                        iC = Protocol_A_Buffer[5] & 0x07;
                        while (--iC > 0) gunitprice /= 10;

                        //Total
                        decimal gtotal = (decimal)(BCDtoINT(Protocol_A_Buffer[10]) + BCDtoINT(Protocol_A_Buffer[11]) * 100 + BCDtoINT(Protocol_A_Buffer[12]) * 10000);
                        // Total uses bytes 10 to 12 with its decimal count in byte 9.
                        iC = Protocol_A_Buffer[9] & 0x07;
                        while (--iC > 0) gtotal /= 10;

                        this.gtotal = gtotal.ToString(); ;
                        this.gunitprice = gunitprice.ToString(); ;
                        this.gweight = gweight.ToString();
                        // The weight is parsed back from its own text and multiplied by 1000, so
                        // 12.34 is stored as 12340; every frame parser stores weight this way.
                        this.weight = Convert.ToDecimal(string.Format("{0:N0}", gweight.ToString())) * 1000; 
                        this.ginfo = ginfo;
                        this.ghex = Protocol_A_Buffer;
                        detected = true;

                    }
                    catch (Exception)
                    {
                    }
                    // Reset whether or not decoding succeeded, so the next marker begins a new
                    // frame.
                    Protocol_A_Lng = 0;
                }
            }
            return detected;
        }
        //******************************************
        private bool Protocol_B(byte[] input)
        {            
            // Frame parser for 6-byte frames. It uses the same 0xFF start byte and buffering rules
            // as Protocol_A but keeps its own buffer and counter.
            int sIdx=-1;
            int eIdx=-1;
            bool detected=false;
            //
            // find beginnig and ending position
            //
            for(int i=input.Length-1; i>=0; i--)
            {
                if(input[i]!=0xFF) continue;

                if(sIdx>=0)
                {
                    eIdx=i;
                    break;
                }
                sIdx=i;
            }
            if(this.Protocol_B_Lng<=0) //Dar abtedaye shoroo
            {
                if(eIdx>=0)
                    sIdx=eIdx;
                if(sIdx<0)
                    return false;
            }
            else 
            {
                if(eIdx<0)
                    sIdx=0;
                else
                {
                    sIdx=eIdx;
                    this.Protocol_B_Lng=0;
                }
            }

           
            
            //
            // Enter into buffer
            //
            for(int i=sIdx; i<input.Length; i++)
            {
                Protocol_B_Buffer[Protocol_B_Lng]=input[i];
                if(this.Protocol_B_Lng!=0 || input[i]==0xFF)
                    this.Protocol_B_Lng++;
                if(this.Protocol_B_Lng==Protocol_B_Buffer.Length)
                {
                    try
                    {   
                        string ginfo="";
                        // Stability is bit 64 and sign is bit 32 of byte 1; the weight digits and
                        // decimal count follow the Protocol_A layout.
                        if((Protocol_B_Buffer[1] & 64)==0)
                            ginfo+="UnStable";
                        else
                            ginfo+="Stable";

                        //Net
                        decimal gweight = BCDtoINT(Protocol_B_Buffer[2]) + BCDtoINT(Protocol_B_Buffer[3]) * 100 + BCDtoINT(Protocol_B_Buffer[4]) *10000;

                        if ((Protocol_B_Buffer[1] & 32) == 32)
                            gweight = -gweight;
                        int iC = Protocol_B_Buffer[1] & 0x07;
                        while (--iC > 0) gweight /= 10;

                        //Unit Price
                        decimal gunitprice = 0;

                        //Total
                        decimal gtotal = decimal.Zero;

                        this.gtotal = gtotal.ToString(); ;
                        this.gunitprice = gunitprice.ToString(); ;
                        this.gweight = gweight.ToString();

                        this.weight = Convert.ToDecimal(string.Format("{0:N0}", gweight.ToString())) * 1000; 

                        this.ginfo = ginfo;
                        this.ghex = Protocol_B_Buffer;
                        detected = true;

                    }
                    catch(Exception)
                    {                    
                    }

                    Protocol_B_Lng=0;
                }
            }
            return detected;
        }
        //***************************
        private bool Protocol_C(byte[] input)
        {
            // Frame parser for 18-byte frames that start with byte 0x57, with the same marker
            // search and buffering rules as Protocol_A.
            int sIdx = -1;
            int eIdx = -1;
            bool detected = false;
            //
            // find beginnig and ending position
            //
            for (int i = input.Length - 1; i >= 0; i--)
            {
                if (input[i] != 0x57) continue;

                if (sIdx >= 0)
                {
                    eIdx = i;
                    break;
                }
                sIdx = i;
            }
            if (this.Protocol_C_Lng <= 0) //Dar abtedaye shoroo
            {
                if (eIdx >= 0)
                    sIdx = eIdx;
                if (sIdx < 0)
                    return false;
            }
            else
            {
                if (eIdx < 0)
                    sIdx = 0;
                else
                {
                    sIdx = eIdx;
                    this.Protocol_C_Lng = 0;
                }
            }



            //
            // Enter into buffer
            //
            for (int i = sIdx; i < input.Length; i++)
            {
                Protocol_C_Buffer[Protocol_C_Lng] = input[i];
                if (this.Protocol_C_Lng != 0 || input[i] == 0x57)
                    this.Protocol_C_Lng++;
                if (this.Protocol_C_Lng == Protocol_C_Buffer.Length)
                {
                    try
                    {
                        // A full frame is accepted only if bytes 16 and 17 are 0x0D and 0x0A;
                        // otherwise it is dropped and the counter is reset.
                        if (Protocol_C_Buffer[16] == 0x0D && Protocol_C_Buffer[17] == 0x0A)
                        {
                            string ginfo;
                            // Bytes 2 and 3 pick one of four fixed status texts, and any pair not
                            // listed gets the last one.
                            if (Protocol_C_Buffer[2] == 0x53 && Protocol_C_Buffer[3] == 0x54)
                                ginfo = "稳定";
                            else if (Protocol_C_Buffer[2] == 0x55 && Protocol_C_Buffer[3] == 0x53)
                                ginfo = "不稳定";
                            else if (Protocol_C_Buffer[2] == 0x4F && Protocol_C_Buffer[3] == 0x4C)
                                ginfo = "超重";
                            else
                                ginfo = "未知";
                            string val = "";
                            // Bytes 5 to 13 are read as nine characters and parsed as a decimal; a
                            // '-' in byte 4 makes the weight negative, and unparsable text throws
                            // and drops the frame.
                            for (int j = 5; j < 14; j++)
                                val += ((char)Protocol_C_Buffer[j]).ToString();
                            val.Trim();
                            decimal gweight = decimal.Parse(val);
                            if (Protocol_C_Buffer[4] == '-')
                                gweight = -gweight;
                            decimal gunitprice = 0;
                            decimal gtotal = decimal.Zero;
                            this.gtotal = gtotal.ToString(); ;
                            this.gunitprice = gunitprice.ToString(); ;
                            this.gweight = gweight.ToString();
                            this.weight = Convert.ToDecimal(string.Format("{0:N0}", gweight.ToString())) * 1000; 
                            this.ginfo = ginfo;
                            this.ghex = Protocol_C_Buffer;
                            detected = true;
                        }
                    }
                    catch (Exception)
                    {
                    }

                    Protocol_C_Lng = 0;
                }
            }
            return detected;
        }
        private bool Protocol_D(byte[] input)
        {
            // Frame parser for 8-byte frames that start with byte 0x3D; beyond the length, no
            // other byte is checked.
            int sIdx = -1;
            int eIdx = -1;
            bool detected = false;
            //
            // find beginnig and ending position
            //
            for (int i = input.Length - 1; i >= 0; i--)
            {
                if (input[i] != 0x3D) continue;

                if (sIdx >= 0)
                {
                    eIdx = i;
                    break;
                }
                sIdx = i;
            }
            if (this.Protocol_D_Lng <= 0) //Dar abtedaye shoroo
            {
                if (eIdx >= 0)
                    sIdx = eIdx;
                if (sIdx < 0)
                    return false;
            }
            else
            {
                if (eIdx < 0)
                    sIdx = 0;
                else
                {
                    sIdx = eIdx;
                    this.Protocol_D_Lng = 0;
                }
            }



            //
            // Enter into buffer
            //
            for (int i = sIdx; i < input.Length; i++)
            {
                Protocol_D_Buffer[Protocol_D_Lng] = input[i];
                if (this.Protocol_D_Lng != 0 || input[i] == 0x3D)
                    this.Protocol_D_Lng++;
                if (this.Protocol_D_Lng == Protocol_D_Buffer.Length)
                {
                    try
                    {
                        string ginfo = "";
                        string val = "";
                        // Digits are read from byte 6 down to byte 1, so bytes 1 to 6 holding
                        // "052100" yield "001250", which parses to 1250.
                        for (int j = 6; j > 0; j--)
                            val += ((char)Protocol_D_Buffer[j]).ToString();
                        val.Trim();
                        decimal gweight = decimal.Parse(val);
                        // A '-' in the last byte negates the parsed value.
                        if (Protocol_D_Buffer[7] == '-')
                            gweight = -gweight;
                        decimal gunitprice = 0;
                        decimal gtotal = decimal.Zero;
                        this.gtotal = gtotal.ToString(); ;
                        this.gunitprice = gunitprice.ToString(); ;
                        this.gweight = gweight.ToString();
                        this.weight = Convert.ToDecimal(string.Format("{0:N0}", gweight.ToString())) * 1000; 
                        this.ginfo = ginfo;
                        this.ghex = Protocol_D_Buffer;
                        detected = true;
                    }
                    catch (Exception)
                    {
                    }

                    Protocol_D_Lng = 0;
                }
            }
            return detected;
        }
        private bool Protocol_E(byte[] input)
        {
            // Frame parser for 12-byte frames that start with byte 0x02, using the same buffering
            // rules as the other parsers.
            int sIdx = -1;
            int eIdx = -1;
            bool detected = false;
            //
            // find beginnig and ending position
            //
            for (int i = input.Length - 1; i >= 0; i--)
            {
                if (input[i] != 0x02) continue;

                if (sIdx >= 0)
                {
                    eIdx = i;
                    break;
                }
                sIdx = i;
            }
            if (this.Protocol_E_Lng <= 0) //Dar abtedaye shoroo
            {
                if (eIdx >= 0)
                    sIdx = eIdx;
                if (sIdx < 0)
                    return false;
            }
            else
            {
                if (eIdx < 0)
                    sIdx = 0;
                else
                {
                    sIdx = eIdx;
                    this.Protocol_E_Lng = 0;
                }
            }



            //
            // Enter into buffer
            //
            for (int i = sIdx; i < input.Length; i++)
            {
                Protocol_E_Buffer[Protocol_E_Lng] = input[i];
                if (this.Protocol_E_Lng != 0 || input[i] == 0x02)
                    this.Protocol_E_Lng++;
                if (this.Protocol_E_Lng == Protocol_E_Buffer.Length)
                {
                    try
                    {
                        string ginfo = "";
                        // The XOR of bytes 1 to 8, written as two hex digits, must equal the
                        // two characters in bytes 9 and 10 read as text. Otherwise the frame is
                        // ignored.
                        string gchk = (Protocol_E_Buffer[1] ^ (Protocol_E_Buffer[2]) ^
                                       Protocol_E_Buffer[3] ^ (Protocol_E_Buffer[4]) ^
                                       Protocol_E_Buffer[5] ^ (Protocol_E_Buffer[6]) ^
                                       Protocol_E_Buffer[7] ^ (Protocol_E_Buffer[8])).ToString("X2");
                        string gdchk = ((char)Protocol_E_Buffer[9]).ToString() + ((char)Protocol_E_Buffer[10]).ToString();
                        // Byte 11 must equal 3. The X2 format gives upper-case hex digits, so a
                        // frame with lower-case check characters fails the comparison.
                        if (Protocol_E_Buffer[11] == 3 && gchk == gdchk)
                        {
                            string val = "";
                            // Bytes 2 to 7 are parsed as six characters of the weight.
                            for (int j = 2; j < 8; j++)
                                val += ((char)Protocol_E_Buffer[j]).ToString();
                            val.Trim();
                            decimal gweight = decimal.Parse(val);
                            if (Protocol_E_Buffer[2] == '-' && gweight > 0)
                                gweight = -gweight;
                            // Byte 8 is a digit giving the decimal places, and the post-decrement
                            // divides exactly that many times: "001234" with '2' gives 12.34. This
                            // differs from Protocol_A, which divides one time fewer.
                            int iC = Protocol_E_Buffer[8] - '0';
                            while (iC-- > 0) gweight /= 10;
                            decimal gunitprice = 0;
                            decimal gtotal = decimal.Zero;
                            this.gtotal = gtotal.ToString(); ;
                            this.gunitprice = gunitprice.ToString(); ;
                            this.gweight = gweight.ToString();
                            this.weight = Convert.ToDecimal(string.Format("{0:N0}", gweight.ToString())) * 1000; 
                            this.ginfo = ginfo;
                            this.ghex = Protocol_E_Buffer;
                            detected = true;
                        }
                    }
                    catch (Exception)
                    {
                    }

                    Protocol_E_Lng=0;
                }
            }
            return detected;
        }
        private bool Protocol_F(byte[] input)
        {
            // Frame parser for 22-byte frames that start with byte 0x0A, using the same buffering
            // rules as the other parsers.
            int sIdx = -1;
            int eIdx = -1;
            bool detected = false;
            //
            // find beginnig and ending position
            //
            for (int i = input.Length - 1; i >= 0; i--)
            {
                if (input[i] != 0x0A) continue;

                if (sIdx >= 0)
                {
                    eIdx = i;
                    break;
                }
                sIdx = i;
            }
            if (this.Protocol_F_Lng <= 0) //Dar abtedaye shoroo
            {
                if (eIdx >= 0)
                    sIdx = eIdx;
                if (sIdx < 0)
                    return false;
            }
            else
            {
                if (eIdx < 0)
                    sIdx = 0;
                else
                {
                    sIdx = eIdx;
                    this.Protocol_F_Lng = 0;
                }
            }



            //
            // Enter into buffer
            //
            for (int i = sIdx; i < input.Length; i++)
            {
                Protocol_F_Buffer[Protocol_F_Lng] = input[i];
                if (this.Protocol_F_Lng != 0 || input[i] == 0x0A)
                    this.Protocol_F_Lng++;
                if (this.Protocol_F_Lng == Protocol_F_Buffer.Length)
                {
                    try
                    {
                        string ginfo = "";
                        // The frame is decoded only when byte 1 is 0x0D and bytes 7, 8, 14 and 15
                        // are all 0x20.
                        if (Protocol_F_Buffer[1] == 0x0D &&
                            Protocol_F_Buffer[7] == 0x20 && Protocol_F_Buffer[8] == 0x20 &&
                            Protocol_F_Buffer[14] == 0x20 && Protocol_F_Buffer[15] == 0x20)
                        {
                            string val = "";
                            // Bytes 2 to 6 hold the weight with three implied decimals: "01250"
                            // gives 1.25, which is then stored as 1250.
                            for (int j = 2; j < 7; j++)
                                val += ((char)Protocol_F_Buffer[j]).ToString();
                            val.Trim();
                            decimal gweight = decimal.Parse(val)/1000;
                            val = "";
                            // Bytes 9 to 13 hold the unit price with two implied decimals.
                            for (int j = 9; j < 14; j++)
                                val += ((char)Protocol_F_Buffer[j]).ToString();
                            val.Trim();
                            decimal gunitprice = decimal.Parse(val)/100;
                            val = "";
                            // Bytes 16 to 21 hold the total with two implied decimals, stored only
                            // as text.
                            for (int j = 16; j < 22; j++)
                                val += ((char)Protocol_F_Buffer[j]).ToString();
                            val.Trim();
                            this.gtotal = (decimal.Parse(val)/100).ToString();
                            this.gunitprice = gunitprice.ToString();
                            this.gweight = gweight.ToString();
                            this.weight = Convert.ToDecimal(string.Format("{0:N0}", gweight.ToString())) * 1000; 
                            this.ginfo = ginfo;
                            this.ghex = Protocol_F_Buffer;
                            detected = true;
                        }
                    }
                    catch (Exception)
                    {
                    }

                    // Cleared after every full frame, whether or not it passed the checks.
                    Protocol_F_Lng = 0;
                }
            }
            return detected;
        }
        #endregion
    }

}
