// Stand-in for the data dictionary of the Stimulsoft report engine (data sources, their columns,
// CSV sources). This is not the maker's code: a data source carries the table it was bound to at
// Render, a CSV source reads its file with the given code page.
namespace Stimulsoft.Report.Dictionary
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.IO;
    using System.Linq;
    using System.Text;

    public class StiDataColumn
    {
        public StiDataColumn(string name, string alias, Type type)
        {
            Name = name;
            Alias = alias;
            Type = type;
        }

        public string Name { get; set; }
        public string Alias { get; set; }
        public Type Type { get; set; }
    }

    public class StiDataColumnsCollection : List<StiDataColumn>
    {
        /// <summary>The column of that name, or null.</summary>
        public StiDataColumn this[string name]
        {
            get { return Find(c => c.Name == name); }
        }

        public StiDataColumn Add(string name, Type type)
        {
            return Add(name, name, type);
        }

        public StiDataColumn Add(string name, string alias, Type type)
        {
            StiDataColumn column = new StiDataColumn(name, alias, type);
            Add(column);
            return column;
        }
    }

    public class StiDataSource
    {
        public StiDataSource()
        {
            Columns = new StiDataColumnsCollection();
        }

        public string Name { get; set; }
        public StiDataColumnsCollection Columns { get; private set; }

        /// <summary>The data bound at the last Render.</summary>
        internal DataTable Table { get; set; }

        public DataRowCollection Rows
        {
            get { return (Table ?? new DataTable()).Rows; }
        }
    }

    public class StiDataSourcesCollection : List<StiDataSource>
    {
        /// <summary>The data source of that name (any case), or null.</summary>
        public StiDataSource this[string name]
        {
            get { return Find(d => string.Equals(d.Name, name, StringComparison.OrdinalIgnoreCase)); }
        }
    }

    /// <summary>A data source read from a text file of separated fields, one row per line.</summary>
    public class StiCsvSource : StiDataSource
    {
        public StiCsvSource()
        {
            Separator = ";";
        }

        public string Path { get; set; }
        public int CodePage { get; set; }
        public string Separator { get; set; }

        internal DataTable Lesen()
        {
            Encoding encoding = CodePage == 0 ? Encoding.Default : Encoding.GetEncoding(CodePage);
            List<string> zeilen = File.ReadAllLines(Path, encoding).Where(z => z.Length > 0).ToList();
            DataTable table = new DataTable(Name);
            IEnumerable<string> spalten = Columns.Count > 0 ? Columns.Select(c => c.Name) : zeilen.Take(1).SelectMany(z => z.Split(new[] { Separator }, StringSplitOptions.None));
            foreach (string spalte in spalten)
                table.Columns.Add(spalte, typeof(string));
            foreach (string zeile in zeilen.Skip(Columns.Count > 0 ? 0 : 1))
                table.Rows.Add(zeile.Split(new[] { Separator }, StringSplitOptions.None).Take(table.Columns.Count).ToArray<object>());
            return table;
        }
    }
}
