using System;
using System.Collections.Generic;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;

namespace Welvevik.MODEL.DATA.MyClient
{
    /// <summary>
    /// Written from its callers in the model layer: the members they read and set.
    /// </summary>
    public class MyClient_SoftwareSettingDATA
    {
        public decimal BooleanValue { get; set; }
        public decimal IntegerValue { get; set; }
        public decimal DecimalValue { get; set; }
        public string StringValue { get; set; }
        public string Name { get; set; }
        public DateTime DateValue { get; set; }
    }
}
