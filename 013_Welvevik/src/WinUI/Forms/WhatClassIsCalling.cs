namespace Welvevik.WinUI.Forms
{
    /// <summary>
    /// Which caller asks a value dialog for a number; its name is passed as the dialog's field name
    /// (ManualSanadForm asks for a fixed debit or credit amount as CommonFieldName, which has no rule
    /// of its own).
    /// </summary>
    public enum WhatClassIsCalling
    {
        CommonFieldName
    }
}
