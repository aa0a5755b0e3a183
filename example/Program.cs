// The host's part, played here as Excel would: opens a workbook, selects a range, starts the add-in,
// sets ribbon controls, clicks one and saves the workbook.
using System;
using System.Reflection;
using ClosedXML.Excel;
using EvbeRia;
using Microsoft.Office.Interop.Excel;
using Microsoft.Office.Tools.Excel;
using Microsoft.Office.Tools.Ribbon;

namespace Example
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            // args[0] is the workbook path; Save at the end writes back to the same file.
            using (XLWorkbook workbook = new XLWorkbook(args[0]))
            {
                // args[1] names sheet and range, as Cut Fill!A1:C8; splitting at the last '!'
                // keeps a sheet name that holds '!' whole.
                int bang = args[1].LastIndexOf('!');
                IXLRange selection = workbook.Worksheet(args[1].Substring(0, bang)).Range(args[1].Substring(bang + 1));
                // Its constructor stores it in Globals, the only place it is kept.
                new ThisAddIn(new ApplicationFactory(), new Application(workbook, selection));
                Ribbon1 ribbon = new Ribbon1();
                // From args[3] on, each name=value sets one control field; args[2] names the
                // control then clicked.
                for (int i = 3; i < args.Length; i++)
                {
                    int eq = args[i].IndexOf('=');
                    string value = args[i].Substring(eq + 1);
                    // The RibbonComponent case matches any control, so it must stay last.
                    switch (Control(ribbon, args[i].Substring(0, eq)))
                    {
                        case RibbonCheckBox checkBox: checkBox.Checked = bool.Parse(value); break;
                        case RibbonDropDown dropDown: dropDown.SelectedItemIndex = int.Parse(value); break;
                        case RibbonComponent editBox: editBox.Text = value; break;
                    }
                }
                Control(ribbon, args[2]).PerformClick();
                workbook.Save();
            }
        }

        /// <summary>
        /// Controls are private Ribbon1 fields; an unknown name gives null from GetField, so
        /// GetValue throws.
        /// </summary>
        static RibbonComponent Control(Ribbon1 ribbon, string name) =>
            (RibbonComponent)typeof(Ribbon1).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(ribbon);
    }
}
