// Stand-in for Microsoft Excel ("Excel.Application"), which cannot run on this machine.
// CreateObject("Excel.Application") finds this class by its ProgId when the assembly lies beside
// the program; on Windows the same call starts real Excel. It has only the members ClsExcel calls:
// it reads the sheet names of the template, keeps the values written, clears and deletes as asked,
// and when made visible writes the filled cells (sheet, address, value) to a text file beside the
// template. Formats, printing and PDF export are not modelled.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml.Linq;

namespace ExcelStub
{
    [ProgId("Excel.Application")]
    public class Application
    {
        public bool DisplayAlerts { get; set; }
        public bool UserControl { get; set; }
        public Workbooks Workbooks { get; } = new Workbooks();

        bool visible;
        public bool Visible
        {
            get { return visible; }
            set { visible = value; if (value) foreach (Workbook Book in Workbooks.Books) Book.Write(); }
        }

        public void Quit() { Workbooks.Books.Clear(); }
    }

    public class Workbooks
    {
        internal readonly List<Workbook> Books = new List<Workbook>();

        public Workbook Add(string Template)
        {
            Workbook Book = new Workbook(Template);
            Books.Add(Book);
            return Book;
        }
    }

    public class Workbook
    {
        readonly string Template;
        public Sheets Worksheets { get; } = new Sheets();

        /// <summary>
        /// Reads the sheet names, in order, from the template's workbook part.
        /// </summary>
        internal Workbook(string Template)
        {
            this.Template = Template;
            using (ZipArchive Zip = ZipFile.OpenRead(Template))
            using (Stream Part = Zip.GetEntry("xl/workbook.xml").Open())
                foreach (XElement Sheet in XDocument.Load(Part).Descendants().Where(e => e.Name.LocalName == "sheet"))
                    Worksheets.List.Add(new Worksheet(Worksheets, (string)Sheet.Attribute("name")));
        }

        internal void Write()
        {
            File.WriteAllLines(Path.ChangeExtension(Template, ".txt"), Worksheets.List.SelectMany(Sheet => Sheet.Values
                .OrderBy(c => c.Key.Item1).ThenBy(c => c.Key.Item2)
                .Select(c => Sheet.Name + "\t" + Range.Address(c.Key.Item1, c.Key.Item2) + "\t" + Convert.ToString(c.Value, CultureInfo.InvariantCulture)))
                .ToArray());
        }

        /// <summary>
        /// Does nothing, whatever SaveChanges is; Excel closes the workbook and saves it first when
        /// SaveChanges is true.
        /// </summary>
        public void Close(bool SaveChanges) { }

        public void PrintOut(int Copies = 1, bool Collate = false) { throw new NotSupportedException("The Excel stand-in cannot print."); }

        public void ExportAsFixedFormat(int Type, string Filename, int Quality, bool IncludeDocProperties) { throw new NotSupportedException("The Excel stand-in cannot write PDF files."); }
    }

    public class Sheets
    {
        internal readonly List<Worksheet> List = new List<Worksheet>();
        public int Count { get { return List.Count; } }
        public Worksheet this[int Index] { get { return List[Index - 1]; } }
    }

    public class Worksheet
    {
        readonly Sheets Owner;
        public string Name { get; }
        internal readonly Dictionary<Tuple<int, int>, object> Values = new Dictionary<Tuple<int, int>, object>();
        public CellIndex Cells { get; }
        public RangeIndex Range { get; }

        internal Worksheet(Sheets Owner, string Name)
        {
            this.Owner = Owner;
            this.Name = Name;
            Cells = new CellIndex(this);
            Range = new RangeIndex(this);
        }

        /// <summary>
        /// Does nothing here, whereas Excel activates the sheet.
        /// </summary>
        public void Select() { }
        public void Delete() { Owner.List.Remove(this); }
    }

    public class CellIndex
    {
        readonly Worksheet Sheet;
        internal CellIndex(Worksheet Sheet) { this.Sheet = Sheet; }
        public Range this[int Row, int Column] { get { return new Range(Sheet, Row, Column, Row, Column); } }
    }

    public class RangeIndex
    {
        readonly Worksheet Sheet;
        internal RangeIndex(Worksheet Sheet) { this.Sheet = Sheet; }

        /// <summary>
        /// "B2" or "G8:H16".
        /// </summary>
        public Range this[string Address]
        {
            get
            {
                string[] Ends = Address.Split(':');
                Tuple<int, int> First = Range.Cell(Ends[0]), Last = Range.Cell(Ends[Ends.Length - 1]);
                return new Range(Sheet, First.Item1, First.Item2, Last.Item1, Last.Item2);
            }
        }
    }

    public class Range
    {
        readonly Worksheet Sheet;
        readonly int Row1, Column1, Row2, Column2;

        internal Range(Worksheet Sheet, int Row1, int Column1, int Row2, int Column2)
        {
            this.Sheet = Sheet; this.Row1 = Row1; this.Column1 = Column1; this.Row2 = Row2; this.Column2 = Column2;
        }

        /// <summary>
        /// The value of the first cell; setting writes every cell of the range.
        /// </summary>
        public object Value2
        {
            // For a range of several cells this gives only the first cell, whereas Excel returns a
            // two-dimensional array.
            get { object Value; return Sheet.Values.TryGetValue(Tuple.Create(Row1, Column1), out Value) ? Value : null; }
            set { foreach (Tuple<int, int> Cell in Cells()) Sheet.Values[Cell] = value; }
        }

        public void ClearContents() { foreach (Tuple<int, int> Cell in Cells()) Sheet.Values.Remove(Cell); }
        /// <summary>
        /// Copy and PasteSpecial do nothing here, while Excel copies through the clipboard, so a
        /// paste leaves the target cells unchanged.
        /// </summary>
        public void Copy() { }
        public void PasteSpecial(int Paste) { }
        public void Select() { }

        IEnumerable<Tuple<int, int>> Cells()
        {
            for (int r = Row1; r <= Row2; r++)
                for (int c = Column1; c <= Column2; c++) yield return Tuple.Create(r, c);
        }

        internal static string Address(int Row, int Column)
        {
            string Letters = "";
            for (; Column > 0; Column = (Column - 1) / 26) Letters = (char)('A' + (Column - 1) % 26) + Letters;
            return Letters + Row;
        }

        internal static Tuple<int, int> Cell(string Address)
        {
            int Column = 0, i = 0;
            for (; i < Address.Length && char.IsLetter(Address[i]); i++) Column = Column * 26 + char.ToUpperInvariant(Address[i]) - 'A' + 1;
            return Tuple.Create(int.Parse(Address.Substring(i)), Column);
        }
    }
}
