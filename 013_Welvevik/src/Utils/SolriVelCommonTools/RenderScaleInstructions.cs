using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Welvevik.MODEL.SolriVelViewModels;

namespace Welvevik.Utils.SolriVelCommonTools
{
    /// <summary>
    /// The instructions sent to a networked label scale (scale types 4 and 5) by its host id, through
    /// the scales the main window holds, each one the scale library's own command.
    /// </summary>
    public static class RenderScaleInstructions
    {
        /// <summary>
        /// The weight on the scale: its answer's first three bytes, grams low byte first, shown as the
        /// screens show weights (WeightDouble in kilograms).
        /// </summary>
        public static GetWeightResponseViewModel GetWeight(int hostId)
        {
            var model = new GetWeightResponseViewModel();
            var scale = Read(hostId, model.getResult, s => s.ReadWeight(), "دریافت وزن ترازو انجام نشد", 3);
            if (scale == null)
                return model;
            model = (AnswerByte(scale, 0) + 256 * AnswerByte(scale, 1) + 65536 * AnswerByte(scale, 2)).ToString().ConvertGoodWeightValue(true);
            model.getResult.Message = model.GetFinalWeightShow;
            return model;
        }

        /// <summary>
        /// Writes one good into a memory slot of the scale the main window holds under hostId; an
        /// inactive slot is written with price 0. Fails when that scale is not connected or refuses.
        /// </summary>
        public static BaseResponseViewModel SetMemoryGood(int hostId, GetMemoryGoodDataViewModel good)
        {
            var result = new BaseResponseViewModel();
            var scale = ConnectedScale(hostId, result);
            if (scale == null)
                return result;
            uint price = good.IsMemoryActive ? (uint)good.GoodUnitPrice : 0;
            result.Success = scale.WriteDirectMemory((ushort)good.MemoryNumber, good.GoodStateValue, good.GoodName ?? "", price, 0, 0, false, good.GoodBarcode ?? "");
            result.Message = result.Success
                ? "کالای حافظه " + good.MemoryNumber + " در ترازو ثبت شد"
                : "ثبت کالای حافظه " + good.MemoryNumber + " در ترازو انجام نشد";
            return result;
        }

        /// <summary>
        /// Only the prices of several memories in one command (the library's group price write, at
        /// most 41 memories a command).
        /// </summary>
        public static BaseResponseViewModel SetMemoryGoodPrices(int hostId, List<GetMemoryGoodDataViewModel> goods)
        {
            if (goods.Count > 41)
                return new BaseResponseViewModel { Success = false, Message = "حداکثر 41 حافظه در هر ارسال مجاز است" };
            return Send(hostId, scale => scale._SetKalaFiForoshInGroup((byte)goods.Count,
                    goods.Select(g => (ushort)g.MemoryNumber).ToArray(), goods.Select(g => (uint)g.GoodUnitPrice).ToArray()),
                "قیمت " + goods.Count + " حافظه در ترازو ثبت شد", "ثبت قیمت حافظه ها در ترازو انجام نشد");
        }

        /// <summary>
        /// The access menu of a plain-protocol scale: the six flags, in their order, are the six bits of
        /// the scale's access code (the library's WriteAccessCode).
        /// </summary>
        public static BaseResponseViewModel SetAccessForMdsScale(int hostId, bool mainSetting, bool keyboardDigitSetting, bool goodMemorySetting, bool shopNameSetting, bool dateClockSetting, bool divisionSetting)
        {
            var result = new BaseResponseViewModel();
            var scale = ConnectedScale(hostId, result);
            if (scale == null)
                return result;
            result.Success = scale.WriteAccessCode(Bit(mainSetting), Bit(keyboardDigitSetting), Bit(goodMemorySetting), Bit(shopNameSetting), Bit(dateClockSetting), Bit(divisionSetting));
            result.Message = result.Success ? "سطح دسترسی ترازو ثبت شد" : "ثبت سطح دسترسی ترازو انجام نشد";
            return result;
        }

        /// <summary> The good-memory access of a Plus scale (the library's kala-database access). </summary>
        public static BaseResponseViewModel SetAccessGoodForPlusScale(int hostId, bool goodSetting)
        {
            return Send(hostId, scale => scale._SetKalaDatabaseAccess(goodSetting), "دسترسی تنظیمات کالا ثبت شد", "ثبت دسترسی تنظیمات کالا انجام نشد");
        }

        public static BaseResponseViewModel SetAccessSettingForPlusScale(int hostId, bool mainSetting) => NotSupported(hostId);

        public static BaseResponseViewModel SetAccessKeyboardForPlusScale(int hostId, bool keyboardSetting) => NotSupported(hostId);

        public static BaseResponseViewModel SetAccessReportVOperationForPlusScale(int hostId, bool reportSetting, bool operationSetting) => NotSupported(hostId);

        public static GetAccessResponseViewModel GetAccessForPlusScale(int hostId)
        {
            return new GetAccessResponseViewModel { getResult = NotSupported(hostId) };
        }

        public static GetSerialNumberResponseViewModel GetSerialNumber(int hostId)
        {
            return new GetSerialNumberResponseViewModel { getResult = NotSupported(hostId) };
        }

        /// <summary> The weighing capacity the scale reports, in kilograms. </summary>
        public static BaseResponseViewModel GetScaleCapacity(int hostId)
        {
            var result = new BaseResponseViewModel();
            var scale = Read(hostId, result, s => s._GetScaleCapacity(), "دریافت ظرفیت وزن ترازو انجام نشد", 1);
            if (scale != null)
                result.Message = AnswerByte(scale, 0) + " کیلوگرم";
            return result;
        }

        public static BaseResponseViewModel GetShopName(int hostId) => NotSupported(hostId);

        public static BaseResponseViewModel GetFactorEndMessage(int hostId) => NotSupported(hostId);

        public static BaseResponseViewModel GetFactorFirstMessageForPlusScale(int hostId) => NotSupported(hostId);

        public static BaseResponseViewModel GetScaleNOForPlusScale(int hostId) => NotSupported(hostId);

        public static BaseResponseViewModel GetBoothNOForPlusScale(int hostId) => NotSupported(hostId);

        public static GetMemoryGoodDataViewModel GetMemoryGood(int hostId, int memoryNumber)
        {
            return new GetMemoryGoodDataViewModel { MemoryNumber = memoryNumber, getResult = NotSupported(hostId) };
        }

        public static BaseResponseViewModel _Get_Label_PRD_Date(int hostId) => NotSupported(hostId);

        public static BaseResponseViewModel _Get_Label_EXP_Date(int hostId) => NotSupported(hostId);

        public static BaseResponseViewModel _Set_Date_PRD_19000(int hostId, SetDateClockRequestViewModel date) => NotSupported(hostId);

        public static BaseResponseViewModel _Set_Date_EXP_19000(int hostId, SetDateClockRequestViewModel date) => NotSupported(hostId);

        /// <summary> The scale number of a Plus scale: the library checks it; it has no command to send it. </summary>
        public static BaseResponseViewModel SetNumberScaleForPlusScale(int hostId, byte scaleNo)
        {
            return ValidOnly(Send(hostId, scale => scale._SetScaleNoValidator(scaleNo), "", "ثبت شماره ترازو انجام نشد"));
        }

        /// <summary> The booth number of a Plus scale: the library checks it; it has no command to send it. </summary>
        public static BaseResponseViewModel SetBoothNoForPlusScale(int hostId, byte boothNo)
        {
            return ValidOnly(Send(hostId, scale => scale._SetBoothNoValidator(boothNo), "", "ثبت شماره غرفه انجام نشد"));
        }

        /// <summary> The firmware version the scale reports (new protocol: version request; else the version-model request). </summary>
        public static BaseResponseViewModel GetVersion(int hostId)
        {
            var result = new BaseResponseViewModel();
            var scale = Read(hostId, result, s => s.NewVersion ? s.ReadVersion() : s.ReadScaleVersionModel(), "دریافت نسخه ترازو انجام نشد");
            if (scale != null)
                result.Message = scale.Version1.ToString();
            return result;
        }

        /// <summary> The last invoice number, the first two bytes of the reply, high byte first (as the library writes it). </summary>
        public static BaseResponseViewModel GetLastFactorNumber(int hostId)
        {
            var result = new BaseResponseViewModel();
            var scale = Read(hostId, result, s => s.ReadFactorNumber(), "دریافت شماره فاکتور انجام نشد", 2);
            if (scale != null)
                result.Message = (AnswerByte(scale, 0) * 256 + AnswerByte(scale, 1)).ToString();
            return result;
        }

        /// <summary> The manager lock: Message is "True" or "False" (the form parses it); 170 is the byte the library sends to lock. </summary>
        public static BaseResponseViewModel GetLockState(int hostId)
        {
            var result = new BaseResponseViewModel();
            var scale = Read(hostId, result, s => s.ReadManagerLock(), "دریافت وضعیت قفل انجام نشد", 1);
            if (scale != null)
                result.Message = (AnswerByte(scale, 0) == 170).ToString();
            return result;
        }

        public static BaseResponseViewModel SetLock(int hostId, bool lockOn)
        {
            return Send(hostId, scale => lockOn ? scale.WriteManagerLockOn() : scale.WriteManagerLockOff(),
                lockOn ? "ترازو قفل شد" : "قفل ترازو باز شد", "تغییر قفل ترازو انجام نشد");
        }

        /// <summary> The scale's Shamsi date and clock, read in the order the library writes them: minute, hour, day, month, year. </summary>
        public static GetClockDateResponseViewModel GetClockDate(int hostId)
        {
            var model = new GetClockDateResponseViewModel();
            var scale = Read(hostId, model.getResult, s => s.ReadClockDate(), "دریافت تاریخ و ساعت ترازو انجام نشد", 5);
            if (scale != null)
            {
                int year = AnswerByte(scale, 4);
                year += year < 86 ? 1400 : 1300;
                model.Date = year + "/" + AnswerByte(scale, 3).ToString("00") + "/" + AnswerByte(scale, 2).ToString("00");
                model.Clock = AnswerByte(scale, 1).ToString("00") + ":" + AnswerByte(scale, 0).ToString("00");
            }
            return model;
        }

        public static BaseResponseViewModel SetDateClock(int hostId, SetDateClockRequestViewModel date)
        {
            return Send(hostId, scale => scale.WriteClockDate(byte.Parse(date.Minute), byte.Parse(date.Hour), byte.Parse(date.Day), byte.Parse(date.Month), ushort.Parse(date.Year)),
                "تاریخ و ساعت ترازو ثبت شد", "ثبت تاریخ و ساعت ترازو انجام نشد");
        }

        /// <summary> The computer's present time, as a Shamsi date. </summary>
        public static BaseResponseViewModel SetDateClockOnIranRegion(int hostId)
        {
            var now = DateTime.Now;
            var shamsi = new PersianCalendar();
            return SetDateClock(hostId, new SetDateClockRequestViewModel
            {
                Year = shamsi.GetYear(now).ToString(),
                Month = shamsi.GetMonth(now).ToString(),
                Day = shamsi.GetDayOfMonth(now).ToString(),
                Hour = now.Hour.ToString(),
                Minute = now.Minute.ToString()
            });
        }

        public static BaseResponseViewModel SetShopNameForPlusScale(int hostId, string shopName)
        {
            return Send(hostId, scale => scale._SetShopName(shopName ?? ""), "نام فروشگاه ثبت شد", "ثبت نام فروشگاه انجام نشد");
        }

        public static BaseResponseViewModel SetFactorFirstMessageForPlusScale(int hostId, string message)
        {
            return Send(hostId, scale => scale._SetFactorFirstMessageText(message ?? ""), "پیام ابتدای فاکتور ثبت شد", "ثبت پیام ابتدای فاکتور انجام نشد");
        }

        public static BaseResponseViewModel SetFactorEndMessageForPlusScale(int hostId, string message)
        {
            return Send(hostId, scale => scale._SetFactorLastMessageText(message ?? ""), "پیام انتهای فاکتور ثبت شد", "ثبت پیام انتهای فاکتور انجام نشد");
        }

        /// <summary> A plain-protocol scale takes the shop name and the invoice's last message together. </summary>
        public static BaseResponseViewModel SetShopNameAndLastMessageForMdsScale(int hostId, string shopName, string endMessage)
        {
            return Send(hostId, scale => scale.WriteDescription(shopName ?? "", endMessage ?? ""), "اطلاعات فاکتور ثبت شد", "ثبت اطلاعات فاکتور انجام نشد");
        }

        private const string NotSupportedMessage = "این دستور برای این ترازو پشتیبانی نمی شود";

        /// <summary> A command the scale library has no counterpart for: refused on a connected scale. </summary>
        private static BaseResponseViewModel NotSupported(int hostId)
        {
            var result = new BaseResponseViewModel();
            if (ConnectedScale(hostId, result) != null)
            {
                result.Success = false;
                result.Message = NotSupportedMessage;
            }
            return result;
        }

        /// <summary> A value the library checked but has no command to send: refused once the check passed. </summary>
        private static BaseResponseViewModel ValidOnly(BaseResponseViewModel result)
        {
            if (result.Success)
            {
                result.Success = false;
                result.Message = NotSupportedMessage;
            }
            return result;
        }

        /// <summary> Sends one command to the connected scale; a failure carries the scale's own error text. </summary>
        private static BaseResponseViewModel Send(int hostId, Func<global::SolriVel.SolriVel, bool> command, string done, string failed)
        {
            var result = new BaseResponseViewModel();
            var scale = ConnectedScale(hostId, result);
            if (scale == null)
                return result;
            result.Success = command(scale);
            result.Message = result.Success ? done : Failure(scale, failed);
            return result;
        }

        /// <summary> Sends one request; the scale when it answered with at least minBytes bytes, else null (result says why). </summary>
        private static global::SolriVel.SolriVel Read(int hostId, BaseResponseViewModel result, Func<global::SolriVel.SolriVel, bool> request, string failed, int minBytes = 0)
        {
            var scale = ConnectedScale(hostId, result);
            if (scale == null)
                return null;
            result.Success = request(scale) && scale.Answer.Count >= minBytes;
            if (result.Success)
                return scale;
            result.Message = Failure(scale, failed);
            return null;
        }

        private static string Failure(global::SolriVel.SolriVel scale, string failed)
        {
            if (string.IsNullOrEmpty(failed))
                return scale.ErrComment;
            return string.IsNullOrEmpty(scale.ErrComment) ? failed : failed + " : " + scale.ErrComment;
        }

        private static int AnswerByte(global::SolriVel.SolriVel scale, int index) => Convert.ToInt32(scale.Answer[index]);

        private static byte Bit(bool flag) => flag ? (byte)1 : (byte)0;

        /// <summary> The scale the main window holds under hostId, or null (result then says it is not connected). </summary>
        private static global::SolriVel.SolriVel ConnectedScale(int hostId, BaseResponseViewModel result)
        {
            var scales = Welvevik.WinUI.Forms.HomePageForm._solriVel?.solriVels;
            var scale = scales != null && hostId >= 0 && hostId < scales.Length ? scales[hostId] : null;
            if (scale != null && scale.isActive)
                return scale;
            result.Success = false;
            result.Message = "ترازوی شماره " + hostId + " متصل نیست";
            return null;
        }
    }
}
