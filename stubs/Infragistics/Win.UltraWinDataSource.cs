// Stand-in for Infragistics.Win.UltraWinDataSource (Infragistics WinForms 7.1): a data source described
// in the designer by its band's columns; bound to a grid it gives a table of those columns.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;

namespace Infragistics.Win.UltraWinDataSource
{
    public partial class UltraDataColumn
    {
        public UltraDataColumn(string key) { Key = key; }
        public string Key { get; }
        public Type DataType { get; set; } = typeof(string);
    }

    public partial class UltraDataColumnsCollection : IEnumerable
    {
        private readonly UltraDataSource owner;
        private readonly List<UltraDataColumn> columns = new List<UltraDataColumn>();

        internal UltraDataColumnsCollection(UltraDataSource owner) { this.owner = owner; }

        public int Count { get { return columns.Count; } }
        public UltraDataColumn this[int index] { get { return columns[index]; } }

        /// <summary>Adds columns (UltraDataColumn objects, or keys as strings).</summary>
        public void AddRange(object[] newColumns)
        {
            foreach (object o in newColumns)
                columns.Add(o as UltraDataColumn ?? new UltraDataColumn(Convert.ToString(o)));
            owner.Rebuild();
        }

        public UltraDataColumn Add(string key)
        {
            UltraDataColumn c = new UltraDataColumn(key);
            columns.Add(c);
            owner.Rebuild();
            return c;
        }

        public IEnumerator GetEnumerator() { return columns.GetEnumerator(); }
    }

    public partial class UltraDataBand
    {
        internal UltraDataBand(UltraDataSource owner) { Columns = new UltraDataColumnsCollection(owner); }
        public UltraDataColumnsCollection Columns { get; }
    }

    public partial class UltraDataSource : Component, IListSource, ISupportInitialize
    {
        private readonly DataTable table = new DataTable("Band 0");

        public UltraDataSource() { Band = new UltraDataBand(this); }
        public UltraDataSource(IContainer container) : this() { if (container != null) container.Add(this); }

        public UltraDataBand Band { get; }

        internal void Rebuild()
        {
            foreach (UltraDataColumn c in Band.Columns)
                if (!table.Columns.Contains(c.Key)) table.Columns.Add(c.Key, c.DataType);
        }

        bool IListSource.ContainsListCollection { get { return false; } }
        IList IListSource.GetList() { return table.DefaultView; }

        public void BeginInit() { }
        public void EndInit() { Rebuild(); }
    }
}
