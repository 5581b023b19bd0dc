/*
 * Reads and writes text on a contactless card through the API reader calls, splitting a block
 * range into runs of at most three blocks per group of four and skipping the fourth block of every
 * group. ReadFromBlock and WriteToCard step through the range the same way, and each run goes
 * through Initial, which requests, selects and authenticates the card for the run's first block.
 * Text is UTF-8 at four bytes per block unit, ReadFromBlock keeps only text before the first '#',
 * and failed reads and writes are reported through ErrorParser.
 */
using Welvevik.MODEL.DATA;
using System;
using System.Collections.Generic;
using System.Text;
namespace Welvevik.MODEL.DATA
{
    /// <summary>
    /// One run of consecutive blocks: its first block number, how many blocks it covers, and the
    /// text read from or to be written to it.
    /// </summary>
    public class MyFieldInfo
    {
        public int BeginBlockNo;
        public int BlockCount;
        public string value;
    }
    public class RFIDManagement
    {
        /// <summary>
        /// Status of the most recent API call; every reader call overwrites it, so it reflects only
        /// the last step of an operation.
        /// </summary>
        public int result;
        /// <summary>
        /// The read and write methods below declare locals named ReadData and WriteData, so they
        /// leave this field and WriteData untouched.
        /// </summary>
        public byte[] ReadData = new byte[63];

        public byte[] SNR = new byte[2];
        public byte[] WriteData = new byte[63];
        public byte[] cardT = new byte[3];
        public byte[] cardSN = new byte[5];
        /// <summary>
        /// Key bytes handed to MF_LoadKey; Initial overwrites all six before every load, so values
        /// set from outside never reach the reader.
        /// </summary>
        public byte[] ckey = new byte[6];

        private byte[] pass
        {
            get { return new byte[6] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 }; }
        }

        /// <summary>
        /// Read keeps only the text before the first occurrence of this character.
        /// </summary>
        public const char spliter = '#';


        /// <summary>
        /// Reads blocks startBlock to endBlock in runs and joins the run texts in block order. For
        /// 4 to 9 it reads 4–6 (count 3), skips 7, then reads 8–9 (count cut from 3 to 2). A start
        /// with i % 4 == 3 gives a zero-length run first; startBlock &gt; endBlock returns an empty
        /// string.
        /// </summary>
        public string ReadFromBlock(int startBlock, int endBlock)
        {
            List<MyFieldInfo> myFields = new List<MyFieldInfo>();


            int i = 0;


            MyFieldInfo mf;
            int mod;
            int j;
            string eMod;
            string Value;

            i = startBlock;
            while (i <= endBlock)
            {
                mf = new MyFieldInfo();
                mf.BeginBlockNo = i;
                // For non-negative i this equals i % 4, so j is the number of blocks from i up to,
                // but not including, the fourth block of its group.
                mod = (i + 4) % 4;
                j = 3 - mod;
                // Cut the run at endBlock; endBlock - i + 1 counts blocks from i to endBlock
                // inclusive.
                if (i + j > endBlock)
                    j = endBlock - i + 1;
                mf.BlockCount = j;
                eMod = Read(Convert.ToInt16(i), Convert.ToInt16(j));
                mf.value = eMod;
                myFields.Add(mf);

                // Step over the run and the fourth block after it, landing on the next group's
                // first block.
                i = i + j + 1;
            }

            Value = "";
            foreach (MyFieldInfo x in myFields)
            {
                Value = Value + x.value;
            }

            return Value;
        }


        /// <summary>
        /// Returns true whatever the writes report; failures are recorded only through ErrorParser
        /// and the result field.
        /// </summary>
        public bool WriteToCard(string data, int StartblockNO, int EndBlockNo)
        {
            List<MyFieldInfo> myFIelds = PrepareToWiteOnCard(StartblockNO, EndBlockNo, data);

            foreach (MyFieldInfo x in myFIelds)
            {
                Write(x.value, Convert.ToInt16(x.BeginBlockNo), Convert.ToInt16(x.BlockCount));
            }

            return true;
        }

        /// <summary>
        /// Four-byte units needed for the UTF-8 bytes, rounded up: 10 bytes gives 2 remainder 2, so
        /// 3.
        /// </summary>
        private int BlockCount(string input)
        {


            byte[] dataValue = GetByte(input);
            int actualBlockLenght = dataValue.Length / 4;
            if (dataValue.Length % 4 != 0)
            {
                actualBlockLenght++;
            }
            return actualBlockLenght;
        }

        private byte[] GetByte(string input)
        {
            UTF8Encoding encoding = new UTF8Encoding();
            return encoding.GetBytes(input);
        }

        /// <summary>
        /// Joins each byte's decimal text with no separator, so {12, 5} gives "125".
        /// </summary>
        private string GetCardSerialNumber()
        {
            string output = "";
            foreach (byte item in SNR)
            {
                output = output + item.ToString();
            }
            return output;
        }

        /// <summary>
        /// Slices value's UTF-8 bytes by block, four bytes each: startBlock 3 and thisBlock 2 take
        /// bytes 12 to 19.
        /// </summary>
        private string GetNFirstBlock(int startBlock, int thisBlock, string value)
        {
            byte[] data = GetByte(value);
            startBlock = startBlock * 4;
            thisBlock = thisBlock * 4;
            return GetString(data, startBlock, (thisBlock + startBlock - 1));
        }

        private string GetString(byte[] input)
        {
            UTF8Encoding encoding = new UTF8Encoding();
            return encoding.GetString(input);
        }

        /// <summary>
        /// Copies input[start..end] into a zero-filled array and decodes it; copying stops at the
        /// end of input, so a window past the data decodes to NUL characters.
        /// </summary>
        private string GetString(byte[] input, int start, int end)
        {
            byte[] output = new byte[end - start + 1];

            for (int i = 0; i < (end - start + 1); i++)
            {
                output[i] = 0x00;
            }

            int j = 0;
            for (int i = start; i <= end; i++)
            {
                if (i >= input.Length) { break; };
                output[j] = input[i];
                j++;
            }
            UTF8Encoding encoding = new UTF8Encoding();
            return encoding.GetString(output);

        }

        /// <summary>
        /// Runs request, anticollision, select, key load and authentication for blockNo in that
        /// order, passing the same cardSN buffer to the last three card calls. Each step overwrites
        /// result, so afterwards it holds the authentication status.
        /// </summary>
        public void Initial(short blockNo)
        {
            ckey[0] = 0x00;
            ckey[1] = 0x00;
            ckey[2] = 0x00;
            ckey[3] = 0x00;
            ckey[4] = 0x00;
            ckey[5] = 0x00;
            result = API.MF_Request(0, 0, ref cardT[0]);
            result = API.MF_Anticoll(0, ref cardSN[0]);
            result = API.MF_Select(0, ref cardSN[0]);
            result = API.MF_LoadKey(0, ref ckey[0]);
            result = API.MF_Authentication(0, 0, blockNo, ref cardSN[0]);
        }

        /// <summary>
        /// Uses ReadFromBlock's stepping and packs value into the runs with no gaps; LastPoint
        /// counts data blocks already assigned. For "ABCDEFGHIJ" over 4 to 9, run 4–6 gets bytes
        /// 0–11 (ten letters, two zero bytes) and run 8–9 gets bytes 12–19, all zeros.
        /// </summary>
        private List<MyFieldInfo> PrepareToWiteOnCard(int startBlock, int endBlock, string value)
        {

            List<MyFieldInfo> myFields = new List<MyFieldInfo>();


            int i = 0;

            i = startBlock;
            MyFieldInfo mf;
            int mod;
            int j;
            int LastPoint = 0;

            while (i <= endBlock)
            {
                Initial(Convert.ToInt16(i));
                mf = new MyFieldInfo();
                mf.BeginBlockNo = i;
                mod = (i + 4) % 4;
                j = 3 - mod;

                if (i + j > endBlock)
                    j = endBlock - i + 1;

                mf.BlockCount = j;
                mf.value = GetNFirstBlock(LastPoint, j, value);
                LastPoint = LastPoint + j;
                myFields.Add(mf);

                i = i + j + 1;
            }

            return myFields;
        }

        /// <summary>
        /// Reads straight into the caller's array from element 0; unlike the other reads it does
        /// not call Initial first.
        /// </summary>
        private void Read(ref byte[] data, short blockNO, short length)
        {
            result = API.MF_Read(0, blockNO, length, ref data[0]);

            if (result != 0)
            {
                ErrorParser.Add(RFIDExeptions.Read);
            }
        }

        /// <summary>
        /// Decodes the whole 63-byte buffer even after a failed read. Without a '#', the zero
        /// padding comes back as trailing NUL characters.
        /// </summary>
        private string Read(short blockNO, short length)
        {
            Initial(blockNO);
            byte[] ReadData = new byte[63];
            for (int i = 0; i < 63; i++)
            {
                ReadData[i] = 0x00;
            }
            result = API.MF_Read(0, blockNO, length, ref ReadData[0]);

            if (result != 0)
            {
                ErrorParser.Add(RFIDExeptions.Read);
            }

            string sItem = GetString(ReadData);
            string[] parts = sItem.Split(spliter);
            if (parts.Length != 0)
                return parts[0];
            return "";
        }

        private void Write(string data, short blockNO, short length)
        {
            Initial(blockNO);
            byte[] WriteData = GetByte(data);
            // Pad to at least length * 4 bytes, and to at least one byte so WriteData[0] exists
            // for empty text; "AB" with length 1 grows from 2 to 4 bytes.
            Array.Resize(ref WriteData, Math.Max(Math.Max(WriteData.Length, length * 4), 1));
            result = API.MF_Write(0, blockNO, length, ref WriteData[0]);
            if (result != 0)
            {
                ErrorParser.Add(RFIDExeptions.Write);
            }
        }

        /// <summary>
        /// Turns the block's first three bytes into decimal groups: 0x05, 0x1A, 0xFF give "05",
        /// "26", "255", so "0526255". Values of 100 or more take three digits, so the length
        /// varies; a failed read returns "".
        /// </summary>
        public string NewRead(short blockNO)
        {
            string output = "";
            Initial(blockNO);
            byte[] ReadData = new byte[63];
            for (int i = 0; i < 63; i++)
            {
                ReadData[i] = 0x00;
            }
            result = API.MF_Read(0, blockNO, 1, ref ReadData[0]);

            if (result != 0)
            {
                ErrorParser.Add(RFIDExeptions.Read);
            }
            else
            {
                string r = BitConverter.ToString(ReadData).Replace("-", "");

                r = r.Substring(0, 6);

                string d1 = "";
                string d2 = "";
                string d3 = "";

                int d01 = HexToDec(r.Substring(0, 2));
                int d02 = HexToDec(r.Substring(2, 2));
                int d03 = HexToDec(r.Substring(4, 2));
                d1 = d01.ToString();
                d2 = d02.ToString();
                d3 = d03.ToString();
                if (d1.Length == 1) d1 = "0" + d1;
                if (d2.Length == 1) d2 = "0" + d2;
                if (d3.Length == 1) d3 = "0" + d3;

                output = d1 + d2 + d3;
            }

            return output;
        }

        /// <summary>
        /// Sums each digit times 16 to the power of its place from the right: "1A" gives 1 × 16 +
        /// 10 = 26. a–f count in either case; other characters count as their code minus '0'.
        /// </summary>
        private int HexToDec(string x)
        {
            int y = 0;
            int j = x.Length - 1;
            int o;

            for (int i = 0; i < x.Length; i++)
            {
                o = 0;
                switch (x[i])
                {
                    case 'a':
                    case 'A':
                        o = 10;
                        break;
                    case 'b':
                    case 'B':
                        o = 11;
                        break;
                    case 'c':
                    case 'C':
                        o = 12;
                        break;
                    case 'd':
                    case 'D':
                        o = 13;
                        break;
                    case 'e':
                    case 'E':
                        o = 14;
                        break;
                    case 'f':
                    case 'F':
                        o = 15;
                        break;
                    default:
                        o = x[i] - '0';
                        break;
                }
                y = y + (int)(o * Math.Pow(16, j));
                j--;
            }

            return y;
        }

    }

}
