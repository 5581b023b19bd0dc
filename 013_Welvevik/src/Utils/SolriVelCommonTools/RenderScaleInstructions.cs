using Welvevik.MODEL.SolriVelViewModels;

namespace Welvevik.Utils.SolriVelCommonTools
{
    /// <summary>
    /// The instructions sent to a networked label scale (scale types 4 and 5) by its host id, through
    /// the scales the main window holds. Written from the invoice forms' weight reading: no scale
    /// service is joined here, so a read answers that the scale is not connected and the forms keep
    /// a zero weight, as they do for any failed read.
    /// </summary>
    public static class RenderScaleInstructions
    {
        public static GetWeightResponseViewModel GetWeight(int hostId)
        {
            var model = new GetWeightResponseViewModel();
            model.getResult.Success = false;
            model.getResult.Message = "ترازوی شماره " + hostId + " متصل نیست";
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
