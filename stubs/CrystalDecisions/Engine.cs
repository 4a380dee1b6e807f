// Stand-in for Crystal Reports (a report renderer, not rebuilt): CrystalDecisions.CrystalReports.Engine.
// Called members only. A document keeps the data it is given, its subreports and the sections and
// report objects looked up by name (each created on first lookup and kept). No .rpt layout is read;
// Export and PrintToPrinter write a plain rendering: the texts, then the data rows (tab-separated).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Globalization;
using System.IO;
using System.Text;
using CrystalDecisions.Shared;

namespace CrystalDecisions.CrystalReports.Engine
{
    // Items created on first lookup by key and kept in lookup order.
    internal class Kept<TKey, TValue>
    {
        readonly Dictionary<TKey, TValue> map = new Dictionary<TKey, TValue>();
        internal readonly List<TValue> Items = new List<TValue>();
        readonly Func<TKey, TValue> make;
        internal Kept(Func<TKey, TValue> make) { this.make = make; }
        internal TValue Get(TKey key)
        {
            TValue v;
            if (!map.TryGetValue(key, out v)) { v = make(key); map[key] = v; Items.Add(v); }
            return v;
        }
    }

    public class ReportDocument : Component
    {
        readonly ReportDefinition definition = new ReportDefinition();
        readonly DataDefinition dataDefinition = new DataDefinition();
        readonly Subreports subreports = new Subreports();
        readonly PrintOptions printOptions = new PrintOptions();
        readonly ExportOptions exportOptions = new ExportOptions();

        /// <summary>The DataTable or list last given to SetDataSource.</summary>
        public object DataSource { get; private set; }
        public ReportDefinition ReportDefinition { get { return definition; } }
        public DataDefinition DataDefinition { get { return dataDefinition; } }
        public Subreports Subreports { get { return subreports; } }
        public PrintOptions PrintOptions { get { return printOptions; } }
        public ExportOptions ExportOptions { get { return exportOptions; } }

        public void SetDataSource(DataTable dataTable) { DataSource = dataTable; }
        public void SetDataSource(IEnumerable enumerable) { DataSource = enumerable; }

        public void Export()
        {
            var file = (DiskFileDestinationOptions)ExportOptions.DestinationOptions;
            File.WriteAllText(file.DiskFileName, Render(true));
        }

        // The printer is a device: the rendering goes to a file in the folder set by appSettings "CrystalPrintFolder".
        public void PrintToPrinter(int nCopies, bool collated, int startPageN, int endPageN)
        {
            string folder = ConfigurationManager.AppSettings["CrystalPrintFolder"];
            if (string.IsNullOrEmpty(folder)) folder = Path.Combine(Path.GetTempPath(), "prints");
            Directory.CreateDirectory(folder);
            string name = PrintOptions.PrinterName ?? "";
            foreach (char c in Path.GetInvalidFileNameChars()) name = name.Replace(c, '_');
            var sb = new StringBuilder();
            for (int i = 0; i < Math.Max(1, nCopies); i++) sb.Append(Render(true));
            File.WriteAllText(Path.Combine(folder, name + "_" + DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".txt"), sb.ToString());
        }

        // Texts of the objects that are not suppressed, then (withRows) the data rows, then each subreport.
        internal string Render(bool withRows)
        {
            var sb = new StringBuilder();
            foreach (Section s in definition.Sections.kept.Items)
            {
                if (s.SectionFormat.EnableSuppress) continue;
                foreach (ReportObject o in s.ReportObjects.kept.Items)
                {
                    var t = o as TextObject;
                    if (t != null && t.Text != null && !o.ObjectFormat.EnableSuppress) sb.AppendLine(t.Text);
                }
            }
            if (withRows) RenderRows(DataSource, sb);
            foreach (KeyValuePair<string, ReportDocument> sub in subreports.kept.Items)
            {
                sb.AppendLine("[" + sub.Key + "]");
                sb.Append(sub.Value.Render(true));
            }
            return sb.ToString();
        }

        static void RenderRows(object data, StringBuilder sb)
        {
            var table = data as DataTable;
            if (table != null)
            {
                var names = new List<string>();
                foreach (DataColumn c in table.Columns) names.Add(c.ColumnName);
                sb.AppendLine(string.Join("\t", names));
                foreach (DataRow r in table.Rows) sb.AppendLine(Line(r.ItemArray));
                return;
            }
            var list = data as IEnumerable;
            if (list == null) return;
            PropertyDescriptorCollection props = null;
            foreach (object item in list)
            {
                if (props == null)
                {
                    props = TypeDescriptor.GetProperties(item);
                    var names = new List<string>();
                    foreach (PropertyDescriptor p in props) names.Add(p.Name);
                    sb.AppendLine(string.Join("\t", names));
                }
                var values = new List<object>();
                foreach (PropertyDescriptor p in props) values.Add(p.GetValue(item));
                sb.AppendLine(Line(values));
            }
        }

        static string Line(IEnumerable<object> values)
        {
            var cells = new List<string>();
            foreach (object v in values) cells.Add(Convert.ToString(v is DBNull ? null : v, CultureInfo.InvariantCulture));
            return string.Join("\t", cells);
        }
    }

    public class ReportClass : ReportDocument
    {
        public virtual string ResourceName { get; set; }
        public virtual bool NewGenerator { get; set; }
        public virtual string FullResourceName { get; set; }
    }

    public class Subreports
    {
        internal readonly Kept<string, KeyValuePair<string, ReportDocument>> kept =
            new Kept<string, KeyValuePair<string, ReportDocument>>(n => new KeyValuePair<string, ReportDocument>(n, new ReportDocument()));
        public ReportDocument this[string subreportName] { get { return kept.Get(subreportName).Value; } }
    }

    public class ReportDefinition
    {
        readonly Sections sections = new Sections();
        public Sections Sections { get { return sections; } }
    }

    // Sections looked up by index and by name are kept apart (no layout tells which index has which name).
    public class Sections
    {
        internal readonly Kept<object, Section> kept = new Kept<object, Section>(k => new Section());
        public Section this[int index] { get { return kept.Get(index); } }
        public Section this[string sectionName] { get { return kept.Get(sectionName); } }
    }

    public class Section
    {
        readonly SectionFormat format = new SectionFormat();
        readonly ReportObjects objects = new ReportObjects();
        public SectionFormat SectionFormat { get { return format; } }
        public ReportObjects ReportObjects { get { return objects; } }
        public int Height { get; set; }
    }

    public class SectionFormat
    {
        public bool EnableSuppress { get; set; }
        public bool EnableNewPageAfter { get; set; }
    }

    public class ReportObjects
    {
        internal readonly Kept<string, ReportObject> kept = new Kept<string, ReportObject>(n => new TextObject());
        public ReportObject this[string name] { get { return kept.Get(name); } }
    }

    public class ObjectFormat
    {
        public bool EnableSuppress { get; set; }
    }

    // Object-kind rule: without a layout the kind of a name is unknown, so every object is created as a
    // TextObject, and TextObject derives from FieldObject and PictureObject; any cast the callers make succeeds.
    public class ReportObject
    {
        readonly ObjectFormat format = new ObjectFormat();
        public ObjectFormat ObjectFormat { get { return format; } }
    }

    public class PictureObject : ReportObject { }

    public class FieldObject : PictureObject { }

    public class TextObject : FieldObject
    {
        public string Text { get; set; }
    }

    public class DataDefinition
    {
        readonly ParameterFieldDefinitions parameterFields = new ParameterFieldDefinitions();
        public ParameterFieldDefinitions ParameterFields { get { return parameterFields; } }
    }

    public class ParameterFieldDefinitions
    {
        readonly Kept<int, ParameterFieldDefinition> kept = new Kept<int, ParameterFieldDefinition>(i => new ParameterFieldDefinition());
        public ParameterFieldDefinition this[int index] { get { return kept.Get(index); } }
    }

    public class ParameterFieldDefinition : IParameterField { }

    public class PrintOptions
    {
        public string PrinterName { get; set; }
    }
}
