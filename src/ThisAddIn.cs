/*
 * Keeps the host's Application and, when constructed, publishes the factory and itself through the
 * static Globals, where other code reaches Excel as Globals.ThisAddIn.Application; a later
 * instance replaces an earlier one.
 */
using Microsoft.Office.Interop.Excel;
using Microsoft.Office.Tools.Excel;

namespace EvbeRia
{
    public partial class ThisAddIn
    {
        internal Application Application;

        public ThisAddIn(ApplicationFactory factory, Application application)
        {
            this.Application = application;
            Globals.Factory = factory;
            Globals.ThisAddIn = this;
        }
    }

    internal sealed partial class Globals
    {
        internal static ApplicationFactory Factory { get; set; }

        internal static ThisAddIn ThisAddIn { get; set; }
    }
}
