/*
 * xUnit tests drive the add-in through its ribbon against an in-memory ClosedXML workbook and the
 * stub Excel and ribbon types. Start builds a new ThisAddIn over a chosen sheet and selection and
 * returns a new Ribbon1. A click that opens a modal dialog does not return until the dialog
 * closes, so Answer must be armed before the click; it scripts one step for each window that opens
 * and records the titles.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ClosedXML.Excel;
using EvbeRia;
using Microsoft.Office.Tools.Excel;
using Xunit;
using Excel = Microsoft.Office.Interop.Excel;

public class RibbonTests
{
    readonly XLWorkbook wb = new XLWorkbook();
    readonly List<string> titles = new List<string>();

    // Starts the add-in as the host does, with the range selected on the sheet.
    Ribbon1 Start(string sheet, string range)
    {
        IXLWorksheet ws = wb.Worksheets.Contains(sheet) ? wb.Worksheet(sheet) : wb.AddWorksheet(sheet);
        new ThisAddIn(new ApplicationFactory(), new Excel.Application(wb, ws.Range(range)));
        return new Ribbon1();
    }

    // Answers the dialogs as a user would: each tick, the next step on the newest open form, whose title is kept.
    void Answer(params Action<Form>[] steps)
    {
        int done = 0;
        Form last = null;
        // A WinForms timer ticks through the modal dialog's message loop on this thread, which
        // lets steps reach a dialog while PerformClick is still waiting.
        Timer timer = new Timer { Interval = 100 };
        timer.Tick += (s, e) =>
        {
            Form form = Application.OpenForms.Cast<Form>().LastOrDefault();
            if (form == null || form == last) return;
            last = form;
            titles.Add(form.Text);
            // The step is posted through the form's message queue, so it runs after this Tick
            // handler returns.
            form.BeginInvoke(steps[done], form);
            if (++done == steps.Length) timer.Stop();
        };
        timer.Start();
    }

    static T Find<T>(Form form, string name) where T : Control => (T)form.Controls.Find(name, true)[0];

    static void Click(Form form, string button) => Find<Button>(form, button).PerformClick();

    static void Close(Form form) => form.Close();

    [Fact]
    public void DataLinkNamedRange_NamesSelection_AsksForAnotherName_WarnsOnIllegalName()
    {
        Ribbon1 ribbon = Start("Cut Fill", "A1:C8");
        ribbon.btnDLRange.PerformClick();
        // The expected default name is DL_ plus the sheet name with its space as _, referring to
        // the selection with absolute row and column.
        Assert.Equal("'Cut Fill'!$A$1:$C$8", wb.DefinedNames.Single(n => n.Name == "DL_Cut_Fill").RefersTo);

        // The first ribbon is clicked again after Start has replaced Globals.ThisAddIn, so it acts
        // on this new selection; DL_Cut_Fill already exists, so the rename dialog is expected.
        Start("Cut Fill", "A2:C3");
        Answer(f => { Find<TextBox>(f, "txtBxNewName").Text = "DL_Ramp"; Click(f, "btnOK"); });
        ribbon.btnDLRange.PerformClick();
        Assert.Equal("'Cut Fill'!$A$2:$C$3", wb.DefinedNames.Single(n => n.Name == "DL_Ramp").RefersTo);

        // A hyphen falls outside the name pattern, so the same dialog is expected a second time;
        // it is closed unanswered and no third name is added.
        Start("Cut-Fill", "A1:C8");
        Answer(Close);
        ribbon.btnDLRange.PerformClick();
        Assert.Equal(new[] { "Data Link Named Range", "Data Link Named Range" }, titles);
        Assert.Equal(2, wb.DefinedNames.Count());
    }

    [Fact]
    public void FormatStation_AppliesChosenPrecision()
    {
        Ribbon1 ribbon = Start("Align", "A2:A4");
        ribbon.drpDnStaPrec.SelectedItemIndex = 2;
        ribbon.button1.PerformClick();
        Assert.Equal("0+00.00", wb.Worksheet("Align").Cell("A3").Style.NumberFormat.Format);
    }

    [Fact]
    public void LineEvery_BordersEveryNthRowAndLast_NonNumberChangesNothing()
    {
        Ribbon1 ribbon = Start("Cut Fill", "A1:B7");
        IXLWorksheet ws = wb.Worksheet("Cut Fill");
        ws.Cell("A1").Style.Border.BottomBorder = XLBorderStyleValues.Thick;
        ribbon.edBxLineEvery.Text = "x";
        ribbon.btnLineEvery.PerformClick();
        Assert.Equal(XLBorderStyleValues.Thick, ws.Cell("A1").Style.Border.BottomBorder);

        ribbon.edBxLineEvery.Text = "3";
        ribbon.chkBxIncludeLastLine.Checked = true;
        ribbon.btnLineEvery.PerformClick();
        // With every 3 over rows 1 to 7 and the last line ticked, thin bottom borders are expected
        // on rows 3, 6 and 7 only, and A1's thick one is cleared.
        IEnumerable<int> lined = Enumerable.Range(1, 8).Where(r => ws.Cell(r, 2).Style.Border.BottomBorder == XLBorderStyleValues.Thin);
        Assert.Equal(new[] { 3, 6, 7 }, lined);
        Assert.Equal(XLBorderStyleValues.None, ws.Cell("A1").Style.Border.BottomBorder);
    }

    [Fact]
    public void RepeatSelectionEvery_InsertsBlankRowAndHeaderReferencingOriginal()
    {
        Ribbon1 ribbon = Start("Cut Fill", "A1:B2");
        IXLWorksheet ws = wb.Worksheet("Cut Fill");
        ws.Cell("A1").Value = "Station";
        ws.Cell("A2").Value = "ft";
        for (int r = 3; r <= 9; r++) ws.Cell(r, 1).Value = r;
        ribbon.edBxRepeatEvry.Text = "3";
        ribbon.btnHdrEvery.PerformClick();
        // With rows 1 and 2 as header and every 3, values 3, 4 and 5 are followed by a blank row
        // and two formula rows showing the header, which pushes 6 down to row 9.
        string[] column = Enumerable.Range(1, 16).Select(r => ws.Cell(r, 1).HasFormula ? ws.Cell(r, 1).FormulaA1 : ws.Cell(r, 1).Value.ToString()).ToArray();
        string h1 = "IF(ISBLANK($A$1),\"\",$A$1)", h2 = "IF(ISBLANK($A$2),\"\",$A$2)";
        Assert.Equal(new[] { "Station", "ft", "3", "4", "5", "", h1, h2, "6", "7", "8", "", h1, h2, "9", "" }, column);
        Assert.Equal("IF(ISBLANK($B$2),\"\",$B$2)", ws.Cell("B8").FormulaA1);
    }

    [Fact]
    public void About_ShowsAddInAndCloses()
    {
        Ribbon1 ribbon = Start("Sheet1", "A1");
        string product = null;
        Answer(f => { product = Find<Label>(f, "labelProductName").Text; Click(f, "okButton"); });
        ribbon.btnAbout.PerformClick();
        Assert.Equal("DalnoLio Civil 3D", product);
    }

    // An Earthwork Detail sheet: headings, then cut and fill by station.
    void Detail(string sheet, params object[] cutFill)
    {
        IXLWorksheet ws = wb.AddWorksheet(sheet);
        ws.Cell("A1").InsertData(new[] { new[] { "Station", "Cut", "Fill" } });
        // Values go in pairs: item i lands in row 2 + i/2, in column B for even i and C for odd,
        // so 10 and 2 fill B2 and C2.
        for (int i = 0; i < cutFill.Length; i++) ws.Cell(2 + i / 2, 2 + i % 2).Value = XLCellValue.FromObject(cutFill[i]);
    }

    [Fact]
    public void EarthworkSummary_SumsTickedSheets()
    {
        Ribbon1 ribbon = Start("Notes", "A1");
        Detail("Main", 10, 2, 5.5, "n/a", 4, 1);
        Detail("Ramp", 1, 1);
        Answer(f =>
        {
            CheckedListBox list = Find<CheckedListBox>(f, "chkLstBxSheets");
            list.SetItemChecked(1, true);
            list.SetItemChecked(2, true);
            Click(f, "btnOK");
        });
        ribbon.btnEwkSum.PerformClick();
        IXLWorksheet sum = wb.Worksheet(4);
        Assert.Equal("Earthwork Summary", sum.Name);
        // Main gives cut 10 + 5.5 + 4 = 19.5 and fill 2 + 1 = 3, with the n/a text skipped; Ramp
        // adds 1 and 1, so the totals are 20.5 and 4.
        Assert.Equal("Sheet|Cut|Fill|Main|19.5|3|Ramp|1|1|Total|20.5|4", string.Join("|", sum.Range("A1:C4").Cells().Select(c => c.Value)));
    }

    [Fact]
    public void EarthworkSummary_WarnsWhenNothingTickedOrSummaryExists()
    {
        Ribbon1 ribbon = Start("Main", "A1");
        Globals.ThisAddIn.Application.ActiveWorkbook.Charts.Add(new Excel.Chart());
        // Each click is expected to raise three windows titled Earthwork Summary: the form, its
        // warning, then the form again.
        Answer(f => Click(f, "btnOK"), Close, f => Click(f, "btnCancel"));
        ribbon.btnEwkSum.PerformClick();
        wb.AddWorksheet("Earthwork Summary");
        Answer(f => { Find<CheckedListBox>(f, "chkLstBxSheets").SetItemChecked(0, true); Click(f, "btnOK"); }, Close, Close);
        ribbon.btnEwkSum.PerformClick();
        Assert.Equal(Enumerable.Repeat("Earthwork Summary", 6), titles);
        // No sheet was added and the pre-made summary sheet is still empty, so neither warning
        // path wrote anything.
        Assert.Equal(2, wb.Worksheets.Count);
        Assert.True(wb.Worksheet("Earthwork Summary").IsEmpty());
    }
}
