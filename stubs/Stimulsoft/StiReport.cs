// Stand-in for the Stimulsoft report engine (Stimulsoft.Report). This is not the maker's code:
// it holds only the members this project calls, and it renders a report as plain text, so that
// what a report job computed can be read. Render lays out the report name, the fixed texts of the
// title bands and then every data source that holds data (the CSV sources of the template and all
// tables given with RegData): per source its name, a header line with the column names and one
// line per row. Show puts that text in a window, Print sends it to the printer, ExportDocument
// writes it to a file (Text as text, Pdf as a plain text PDF, Excel2007 as CSV).
//
// Template format (Reports\*.drabelio, *.mrt and ReportSource), a small XML file:
//
//   <Report Name="Bon">
//     <Page Name="Page1" MarginLeft="0.5" Orientation="Portrait">
//       <ReportTitleBand Name="ReportTitleBand1">
//         <Text Name="Text1" Text="Kassenbon" />
//       </ReportTitleBand>
//       <HeaderBand Name="HeaderBand1" />
//       <DataBand Name="DataBand1" />
//     </Page>
//     <CsvSource Name="BonRg" Separator=";" CodePage="1252" Path="C:\mfserver\DRABELIO1.BEW" />
//     <DataSource Name="Details">
//       <Column Name="ArtikelNr" Type="System.Int32" />
//     </DataSource>
//   </Report>
//
// Inside a page or band every element names a component class without its "Sti" prefix
// (ReportTitleBand, HeaderBand, DataBand, GroupHeaderBand, GroupFooterBand, ReportSummaryBand,
// PageFooterBand, Text, CheckBox, Chart); its attributes set the properties of the same name.
// Any other element (a line, an image) loads as a plain component with name, position and size.
// A CSV source reads one row per line of its file, the fields split at Separator; its columns are
// those listed as <Column>, or, when none are listed, the names on the file's first line. All CSV
// fields are read as text. A data source that lists columns shows only those columns; one that
// lists none shows every column of the registered table. The left margin indents every line by
// one space per 0.25 report units.
namespace Stimulsoft.Report
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Windows.Forms;
    using System.Xml.Linq;
    using Stimulsoft.Report.Components;
    using Stimulsoft.Report.Dictionary;
    using Stimulsoft.Report.Engine;
    using Stimulsoft.Report.Export;
    using Stimulsoft.Report.Print;

    public enum StiReportUnitType { Centimeters }

    public enum StiReportLanguageType { CSharp }

    public class StiReport
    {
        private readonly Dictionary<string, DataTable> registriert = new Dictionary<string, DataTable>(StringComparer.OrdinalIgnoreCase);
        private List<string> zeilen;
        private List<StiDataSource> gerendert;
        private string reportSource;

        public StiReport()
        {
            Pages = new StiPagesCollection();
            DataSources = new StiDataSourcesCollection();
            PrinterSettings = new StiPrinterSettings();
            ReportName = "Report";
        }

        public StiPagesCollection Pages { get; private set; }

        public StiDataSourcesCollection DataSources { get; private set; }

        public StiPrinterSettings PrinterSettings { get; private set; }

        /// <summary>The report with the data it was rendered from.</summary>
        public StiReport CompiledReport
        {
            get { return zeilen == null ? null : this; }
        }

        public string ReportName { get; set; }
        public string ReportAlias { get; set; }
        public string ReportGuid { get; set; }
        public string[] ReferencedAssemblies { get; set; }
        public StiEngineVersion EngineVersion { get; set; }
        public StiReportUnitType ReportUnit { get; set; }
        public StiReportLanguageType ScriptLanguage { get; set; }
        public bool UseProgressInThread { get; set; }
        public System.Net.CookieContainer CookieContainer { get; set; }

        /// <summary>The template as text; setting it loads the template.</summary>
        public string ReportSource
        {
            get { return reportSource; }
            set
            {
                reportSource = value;
                if (!string.IsNullOrEmpty(value))
                    Laden(XDocument.Parse(value), ReportName);
            }
        }

        public void Load(string path)
        {
            reportSource = File.ReadAllText(path);
            Laden(XDocument.Parse(reportSource), Path.GetFileNameWithoutExtension(path));
        }

        private void Laden(XDocument doc, string name)
        {
            XElement report = doc.Root;
            Pages = new StiPagesCollection();
            DataSources = new StiDataSourcesCollection();
            registriert.Clear();
            zeilen = null;
            ReportName = (string)report.Attribute("Name") ?? name;
            foreach (XElement e in report.Elements())
            {
                if (e.Name.LocalName == "Page")
                {
                    StiPage page = new StiPage();
                    page.Name = (string)e.Attribute("Name");
                    page.Margins.Left = Zahl(e.Attribute("MarginLeft"));
                    if (e.Attribute("Orientation") != null)
                        page.Orientation = (StiPageOrientation)Enum.Parse(typeof(StiPageOrientation), e.Attribute("Orientation").Value);
                    Komponenten(page, e);
                    Pages.Add(page);
                }
                else if (e.Name.LocalName == "CsvSource" || e.Name.LocalName == "DataSource")
                {
                    StiDataSource ds;
                    if (e.Name.LocalName == "CsvSource")
                    {
                        StiCsvSource csv = new StiCsvSource();
                        csv.Path = (string)e.Attribute("Path");
                        csv.Separator = (string)e.Attribute("Separator") ?? ";";
                        csv.CodePage = e.Attribute("CodePage") == null ? 0 : (int)Zahl(e.Attribute("CodePage"));
                        ds = csv;
                    }
                    else
                        ds = new StiDataSource();
                    ds.Name = (string)e.Attribute("Name");
                    foreach (XElement c in e.Elements("Column"))
                        ds.Columns.Add((string)c.Attribute("Name"), Type.GetType((string)c.Attribute("Type") ?? "System.String"));
                    DataSources.Add(ds);
                }
            }
        }

        private static double Zahl(XAttribute a)
        {
            return a == null ? 0d : double.Parse(a.Value, CultureInfo.InvariantCulture);
        }

        private static void Komponenten(StiContainer container, XElement e)
        {
            foreach (XElement k in e.Elements())
            {
                Type typ = typeof(StiReport).Assembly.GetTypes().FirstOrDefault(t => t.Name == "Sti" + k.Name.LocalName && typeof(StiComponent).IsAssignableFrom(t)) ?? typeof(StiComponent);
                StiComponent komponente = (StiComponent)Activator.CreateInstance(typ);
                foreach (XAttribute a in k.Attributes())
                {
                    var p = typ.GetProperty(a.Name.LocalName);
                    if (p == null || !p.CanWrite)
                        continue;
                    if (p.PropertyType.IsEnum)
                        p.SetValue(komponente, Enum.Parse(p.PropertyType, a.Value));
                    else if (p.PropertyType.IsPrimitive || p.PropertyType == typeof(string))
                        p.SetValue(komponente, Convert.ChangeType(a.Value, p.PropertyType, CultureInfo.InvariantCulture));
                    else
                        p.SetValue(komponente, Activator.CreateInstance(p.PropertyType, a.Value));
                }
                if (komponente is StiContainer)
                    Komponenten((StiContainer)komponente, k);
                container.Components.Add(komponente);
            }
        }

        public void RegData(DataTable table)
        {
            RegData(table.TableName, table);
        }

        public void RegData(DataSet dataSet)
        {
            foreach (DataTable table in dataSet.Tables)
                RegData(table.TableName, table);
        }

        public void RegData(string name, DataTable table)
        {
            registriert[name] = table;
            zeilen = null;
        }

        public void ResetRenderedState()
        {
            zeilen = null;
        }

        /// <summary>Reads the CSV sources, binds the registered tables and lays out the text.</summary>
        public void Render(bool showProgress)
        {
            List<StiDataSource> quellen = new List<StiDataSource>();
            foreach (StiDataSource ds in DataSources)
            {
                if (ds is StiCsvSource)
                    ds.Table = ((StiCsvSource)ds).Lesen();
                else if (registriert.ContainsKey(ds.Name))
                    ds.Table = registriert[ds.Name];
                if (ds.Table != null)
                    quellen.Add(ds);
            }
            foreach (KeyValuePair<string, DataTable> r in registriert)
            {
                if (DataSources[r.Key] == null)
                    quellen.Add(new StiDataSource { Name = r.Key, Table = r.Value });
            }

            string einzug = new string(' ', Pages.Count == 0 ? 0 : (int)Math.Round(Pages[0].Margins.Left / 0.25));
            List<string> text = new List<string>();
            text.Add(ReportName);
            foreach (StiPage page in Pages)
            {
                foreach (StiReportTitleBand band in page.Components.OfType<StiReportTitleBand>())
                {
                    foreach (StiText t in band.Components.OfType<StiText>())
                    {
                        if (!string.IsNullOrEmpty(t.Text) && !t.Text.Contains("{"))
                            text.Add(t.Text);
                    }
                }
            }
            foreach (StiDataSource ds in quellen)
            {
                List<string> spalten = ds.Columns.Count > 0 ? ds.Columns.Select(c => c.Name).ToList() : ds.Table.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToList();
                List<string[]> werte = new List<string[]>();
                werte.Add(spalten.ToArray());
                foreach (DataRow row in ds.Table.Rows)
                {
                    if (row.RowState != DataRowState.Deleted)
                        werte.Add(spalten.Select(s => ds.Table.Columns.Contains(s) ? Convert.ToString(row[s]) : string.Empty).ToArray());
                }
                text.Add(string.Empty);
                text.Add("[" + ds.Name + "]");
                for (int i = 0; i < werte.Count; i++)
                {
                    StringBuilder zeile = new StringBuilder();
                    for (int s = 0; s < spalten.Count; s++)
                    {
                        int breite = werte.Max(w => w[s].Length);
                        bool zahl = i > 0 && ds.Table.Columns.Contains(spalten[s]) && IstZahl(ds.Table.Columns[spalten[s]].DataType);
                        zeile.Append(zahl ? werte[i][s].PadLeft(breite) : werte[i][s].PadRight(breite));
                        zeile.Append("  ");
                    }
                    text.Add(zeile.ToString().TrimEnd());
                }
            }
            zeilen = text.SelectMany(z => z.Split('\n')).Select(z => z.Length == 0 ? z : einzug + z.TrimEnd('\r')).ToList();
            gerendert = quellen;
        }

        private static bool IstZahl(Type typ)
        {
            return typ == typeof(int) || typ == typeof(long) || typ == typeof(short) || typ == typeof(double) || typ == typeof(decimal) || typ == typeof(float);
        }

        private List<string> Zeilen()
        {
            if (zeilen == null)
                Render(false);
            return zeilen;
        }

        public void Show()
        {
            Show(null);
        }

        /// <summary>
        /// Shows the rendered text in a window; modal where the thread runs no message loop. A modal parent runs one:
        /// under Mono Application.MessageLoop turns false as soon as an inner modal window ends, though the parent's
        /// loop still runs (a chain of modal forms over one parent got one preview without waiting, the next ones modal).
        /// </summary>
        public void Show(Form parentForm)
        {
            Form fenster = new Form();
            fenster.Text = StiConfig.Text("Viewer", "Title", "Preview") + " - " + ReportName;
            fenster.Size = new Size(800, 600);
            TextBox box = new TextBox();
            box.Multiline = true;
            box.ReadOnly = true;
            box.WordWrap = false;
            box.ScrollBars = ScrollBars.Both;
            box.Font = new Font(FontFamily.GenericMonospace, 9f);
            box.Dock = DockStyle.Fill;
            box.Text = string.Join(Environment.NewLine, Zeilen());
            // Ohne Fenstermanager schließt die Vorschau nur von innen: Schließen oder Escape
            Button schliessen = new Button { Text = StiConfig.Text("Buttons", "Close", "Close"), Dock = DockStyle.Bottom };
            schliessen.Click += delegate { fenster.Close(); };
            fenster.CancelButton = schliessen;
            fenster.Controls.Add(box);
            fenster.Controls.Add(schliessen);
            if (Application.MessageLoop || (parentForm != null && parentForm.Modal))
                fenster.Show(parentForm);
            else
                fenster.ShowDialog(parentForm);
        }

        public void Print()
        {
            Print(PrinterSettings.ShowDialog);
        }

        public void Print(bool showPrintDialog)
        {
            System.Drawing.Printing.PrinterSettings ps = new System.Drawing.Printing.PrinterSettings();
            if (!string.IsNullOrEmpty(PrinterSettings.PrinterName))
                ps.PrinterName = PrinterSettings.PrinterName;
            Print(showPrintDialog, ps);
        }

        public void Print(System.Drawing.Printing.PrinterSettings printerSettings)
        {
            Print(PrinterSettings.ShowDialog, printerSettings);
        }

        /// <summary>Prints the rendered text on the named printer, a page per sheet in a monospaced font.</summary>
        public void Print(bool showPrintDialog, System.Drawing.Printing.PrinterSettings printerSettings)
        {
            if (showPrintDialog)
            {
                PrintDialog dialog = new PrintDialog();
                dialog.PrinterSettings = printerSettings;
                if (dialog.ShowDialog() != DialogResult.OK)
                    return;
            }
            if (!printerSettings.IsValid)
                throw new InvalidPrinterException(printerSettings);
            List<string> text = Zeilen();
            int naechste = 0;
            using (PrintDocument doc = new PrintDocument())
            using (Font schrift = new Font(FontFamily.GenericMonospace, 9f))
            {
                doc.DocumentName = ReportName;
                doc.PrinterSettings = printerSettings;
                doc.DefaultPageSettings.Landscape = Pages.Count > 0 && Pages[0].Orientation == StiPageOrientation.Landscape;
                doc.PrintPage += delegate (object sender, PrintPageEventArgs e)
                {
                    float y = e.MarginBounds.Top;
                    float hoehe = schrift.GetHeight(e.Graphics);
                    while (naechste < text.Count && y + hoehe <= e.MarginBounds.Bottom)
                    {
                        e.Graphics.DrawString(text[naechste++], schrift, Brushes.Black, e.MarginBounds.Left, y);
                        y += hoehe;
                    }
                    e.HasMorePages = naechste < text.Count;
                };
                doc.Print();
            }
        }

        public void ExportDocument(StiExportFormat format, string file)
        {
            ExportDocument(format, file, null);
        }

        /// <summary>Writes the rendered report: Text as text, Pdf as a text PDF, Excel2007 as CSV.</summary>
        public void ExportDocument(StiExportFormat format, string file, StiTxtExportSettings settings)
        {
            List<string> text = Zeilen();
            if (format == StiExportFormat.Pdf)
            {
                StiPdfWriter.Write(file, text, Pages.Count > 0 && Pages[0].Orientation == StiPageOrientation.Landscape);
                return;
            }
            if (format == StiExportFormat.Excel2007)
            {
                List<string> csv = new List<string>();
                foreach (StiDataSource ds in gerendert)
                {
                    List<string> spalten = ds.Columns.Count > 0 ? ds.Columns.Select(c => c.Name).ToList() : ds.Table.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToList();
                    if (csv.Count > 0)
                        csv.Add(string.Empty);
                    csv.Add(ds.Name);
                    csv.Add(string.Join(";", spalten.Select(CsvFeld)));
                    foreach (DataRow row in ds.Table.Rows)
                    {
                        if (row.RowState != DataRowState.Deleted)
                            csv.Add(string.Join(";", spalten.Select(s => CsvFeld(ds.Table.Columns.Contains(s) ? Convert.ToString(row[s]) : string.Empty))));
                    }
                }
                File.WriteAllLines(file, csv, Encoding.UTF8);
                return;
            }
            if (settings != null && settings.KillSpaceLines)
                text = text.Where(z => z.Trim().Length > 0).ToList();
            string inhalt = string.Join(Environment.NewLine, text) + Environment.NewLine;
            if (settings != null && settings.PutFeedPageCode)
                inhalt += "\f";
            File.WriteAllText(file, inhalt, Encoding.GetEncoding(1252));
        }

        private static string CsvFeld(string wert)
        {
            return wert.IndexOfAny(new[] { ';', '"', '\n', '\r' }) < 0 ? wert : "\"" + wert.Replace("\"", "\"\"") + "\"";
        }
    }

    /// <summary>Global settings; only the viewer's localization is kept.</summary>
    public static class StiConfig
    {
        private static Dictionary<string, string> texte = new Dictionary<string, string>();

        /// <summary>
        /// Reads a localization file: each element below the root is a category, each of its
        /// child elements a key with its text, e.g. &lt;Localization&gt;&lt;Viewer&gt;&lt;Title&gt;Vorschau&lt;/Title&gt;...
        /// A missing file throws, as the callers expect.
        /// </summary>
        public static void LoadLocalization(string file)
        {
            Dictionary<string, string> neu = new Dictionary<string, string>();
            foreach (XElement kategorie in XDocument.Load(file).Root.Elements())
            {
                foreach (XElement key in kategorie.Elements())
                    neu[kategorie.Name.LocalName + "." + key.Name.LocalName] = key.Value;
            }
            texte = neu;
        }

        internal static string Text(string kategorie, string key, string vorgabe)
        {
            string wert;
            return texte.TryGetValue(kategorie + "." + key, out wert) ? wert : vorgabe;
        }
    }
}

namespace Stimulsoft.Report.Engine
{
    public enum StiEngineVersion { EngineV2 }
}

namespace Stimulsoft.Report.Design
{
    /// <summary>Offers an object to the report designer as data; the stand-in has no designer.</summary>
    public class StiReportDataSource
    {
        public StiReportDataSource(string name, object item)
        {
            Name = name;
            Item = item;
        }

        public string Name { get; set; }
        public object Item { get; set; }
    }
}

namespace Stimulsoft.Report.Print
{
    public class StiPrinterSettings
    {
        public StiPrinterSettings()
        {
            ShowDialog = true;
        }

        public bool ShowDialog { get; set; }
        public string PrinterName { get; set; }
    }
}
