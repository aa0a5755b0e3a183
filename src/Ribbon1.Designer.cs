using System;
using System.Drawing;
using Microsoft.Office.Tools.Ribbon;

namespace EvbeRia
{
    partial class Ribbon1 : RibbonBase
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        internal RibbonTab tabWisDOTC3D;
        internal RibbonGroup group1;
        internal RibbonGroup group2;
        internal RibbonGroup group3;
        internal RibbonBox box1;
        internal RibbonEditBox edBxLineEvery;
        internal RibbonBox box2;
        internal RibbonDropDown drpDnStaPrec;
        internal RibbonGroup group4;
        internal RibbonCheckBox chkBxIncludeLastLine;
        internal RibbonBox box3;
        internal RibbonEditBox edBxRepeatEvry;
        internal RibbonButton btnDLRange;
        internal RibbonButton button1;
        internal RibbonButton btnLineEvery;
        internal RibbonButton btnHdrEvery;
        internal RibbonButton btnEwkSum;
        internal RibbonButton btnAbout;
        internal RibbonSplitButton splitButton1;

        public Ribbon1()
            : base(Globals.Factory.GetRibbonFactory())
        {
            InitializeComponent();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabWisDOTC3D = this.Factory.CreateRibbonTab();
            this.group1 = this.Factory.CreateRibbonGroup();
            this.btnDLRange = this.Factory.CreateRibbonButton();
            this.group2 = this.Factory.CreateRibbonGroup();
            this.box2 = this.Factory.CreateRibbonBox();
            this.button1 = this.Factory.CreateRibbonButton();
            this.drpDnStaPrec = this.Factory.CreateRibbonDropDown();
            this.box1 = this.Factory.CreateRibbonBox();
            this.btnLineEvery = this.Factory.CreateRibbonButton();
            this.edBxLineEvery = this.Factory.CreateRibbonEditBox();
            this.chkBxIncludeLastLine = this.Factory.CreateRibbonCheckBox();
            this.box3 = this.Factory.CreateRibbonBox();
            this.btnHdrEvery = this.Factory.CreateRibbonButton();
            this.edBxRepeatEvry = this.Factory.CreateRibbonEditBox();
            this.group3 = this.Factory.CreateRibbonGroup();
            this.btnEwkSum = this.Factory.CreateRibbonButton();
            this.group4 = this.Factory.CreateRibbonGroup();
            this.splitButton1 = this.Factory.CreateRibbonSplitButton();
            this.btnAbout = this.Factory.CreateRibbonButton();
            this.tabWisDOTC3D.SuspendLayout();
            this.group1.SuspendLayout();
            this.group2.SuspendLayout();
            this.box2.SuspendLayout();
            this.box1.SuspendLayout();
            this.box3.SuspendLayout();
            this.group3.SuspendLayout();
            this.group4.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabWisDOTC3D
            // 
            this.tabWisDOTC3D.Groups.Add(this.group1);
            this.tabWisDOTC3D.Groups.Add(this.group2);
            this.tabWisDOTC3D.Groups.Add(this.group3);
            this.tabWisDOTC3D.Groups.Add(this.group4);
            this.tabWisDOTC3D.Label = "DalnoLio Civil 3D";
            this.tabWisDOTC3D.Name = "tabWisDOTC3D";
            // 
            // group1
            // 
            this.group1.Items.Add(this.btnDLRange);
            this.group1.Label = "Defined Names";
            this.group1.Name = "group1";
            // 
            // btnDLRange
            // 
            this.btnDLRange.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.btnDLRange.Label = "Data Link Named Range";
            this.btnDLRange.Name = "btnDLRange";
            this.btnDLRange.OfficeImageId = "NameDefine";
            this.btnDLRange.ScreenTip = "Data Link Named Range";
            this.btnDLRange.ShowImage = true;
            this.btnDLRange.SuperTip = "Creates Named Range \"DL_<SheetName>\"";
            this.btnDLRange.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.BtnClick_DLNamedRange);
            // 
            // group2
            // 
            this.group2.Items.Add(this.box2);
            this.group2.Items.Add(this.box1);
            this.group2.Items.Add(this.box3);
            this.group2.Label = "Formatting";
            this.group2.Name = "group2";
            // 
            // box2
            // 
            this.box2.Items.Add(this.button1);
            this.box2.Items.Add(this.drpDnStaPrec);
            this.box2.Name = "box2";
            // 
            // button1
            // 
            this.button1.Label = "Format Station";
            this.button1.Name = "button1";
            this.button1.OfficeImageId = "PlusSign";
            this.button1.ShowImage = true;
            this.button1.SuperTip = "Formats a number as a station with the given number of decimal places.";
            this.button1.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.BtnClick_FrmtSta);
            // 
            // drpDnStaPrec
            // 
            RibbonDropDownItem ribbonDropDownItemImpl1 = this.Factory.CreateRibbonDropDownItem();
            RibbonDropDownItem ribbonDropDownItemImpl2 = this.Factory.CreateRibbonDropDownItem();
            RibbonDropDownItem ribbonDropDownItemImpl3 = this.Factory.CreateRibbonDropDownItem();
            RibbonDropDownItem ribbonDropDownItemImpl4 = this.Factory.CreateRibbonDropDownItem();
            ribbonDropDownItemImpl1.Label = "0+00";
            ribbonDropDownItemImpl2.Label = "0+00.0";
            ribbonDropDownItemImpl3.Label = "0+00.00";
            ribbonDropDownItemImpl4.Label = "0+00.000";
            this.drpDnStaPrec.Items.Add(ribbonDropDownItemImpl1);
            this.drpDnStaPrec.Items.Add(ribbonDropDownItemImpl2);
            this.drpDnStaPrec.Items.Add(ribbonDropDownItemImpl3);
            this.drpDnStaPrec.Items.Add(ribbonDropDownItemImpl4);
            this.drpDnStaPrec.Label = "Format Station";
            this.drpDnStaPrec.Name = "drpDnStaPrec";
            this.drpDnStaPrec.ShowItemImage = false;
            this.drpDnStaPrec.ShowLabel = false;
            this.drpDnStaPrec.SizeString = "0+00.000";
            // 
            // box1
            // 
            this.box1.Items.Add(this.btnLineEvery);
            this.box1.Items.Add(this.edBxLineEvery);
            this.box1.Items.Add(this.chkBxIncludeLastLine);
            this.box1.Name = "box1";
            // 
            // btnLineEvery
            // 
            this.btnLineEvery.Label = "Line Every";
            this.btnLineEvery.Name = "btnLineEvery";
            this.btnLineEvery.OfficeImageId = "BorderBottom";
            this.btnLineEvery.ScreenTip = "Line Every";
            this.btnLineEvery.ShowImage = true;
            this.btnLineEvery.SuperTip = "Adds a bottom border every n rows of the selection";
            this.btnLineEvery.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.BtnClick_LnEvry);
            // 
            // edBxLineEvery
            // 
            this.edBxLineEvery.Label = "editBox1";
            this.edBxLineEvery.Name = "edBxLineEvery";
            this.edBxLineEvery.ScreenTip = "Number of rows";
            this.edBxLineEvery.ShowLabel = false;
            this.edBxLineEvery.SizeString = "00";
            this.edBxLineEvery.Text = "5";
            // 
            // chkBxIncludeLastLine
            // 
            this.chkBxIncludeLastLine.Label = "Include Last";
            this.chkBxIncludeLastLine.Name = "chkBxIncludeLastLine";
            // 
            // box3
            // 
            this.box3.Items.Add(this.btnHdrEvery);
            this.box3.Items.Add(this.edBxRepeatEvry);
            this.box3.Name = "box3";
            // 
            // btnHdrEvery
            // 
            this.btnHdrEvery.Label = "Repeat Selection Every";
            this.btnHdrEvery.Name = "btnHdrEvery";
            this.btnHdrEvery.OfficeImageId = "CellsInsertDialog";
            this.btnHdrEvery.ShowImage = true;
            this.btnHdrEvery.SuperTip = "Inserts the selected range every n rows and references back to the original cells" +
    ".";
            this.btnHdrEvery.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.BtnClick_HeaderReplicator);
            // 
            // edBxRepeatEvry
            // 
            this.edBxRepeatEvry.Label = "editBox1";
            this.edBxRepeatEvry.Name = "edBxRepeatEvry";
            this.edBxRepeatEvry.ScreenTip = "Number of rows";
            this.edBxRepeatEvry.ShowLabel = false;
            this.edBxRepeatEvry.SizeString = "00";
            this.edBxRepeatEvry.Text = "45";
            // 
            // group3
            // 
            this.group3.Items.Add(this.btnEwkSum);
            this.group3.Label = "Reports";
            this.group3.Name = "group3";
            // 
            // btnEwkSum
            // 
            this.btnEwkSum.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.btnEwkSum.Label = "Earthwork Summary";
            this.btnEwkSum.Name = "btnEwkSum";
            this.btnEwkSum.OfficeImageId = "AutoSummarize";
            this.btnEwkSum.ShowImage = true;
            this.btnEwkSum.SuperTip = "Compiles Earthwork Detail Sheets into a Summary.";
            this.btnEwkSum.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.BtnClick_EwkSum);
            // 
            // group4
            // 
            this.group4.Items.Add(this.splitButton1);
            this.group4.Label = "Help";
            this.group4.Name = "group4";
            // 
            // splitButton1
            // 
            this.splitButton1.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.splitButton1.Image = global::EvbeRia.Properties.Resources.DalnoLio_Logo;
            this.splitButton1.Items.Add(this.btnAbout);
            this.splitButton1.Label = "C3DKB";
            this.splitButton1.Name = "splitButton1";
            this.splitButton1.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.BtnClick_KB);
            // 
            // btnAbout
            // 
            this.btnAbout.Image = global::EvbeRia.Properties.Resources.DalnoLio_Logo;
            this.btnAbout.Label = "About";
            this.btnAbout.Name = "btnAbout";
            this.btnAbout.ShowImage = true;
            this.btnAbout.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.Btn_About);
            // 
            // Ribbon1
            // 
            this.Name = "Ribbon1";
            this.RibbonType = "Microsoft.Excel.Workbook";
            this.Tabs.Add(this.tabWisDOTC3D);
            this.Load += new Microsoft.Office.Tools.Ribbon.RibbonUIEventHandler(this.Ribbon1_Load);
            this.tabWisDOTC3D.ResumeLayout(false);
            this.tabWisDOTC3D.PerformLayout();
            this.group1.ResumeLayout(false);
            this.group1.PerformLayout();
            this.group2.ResumeLayout(false);
            this.group2.PerformLayout();
            this.box2.ResumeLayout(false);
            this.box2.PerformLayout();
            this.box1.ResumeLayout(false);
            this.box1.PerformLayout();
            this.box3.ResumeLayout(false);
            this.box3.PerformLayout();
            this.group3.ResumeLayout(false);
            this.group3.PerformLayout();
            this.group4.ResumeLayout(false);
            this.group4.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
