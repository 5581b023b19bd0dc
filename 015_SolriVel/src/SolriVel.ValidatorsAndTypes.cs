/*
 * Checks caller-supplied settings for the newer scale protocol and declares shared pieces of the
 * partial class: a frame-length table, a response record, a packet callback and one Windows call.
 * Each validator first refuses to run unless isNewProtocol is set. It then tests its arguments one
 * rule at a time and stops at the first failure, writing a Persian message into ErrComment and
 * returning false. A true result leaves ErrComment unchanged, so it may still hold an older
 * message. Values arrive as object so numbers and strings are both accepted. The _USE_LOGGING
 * symbol applies only to conditional compilation in this file.
 */
#define _USE_LOGGING


using System.Runtime.InteropServices;

namespace SolriVel
{
	public partial class SolriVel
	{
		/// <summary>
		/// Here the booth number is mandatory, while _SetSpecificSettingsValidator treats it as
		/// optional. The steps run in order: protocol, presence, numeric form, upper bound.
		/// Example: "7" passes, "A1" fails the numeric step and "120" fails the bound.
		/// </summary>
		public bool _SetBoothNoValidator(object BoothNo)
		{
			// The protocol gate comes first, so an older scale always gets the same message
			// whatever the arguments are. Every validator in this file repeats this gate.
			if (this.isNewProtocol == false)
			{
				this.ErrComment = "این دستور برای ترازوهای پلاس می باشد";
				return false;
			}

			if (StaticMethod._IsNullOrEmpty(BoothNo) == true)
			{
				this.ErrComment = "شماره غرفه اجباری می باشد";
				return false;
			}

			int outInt = 0;

			// outInt only receives the parse result and is not read again. The bound test below
			// reads the value a second time through _IntParse.
			if (int.TryParse(StaticMethod._FillStringSafe(BoothNo, 0), out outInt) == false)
			{
				this.ErrComment = "برای شماره غرفه کاراکتر عددی  مجاز می باشد";
				return false;
			}

			// The test is strict greater-than, so 99 passes and 100 fails, which keeps the number
			// to two digits.
			if (StaticMethod._IntParse(BoothNo) > 99)
			{
				this.ErrComment = "شماره غرفه بایستی حداکثر 2 رقمی باشد";
				return false;
			}

			return true;
		}
		/// <summary>
		/// Same four steps and the same 99 limit as the booth validator, with messages naming the
		/// scale number. The two limits are separate literals, so changing one does not change the
		/// other.
		/// </summary>
		public bool _SetScaleNoValidator(object ScaleNo)
		{
			if (this.isNewProtocol == false)
			{
				this.ErrComment = "این دستور برای ترازوهای پلاس می باشد";
				return false;
			}

			if (StaticMethod._IsNullOrEmpty(ScaleNo) == true)
			{
				this.ErrComment = "شماره ترازو اجباری می باشد";
				return false;
			}

			int outInt = 0;

			if (int.TryParse(StaticMethod._FillStringSafe(ScaleNo, 0), out outInt) == false)
			{
				this.ErrComment = "برای شماره ترازو کاراکتر عددی  مجاز می باشد";
				return false;
			}

			if (StaticMethod._IntParse(ScaleNo) > 99)
			{
				this.ErrComment = "شماره ترازو بایستی حداکثر 2 رقمی باشد";
				return false;
			}

			return true;
		}
		/// <summary>
		/// The message is optional, so null or empty passes. Only a length over 52 is rejected: 52
		/// characters pass and 53 fail. string.Length counts UTF-16 units, so each Persian letter
		/// counts as one.
		/// </summary>
		public bool _SetLabelFirstMessageValidator(object LabelFirstMessage)
		{
			if (this.isNewProtocol == false)
			{
				this.ErrComment = "این دستور برای ترازوهای پلاس می باشد";
				return false;
			}

			if (StaticMethod._IsNullOrEmpty(LabelFirstMessage) == false && LabelFirstMessage.ToString().Length > 52)
			{
				this.ErrComment = "حداکثر طول مجاز پیام ابتدای فاکتور 52 کاراکتر می باشد";
				return false;
			}

			return true;
		}
		/// <summary>
		/// Mirrors the first-message validator with the same optional rule and the same
		/// 52-character limit, but reports its own message.
		/// </summary>
		public bool _SetLabelLastMessageValidator(object LabelLastMessage)
		{
			if (this.isNewProtocol == false)
			{
				this.ErrComment = "این دستور برای ترازوهای پلاس می باشد";
				return false;
			}

			if (StaticMethod._IsNullOrEmpty(LabelLastMessage) == false && LabelLastMessage.ToString().Length > 52)
			{
				this.ErrComment = "حداکثر طول مجاز پیام انتهای فاکتور 52 کاراکتر می باشد";
				return false;
			}

			return true;
		}
		/// <summary>
		/// Title and message are each optional, but at least one must be present. The title is
		/// limited to 20 characters and the message to 140. The timeout is optional and, when
		/// given, must be whole seconds no greater than 60.
		/// </summary>
		public bool _SetMessageValidator(object title, object message, object timeout)
		{
			if (this.isNewProtocol == false)
			{
				this.ErrComment = "این دستور برای ترازوهای پلاس می باشد";
				return false;
			}

			// Only the case where both are empty fails here. A title alone or a message alone
			// moves on to the length checks.
			if (StaticMethod._IsNullOrEmpty(title) == true && StaticMethod._IsNullOrEmpty(message) == true)
			{
				this.ErrComment = "عنوان و یا متن پیام اجباری می باشد";
				return false;
			}

			if (StaticMethod._IsNullOrEmpty(title) == false && title.ToString().Length > 20)
			{
				this.ErrComment = "حداکثر طول مجاز عنوان پیام 20 کاراکتر می باشد";
				return false;
			}

			if (StaticMethod._IsNullOrEmpty(message) == false && message.ToString().Length > 140)
			{
				this.ErrComment = "حداکثر طول مجاز پیام 140 کاراکتر می باشد";
				return false;
			}


			int outInt = 0;

			// When a timeout is present it must pass this numeric test before the range check
			// below parses it.
			if (StaticMethod._IsNullOrEmpty(timeout) == false && int.TryParse(StaticMethod._FillStringSafe(timeout, 0), out outInt) == false)
			{
				this.ErrComment = "برای مدت زمان نمایش کاراکتر عددی  مجاز می باشد";
				return false;
			}

			// The range check parses the raw ToString of timeout and compares it to 60. Example:
			// "60" passes and "75" fails.
			if (StaticMethod._IsNullOrEmpty(timeout) == false && int.Parse(timeout.ToString()) > 60)
			{
				this.ErrComment = "حد اکثر زمان مجاز 60 ثانیه می باشد";
				return false;
			}

			return true;
		}

		/// <summary>
		/// Unlike the other validators, this one takes a string. The checks run in order: presence,
		/// exact length of six, then digits only.
		/// </summary>
		public bool _SetSettingsPasswordValidator(string Password)
		{
			if (this.isNewProtocol == false)
			{
				this.ErrComment = "این دستور برای ترازوهای پلاس می باشد";
				return false;
			}

			if (StaticMethod._IsNullOrEmpty(Password) == true)
			{
				this.ErrComment = "رمز عبور اجباری می باشد";
				return false;
			}

			// Example: "12345" and "1234567" fail here, while "12a456" passes this step and fails
			// the digit test below.
			if (Password.Length != 6)
			{
				this.ErrComment = "رمز عبور بایستی حتما 6 کاراکتر باشد";
				return false;
			}

			int x;

			// Each character is compared against the ASCII range '0' to '9', so digits from other
			// scripts, such as Persian digits, are rejected. The numeric value itself is not
			// bounded, so "000000" passes.
			if (System.Linq.Enumerable.All(Password, c => c >= '0' && c <= '9') == false)
			{
				this.ErrComment = "برای رمز عبور کاراکتر عددی  مجاز می باشد";
				return false;
			}

			return true;
		}
		/// <summary>
		/// Every field is optional, and an empty field skips both its checks. Fields are tested in
		/// a fixed order: booth number, booth name, scale number, buzzer, tax, day, month, year,
		/// hour, minute, second. This differs from the parameter order, and the first failing field
		/// decides the message.
		/// </summary>
		public bool _SetSpecificSettingsValidator(object BoothNo, string BoothName, object ScaleNo, object BuzzerLevel, object TaxPrecent, object Day, object Month, object Year, object DateMode, object Second, object Minute, object Hour)
		{
			if (this.isNewProtocol == false)
			{
				this.ErrComment = "این دستور برای ترازوهای پلاس می باشد";
				return false;
			}

			// x is only the out target shared by every TryParse below; its value is never read.
			int x;

			// The booth number's numeric test parses its ToString directly. Every other numeric
			// field here, and the standalone booth validator, goes through _FillStringSafe first.
			if (StaticMethod._IsNullOrEmpty(BoothNo) == false && int.TryParse(BoothNo.ToString(), out x) == false)
			{
				this.ErrComment = "برای شماره غرفه کاراکتر عددی  مجاز می باشد";
				return false;
			}

			if (StaticMethod._IsNullOrEmpty(BoothNo) == false && StaticMethod._IntParse(BoothNo) > 99)
			{
				this.ErrComment = "حداکثر شماره غرفه 99  می باشد";
				return false;
			}

			// The booth name is a string and is limited to 17 characters; 18 fails.
			if (StaticMethod._IsNullOrEmpty(BoothName) == false && BoothName.Length > 17)
			{
				this.ErrComment = "حداکثر نام غرفه  17 کاراکتر  می باشد";
				return false;
			}

			if (StaticMethod._IsNullOrEmpty(ScaleNo) == false && int.TryParse(StaticMethod._FillStringSafe(ScaleNo, 0), out x) == false)
			{
				this.ErrComment = "برای شماره ترازو کاراکتر عددی  مجاز می باشد";
				return false;
			}

			if (StaticMethod._IsNullOrEmpty(ScaleNo) == false && StaticMethod._IntParse(ScaleNo) > 99)
			{
				this.ErrComment = "حداکثر شماره ترازو 99  می باشد";
				return false;
			}

			if (StaticMethod._IsNullOrEmpty(BuzzerLevel) == false && int.TryParse(StaticMethod._FillStringSafe(BuzzerLevel, 0), out x) == false)
			{
				this.ErrComment = "برای مقدار بازر کاراکتر عددی  مجاز می باشد";
				return false;
			}

			// The buzzer level is limited to 10: 10 passes and 11 fails.
			if (StaticMethod._IsNullOrEmpty(BuzzerLevel) == false && StaticMethod._IntParse(BuzzerLevel) > 10)
			{
				this.ErrComment = "حداکثر مقدار بازر 10  می باشد";
				return false;
			}

			if (StaticMethod._IsNullOrEmpty(TaxPrecent) == false && int.TryParse(StaticMethod._FillStringSafe(TaxPrecent, 0), out x) == false)
			{
				this.ErrComment = "برای مقدار درصد مالیات کاراکتر عددی  مجاز می باشد";
				return false;
			}

			if (StaticMethod._IsNullOrEmpty(TaxPrecent) == false && StaticMethod._IntParse(TaxPrecent) > 99)
			{
				this.ErrComment = "حداکثر مقدار درصد مالیات 99  می باشد";
				return false;
			}

			if (StaticMethod._IsNullOrEmpty(Day) == false && int.TryParse(StaticMethod._FillStringSafe(Day, 0), out x) == false)
			{
				this.ErrComment = "برای مقدار روز کاراکتر عددی  مجاز می باشد";
				return false;
			}

			// The day is bounded by 31 whatever the month is, and the day and month are checked
			// separately, never together.
			if (StaticMethod._IsNullOrEmpty(Day) == false && StaticMethod._IntParse(Day) > 31)
			{
				this.ErrComment = "حداکثر مقدار روز 31  می باشد";
				return false;
			}

			if (StaticMethod._IsNullOrEmpty(Month) == false && int.TryParse(StaticMethod._FillStringSafe(Month, 0), out x) == false)
			{
				this.ErrComment = "برای تعداد ماه کاراکتر عددی  مجاز می باشد";
				return false;
			}
			// The month is converted with ToString before _IntParse, whereas the other fields hand
			// the object over directly.
			if (StaticMethod._IsNullOrEmpty(Month) == false && StaticMethod._IntParse(Month.ToString()) > 12)
			{
				this.ErrComment = "حداکثر تعداد ماه 12  می باشد";
				return false;
			}

			if (StaticMethod._IsNullOrEmpty(Year) == false && int.TryParse(StaticMethod._FillStringSafe(Year, 0), out x) == false)
			{
				this.ErrComment = "برای  سال مجاز کاراکتر عددی  مجاز می باشد";
				return false;
			}

			// The year check enforces only a minimum of four characters. A four-digit value passes
			// and "99" fails; there is no upper bound on length or value.
			if (StaticMethod._IsNullOrEmpty(Year) == false && Year.ToString().Length < 4)
			{
				this.ErrComment = "تعداد کاراکتر سال 4 رقم می باشد";
				return false;
			}

			if (StaticMethod._IsNullOrEmpty(Hour) == false && int.TryParse(StaticMethod._FillStringSafe(Hour, 0), out x) == false)
			{
				this.ErrComment = "برای مقدار ساعت کاراکتر عددی  مجاز می باشد";
				return false;
			}

			// The hour bound is 23, and minute and second below use 59, so the clock runs from
			// 00:00:00 to 23:59:59.
			if (StaticMethod._IsNullOrEmpty(Hour) == false && StaticMethod._IntParse(Hour) > 23)
			{
				this.ErrComment = "حداکثر مقدار ساعت 23  می باشد";
				return false;
			}

			if (StaticMethod._IsNullOrEmpty(Minute) == false && int.TryParse(StaticMethod._FillStringSafe(Minute, 0), out x) == false)
			{
				this.ErrComment = "برای مقدار دقیقه کاراکتر عددی  مجاز می باشد";
				return false;
			}

			if (StaticMethod._IsNullOrEmpty(Minute) == false && StaticMethod._IntParse(Minute) > 59)
			{
				this.ErrComment = "حداکثر مقدار دقیقه 59  می باشد";
				return false;
			}

			if (StaticMethod._IsNullOrEmpty(Second) == false && int.TryParse(StaticMethod._FillStringSafe(Second, 0), out x) == false)
			{
				this.ErrComment = "برای مقدار ثانیه کاراکتر عددی  مجاز می باشد";
				return false;
			}

			if (StaticMethod._IsNullOrEmpty(Second) == false && StaticMethod._IntParse(Second) > 59)
			{
				this.ErrComment = "حداکثر مقدار ثانیه 59  می باشد";
				return false;
			}

			return true;
		}
		/// <summary>
		/// Four optional header lines, each limited to 48 characters, checked in the order title
		/// one, title two, shop name, first message. The first overlong line decides the message.
		/// </summary>
		public bool _SetHeaderFactorValidator(object HeaderTitle1, object HeaderTitle2, object HeaderShopName, object HeaderFactorFirstMessage)
		{
			if (this.isNewProtocol == false)
			{
				this.ErrComment = "این دستور برای ترازوهای پلاس می باشد";
				return false;
			}

			if (StaticMethod._IsNullOrEmpty(HeaderTitle1) == false && HeaderTitle1.ToString().Length > 48)
			{
				this.ErrComment = "حداکثر طول مجاز عنوان اول هدر فاکتور 48 کاراکتر می باشد";
				return false;
			}

			if (StaticMethod._IsNullOrEmpty(HeaderTitle2) == false && HeaderTitle2.ToString().Length > 48)
			{
				this.ErrComment = "حداکثر طول مجاز عنوان دوم هدر فاکتور 48 کاراکتر می باشد";
				return false;
			}

			if (StaticMethod._IsNullOrEmpty(HeaderShopName) == false && HeaderShopName.ToString().Length > 48)
			{
				this.ErrComment = "حداکثر طول مجاز عنوان نام فروشگاه هدر فاکتور 48 کاراکتر می باشد";
				return false;
			}

			if (StaticMethod._IsNullOrEmpty(HeaderFactorFirstMessage) == false && HeaderFactorFirstMessage.ToString().Length > 48)
			{
				this.ErrComment = "حداکثر طول مجاز عنوان پیام ابتدای هدر فاکتور 48 کاراکتر می باشد";
				return false;
			}

			return true;
		}
		/// <summary>
		/// Three optional footer lines with the same 48-character limit as the header, checked in
		/// parameter order.
		/// </summary>
		public bool _SetFooterFactorValidator(object FooterTitle1, object FooterTitle2, object FooterFactorEndMessage)
		{
			if (this.isNewProtocol == false)
			{
				this.ErrComment = "این دستور برای ترازوهای پلاس می باشد";
				return false;
			}

			if (StaticMethod._IsNullOrEmpty(FooterTitle1) == false && FooterTitle1.ToString().Length > 48)
			{
				this.ErrComment = "حداکثر طول مجاز عنوان اول فوتر فاکتور 48 کاراکتر می باشد";
				return false;
			}

			if (StaticMethod._IsNullOrEmpty(FooterTitle2) == false && FooterTitle2.ToString().Length > 48)
			{
				this.ErrComment = "حداکثر طول مجاز عنوان دوم فوتر فاکتور 48 کاراکتر می باشد";
				return false;
			}

			if (StaticMethod._IsNullOrEmpty(FooterFactorEndMessage) == false && FooterFactorEndMessage.ToString().Length > 48)
			{
				this.ErrComment = "حداکثر طول مجاز عنوان پیام انتهای فوتر فاکتور 48 کاراکتر می باشد";
				return false;
			}

			return true;
		}


		/// <summary>
		/// Handlers take a byte array together with an int count.
		/// </summary>
		public delegate void ClientHandlePacketData(byte[] data, int bytesRead);


		/// <summary>
		/// Each member gives a command's frame length: _len for the request and _Ack_len for the
		/// reply. Many values repeat, which C# allows. However, Enum.ToString or Enum.GetName on a
		/// shared value may return any member that has it, so look values up by name, not by
		/// number.
		/// </summary>
		private enum NewProtocolCommandLenght : int
		{
			/// <summary>
			/// Most acknowledgements are 5 long, the same as the generic _PCCmd_Ack_len further
			/// down.
			/// </summary>
			_PCCmd_FirmwareUpdateState_len = 4,
			_PCCmd_FirmwareUpdateState_Ack_len = 5,
			_PCCmd_Activate_SendBoot_len = 4,
			_PCCmd_Activate_SendBoot_Ack_len = 5,
			_PCCmd_SetClock_len = 7,
			_PCCmd_SetClock_Ack_len = 5,

			_PCCmd_SetDate_len = 9,
			_PCCmd_SetDate_Ack_len = 5,
			_PCCmd_SetDateClock_len = 12,
			_PCCmd_SetDateClock_Ack_len = 5,
			_PCCmd_GetClock_len = 4,
			_PCCmd_GetClock_Ack_len = 7,
			_PCCmd_GetDate_len = 5,
			_PCCmd_GetDate_Ack_len = 10,
			_PCCmd_GetDateClock_len = 5,
			_PCCmd_GetDateClock_Ack_len = 13,
			_PCCmd_GetWeight_len = 4,
			_PCCmd_GetWeight_Ack_len = 8,
			_PCCmd_SendKey_len = 5,
			_PCCmd_SendKey_Ack_len = 5,
			_PCCmd_GetFirmwareVersion_len = 4,
			_PCCmd_GetFirmwareVersion_Ack_len = 6,
			_PCCmd_GetScaleModel_len = 4,
			_PCCmd_GetScaleModel_Ack_len = 6,
			_PCCmd_GetScaleCapacity_len = 4,
			_PCCmd_GetScaleCapacity_Ack_len = 5,
			_PCCmd_GetSerialNumber_len = 4,
			_PCCmd_GetSerialNumber_Ack_len = 16,
			/// <summary>
			/// For the same field, the Set request length equals the Get acknowledgement length, as
			/// with shop name at 52 and idle text at 200.
			/// </summary>
			_PCCmd_GetShopName_len = 4,
			_PCCmd_GetShopName_Ack_len = 52,
			_PCCmd_SetShopName_len = 52,
			_PCCmd_SetShopName_Ack_len = 5,
			_PCCmd_SetCurrency_len = 5,
			_PCCmd_SetCurrency_Ack_len = 5,
			_PCCmd_GetIdleText_len = 4,
			_PCCmd_GetIdleText_Ack_len = 200,
			_PCCmd_SetIdleText_len = 200,
			_PCCmd_SetIdleText_Ack_len = 5,
			_PCCmd_SetIdleTime_len = 5,
			_PCCmd_SetIdleTime_Ack_len = 5,
			_PCCmd_SetIdleMode_len = 5,
			_PCCmd_SetIdleMode_Ack_len = 5,
			_PCCmd_SetIdleTextSpeed_len = 5,
			_PCCmd_SetIdleTextSpeed_Ack_len = 5,
			_PCCmd_SetIdleTextDisplayType_len = 5,
			_PCCmd_SetIdleTextDisplayType_Ack_len = 5,
			_PCCmd_SendWeightDataToPC_len = 5,
			_PCCmd_SendWeightDataToPC_Ack_len = 5,
			_PCCmd_GetScaleNo_len = 4,
			_PCCmd_GetScaleNo_Ack_len = 6,
			_PCCmd_SetScaleNo_len = 5,
			_PCCmd_SetScaleNo_Ack_len = 5,
			_PCCmd_GetBoothNo_len = 4,
			_PCCmd_GetBoothNo_Ack_len = 6,
			_PCCmd_SetBoothNo_len = 5,
			_PCCmd_SetBoothNo_Ack_len = 5,
			_PCCmd_GetLabelFirstMessage_len = 4,
			/// <summary>
			/// The "Lable" spellings are member names that callers use as written, so renaming them
			/// changes every reference.
			/// </summary>
			_PCCmd_GetLableFirstMessage_Ack_len = 56,
			_PCCmd_SetLableFirstMessage_len = 56,
			_PCCmd_SetLabelFirstMessage_Ack_len = 5,
			_PCCmd_GetLabelLastMessage_len = 4,
			_PCCmd_GetLableLastMessage_Ack_len = 56,
			_PCCmd_SetLableLastMessage_len = 56,
			_PCCmd_SetLabelLastMessage_Ack_len = 5,
			_PCCmd_SetBarcodeDigitsPrint_len = 5,
			_PCCmd_SetBarcodeDigitsPrint_Ack_len = 5,
			_PCCmd_SetLabelDigitFaEn_len = 5,
			_PCCmd_SetLabelDigitFaEn_Ack_len = 5,
			_PCCmd_SetLabelExitMode_len = 5,
			_PCCmd_SetLabelExitMode_Ack_len = 5,
			_PCCmd_SetResetLabelNumberMode_len = 5,
			_PCCmd_SetResetLabelNumberMode_Ack_len = 5,

			_PCCmd_GetKalaCodeOfMemory_len = 5,
			_PCCmd_GetKalaCodeOfMemory_Ack_len = 7,
			_PCCmd_SetKalaCodeOfMemory_len = 7,
			_PCCmd_SetKalaCodeOfMemory_Ack_len = 5,
			_PCCmd_ResetFactory_len = 4,
			_PCCmd_ResetFactory_Ack_len = 5,
			_PCCmd_DeleteDiscountGroups_len = 4,
			_PCCmd_DeleteDiscountGroups_Ack_len = 5,
			_PCCmd_DeleteKalaGroups_len = 4,
			_PCCmd_DeleteKalaGroups_Ack_len = 5,
			_PCCmd_DeleteKalaDatabase_len = 4,
			_PCCmd_DeleteKalaDatabase_Ack_len = 5,
			_PCCmd_DeleteLabelDatabase_len = 4,
			_PCCmd_DeleteLabelDatabase_Ack_len = 5,
			_PCCmd_GetKalaGroup_len = 5,
			_PCCmd_GetKalaGroup_Ack_len = 28,
			_PCCmd_SetKalaGroup_len = 28,
			_PCCmd_SetKalaGroup_Ack_len = 5,
			_PCCmd_GetDiscountGroup_len = 5,
			_PCCmd_GetDiscountGroup_Ack_len = 26,
			_PCCmd_SetDiscountGroup_len = 26,
			_PCCmd_SetDiscountGroup_Ack_len = 5,
			_PCCmd_GetEmalTakhfif_len = 4,
			_PCCmd_GetEmalTakhfif_Ack_len = 6,
			_PCCmd_SetEmalTakhfif_len = 5,
			_PCCmd_SetEmalTakhfif_Ack_len = 5,
			_PCCmd_GetKala_len = 6,
			_PCCmd_GetKala_Ack_len = 177,
			_PCCmd_GetKalaActive_len = 6,
			_PCCmd_GetKalaActive_Ack_len = 7,
			_PCCmd_GetKalaName_len = 6,
			_PCCmd_GetKalaName_Ack_len = 36,
			_PCCmd_GetKalaBarcode_len = 6,
			_PCCmd_GetKalaBarcode_Ack_len = 20,
			_PCCmd_GetKalaVaziat_len = 6,
			_PCCmd_GetKalaVaziat_Ack_len = 7,
			_PCCmd_GetKalaFiForosh_len = 6,
			_PCCmd_GetKalaFiForosh_Ack_len = 10,
			_PCCmd_GetKalaGorooh_len = 6,
			_PCCmd_GetKalaGorooh_Ack_len = 7,
			_PCCmd_GetKalaTarikhTolid_len = 6,
			_PCCmd_GetKalaTarikhTolid_Ack_len = 10,
			_PCCmd_GetKalaTarikhEngheza_len = 6,
			_PCCmd_GetKalaTarikhEngheza_Ack_len = 10,
			_PCCmd_GetKalaGoroohTakhfif_len = 6,
			_PCCmd_GetKalaGoroohTakhfif_Ack_len = 7,
			_PCCmd_GetKalaSharh_len = 6,
			_PCCmd_GetKalaSharh_Ack_len = 36,
			/// <summary>
			/// There are two request lengths for setting a kala, 96 and 46, and which one is used
			/// is decided where the enum is consumed.
			/// </summary>
			_PCCmd_SetKala_len = 96,
			_PCCmd_SetKala16000_len = 46,
			_PCCmd_SetKala_Ack_len = 5,
			_PCCmd_SetKalaActive_len = 7,
			_PCCmd_SetKalaActive_Ack_len = 5,
			_PCCmd_SetKalaName_len = 36,
			_PCCmd_SetKalaName_Ack_len = 5,
			_PCCmd_SetKalaBarcode_len = 20,
			_PCCmd_SetKalaBarcode_Ack_len = 5,
			_PCCmd_SetKalaVaziat_len = 7,
			_PCCmd_SetKalaVaziat_Ack_len = 5,
			_PCCmd_SetKalaFiForosh_len = 10,
			_PCCmd_SetKalaFiForosh_Ack_len = 5,
			_PCCmd_SetKalaGorooh_len = 7,
			_PCCmd_SetKalaGorooh_Ack_len = 5,
			_PCCmd_SetKalaTarikhTolid_len = 10,
			_PCCmd_SetKalaTarikhTolid_Ack_len = 5,
			_PCCmd_SetKalaTarikhEngheza_len = 10,
			_PCCmd_SetKalaTarikhEngheza_Ack_len = 5,
			_PCCmd_SetKalaGoroohTakhfif_len = 7,
			_PCCmd_SetKalaGoroohTakhfif_Ack_len = 5,
			_PCCmd_SetKalaSharh_len = 36,
			_PCCmd_SetKalaSharh_Ack_len = 5,
			_PCCmd_SetKalaIcon_len = 192,
			_PCCmd_SetKalaIcon_Ack_len = 5,
			/// <summary>
			/// This member, along with SendFactorItems, SendFactorItems2, GetUserAccess and
			/// GetKalaMemoryCapacity, has no _Ack_len partner in this enum.
			/// </summary>
			_PCCmd_GetActiveKaleCodes_len = 6,
			_PCCmd_ShowShopLogo_len = 5,
			_PCCmd_ShowShopLogo_Ack_len = 5,
			_PCCmd_SetShopLogo_len = 190,
			_PCCmd_SetShopLogo_Ack_len = 5,
			_PCCmd_SetKeyboardDigitsAccess_len = 5,
			_PCCmd_SetKeyboardDigitsAccess_Ack_len = 5,
			_PCCmd_SetReportAccess_len = 5,
			_PCCmd_SetReportAccess_Ack_len = 5,
			_PCCmd_GetUserAccount_len = 4,
			_PCCmd_GetUserAccount_Ack_len = 64,
			_PCCmd_SetUserAccount_len = 17,
			_PCCmd_SetUserAccount_Ack_len = 6,
			_PCCmd_SetUserPass_len = 11,
			_PCCmd_SetUserPass_Ack_len = 6,
			_PCCmd_SetKalaDatabaseAccess_len = 5,
			_PCCmd_SetKalaDatabaseAccess_Ack_len = 5,
			_PCCmd_SetSettingsAccess_len = 5,
			_PCCmd_SetSettingsAccess_Ack_len = 5,
			_PCCmd_ResetFactorNumber_len = 4,
			_PCCmd_ResetFactorNumber_Ack_len = 5,
			_PCCmd_SendFactorItems_len = 6,
			_PCCmd_SendFactorItems2_len = 6,
			_PCCmd_GetUserAccess_len = 4,
			_PCCmd_GetKalaMemoryCapacity_len = 4,
			_PCCmd_GetKalaFiTamamShode_len = 6,
			_PCCmd_GetKalaFiTamamShode_Ack_len = 10,
			_PCCmd_GetKalaMinimumStockAmount_len = 6,
			_PCCmd_GetKalaMinimumStockAmount_Ack_len = 10,
			_PCCmd_GetKalaMojoodi_len = 6,
			_PCCmd_GetKalaMojoodi_Ack_len = 10,
			_PCCmd_GetKalaForooshKolRiali_len = 6,
			_PCCmd_GetKalaForooshKolRiali_Ack_len = 14,
			_PCCmd_GetKalaForooshKolVazni_len = 6,
			_PCCmd_GetKalaForooshKolVazni_Ack_len = 14,
			_PCCmd_GetKalaForooshKolRialiLast_len = 6,
			_PCCmd_GetKalaForooshKolRialiLast_Ack_len = 14,
			_PCCmd_GetKalaForooshKolVazniLast_len = 6,
			_PCCmd_GetKalaForooshKolVazniLast_Ack_len = 14,
			_PCCmd_GetKalaMinPurchaseForDiscount_len = 6,
			_PCCmd_GetKalaMinPurchaseForDiscount_Ack_len = 10,
			_PCCmd_GetKalaGoroohMaliat_len = 6,
			_PCCmd_GetKalaGoroohMaliat_Ack_len = 7,
			_PCCmd_GetKalaTakhfifKol_len = 6,
			_PCCmd_GetKalaTakhfifKol_Ack_len = 14,
			_PCCmd_GetKalaMaliatKol_len = 6,
			_PCCmd_GetKalaMaliatKol_Ack_len = 14,
			_PCCmd_GetKalaTakhfifKolLast_len = 6,
			_PCCmd_GetKalaTakhfifKolLast_Ack_len = 14,
			_PCCmd_GetKalaMaliatKolLast_len = 6,
			_PCCmd_GetKalaMaliatKolLast_Ack_len = 14,
			_PCCmd_SetKalaFiTamamShode_len = 10,
			_PCCmd_SetKalaFiTamamShode_Ack_len = 5,
			_PCCmd_SetKalaMinimumStockAmount_len = 10,
			_PCCmd_SetKalaMinimumStockAmount_Ack_len = 5,
			_PCCmd_SetKalaMojoodi_len = 10,
			_PCCmd_SetKalaMojoodi_Ack_len = 5,
			_PCCmd_SetKalaForooshKolRiali_len = 14,
			_PCCmd_SetKalaForooshKolRiali_Ack_len = 5,
			_PCCmd_SetKalaForooshKolVazni_len = 14,
			_PCCmd_SetKalaForooshKolVazni_Ack_len = 5,
			_PCCmd_SetKalaForooshKolRialiLast_len = 14,
			_PCCmd_SetKalaForooshKolRialiLast_Ack_len = 5,
			_PCCmd_SetKalaForooshKolVazniLast_len = 14,
			_PCCmd_SetKalaForooshKolVazniLast_Ack_len = 5,
			_PCCmd_SetKalaMinPurchaseForDiscount_len = 10,
			_PCCmd_SetKalaMinPurchaseForDiscount_Ack_len = 5,
			_PCCmd_SetKalaGoroohMaliat_len = 7,
			_PCCmd_SetKalaGoroohMaliat_Ack_len = 5,
			_PCCmd_SetKalaTakhfifKol_len = 14,
			_PCCmd_SetKalaTakhfifKol_Ack_len = 5,
			_PCCmd_SetKalaMaliatKol_len = 14,
			_PCCmd_SetKalaMaliatKol_Ack_len = 5,
			_PCCmd_SetKalaTakhfifKolLast_len = 14,
			_PCCmd_SetKalaTakhfifKolLast_Ack_len = 5,
			_PCCmd_SetKalaMaliatKolLast_len = 14,
			_PCCmd_SetKalaMaliatKolLast_Ack_len = 5,
			/// <summary>
			/// The acknowledgement is listed before the request here; order has no effect because
			/// every value is explicit.
			/// </summary>
			_PCCmd_GetManagerLock_Ack_len = 5,
			_PCCmd_GetManagerLock_len = 4,
			_PCCmd_SetManagerLock_len = 5,
			_PCCmd_SetManagerLock_Ack_len = 5,

			_PCCmd_GetFactorFirstMessageText_len = 4,
			_PCCmd_GetFactorFirstMessageText_Ack_len = 52,
			_PCCmd_SetFactorFirstMessageText_len = 52,
			_PCCmd_SetFactorFirstMessageText_Ack_len = 5,
			_PCCmd_GetFactorLastMessageText_len = 4,
			_PCCmd_GetFactorLastMessageText_Ack_len = 52,
			_PCCmd_SetFactorLastMessageText_len = 52,
			_PCCmd_SetFactorLastMessageText_Ack_len = 5,
			_PCCmd_GetLastFactorNumber_len = 4,
			_PCCmd_GetLastFactorNumber_Ack_len = 8,

			_PCCmd_MoveFactorItemsPointer_len = 6,
			_PCCmd_MoveFactorItemsPointer_Ack_len = 6,
			_PCCmd_MoveFactorItemsPointer2_len = 6,
			_PCCmd_MoveFactorItemsPointer2_Ack_len = 6,
			_PCCmd_SetKalaFiForoshInGroup_len = 245,
			_PCCmd_SetKalaFiForoshInGroup_Ack_len = 5,
			_PCCmd_DeleteSaleFactors_len = 4,
			_PCCmd_DeleteSaleFactors_Ack_len = 5,
			/// <summary>
			/// This is the only member with the _ScaleReq prefix, and it has no acknowledgement
			/// length.
			/// </summary>
			_ScaleReq_ReadyForSaleCommand_len = 4,

			/// <summary>
			/// Of the Read group, only ReadScaleVersionModel has a request length; the rest list
			/// only reply lengths.
			/// </summary>
			_PCCmd_ReadScaleVersionModel_len = 5,
			_PCCmd_ReadScaleVersionModel_Ack_len = 10,
			_PCCmd_ReadDiscription_Ack_len = 125,
			_PCCmd_ReadFactorNumber_Ack_len = 10,
			_PCCmd_ReadScaleInfo_Ack_len = 20,
			_PCCmd_ReadScaleMemory_Ack_len = 20,
			_PCCmd_ReadDirectMemory_Ack_len = 40,
			_PCCmd_ReadDisplay_Ack_len = 30,
			_PCCmd_ReadClockDate_Ack_len = 15,
			_PCCmd_ReadManagerLock_Ack_len = 10,
			_PCCmd_ReadWeight_Ack_len = 10,
			_PCCmd_ReadVersion_Ack_len = 15,


			/// <summary>
			/// This is the generic acknowledgement length, equal to most of the specific _Ack_len
			/// values above.
			/// </summary>
			_PCCmd_Ack_len = 5,

			/// <summary>
			/// SetSettingsPassword has only an acknowledgement length here, and
			/// SetManagerLockWithPassword has only a request length.
			/// </summary>
			_PCCmd_SetMessage_len = 169,
			_PCCmd_SetMessage_Ack_len = 5,
			_PCCmd_SetManagerLockWithPassword_len = 10,
			_PCCmd_SetSettingsPassword_Ack_len = 5,
			_PCCmd_SetSpecificSettings_len = 33,
			_PCCmd_SetSpecificSettings_Ack_len = 5,
			_PCCmd_SetKalaMainFields_len = 44,
			_PCCmd_SetKalaMainFields_Ack_len = 5,
			_PCCmd_ClearHotKeyMainFields_len = 126,
			_PCCmd_ClearHotKeyMainFields_Ack_len = 5,
			_PCCmd_GetKalaMainFields_len = 44,
			_PCCmd_GetKalaMainFields_Ack_len = 5,
			_PCCmd_SetHeaderFactor_len = 200,
			_PCCmd_SetHeaderFactor_Ack_len = 5,
			_PCCmd_SetFooterFactor_len = 151,
			_PCCmd_SetFooterFactor_Ack_len = 5,
		};


		/// <summary>
		/// A value type holding validity flags, decoded fields and the update state. A new instance
		/// has false flags, zero numbers and null strings, and assigning it copies every field, so
		/// changing a copy leaves the original as it was.
		/// </summary>
		private struct FirmwareUpdateResponse
		{
			public int Code;
			public bool state;
			public bool IsCommandLenValid;
			public bool IsDataLenValid;
			public bool IsCheckSumValid;
			public bool IsCommandValid;
			public int AckData;
			public int PacketIndex;
			public int cs;

			public string SerialNumber;
			public int ProgramVer;
			public int ProgramIndex;
			public string ScaleDate;
			public string ErrorMessage;
			public UpdatingStates UpdateState;
		}


		/// <summary>
		/// Holds the P/Invoke declaration of GetSystemMetrics from user32.dll, so it can only be
		/// used on Windows.
		/// </summary>
		private class WindowsAPI
		{
			/// <summary>
			/// SetLastError = true makes the runtime keep the error code for
			/// Marshal.GetLastWin32Error. CharSet has no effect here because the signature has no
			/// string parameter.
			/// </summary>
			[DllImport("user32.dll", CharSet = CharSet.Auto, SetLastError = true)]
			public static extern int GetSystemMetrics(int smIndex);

			/// <summary>
			/// The constructor is empty, and the extern method is static, so calling it needs no
			/// instance.
			/// </summary>
			public WindowsAPI()
			{
			}
		}
	}
}
