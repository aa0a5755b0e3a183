// Stand-in for the Office ribbon runtime (Microsoft.Office.Tools.Ribbon, Microsoft.Office.Core, Microsoft.Office.Tools.Excel),
// which only runs inside Excel: the members the add-in calls, and PerformClick for the host to click a control as Office does.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using Microsoft.Office.Core;

namespace Microsoft.Office.Core
{
    public enum RibbonControlSize { RibbonControlSizeRegular, RibbonControlSizeLarge }
}

namespace Microsoft.Office.Tools.Excel
{
    public class ApplicationFactory
    {
        public Ribbon.RibbonFactory GetRibbonFactory() => new Ribbon.RibbonFactory();
    }
}

namespace Microsoft.Office.Tools.Ribbon
{
    public delegate void RibbonControlEventHandler(object sender, RibbonControlEventArgs e);
    public delegate void RibbonUIEventHandler(object sender, RibbonUIEventArgs e);
    public class RibbonControlEventArgs : EventArgs { }
    public class RibbonUIEventArgs : EventArgs { }

    public class RibbonComponent
    {
        public string Name, Label, OfficeImageId, ScreenTip, SuperTip, SizeString, Text;
        public bool ShowImage, ShowLabel, ShowItemImage, Checked;
        public RibbonControlSize ControlSize;
        public Image Image;
        public List<RibbonComponent> Items { get; } = new List<RibbonComponent>();
        public List<RibbonComponent> Groups => Items;
        public event RibbonControlEventHandler Click;
        public void PerformClick() => Click?.Invoke(this, new RibbonControlEventArgs());
        public void SuspendLayout() { }
        public void ResumeLayout(bool performLayout) { }
        public void PerformLayout() { }
    }

    public class RibbonTab : RibbonComponent { }
    public class RibbonGroup : RibbonComponent { }
    public class RibbonBox : RibbonComponent { }
    public class RibbonButton : RibbonComponent { }
    public class RibbonSplitButton : RibbonComponent { }
    public class RibbonEditBox : RibbonComponent { }
    public class RibbonCheckBox : RibbonComponent { }
    public class RibbonDropDownItem : RibbonComponent { }

    public class RibbonDropDown : RibbonComponent
    {
        public int SelectedItemIndex { get; set; }
        public RibbonComponent SelectedItem => Items[SelectedItemIndex];
    }

    public class RibbonFactory
    {
        public RibbonTab CreateRibbonTab() => new RibbonTab();
        public RibbonGroup CreateRibbonGroup() => new RibbonGroup();
        public RibbonBox CreateRibbonBox() => new RibbonBox();
        public RibbonButton CreateRibbonButton() => new RibbonButton();
        public RibbonSplitButton CreateRibbonSplitButton() => new RibbonSplitButton();
        public RibbonEditBox CreateRibbonEditBox() => new RibbonEditBox();
        public RibbonCheckBox CreateRibbonCheckBox() => new RibbonCheckBox();
        public RibbonDropDown CreateRibbonDropDown() => new RibbonDropDown();
        public RibbonDropDownItem CreateRibbonDropDownItem() => new RibbonDropDownItem();
    }

    public class RibbonBase : Component
    {
        public RibbonBase(RibbonFactory factory) { Factory = factory; }
        public RibbonFactory Factory { get; }
        public string Name, RibbonType;
        public List<RibbonTab> Tabs { get; } = new List<RibbonTab>();
        /// <summary>
        /// Never raised in this stub, unlike Office, which raises Load when the ribbon loads.
        /// </summary>
        public event RibbonUIEventHandler Load;
        public void SuspendLayout() { }
        public void ResumeLayout(bool performLayout) { }
        public void PerformLayout() { }

        // The stand-in's objects are not COM objects, and the real Marshal.ReleaseComObject throws for them.
        // Inside a ribbon, C# finds this nested type before the using directive's Marshal, so the add-in's
        // code stays as written and, built against the real runtime, still releases real COM objects.
        protected static class Marshal
        {
            public static int ReleaseComObject(object o) => 0;
        }
    }
}
