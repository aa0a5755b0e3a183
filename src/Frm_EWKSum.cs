/*
 * Summarizes ticked sheets into a new last sheet. It writes one row per sheet, holding the sum of
 * numeric cells below row 1 in each column from B, then a Total row. The first ticked sheet's
 * used-column count and row-1 headings serve for every sheet. OK shows a warning and leaves the
 * form open when nothing is ticked or when a sheet of the summary's name was offered in the list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;

namespace EvbeRia
{
    public partial class Frm_EWKSum : Form
    {
        private const string SumName = "Earthwork Summary";

        public Frm_EWKSum(List<string> sheetList)
        {
            InitializeComponent();
            this.chkLstBxSheets.Items.AddRange(sheetList.ToArray());
        }

        private void BtnClick_OK(object sender, EventArgs e)
        {
            if (this.chkLstBxSheets.CheckedItems.Count == 0 || this.chkLstBxSheets.Items.Contains(SumName))
            {
                string msg = this.chkLstBxSheets.CheckedItems.Count == 0
                    ? "Select the Earthwork Detail sheets to summarize."
                    : "A sheet named \"" + SumName + "\" already exists.";
                MessageBox.Show(msg, "Earthwork Summary", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Workbook curWB = Globals.ThisAddIn.Application.ActiveWorkbook;
            Worksheet firstWS = curWB.Sheets[this.chkLstBxSheets.CheckedItems[0]];
            int colCount = firstWS.UsedRange.Columns.Count;
            Worksheet sumWS = curWB.Sheets.Add(After: curWB.Sheets[curWB.Sheets.Count]);
            sumWS.Name = SumName;
            sumWS.Cells[1, 1].Value = "Sheet";
            // Indexed by column number, so slots 0 and 1 stay unused.
            double[] totals = new double[colCount + 1];
            int row = 2;
            foreach (string shtName in this.chkLstBxSheets.CheckedItems)
            {
                Worksheet curWS = curWB.Sheets[shtName];
                int rowCount = curWS.UsedRange.Rows.Count;
                sumWS.Cells[row, 1].Value = shtName;
                for (int col = 2; col <= colCount; col++)
                {
                    double sum = 0;
                    for (int r = 2; r <= rowCount; r++)
                    {
                        // Blanks and text are skipped, so a Cut column of 10, 5.5 and n/a sums to
                        // 15.5.
                        if (curWS.Cells[r, col].Value is double qty) sum += qty;
                    }
                    sumWS.Cells[row, col].Value = sum;
                    totals[col] += sum;
                }
                row++;
            }
            sumWS.Cells[row, 1].Value = "Total";
            for (int col = 2; col <= colCount; col++)
            {
                sumWS.Cells[1, col].Value = firstWS.Cells[1, col].Value;
                sumWS.Cells[row, col].Value = totals[col];
            }
            // Only this closes the dialog, since btnOK sets no DialogResult; the warning paths
            // return before it.
            this.DialogResult = DialogResult.OK;
        }
    }
}
