// Stand-in for the Stimulsoft report engine: the report dictionary (data sources and variables).
using System;
using System.Collections.Generic;
using System.Linq;

namespace Stimulsoft.Report.Dictionary
{
    /// <summary>A named piece of data a report renders: a DataSet, DataTable, DataView or a list of objects.</summary>
    public class StiDataSource
    {
        public string Name { get; set; }

        public object Item { get; set; }
    }

    public class StiDataSourcesCollection : List<StiDataSource>
    {
        /// <summary>Adds the source, replacing one registered earlier under the same name.</summary>
        internal void Register(StiDataSource source)
        {
            RemoveAll(s => s.Name == source.Name);
            Add(source);
        }
    }

    public class StiVariablesCollection : List<StiVariable>
    {
        public void Add(string category, string name, string alias, Type type, string value, bool readOnly)
        {
            Add(new StiVariable(category, name, alias, type, value, readOnly));
        }

        public StiVariable this[string name] => Find(name);

        internal StiVariable Find(string name)
        {
            return this.LastOrDefault(v => v.Name == name);
        }
    }

    public class StiDictionary
    {
        private readonly StiReport report;

        internal StiDictionary(StiReport report)
        {
            this.report = report;
        }

        /// <summary>The data the report renders (what RegData registered).</summary>
        public StiDataSourcesCollection DataSources { get; } = new StiDataSourcesCollection();

        public StiVariablesCollection Variables { get; } = new StiVariablesCollection();

        /// <summary>Takes the data sources placed on the report at design time into the dictionary.</summary>
        public void Synchronize()
        {
            foreach (StiDataSource source in report.ReportDataSources)
            {
                if (source.Item != null && !DataSources.Any(s => s.Name == source.Name))
                    DataSources.Add(new StiDataSource { Name = source.Name, Item = source.Item });
            }
        }
    }
}

namespace Stimulsoft.Report
{
    /// <summary>A report variable; its value is shown with the rendered data.</summary>
    public class StiVariable
    {
        public StiVariable(string category, string name, string alias, Type type, string value, bool readOnly)
        {
            Category = category;
            Name = name;
            Alias = alias;
            Type = type;
            Value = value;
            ReadOnly = readOnly;
        }

        public string Category { get; set; }
        public string Name { get; set; }
        public string Alias { get; set; }
        public Type Type { get; set; }
        public object Value { get; set; }
        public bool ReadOnly { get; set; }
    }
}
