/*
 * Holds designer options: tri-state switches for the legacy expression and filter editors, plus a
 * docking view style. Static helpers turn each tri-state option into a plain bool, falling back to
 * global Windows Forms settings when the settings object is null or the option is Default. The
 * IServiceProvider overloads fetch the settings object as a service first, so callers holding only
 * a provider get the same result.
 */
using System;
using System.ComponentModel;
using DevExpress.Data.Utils;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraEditors;

namespace DevExpress.XtraReports.UserDesigner {
  [TypeConverter(typeof(DevExpress.XtraReports.Design.ReadOnlyDisplayNameConverter))]
  [DevExpress.XtraReports.Design.ReadOnlyDisplayName("Design Settings")]
  public class XRDesignMdiControllerDesignSettings {
    DevExpress.Utils.DefaultBoolean useLegacyExpressionEditor = DefaultBoolean.Default;
    DockingViewStyle dockingViewStyle;

    public XRDesignMdiControllerDesignSettings() {
#pragma warning disable 612, 618
      // Starting at Default leaves the actual value to the global advanced filter editor setting
      // until someone sets it.
      UseLegacyFilterEditor = DefaultBoolean.Default;
    }

    [DevExpressXtraReportsExtensionsLocalizedDescription("XRDesignMdiControllerDesignSettingsUseLegacyExpressionEditor")]
    [DefaultValue(DefaultBoolean.Default), Obsolete("This property is no longer used in the Expression Editor implementation.")]
    public DevExpress.Utils.DefaultBoolean UseLegacyExpressionEditor { get { return useLegacyExpressionEditor; } set { useLegacyExpressionEditor = value; } }
    internal bool UseLegacyExpressionEditorActual { get { return GetUseLegacyExpressionEditorActual(this); } }

    #pragma warning disable 612, 618
    [DevExpressXtraReportsExtensionsLocalizedDescription("XRDesignMdiControllerDesignSettingsUseLegacyFilterEditor")]
    [DefaultValue(DefaultBoolean.Default)]
    public DevExpress.Utils.DefaultBoolean UseLegacyFilterEditor { get; set; }

    /// <summary>
    /// Mirrors UseLegacyFilterEditor in inverted form: True gives False, False gives True, and
    /// Default stays Default.
    /// </summary>
    internal DevExpress.Utils.DefaultBoolean UseAdvancedFilterEditor {
      get {
        if(UseLegacyFilterEditor == DefaultBoolean.True) return DefaultBoolean.False;
        if(UseLegacyFilterEditor == DefaultBoolean.False) return DefaultBoolean.True;
        return DefaultBoolean.Default;
      }
    }

    internal bool UseLegacyFilterEditorActual { get { return GetUseLegacyFilterEditorActual(this); } }

    [DevExpressXtraReportsExtensionsLocalizedDescription("XRDesignMdiControllerDesignSettingsDockingViewStyle")]
    [DefaultValue(DockingViewStyle.Classic)]
    public DockingViewStyle DockingViewStyle {
      get { return dockingViewStyle; }
      set {
        // Comparing first means assigning the same style again raises no event.
        if(dockingViewStyle != value) {
          dockingViewStyle = value;
          if(DockingViewStyleChanged != null)
            DockingViewStyleChanged(this, EventArgs.Empty);
        }
      }
    }
    internal event EventHandler DockingViewStyleChanged;
    internal static bool GetUseLegacyExpressionEditorActual(IServiceProvider serviceProvider) {
      // If no settings service is registered, the null result is handled by the overload below as
      // Default.
      return GetUseLegacyExpressionEditorActual(serviceProvider.GetService<XRDesignMdiControllerDesignSettings>());
    }
    internal static bool GetUseLegacyFilterEditorActual(IServiceProvider serviceProvider) {
      return GetUseLegacyFilterEditorActual(serviceProvider.GetService<XRDesignMdiControllerDesignSettings>());
    }
    internal static bool GetUseLegacyExpressionEditorActual(XRDesignMdiControllerDesignSettings designSettings) {
      // Explicit True or False is returned as is; Default becomes true only when the global
      // compatibility mode is v16, so Default under any other mode gives false.
      return (designSettings == null ? DefaultBoolean.Default : designSettings.UseLegacyExpressionEditor).ToBoolean(WindowsFormsSettings.DefaultSettingsCompatibilityMode == SettingsCompatibilityMode.v16);
    }
    internal static bool GetUseLegacyFilterEditorActual(XRDesignMdiControllerDesignSettings designSettings) {
      DevExpress.Utils.DefaultBoolean optionValue = designSettings == null ? DefaultBoolean.Default : designSettings.UseLegacyFilterEditor;
      // Default follows the inverse of the global advanced filter control setting: if that returns
      // true, Default resolves to false.
      bool optionDefaultValue = !WindowsFormsSettings.GetUseAdvancedFilterEditorControl();
      return optionValue.ToBoolean(optionDefaultValue);
    }
  }
}
