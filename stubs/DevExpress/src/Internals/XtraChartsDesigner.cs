// Stands in for the DevExpress suite's internals: the chart elements and the chart designer's model and
// command layer, as 005_DevExpressXtraChartsDesigner's models use them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace DevExpress.XtraCharts
{
    public abstract class ChartElement
    {
    }

    public abstract class ChartCollection : ChartElement, IEnumerable
    {
        readonly List<ChartElement> items = new List<ChartElement>();
        public int Count => items.Count;
        public ChartElement this[int index] => items[index];
        public void Add(ChartElement item) { items.Add(item); }
        public void Insert(int index, ChartElement item) { items.Insert(index, item); }
        public bool Remove(ChartElement item) { return items.Remove(item); }
        public int IndexOf(ChartElement item) { return items.IndexOf(item); }
        public IEnumerator GetEnumerator() { return items.GetEnumerator(); }
    }

    public enum ConjunctionTypes
    {
        And,
        Or
    }

    public class DataFilter : ChartElement
    {
        public string ColumnName { get; set; }
        public object Value { get; set; }
    }

    public class DataFilterCollection : ChartCollection
    {
        public ConjunctionTypes ConjunctionMode { get; set; }
    }

    public class SeriesTemplate : ChartElement
    {
        public string ArgumentDataMember { get; set; }
    }

    public class XtraChartsResFinder
    {
    }
}

namespace DevExpress.XtraCharts.Native
{
    public class DataContainer : ChartElement
    {
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public string SeriesDataMember { get; set; }
        public SeriesTemplate SeriesTemplate { get; } = new SeriesTemplate();
        /// <summary>The bound source; a chart without its own source has none.</summary>
        public object ActualDataSource => DataSource;
    }
}

namespace DevExpress.XtraCharts.Designer.Native
{
    /// <summary>Names the chart element type a designer model stands for.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class ModelOfAttribute : Attribute
    {
        public ModelOfAttribute(Type elementType) { ElementType = elementType; }
        public Type ElementType { get; }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class PropertyForOptionsAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.All)]
    public class DXDisplayNameAttribute : System.ComponentModel.DisplayNameAttribute
    {
        public DXDisplayNameAttribute(Type resourceFinder, string resourceName) : base(resourceName) { ResourceFinder = resourceFinder; }
        public Type ResourceFinder { get; }
    }

    /// <summary>Keeps the designer's undo history: each executed command leaves the action that reverts it.</summary>
    public class CommandManager
    {
        readonly Stack<Action> undo = new Stack<Action>();
        public bool CanUndo => undo.Count > 0;
        public void RegisterUndo(Action revert) { undo.Push(revert); }
        public void Undo() { undo.Pop()(); }
    }

    public abstract class ChartCommandBase
    {
        protected ChartCommandBase(CommandManager commandManager) { CommandManager = commandManager; }
        public CommandManager CommandManager { get; }
        public void Execute(object parameter) { CommandManager.RegisterUndo(ExecuteCore(parameter)); }
        /// <summary>Does the change and returns the action that reverts it.</summary>
        protected abstract Action ExecuteCore(object parameter);
    }

    public class SetPropertyCommand : ChartCommandBase
    {
        public SetPropertyCommand(CommandManager commandManager) : base(commandManager) { }
        protected override Action ExecuteCore(object parameter)
        {
            var p = (SetPropertyCommandParameter)parameter;
            object element = p.Model.ChartElement;
            PropertyInfo property = element.GetType().GetProperty(p.PropertyName);
            object old = property.GetValue(element, null);
            property.SetValue(element, p.Value, null);
            return () => property.SetValue(element, old, null);
        }
    }

    public class SetPropertyCommandParameter
    {
        public SetPropertyCommandParameter(Designer.ChartElementModel model, string propertyName, object value)
        {
            Model = model;
            PropertyName = propertyName;
            Value = value;
        }
        public Designer.ChartElementModel Model { get; }
        public string PropertyName { get; }
        public object Value { get; }
    }

    public class SetDataSourceCommandParameter : SetPropertyCommandParameter
    {
        public SetDataSourceCommandParameter(Designer.ChartElementModel model, string propertyName, object value, Designer.ChartElementModel parent)
            : base(model, propertyName, value) { Parent = parent; }
        public Designer.ChartElementModel Parent { get; }
    }

    /// <summary>Sets the data container's own source (the model shows the actual one).</summary>
    public class SetDataSourceCommand : ChartCommandBase
    {
        public SetDataSourceCommand(CommandManager commandManager) : base(commandManager) { }
        protected override Action ExecuteCore(object parameter)
        {
            var p = (SetDataSourceCommandParameter)parameter;
            var container = (XtraCharts.Native.DataContainer)p.Model.ChartElement;
            object old = container.DataSource;
            container.DataSource = p.Value;
            return () => container.DataSource = old;
        }
    }

    public class AddDataFilterCommand : ChartCommandBase
    {
        readonly DataFilterCollection filters;
        public AddDataFilterCommand(CommandManager commandManager, DataFilterCollection filters) : base(commandManager) { this.filters = filters; }
        protected override Action ExecuteCore(object parameter)
        {
            DataFilter filter = parameter as DataFilter ?? new DataFilter { ColumnName = parameter as string };
            filters.Add(filter);
            return () => filters.Remove(filter);
        }
    }

    public class DeleteDataFilterCommand : ChartCommandBase
    {
        readonly DataFilterCollection filters;
        public DeleteDataFilterCommand(CommandManager commandManager, DataFilterCollection filters) : base(commandManager) { this.filters = filters; }
        protected override Action ExecuteCore(object parameter)
        {
            var model = parameter as Designer.ChartElementModel;
            var filter = (ChartElement)(model != null ? model.ChartElement : parameter);
            int index = filters.IndexOf(filter);
            filters.Remove(filter);
            return () => filters.Insert(index, filter);
        }
    }
}

namespace DevExpress.XtraCharts.Designer
{
    using DevExpress.XtraCharts.Designer.Native;

    /// <summary>Makes the designer model of a chart element: the type marked [ModelOf] for the element's type.</summary>
    public class CustomModelProvider
    {
        static Dictionary<Type, Type> modelTypes;

        public virtual ChartElementModel CreateModel(ChartElement element)
        {
            if (element == null)
                return null;
            if (modelTypes == null)
            {
                var found = new Dictionary<Type, Type>();
                foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
                {
                    Type[] types;
                    try { types = assembly.GetTypes(); } catch (ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }
                    foreach (Type type in types)
                        foreach (ModelOfAttribute a in type.GetCustomAttributes(typeof(ModelOfAttribute), false))
                            found[a.ElementType] = type;
                }
                modelTypes = found;
            }
            for (Type t = element.GetType(); t != null; t = t.BaseType)
                if (modelTypes.TryGetValue(t, out Type modelType))
                    return (ChartElementModel)Activator.CreateInstance(modelType, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { element, this }, null);
            return null;
        }
    }

    public abstract class ChartElementModel
    {
        CommandManager commandManager;
        SetPropertyCommand setPropertyCommand;

        protected ChartElementModel(ChartElement element, CustomModelProvider customModelProvider)
        {
            ChartElement = element;
            CustomModelProvider = customModelProvider ?? new CustomModelProvider();
        }

        public ChartElement ChartElement { get; }
        protected CustomModelProvider CustomModelProvider { get; }
        public ChartElementModel Parent { get; set; }
        protected CommandManager CommandManager => commandManager;

        protected T CreateModelItem<T>(ChartElement element) where T : ChartElementModel
        {
            var model = (T)CustomModelProvider.CreateModel(element);
            if (model != null)
                model.Parent = this;
            return model;
        }

        /// <summary>Sets a property of the element through the undoable command (directly before a command manager is given).</summary>
        protected void SetProperty(string propertyName, object value)
        {
            var parameter = new SetPropertyCommandParameter(this, propertyName, value);
            if (setPropertyCommand != null)
                setPropertyCommand.Execute(parameter);
            else
                ChartElement.GetType().GetProperty(propertyName).SetValue(ChartElement, value, null);
        }

        internal virtual void InitializeCommandManager(CommandManager commandManager)
        {
            this.commandManager = commandManager;
            setPropertyCommand = new SetPropertyCommand(commandManager);
        }

        internal virtual void Update()
        {
        }
    }

    [ModelOf(typeof(SeriesTemplate))]
    public class SeriesTemplateModel : ChartElementModel
    {
        protected internal SeriesTemplateModel(SeriesTemplate element, CustomModelProvider customModelProvider) : base(element, customModelProvider) { }
        public string ArgumentDataMember { get { return ((SeriesTemplate)ChartElement).ArgumentDataMember; } set { SetProperty("ArgumentDataMember", value); } }
    }

    [ModelOf(typeof(DataFilter))]
    public class DataFilterModel : ChartElementModel
    {
        protected internal DataFilterModel(DataFilter element, CustomModelProvider customModelProvider) : base(element, customModelProvider) { }
        public string ColumnName { get { return ((DataFilter)ChartElement).ColumnName; } set { SetProperty("ColumnName", value); } }
    }

    /// <summary>Model of a chart collection: one element model per item, in the collection's order.</summary>
    public abstract class ChartCollectionBaseModel : ChartElementModel
    {
        readonly List<ChartElementModel> models = new List<ChartElementModel>();

        protected ChartCollectionBaseModel(ChartCollection collection, CustomModelProvider customModelProvider) : base(collection, customModelProvider) { }

        protected ChartCollection ChartCollection => (ChartCollection)ChartElement;

        public ChartElementModel this[int index]
        {
            get
            {
                ChartElement element = ChartCollection[index];
                ChartElementModel model = models.FirstOrDefault(m => m.ChartElement == element);
                if (model == null)
                {
                    model = CreateModelItem<ChartElementModel>(element);
                    if (CommandManager != null)
                        model.InitializeCommandManager(CommandManager);
                    models.Add(model);
                }
                return model;
            }
        }

        public int Count => ChartCollection.Count;
        public abstract void AddNewElement(object parameter);
        public abstract void DeleteElement(object parameter);

        internal override void Update()
        {
            models.RemoveAll(m => ChartCollection.IndexOf(m.ChartElement) < 0);
            base.Update();
        }
    }
}
