namespace Welvevik.Properties
{
    /// <summary>
    /// The program's string resources (Resources.resx beside this file), as the screens read them by name.
    /// </summary>
    internal static class Resources
    {
        private static System.Resources.ResourceManager resourceMan;

        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new System.Resources.ResourceManager("Welvevik.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static System.Globalization.CultureInfo Culture { get; set; }

        internal static string DatabaseSelectForm_DatabaseSelectForm_انتخاب_بانک_اطلاعاتی
        {
            get { return ResourceManager.GetString("DatabaseSelectForm_DatabaseSelectForm_انتخاب_بانک_اطلاعاتی", Culture); }
        }

        internal static string DatabaseSelectForm_DatabaseSelectForm_انتخاب_بانک_اطلاعاتی__
        {
            get { return ResourceManager.GetString("DatabaseSelectForm_DatabaseSelectForm_انتخاب_بانک_اطلاعاتی__", Culture); }
        }

        internal static string ShowDateTimeJari_ControlForm_ShowDateTimeJari_ControlForm_تنظیم_تاریخ_و_زمان
        {
            get { return ResourceManager.GetString("ShowDateTimeJari_ControlForm_ShowDateTimeJari_ControlForm_تنظیم_تاریخ_و_زمان", Culture); }
        }
    }
}
