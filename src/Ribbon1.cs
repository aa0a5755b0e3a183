/*
 * Ribbon button handlers for an Excel add-in, each acting on the active workbook, sheet or
 * selection through Excel interop. Some read settings straight from ribbon controls, such as the
 * row counts in the edit boxes, the precision drop-down and the Include Last check box. Others
 * open modal forms for further input. Most release the COM objects they fetch with
 * Marshal.ReleaseComObject once they are done with them.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.Office.Tools.Ribbon;
using Microsoft.Office.Interop.Excel;

namespace EvbeRia
{
    public partial class Ribbon1
    {
        private void Ribbon1_Load(object sender, RibbonUIEventArgs e)
        {

        }

        /// <summary>
        /// Names the current selection "DL_" plus the sheet name with spaces changed to
        /// underscores, so a sheet called "Sheet 1" gives "DL_Sheet_1".
        /// </summary>
        private void BtnClick_DLNamedRange(object sender, RibbonControlEventArgs e)
        {
            Microsoft.Office.Interop.Excel.Application app = Globals.ThisAddIn.Application;
            Workbook currWB = app.ActiveWorkbook;
            Worksheet currWS = app.ActiveSheet;
            string sheetName = currWS.Name.Replace(" ", "_");
            string rngName = "DL_" + sheetName;
            Names names = currWB.Names;
            List<string> nmList = new List<string>();
            // Collects every existing workbook name first, so a clash can be found before anything
            // is assigned.
            foreach (Name nm in names)
            {
                nmList.Add(nm.Name);
                Marshal.ReleaseComObject(nm);
            }
            if (nmList.Contains(rngName))
            {
                // On a clash, FrmNmRng is shown with the proposed name; cancelling it ends the
                // handler, and otherwise the name the user entered is used instead.
                using (FrmNmRng frm = new FrmNmRng(rngName))
                {
                    if (frm.ShowDialog() != DialogResult.OK) return;
                    rngName = frm.NewName;
                }
            }
            Range nmRng = app.ActiveWindow.RangeSelection;
            try
            {
                // Excel throws here when the name is not valid, for example when the sheet name
                // holds characters that are not allowed in names.
                nmRng.Name = rngName;
            }
            catch
            {
                names = currWB.Names;
                nmList.Clear();
                foreach (Name nm in names)
                {
                    nmList.Add(nm.Name);
                }
                // The names are read again so the warning appears only if the name really was not
                // created.
                if (!nmList.Contains(rngName))
                {
                    MessageBox.Show("Named Range could not be created\nlikely due to an illegal character in the sheet name.", "Data Link Named Range", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            finally
            {
                Marshal.ReleaseComObject(names);
                Marshal.ReleaseComObject(currWS);
                Marshal.ReleaseComObject(currWB);
            }
        }

        /// <summary>
        /// Gathers the worksheet names in workbook order and hands them to the Earthwork Summary
        /// dialog, releasing each sheet as it goes.
        /// </summary>
        private void BtnClick_EwkSum(object sender, RibbonControlEventArgs e)
        {
            Workbook curWB = Globals.ThisAddIn.Application.ActiveWorkbook;
            List<string> sheetList = new List<string>();
            foreach (Worksheet sht in curWB.Worksheets)
            {
                sheetList.Add(sht.Name);
                Marshal.ReleaseComObject(sht);
            }
            Marshal.ReleaseComObject(curWB);
            using (Frm_EWKSum frm = new Frm_EWKSum(sheetList))
            {
                frm.ShowDialog();
            }
        }

        private void BtnClick_LnEvry(object sender, RibbonControlEventArgs e)
        {
            // A non-numeric, zero or negative count in the edit box makes the button do nothing,
            // without a message.
            if (!int.TryParse(edBxLineEvery.Text, out int i)) return;
            if (i <= 0) return;
            Range rng = Globals.ThisAddIn.Application.ActiveWindow.RangeSelection;
            Range rows = rng.Rows;
            int k = rows.Count;
            // Selections with no more rows than the interval are left unchanged.
            if (k > i)
            {
                // Clears the borders of every row in the selection first, so lines left by an
                // earlier run with another interval disappear.
                for (int j = 1; j <= k; j++)
                {
                    rng.Rows[j].Borders.LineStyle = XlLineStyle.xlLineStyleNone;
                }
                // Draws a thin bottom border on rows i, 2i and so on, but only on rows before the
                // last one; with 12 rows and an interval of 5 that is rows 5 and 10, and with 10
                // rows it is row 5 alone.
                for (int j = i; j < rows.Count; j = j + i)
                {
                    Range selRow = rng.Rows[j];
                    Borders bdrs = selRow.Borders;
                    Border bdr = bdrs[XlBordersIndex.xlEdgeBottom];
                    bdr.LineStyle = XlLineStyle.xlContinuous;
                    bdr.Weight = XlBorderWeight.xlThin;
                    Marshal.ReleaseComObject(bdr);
                    Marshal.ReleaseComObject(bdrs);
                    Marshal.ReleaseComObject(selRow);
                }
                // The last row gets its bottom border only when Include Last is checked.
                if (chkBxIncludeLastLine.Checked)
                {
                    Range selRow = rng.Rows[k];
                    Borders bdrs = selRow.Borders;
                    Border bdr = bdrs[XlBordersIndex.xlEdgeBottom];
                    bdr.LineStyle = XlLineStyle.xlContinuous;
                    bdr.Weight = XlBorderWeight.xlThin;
                    Marshal.ReleaseComObject(bdr);
                    Marshal.ReleaseComObject(bdrs);
                    Marshal.ReleaseComObject(selRow);
                }
            }
            Marshal.ReleaseComObject(rows);
            Marshal.ReleaseComObject(rng);
        }

        private void BtnClick_FrmtSta(object sender, RibbonControlEventArgs e)
        {
            Range rng = Globals.ThisAddIn.Application.ActiveWindow.RangeSelection;
            // The drop-down labels, such as "0+00.00", are valid Excel number formats, so the
            // label is used as the format string directly.
            rng.NumberFormat = drpDnStaPrec.SelectedItem.Label;
            Marshal.ReleaseComObject(rng);
        }

        /// <summary>
        /// Repeats the selected block down the sheet after every i rows of data, stopping when the
        /// first cell of the next target is empty.
        /// </summary>
        private void BtnClick_HeaderReplicator(object sender, RibbonControlEventArgs e)
        {
            Microsoft.Office.Interop.Excel.Application app = Globals.ThisAddIn.Application;
            Range rng = app.ActiveWindow.RangeSelection;
            int rngCount = rng.Rows.Count;
            if (!int.TryParse(edBxRepeatEvry.Text, out int i)) return;
            if (i <= 0) return;
            Worksheet curSheet = app.ActiveSheet;
            Range usedRng = curSheet.UsedRange;
            int usedRngCount = usedRng.Rows.Count;
            Range newTarget = rng;
            int repeat = 0;
            // usedRngCount is read again at the end of each pass, because each pass inserts rows
            // and grows the used range.
            for (int j = i + 1; j < usedRngCount; j = j + i + 1)
            {
                //Offset
                newTarget = newTarget.Offset[(i + 1) + rngCount - 1];
                if (newTarget.Cells[1, 1].Value == null) break;
                //Add one row to end of existing columns, shift down to make it blank
                newTarget.Insert(XlInsertShiftDirection.xlShiftDown);
                Range targetRow = newTarget.Resize[1, newTarget.Columns.Count];
                targetRow.Insert(XlInsertShiftDirection.xlShiftDown);
                //Offset back up to top
                newTarget = newTarget.Offset[rngCount * -1];
                //Copy header to target
                rng.Copy(newTarget);
                //Formulas referencing the original cells are added
                if (repeat == 0)
                {
                    // Each copied cell is overwritten by a formula that points at the absolute
                    // address of the matching original cell and shows an empty string when that
                    // cell is blank.
                    for (int k = 1; k <= rng.Cells.Count; k++)
                    {
                        string cellAdd = rng.Cells[k].AddressLocal[true, true, XlReferenceStyle.xlA1];
                        newTarget.Cells[k] = "=IF(ISBLANK(" + cellAdd + "),\"\"," + cellAdd + ")";
                    }
                }
                usedRngCount = usedRng.Rows.Count;
                Marshal.ReleaseComObject(targetRow);
            }
            Marshal.ReleaseComObject(newTarget);
            Marshal.ReleaseComObject(usedRng);
            Marshal.ReleaseComObject(rng);
            Marshal.ReleaseComObject(curSheet);
        }

        private void Btn_About(object sender, RibbonControlEventArgs e)
        {
            using (AboutBox1 frm = new AboutBox1())
            {
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the help page in the default browser through the shell.
        /// </summary>
        private void BtnClick_KB(object sender, RibbonControlEventArgs e)
        {
            System.Diagnostics.Process.Start("https://kb.example/Content/c3d/custom/excel-add-in.htm");
        }
    }
}
