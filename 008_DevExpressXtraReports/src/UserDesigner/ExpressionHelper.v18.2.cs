/*
 * Reads, tests and writes expression bindings on a selection of report controls in the designer,
 * keyed by event name and property path. Every public entry first passes the field name through
 * FixFieldName, which strips underscores and applies the redirect table; GetPropertyName then
 * joins the field and an optional sub-name into the key used with ExpressionBindings[eventName,
 * propertyName]. Query methods count a binding as present only when its expression is non-empty.
 * SetExpressions and ResetExpressions edit all selected controls inside one designer transaction,
 * raising changing and changed notifications around the edits, committing on success and
 * cancelling on any exception.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Drawing;
using System.Linq;
using DevExpress.Data.Utils;
using DevExpress.Skins;
using DevExpress.XtraReports.Design;
using DevExpress.XtraReports.Expressions;
using DevExpress.XtraReports.Expressions.Native;
using DevExpress.XtraReports.Native;
using DevExpress.XtraReports.UI;

namespace DevExpress.XtraReports.UserDesigner {
    static class ExpressionHelper {
        /// <summary>
        /// Keys are field paths after underscore removal; values give the replacement field and
        /// sub-name. For example "Styles.Style" becomes field "StyleName" with an empty sub-name,
        /// so GetPropertyName yields just "StyleName".
        /// </summary>
        static readonly Dictionary<string, Tuple<string, string>> propertyPathRedirects = new Dictionary<string, Tuple<string, string>> {
            { "Styles.Style", Tuple.Create("StyleName", string.Empty) }
        };
        public static Color GetExpressionColor(ISkinProvider provider) {
            Color warningColor = CommonColors.GetWarningColor(provider);
            // When the skin supplies no warning color (Color.Empty), a fixed RGB color is used
            // instead.
            return !warningColor.IsEmpty ? warningColor : Color.FromArgb(255, 204, 0);
        }
        /// <summary>
        /// Non-XRControl components are skipped, and controls with no binding for this event and
        /// property are dropped before comparing. Expressions "[A]" and "[A]" give "[A]"; "[A]" and
        /// "[B]" give string.Empty; one control with "[A]" plus one unbound control gives "[A]".
        /// </summary>
        public static object GetExpressionsAggregateValue(object[] components, string fieldName, string name, string eventName) {
            fieldName = FixFieldName(fieldName, ref name);
            string propertyName = GetPropertyName(fieldName, name);
            var items = components.OfType<XRControl>().Select(x => x.ExpressionBindings[eventName, propertyName])
                .Where(x => x != null).Select(x => x.Expression).ToList();
            return IsEqualValues(items) ? items.FirstOrDefault() : string.Empty;
        }
        static bool IsEqualValues(List<string> values) {
            var firstItem = values.FirstOrDefault();
            // An empty list yields false, so when no control has a binding the caller returns
            // string.Empty rather than null.
            if(firstItem == null) return false;
            foreach(var value in values) {
                if(firstItem != value)
                    return false;
            }
            return true;
        }
        /// <summary>
        /// Underscores are removed and the name is appended only when it is non-empty and differs
        /// from the field: ("Fore_Color", "") gives "ForeColor", ("Font", "Bold") gives
        /// "Font.Bold", ("Font", "Font") gives "Font".
        /// </summary>
        public static string GetPropertyName(string field, string name) {
            field = field.Replace("_", "");
            return string.IsNullOrEmpty(name) || field == name ? field : string.Format("{0}.{1}", field, name);
        }
        public static bool SupportExpression(DataBindingMode mode, object[] components) {
            // All() is true for an empty array, so an empty selection passes whenever the mode is
            // an expressions mode.
            return (mode == DataBindingMode.Expressions || mode == DataBindingMode.ExpressionsAdvanced) && components.All(component => component is XRControl);
        }
        public static ExpressionBindingDescription GetExpressionBindingDescription(XRControl component, string fieldName) {
            return GetExpressionBindingDescription(component, ref fieldName);
        }
        public static ExpressionBindingDescription GetExpressionBindingDescription(XRControl component, ref string fieldName) {
            string name = null;
            bool redirected;
            return GetExpressionBindingDescription(component, ref fieldName, ref name, out redirected);
        }
        public static ExpressionBindingDescription GetExpressionBindingDescription(XRControl component, ref string fieldName, ref string name, out bool redirected) {
            fieldName = FixFieldName(fieldName, ref name, out redirected);
            // Only the segment before the first dot selects the description, so "Font.Bold" is
            // looked up as "Font".
            string property = fieldName.Split('.').First();
            ExpressionBindingDescription expressionBindingDescription;
            ExpressionBindingDescriptor.TryGetPropertyDescription(component.GetType(), property, out expressionBindingDescription);
            return expressionBindingDescription;
        }
        /// <summary>
        /// True only when there is at least one XRControl and each one both has a description for
        /// the field and, for at least one of its event names, a non-empty binding on the field
        /// itself or, when checkBindableProperties is set, on one of its sub-properties.
        /// </summary>
        public static bool HasExpression(object[] components, string fieldName, bool checkBindableProperties = true) {
            fieldName = FixFieldName(fieldName);
            if(!components.OfType<XRControl>().Any()) {
                return false;
            }
            foreach(var control in components.OfType<XRControl>()) {
                var description = GetExpressionBindingDescription(control, fieldName);
                if(description == null)
                    return false;
                if(!description.EventNames.Any(x => HasBinding(control.ExpressionBindings[x, fieldName])
                        || checkBindableProperties && HasAnyBindableProperty(control, description, x, fieldName)))
                    return false;
            }
            return true;
        }
        static bool HasAnyBindableProperty(XRControl control, ExpressionBindingDescription description, string eventName, string fieldName) {
            // Sub-property keys are built with GetPropertyName, so field "Font" with bindable
            // property "Bold" checks the "Font.Bold" binding for this event.
            return description.BindableProperties.Any(x => HasBinding(control.ExpressionBindings[eventName, GetPropertyName(fieldName, x)]));
        }
        /// <summary>
        /// Reports whether any XRControl's property declares bindable sub-properties; it does not
        /// check that any of them is actually bound.
        /// </summary>
        public static bool HasChildBinding(object[] components, string fieldName) {
            foreach(var control in components.OfType<XRControl>()) {
                var description = GetExpressionBindingDescription(control, fieldName);
                if(description != null && description.BindableProperties.Length > 0)
                    return true;
            }
            return false;
        }
        public static string GetDisplayExpression(object[] components, string fieldName) {
            fieldName = FixFieldName(fieldName);
            var controls = components.OfType<XRControl>();
            // Unbound controls contribute string.Empty, so a mix of bound and unbound controls
            // gives two distinct items and an empty result; an empty selection gives zero items
            // and also returns string.Empty.
            var items = controls.Select(control => GetExpression(control, fieldName)).Distinct().ToList();
            if(items.Count != 1)
                return string.Empty;
            string result = null;
            try {
                // Field references are converted to display names using the first control's
                // report; if the conversion throws, the raw expression is shown instead.
                result = CriteriaFieldNameConverter.ToDisplayNames(controls.First().Report, items[0], true);
            } catch {
                result = items[0];
            }
            return result;
        }
        static string GetExpression(XRControl control, string fieldName) {
            // Only the "BeforePrint" event is consulted here, unlike the other queries, which take
            // the event from the caller or the description.
            var binding = control.ExpressionBindings["BeforePrint", fieldName];
            if(!HasBinding(binding))
                return string.Empty;
            return binding.Expression;
        }
        /// <summary>
        /// Same all-controls rule as HasExpression but without sub-properties; a given eventName
        /// narrows the check to that single event. An empty array is false, while an array holding
        /// only non-XRControl items skips the loop and returns true.
        /// </summary>
        public static bool HasExpressionFromFieldName(object[] components, string fieldName, string eventName = null) {
            fieldName = FixFieldName(fieldName);
            if(components.Length == 0) {
                return false;
            }
            foreach (var control in components.OfType<XRControl>()) {
                var description = GetExpressionBindingDescription(control, fieldName);
                if(description == null)
                    return false;
                if(!(eventName == null ? description.EventNames : new string[] { eventName })
                    .Any(x => HasBinding(control.ExpressionBindings[x, fieldName])))
                    return false;
            }
            return true;
        }
        /// <summary>
        /// Any-match counterpart: true as soon as one XRControl has a non-empty binding for this
        /// exact event and field.
        /// </summary>
        public static bool HasExpressionFromFieldNameAndEvent(object[] components, string fieldName, string eventName) {
            fieldName = FixFieldName(fieldName);
            foreach(var o in components) {
                var control = o as XRControl;
                if(control != null) {
                    var e = control.ExpressionBindings[eventName, fieldName];
                    if(HasBinding(e)) return true;
                }
            }
            return false;
        }
        static bool HasBinding(ExpressionBinding binding) {
            return binding != null && !string.IsNullOrEmpty(binding.Expression);
        }
        public static void SetExpressions(IServiceProvider serviceProvider, object[] components, string fieldName, string name, string eventName, string value) {
            fieldName = FixFieldName(fieldName, ref name);
            var propertyName = GetPropertyName(fieldName, name);
            // The style property name is included in the notifications so that both it and
            // ExpressionBindings are reported as changing and changed.
            var stylePropertyName = XRComponentDesigner.GetStylePropertyName(fieldName);
            DesignerTransaction tran = serviceProvider.GetService<IDesignerHost>().CreateTransaction(
                string.Format("Set property '{0}'", propertyName));
            try {
                IComponentChangeService changeService = serviceProvider.GetService<IComponentChangeService>();
                XRControlDesignerBase.RaiseComponentsChanging(changeService, components, new[] { "ExpressionBindings", stylePropertyName });
                foreach(object component in components) {
                    XRControl control = component as XRControl;
                    if(control != null) {
                        // The old binding is always removed first; an empty or null value
                        // therefore clears the expression without adding a new one.
                        control.ExpressionBindings.RemoveExpression(eventName, propertyName);
                        if(!string.IsNullOrEmpty(value)) {
                            control.ExpressionBindings.AddExpression(eventName, propertyName, value);
                        }
                    }
                }
                XRControlDesignerBase.RaiseComponentsChanged(changeService, components, stylePropertyName);
                XRControlDesignerBase.RaiseComponentsChanged(changeService, components, "ExpressionBindings");
                tran.Commit();
            } catch {
                // Any exception during the edit cancels the transaction and is not rethrown, so
                // callers get no error signal.
                tran.Cancel();
            }
        }
        /// <summary>
        /// The caller's description is applied to every control, removing the field's binding and
        /// each sub-property binding for every event it lists.
        /// </summary>
        public static void ResetExpressions(IServiceProvider serviceProvider, object[] components, string fieldName, ExpressionBindingDescription expressionBindingDescription) {
            fieldName = FixFieldName(fieldName);
            DesignerTransaction tran = serviceProvider.GetService<IDesignerHost>().CreateTransaction(
                string.Format("Set property '{0}'", fieldName));
            try {
                IComponentChangeService changeService = serviceProvider.GetService<IComponentChangeService>();
                XRControlDesignerBase.RaiseComponentsChanging(changeService, components, new[] { "ExpressionBindings" });
                foreach(XRControl component in components.OfType<XRControl>()) {
                    foreach(string eventName in expressionBindingDescription.EventNames) {
                        component.ExpressionBindings.RemoveExpression(eventName, fieldName);
                        foreach(string bindableProperty in expressionBindingDescription.BindableProperties) {
                            component.ExpressionBindings.RemoveExpression(eventName, GetPropertyName(fieldName, bindableProperty));
                        }
                    }
                }
                XRControlDesignerBase.RaiseComponentsChanged(changeService, components);
                tran.Commit();
            } catch {
                tran.Cancel();
            }
        }
        static string FixFieldName(string fieldName) {
            string name = null;
            return FixFieldName(fieldName, ref name);
        }
        static string FixFieldName(string fieldName, ref string name) {
            bool redirected;
            return FixFieldName(fieldName, ref name, out redirected);
        }
        /// <summary>
        /// Both overloads above funnel here; the redirected flag lets callers of
        /// GetExpressionBindingDescription learn that name was overwritten by the redirect table.
        /// </summary>
        static string FixFieldName(string fieldName, ref string name, out bool redirected) {
            fieldName = fieldName.Replace("_", "");
            Tuple<string, string> redirect;
            redirected = propertyPathRedirects.TryGetValue(fieldName, out redirect);
            if(redirected) {
                fieldName = redirect.Item1;
                name = redirect.Item2;
            }
            return fieldName;
        }
    }
}
