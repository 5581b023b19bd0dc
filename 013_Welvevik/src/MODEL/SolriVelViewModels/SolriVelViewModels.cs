namespace Welvevik.MODEL.SolriVelViewModels
{
    // Written from their callers (the SolriVel scale screens and the scale-reading invoice forms): the
    // answers of the scale instructions and the one request they send, with only the members read or set.

    /// <summary>Outcome of one scale instruction: whether it worked and the text to show.</summary>
    public class BaseResponseViewModel
    {
        public bool Success { get; set; }
        public string Message { get; set; }
    }

    /// <summary>A weight read from a scale; getResult says whether the read worked.</summary>
    public class GetWeightResponseViewModel
    {
        public BaseResponseViewModel getResult { get; set; } = new BaseResponseViewModel();
        public double WeightDouble { get; set; }
        /// <summary>The weight as shown to the user.</summary>
        public string GetFinalWeightShow { get; set; }
    }

    /// <summary>One sale row read from a scale's memory, as the sales grid shows it.</summary>
    public class GetScaleSaleResponseViewModel
    {
        public int Index { get; set; }
        public int InvoiceNumber { get; set; }
        public string Date { get; set; }
        public long DateNumber { get; set; }
        public string Time { get; set; }
        public long TimeNumber { get; set; }
        public int MemoryNumber { get; set; }
        public string MemoryNumber_Type { get; set; }
        public int Goodstate_Value { get; set; }
        public string Goodstate_Type { get; set; }
        public int QuantityWeight { get; set; }
        public string QuantityWeightConvert { get; set; }
        public int QuantityNumber { get; set; }
        public string GoodQuantity { get; set; }
        public int UnitPrice { get; set; }
        public string UnitPrice_Show { get; set; }
        public int TotalPrice { get; set; }
        public string TotalPrice_Show { get; set; }
        public int HostId { get; set; }
        public string ScaleModelName { get; set; }
        public string ScaleHost { get; set; }
        public string itemNumber { get; set; }
        public string BsdNew { get; set; }
    }

    /// <summary>A result row of a scale instruction (the screen keeps a list of them).</summary>
    public class GetScaleInstructionResultResponseViewModel
    {
    }

    /// <summary>The Shamsi date and time to set on a scale, as the text the user typed.</summary>
    public class SetDateClockRequestViewModel
    {
        public string Year { get; set; }
        public string Month { get; set; }
        public string Day { get; set; }
        public string Hour { get; set; }
        public string Minute { get; set; }
    }

    /// <summary>One good stored in a scale memory slot.</summary>
    public class GetMemoryGoodDataViewModel
    {
        public BaseResponseViewModel getResult { get; set; } = new BaseResponseViewModel();
        /// <summary>False clears the slot (written with price 0).</summary>
        public bool IsMemoryActive { get; set; } = true;
        public int MemoryNumber { get; set; }
        public string GoodName { get; set; }
        public int GoodUnitPrice { get; set; }
        public string GetGoodState { get; set; }
        /// <summary>The good's state sent to the scale (the screens send Product.WeightUnit or the chosen state index).</summary>
        public byte GoodStateValue { get; set; }
        public string GoodBarcode { get; set; }
        public string GoodHashNumber { get; set; }
    }

    /// <summary>A scale's serial and production numbers.</summary>
    public class GetSerialNumberResponseViewModel
    {
        public BaseResponseViewModel getResult { get; set; } = new BaseResponseViewModel();
        public string SerialNumber { get; set; }
        public string SerialProductionNumber { get; set; }
    }

    /// <summary>A scale's date and clock.</summary>
    public class GetClockDateResponseViewModel
    {
        public BaseResponseViewModel getResult { get; set; } = new BaseResponseViewModel();
        public string Date { get; set; }
        public string Clock { get; set; }
    }

    /// <summary>Which settings of a Plus scale are open to its keys.</summary>
    public class GetAccessResponseViewModel
    {
        public BaseResponseViewModel getResult { get; set; } = new BaseResponseViewModel();
        public bool AccessMainSetting { get; set; }
        public bool AccessKeyboardSetting { get; set; }
        public bool AccessGoodSetting { get; set; }
        public bool AccessReportSetting { get; set; }
        public bool AccessOperationSetting { get; set; }
    }
}
