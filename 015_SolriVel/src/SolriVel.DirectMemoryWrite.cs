/*
 * Builds byte frames for a serial scale and sends them: a product entry with name, unit price, two
 * further amounts and a barcode; a read or a write of a factor number; and a key code. NewVersion
 * picks the frame layout. The newer layout starts with UniqueCodePC, a BSD checksum, the frame
 * length and the command byte. The older layout puts a CRC byte after each group of four bytes.
 * Sending paths check readiness, call an initializer with the command code, turn the bytes into
 * chars through code page 1256, pass them to sendTOcom and hand the result to
 * TeminatingSendCommand.
 */
using System;
using System.Data;
using System.IO.Ports;
using System.Text;
using System.Management;

namespace SolriVel
{
	public partial class SolriVel
	{
		#region ShopDir
		/// <summary>
		/// Returns false without sending in three cases: unitPrice is above 99999, the scale is not
		/// ready, or, in the older layout, memoryNumber is above 1015. The price case and the
		/// memoryNumber case record an error text first.
		/// </summary>
		public bool WriteDirectMemory(UInt16 memoryNumber, byte memoryType, String memoryName, uint unitPrice, uint gPrice, uint gWeight, bool gChange, string barcode)
		{
			bool flag = false;




			if (unitPrice <= 99999)
			{
				if (NewVersion)
				{
					if (isReadyForSendCommand())
					{
						this._InitializForSendCommand(0x46);

						// Names are cut to 15 characters only after both conversions, so the cut
						// applies to the converted text. Only KeyArray[0..14] reach the frame.
						memoryName = ReplaceEnglishNumberInsteadOfPersion(memoryName.Trim());
						memoryName = ReverseNumbersInString(memoryName.Trim());
						if (memoryName.Length > 15)
							memoryName = memoryName.Substring(0, 15);
						// "-1" and blank barcodes become twelve zeros, and shorter ones are
						// left-padded, so "12345" becomes "000000012345". Only the first 12
						// characters are read below. Each pair must be digits, or byte.Parse
						// throws.
						barcode = ReplaceEnglishNumberInsteadOfPersion(barcode);
						if (barcode == "-1")
						{
							barcode = "000000000000";
						}
						if (barcode.Trim().Length == 0)
						{
							barcode = "000000000000";
						}
						else if (barcode.Length < 12)
						{
							while (barcode.Length < 12)
							{
								barcode = ("0" + barcode).Trim();
							}
						}
						// The frame has 39 bytes: index 2 holds the length and 3 the command.
						// Bytes 4-5 hold memoryNumber, 6 holds 170 plus memoryType and 7-21 the
						// name. Then come the unit price at 22-24, gPrice at 25-28 and gWeight at
						// 29-32, all big-endian, and the barcode as six packed digit pairs at
						// 33-38.
						byte x = 0x27;
						byte[] frame = new byte[0x27];
						frame[0] = this.UniqueCodePC;
						frame[2] = 0x27;
						frame[3] = 0x46;
						// memoryNumber 300 gives frame[4] = 1 and frame[5] = 44, since 300 = 256 +
						// 44. The division is already integer, so Floor changes nothing.
						frame[4] = (byte)System.Math.Floor((double)(memoryNumber / 0x100));
						frame[5] = (byte)(memoryNumber % 0x100);
						frame[6] = (byte)(170 + memoryType);
						this.ConvertShopDir2Index(memoryName, false);
						frame[7] = this.KeyArray[0];
						frame[8] = this.KeyArray[1];
						frame[9] = this.KeyArray[2];
						frame[10] = this.KeyArray[3];
						frame[11] = this.KeyArray[4];
						frame[12] = this.KeyArray[5];
						frame[13] = this.KeyArray[6];
						frame[14] = this.KeyArray[7];
						frame[15] = this.KeyArray[8];
						frame[0x10] = this.KeyArray[9];
						frame[0x11] = this.KeyArray[10];
						frame[0x12] = this.KeyArray[11];
						frame[0x13] = this.KeyArray[12];
						frame[20] = this.KeyArray[13];
						frame[0x15] = this.KeyArray[14];
						// The unit price is sent as three big-endian bytes. For 99999: 99999 / 256
						// = 390, giving frame[0x16] = 1 and frame[0x17] = 134, and 99999 % 256 = 159.
						double num = System.Math.Floor((double)(unitPrice / ((uint)0x100)));
						frame[0x16] = (byte)System.Math.Floor((double)(num / 256.0));
						frame[0x17] = (byte)(num % 256.0);
						frame[0x18] = (byte)(unitPrice % ((uint)0x100));

						// gPrice is peeled low byte first, from 0x1c back to 0x19. Each step keeps
						// the remainder by 256 and divides the rest. For 70000 this gives 0, 1,
						// 17, 112.
						frame[0x1c] = (byte)(gPrice % ((uint)0x100));
						num = System.Math.Floor((double)(gPrice / ((uint)0x100)));
						frame[0x1b] = (byte)(num % 256.0);
						num = System.Math.Floor((double)(num / 256.0));
						frame[0x1a] = (byte)(num % 256.0);
						num = System.Math.Floor((double)(num / 256.0));
						frame[0x19] = (byte)(num % 256.0);
						// gWeight uses the same four-byte big-endian layout in 0x1d to 0x20.
						frame[0x20] = (byte)(gWeight % ((uint)0x100));
						num = System.Math.Floor((double)(gWeight / ((uint)0x100)));
						frame[0x1f] = (byte)(num % 256.0);
						num = System.Math.Floor((double)(num / 256.0));
						frame[30] = (byte)(num % 256.0);
						num = System.Math.Floor((double)(num / 256.0));
						frame[0x1d] = (byte)(num % 256.0);
						// Each two-digit pair becomes one packed byte, so "47" gives 47 and then
						// 0x47.
						frame[0x21] = this.ConvertHexToDecimal(byte.Parse(barcode.Substring(0, 2)));
						frame[0x22] = this.ConvertHexToDecimal(byte.Parse(barcode.Substring(2, 2)));
						frame[0x23] = this.ConvertHexToDecimal(byte.Parse(barcode.Substring(4, 2)));
						frame[0x24] = this.ConvertHexToDecimal(byte.Parse(barcode.Substring(6, 2)));
						frame[0x25] = this.ConvertHexToDecimal(byte.Parse(barcode.Substring(8, 2)));
						// An all-zero barcode ends with 0xff instead of 0x00.
						if (barcode == "000000000000")
							frame[0x26] = 0xff;
						else
							frame[0x26] = this.ConvertHexToDecimal(byte.Parse(barcode.Substring(10, 2)));
						// The checksum is computed only after every other byte is set, while frame[1]
						// is still zero. Any byte changed later would not be covered by it.
						frame[1] = this.BSD(frame, "");
						// Code page 0x4e8 is 1256. sendTOcom receives the chars together with x as
						// the frame length.
						char[] chars = Encoding.GetEncoding(0x4e8).GetChars(frame);
						flag = this.sendTOcom(x, chars);
						WriteToLogFile("WriteDirectMemory :" + flag.ToString(), "");
						// The method returns what TeminatingSendCommand makes of the send result,
						// not the raw value logged above.
						flag = this.TeminatingSendCommand(flag);
					}
				}
				else
				{

					WriteToLogFile("BP : Log024", "");
					// The older layout fills up to 50 bytes. num8 later chooses 45 bytes without a
					// barcode and 50 with one.
					byte[] array = new byte[50];
					byte x = 21;
					bool isBarcode = true;
					barcode = ReplaceEnglishNumberInsteadOfPersion(barcode);
					// "-1" clears isBarcode. The blank check then turns it into twelve zeros, so
					// neither "-1" nor blank sends barcode bytes.
					if (barcode == "-1")
					{
						barcode = "";
						isBarcode = false;
					}
					if (barcode.Trim().Length == 0)
					{
						isBarcode = false;
						barcode = "000000000000";
					}
					else if (barcode.Length < 12)
					{
						while (barcode.Length < 12)
						{
							barcode = ("0" + barcode).Trim();
						}
					}
					if (memoryNumber <= 1015 && unitPrice <= 99999)
					{
						if (gPrice <= UInt32.MaxValue && gWeight <= UInt32.MaxValue)
						{
							// Whatever the caller passes, this layout always sends zero for gPrice
							// and gWeight.
							gPrice = 0;
							gWeight = 0;
							gChange = true;
							// If the scale is not ready, the method returns false before the
							// initializer runs.
							if (!isReadyForSendCommand())
								return flag;
							InitializForSendCommand(x);
							memoryName = ReplaceEnglishNumberInsteadOfPersion(memoryName.Trim());
							memoryName = ReverseNumbersInString(memoryName.Trim());
							if (memoryName.Length > 15)
								memoryName = memoryName.Substring(0, 15);
							array[0] = 0;
							array[1] = 0;
							array[2] = x;
							// array[3] is 35 with a barcode and 29 without. array[4] is the CRC
							// over bytes 0-3.
							if (isBarcode)
								array[3] = 35;
							else
								array[3] = 29;
							array[4] = this.CRC(array[0], array[1], array[2], array[3]);
							array[5] = (byte)System.Math.Floor((double)(memoryNumber / 256));
							array[6] = (byte)(memoryNumber % 256);
							if (memoryName.Length > 0 || memoryName.Length == 0)
							{
								array[7] = 170;
								array[7] += memoryType;
								this.ConvertShopDir2Index(memoryName, false);
								int num2 = 0;
								// Cells 9, 14, 19 and 24 get the CRC of the four cells before
								// them. The other 15 cells take KeyArray[0..14] in order, so cell
								// 9 checks memoryNumber, the type byte and the first name byte.
								for (int index = 8; index <= 26; index++)
								{
									if (((index + 1) % 5) != 0)
									{
										array[index] = this.KeyArray[num2];
										num2++;
									}
									else
									{
										array[index] = this.CRC(array[index - 4], array[index - 3], array[index - 2], array[index - 1]);
									}
								}
							}
							else
							{
								array[7] = 0;
								for (int index = 8; index <= 26; index++)
								{
									if ((index % 5) != 0)
									{
										array[index] = 44;
									}
									else
									{
										array[index] = this.CRC(array[index - 4], array[index - 3], array[index - 2], array[index - 1]);
									}
								}
							}
							double Angle;
							// The unit price is split into bytes 27, 28 and 30. For 5000: 5000 /
							// 256 = 19, so array[27] = 0, array[28] = 19 and array[30] = 5000 %
							// 256 = 136.
							Angle = System.Math.Floor((double)(unitPrice / 256));
							array[27] = (byte)System.Math.Floor((double)(Angle / 256.0));
							array[28] = (byte)(Angle % 256.0);
							array[29] = this.CRC(array[25], array[26], array[27], array[28]);
							array[30] = (byte)(unitPrice % 256);
							array[31] = 0;
							array[42] = 0;
							array[43] = 0;
							array[35] = (byte)(gPrice % 256);
							Angle = System.Math.Floor((double)(gPrice / 256));
							array[33] = (byte)(Angle % 256.0);
							Angle = System.Math.Floor((double)(Angle / 256.0));
							array[32] = (byte)(Angle % 256.0);
							Angle = System.Math.Floor((double)(Angle / 256.0));
							array[31] = (byte)(Angle % 256.0);
							array[40] = (byte)(gWeight % 256);
							Angle = System.Math.Floor((double)(gWeight / 256));
							array[38] = (byte)(Angle % 256.0);
							Angle = System.Math.Floor((double)(Angle / 256.0));
							array[37] = (byte)(Angle % 256.0);
							Angle = System.Math.Floor((double)(Angle / 256.0));
							array[36] = (byte)(Angle % 256.0);
							array[41] = 0;
							array[42] = 0;
							array[43] = 0;

							// Each CRC is taken once its four bytes are final. array[34] covers
							// the unit price low byte and gPrice's upper three bytes. array[44]
							// covers gWeight's low byte with three zeros, and it is recomputed
							// when barcode bytes fill 41-43.
							array[39] = this.CRC(array[35], array[36], array[37], array[38]);
							array[44] = this.CRC(array[40], 0, 0, 0);
							array[34] = this.CRC(array[30], array[31], array[32], array[33]);
							byte num8 = 45;
							// The barcode pairs go to 41-43 and 45-47, with 48 kept at zero. CRCs
							// sit at 44 and 49, and the send length grows to 50.
							if (isBarcode)
							{
								array[41] = this.ConvertHexToDecimal(byte.Parse(barcode.Substring(0, 2)));
								array[42] = this.ConvertHexToDecimal(byte.Parse(barcode.Substring(2, 2)));
								array[43] = this.ConvertHexToDecimal(byte.Parse(barcode.Substring(4, 2)));
								array[44] = this.CRC(array[40], array[41], array[42], array[43]);
								array[45] = this.ConvertHexToDecimal(byte.Parse(barcode.Substring(6, 2)));
								array[46] = this.ConvertHexToDecimal(byte.Parse(barcode.Substring(8, 2)));
								array[47] = this.ConvertHexToDecimal(byte.Parse(barcode.Substring(10, 2)));
								array[48] = 0;
								array[49] = this.CRC(array[45], array[46], array[47], array[48]);
								num8 = 50;
							}

							char[] buffer = Encoding.GetEncoding(0x4e8).GetChars(array);

							WriteToLogFile("BP : Log025", "");
							flag = this.sendTOcom(num8, buffer);
							WriteToLogFile("BP : Log026", "");
							WriteToLogFile("WriteDirectMemory :" + flag.ToString(), "");

							flag = this.TeminatingSendCommand(flag);

							WriteToLogFile("BP : Log027", "");
						}
						else
						{
							this.SetErrComment("", 5);
						}
					}
					else
					{
						// A memoryNumber above 1015 sets error 5 under this method's name and
						// sends nothing.
						this.SetErrComment("WriteDirectMemory", 5);
					}
				}
			}
			else
			{
				// The log text and the Persian ErrComment are the only results for an oversized
				// price, in either layout.
				WriteToLogFile("WriteDirectMemory : unitPrice len is more than 5", "");
				this.ErrComment = "در ترازوهای ام دی اس مبلغ نباید بیش از پنج رقم باشد";

			}

			return flag;
		}
		#endregion
		#region PLU
		/// <summary>
		/// Packs a two-digit decimal value into one byte, with the tens in the high four bits and
		/// the units in the low four. For example, 47 gives 4*16+7 = 0x47 (71). Callers pass values
		/// parsed from two-digit strings, so at most 99.
		/// </summary>
		public byte ConvertHexToDecimal(byte num)
		{
			byte num1 = (byte)System.Math.Floor((double)(num / 10));
			num1 = (byte)(num1 * 16);
			num1 = (byte)(num1 + (byte)(num % 10));
			return num1;
		}
		/// <summary>
		/// Fills all 48 KeyArray entries. Cells for the text's bytes hold ShopDirTable[byte], and
		/// the rest hold 44, so an empty string gives 44 everywhere. With AlignToCenter, text
		/// shorter than 48 gets (48 - L) / 2 leading spaces, so 10 characters get 19 spaces and L
		/// becomes 29. Code page 1256 gives one byte per char, so L matches the byte count. The
		/// text must fit in 48 bytes.
		/// </summary>
		private void ConvertShopDir2Index(string MyString, bool AlignToCenter)
		{
			byte[] pluWideword = new byte[48];
			int i = 0;
			int L = 0;
			for (i = 0; i < 48; i++)
			{
				KeyArray[i] = 44;
				pluWideword[i] = 44;
			}
			MyString = MyString.Trim();
			L = MyString.Length;
			if (L != 0)
			{
				if (AlignToCenter)
				{
					if (L < 48)
					{
						string padding = new string(' ', (int)System.Math.Floor((float)((48 - L) / 2)));
						MyString = padding + MyString;
						L = MyString.Length;
					}
				}
				// Farsi yeh (U+06CC) is not in code page 1256: it is sent as the code page's yeh (0xED),
				// as Windows' encoder sends it.
				char[] asciiChars = MyString.Replace('\u06CC', '\u064A').ToCharArray();
				byte[] asciiBytes = Encoding.GetEncoding(0x4e8).GetBytes(asciiChars);
				for (int a = 0; a < asciiBytes.Length; a++)
					pluWideword[a] = asciiBytes[a];
				FillShopAndDirectKeyToIndex();
				for (i = 0; i < L; i++)
				{
					pluWideword[i] = ShopDirTable[pluWideword[i]];
				}
				for (i = L; i < 48; i++)
				{
					pluWideword[i] = 44;
				}
			}
			for (i = 0; i < 48; i++)
			{
				KeyArray[i] = pluWideword[i];
			}
		}
		#endregion
		#region FactorNumber
		/// <summary>
		/// Sends a request frame with no data. The newer frame has 4 bytes: UniqueCodePC, checksum,
		/// length 4 and command 0x8f. The older frame has 5 bytes: two zeros, command 0x0b,
		/// commands[0x0b].commandLen and a CRC. If the scale is not ready, the method returns false
		/// without sending.
		/// </summary>
		public bool ReadFactorNumber()
		{
			bool flag = false;



			if (NewVersion)
			{
				if (isReadyForSendCommand())
				{
					_InitializForSendCommand(0x8f);
					Byte wOutL = 0x4;
					byte[] wout = new Byte[0x4];
					wout[0] = UniqueCodePC;
					wout[2] = wOutL;
					wout[3] = 0x8f;
					// BSD runs after bytes 0, 2 and 3 are set, while wout[1] is still zero.
					wout[1] = BSD(wout, "");
					char[] wch = Encoding.GetEncoding(0x4e8).GetChars(wout);
					flag = sendTOcom(wOutL, wch);
					WriteToLogFile("ReadFactorNumber :" + flag.ToString(), "");

					flag = TeminatingSendCommand(flag);


				}
			}
			else
			{
				if (isReadyForSendCommand())
				{
					InitializForSendCommand(0x0b);

					Byte wOutL = 0x5;
					byte[] wout = new Byte[wOutL];
					byte command = 0x0b;
					wout[0] = 0x00;
					wout[1] = 0x00;
					wout[2] = command;
					wout[3] = commands[command].commandLen;
					wout[4] = CRC(wout[0], wout[1], wout[2], wout[3]);
					var wch = Encoding.GetEncoding(0x4e8).GetChars(wout);
					flag = sendTOcom(wOutL, wch);
					WriteToLogFile("ReadFactorNumber :" + flag.ToString(), "");

					flag = TeminatingSendCommand(flag);

				}
			}
			return flag;
		}
		/// <summary>
		/// The newer layout sends a 4-byte header frame with command 0x63. The older layout sends
		/// factorNumber in a 10-byte frame with two CRC bytes.
		/// </summary>
		public bool WriteFactorNumber(UInt16 factorNumber)
		{
			bool flag = false;

			if (NewVersion)
			{
				if (isReadyForSendCommand())
				{
					_InitializForSendCommand(99);
					Byte wOutL = 0x4;
					byte[] wout = new Byte[0x4];
					wout[0] = UniqueCodePC;
					wout[2] = wOutL;
					wout[3] = 0x63;
					wout[1] = BSD(wout, "");
					char[] wch = Encoding.GetEncoding(0x4e8).GetChars(wout);
					flag = sendTOcom(wOutL, wch);
					WriteToLogFile("WriteFactorNumber :" + flag.ToString(), "");

					flag = TeminatingSendCommand(flag);

				}
			}
			else
			{
				UInt16 tmpInt = factorNumber;

				byte[] TempByte = new Byte[2];
				// Only values up to 1000 (below 0x3e9) are sent. Larger ones set error 5 and reach
				// TeminatingSendCommand with false. If isReadyForSendRDM fails, the method returns
				// false without terminating.
				if (tmpInt < 0x3e9)
				{
					if (!isReadyForSendRDM())
						return flag;
					InitializForSendCommand(0x0a);
					// BitConverter gives the low byte first on a little-endian machine, so wout[5]
					// gets the high byte and wout[6] the low byte. For 1000 = 0x03E8 that is 3 and
					// 232.
					TempByte = BitConverter.GetBytes(tmpInt);
					Byte wOutL = 10;
					byte[] wout = new Byte[wOutL];
					byte command = 0x0a;
					wout[0] = 0x00;
					wout[1] = 0x00;
					wout[2] = command;
					wout[3] = commands[command].commandLen;
					wout[4] = CRC(wout[0], wout[1], wout[2], wout[3]);
					wout[5] = TempByte[1];
					wout[6] = TempByte[0];
					wout[7] = 0x00;
					wout[8] = 0x00;
					wout[9] = CRC(wout[5], wout[6], wout[7], wout[8]);
					var wch = Encoding.GetEncoding(0x4e8).GetChars(wout);
					flag = sendTOcom(wOutL, wch);
					WriteToLogFile("WriteFactorNumber :" + flag.ToString(), "");

				}
				else
				{
					SetErrComment("WriteFactorNumber", 5);
				}
				flag = TeminatingSendCommand(flag);
			}
			return flag;
		}
		#endregion
		#region FlagForFrameRDM
		/// <summary>
		/// Sends a five-byte frame after InitializForSendCommand(0x2a): keyCode, three zeros and a
		/// CRC over them. If isReadyForSendRDM fails, it returns false without calling
		/// TeminatingSendCommand.
		/// </summary>
		public bool SendKeyToScale(byte keyCode)
		{
			bool flag = false;


			if (keyCode >= 0 && keyCode <= 255)
			{

				if (!isReadyForSendRDM())
					return flag;
				InitializForSendCommand(0x2a);


				byte wOutL = 5;
				byte[] wout = new Byte[wOutL];
				byte command = 0x2a;
				wout[0] = keyCode;
				wout[1] = 0;
				wout[2] = 0;
				wout[3] = 0;
				wout[4] = CRC(wout[0], wout[1], wout[2], wout[3]);
				var wch = Encoding.GetEncoding(0x4e8).GetChars(wout);
				flag = sendTOcom(wOutL, wch);
				WriteToLogFile("SendKeyToScale :" + flag.ToString(), "");


			}
			else
			{
				SetErrComment("SendKeyToScale", 5);
			}
			flag = TeminatingSendCommand(flag);
			return flag;
		}
		#endregion
		#region SubMain
		/// <summary>
		/// Reverses each run of digits within the first 48 characters and returns exactly 48
		/// characters, padded with spaces. A space met at the top of the outer loop ends the scan.
		/// For example, "ab123c" becomes "ab321c" followed by 42 spaces.
		/// </summary>
		private string CorrectString(string Str)
		{
			string[] NewStr = new string[48];
			string TeMp;
			byte i = 0;
			byte L = 0;
			byte R = 0;
			byte Q = 0;
			byte w;
			string strr;
			for (int h = 0; h < 48; h++)
				NewStr[h] = " ";
			TeMp = Str;
			i = 0;
			while (TeMp.Length > 0 && i < 48)
			{
				NewStr[i] = TeMp.Substring(0, 1);
				if (TeMp.Length == 1)
					TeMp = "";
				else
					TeMp = TeMp.Substring(1);
				i++;
			}
			strr = string.Empty;
			i = 0;
			while (i < 48)
			{
				strr = NewStr[i].ToString();
				if (strr == " " || strr == null || strr == string.Empty)
				{
					break;
				}
				if (NewStr[i]._IsIntParse() && int.Parse(NewStr[i]) >= 0 && int.Parse(NewStr[i]) <= 9)
				{
					L = i;
					while ((NewStr[i]._IsIntParse() && int.Parse(NewStr[i]) >= 0 && int.Parse(NewStr[i]) <= 9 && i < 47))
					{
						R = i;
						i++;
						strr = NewStr[i].ToString();
						if (strr == " " || strr == null || strr == string.Empty)
						{
							break;
						}
					}
					if (R > L)
					{
						Q = 0;
						// Both branches set w = floor(length / 2) - 1, so the swaps cover the
						// outer half of the run. Four digits give w = 1 and swap 0↔3 and 1↔2.
						// Single digits leave R equal to L and are skipped.
						if (System.Math.Floor((R - L + 1) / 2.0) % 2 == 0 || System.Math.Floor((R - L + 1) / 2.0) == 1)
						{
							w = (byte)(System.Math.Floor((R - L + 1) / 2.0) - 1);
						}
						else
						{
							w = (byte)(System.Math.Floor((R - L + 1) / 2.0) - 1);
						}
						Q = 0;
						while (Q <= w)
						{
							TeMp = NewStr[L + Q];
							NewStr[L + Q] = NewStr[R - Q];
							NewStr[R - Q] = TeMp;
							Q++;
						}
					}
				}
				i++;
			}
			TeMp = "";
			i = 0;
			while (i < 48)
			{
				TeMp = TeMp + NewStr[i];
				i++;
			}
			return TeMp;
		}
		/// <summary>
		/// Writes str1 into _Words one character per cell, ending at index c, and str1 must not be
		/// empty. A string starting with a digit is laid out left to right so its last char lands
		/// at c; "42" with c = 10 fills cells 9 and 10. Any other string is written from c
		/// downward, one cell per character, while c stays above zero.
		/// </summary>
		private void PutWord(string str1, byte c, byte L)
		{
			string str2 = "";
			string str3 = "";
			string str4 = "";
			if (str1.Substring(0, 1)._IsIntParse() && int.Parse(str1.Substring(0, 1)) >= 0 && int.Parse(str1.Substring(0, 1)) <= 9)
			{
				while (str1.Length > 0)
				{
					_Words[c - (str1.Length - 1)] = str1.Substring(0, 1);
					if (str1.Length > 1)
						str1 = str1.Substring(1);
					else
						str1 = "";
				}
			}
			else
			{
				while (str1.Length > 0 && c > 0)
				{
					_Words[c] = str1.Substring(0, 1);
					str4 = str2;
					str2 = str3;
					str3 = _Words[c];
					if (str1.Length > 1)
					{
						str1 = str1.Substring(1);
					}
					else
						str1 = "";
					// When the listed pair follows a space, one of the listed characters or the
					// start, it is stored as one cell at c + 1. Cell c is then blanked and c is
					// not decremented, so the next character overwrites the blank.
					if (str2 == "á" && str3 == "Ç" && (str4 == " " || str4 == "Ç" || str4 == "Â" || str4 == "Ï" || str4 == "Ð" || str4 == "Ñ" || str4 == "Ò" || str4 == "Ž" || str4 == "æ" || str4 == "áÇ" || str4 == ""))
					{
						_Words[c + 1] = "áÇ";
						_Words[c] = " ";
					}
					else
						c--;
				}
			}
		}
		/// <summary>
		/// Runs two passes, k = 1 and k = 2, over cells 1 to 48 of _Words. For each cell it stores
		/// FindCode2's result as text in _TrueWords at the same index. Cells that parse as -1 are
		/// skipped and keep their earlier _TrueWords value. At each end the missing neighbour is
		/// the cell itself: cell 48 uses 48 as next, and cell 1 uses 1 as previous. Both passes
		/// read _Words, so pass 2 overwrites pass 1's entries.
		/// </summary>
		private void Convert_Words()
		{
			string str1 = "";
			byte@R = 0;
			byte@L = 0;
			byte k = 0;
			byte i = 0;
			k = 1;
			while (k <= 2)
			{
				i = 1;
				while (i <= 48)
				{
					str1 = _Words[i];
					if (!_Words[i]._IsIntParse() || int.Parse(_Words[i]) != -1)
					{
						if (i + 1 <= 48)
							@R = (byte)(i + 1);
						else
							@R = i;
						if (i - 1 > 0)
							@L = (byte)(i - 1);
						else
							@L = i;
						_TrueWords[i] = FindCode2(k, @R, i, @L, _Words[@R], _Words[i], _Words[@L]).ToString();
					}
					i++;
				}
				k++;
			}
		}
		#endregion
	}
}
