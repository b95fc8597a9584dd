// Stand-in for the Office ribbon types of the VSTO runtime (Microsoft.Office.Tools.Ribbon), which no
// registry serves: only the members that the add-in uses, and a PerformClick that does a user's click.
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Microsoft.Office.Core
{
    public enum RibbonControlSize { RibbonControlSizeRegular, RibbonControlSizeLarge }
}

namespace Microsoft.Office.Tools.Ribbon
{
    public delegate void RibbonUIEventHandler(object sender, RibbonUIEventArgs e);
    public delegate void RibbonControlEventHandler(object sender, RibbonControlEventArgs e);
    public class RibbonUIEventArgs : EventArgs { }
    public class RibbonControlEventArgs : EventArgs { }

    public enum RibbonControlIdType { Custom, Office }

    public class ControlId
    {
        public RibbonControlIdType ControlIdType { get; set; }
        public string OfficeId { get; set; }
    }

    public class RibbonPosition
    {
        public string BeforeOfficeIdValue { get; private set; }

        public RibbonPosition BeforeOfficeId(string officeId)
        {
            return new RibbonPosition { BeforeOfficeIdValue = officeId };
        }
    }

    public class RibbonFactory
    {
        public RibbonPosition RibbonPosition { get; } = new RibbonPosition();
        public RibbonTab CreateRibbonTab() { return new RibbonTab(); }
        public RibbonGroup CreateRibbonGroup() { return new RibbonGroup(); }
        public RibbonButton CreateRibbonButton() { return new RibbonButton(); }
    }

    public abstract class RibbonComponent : Component
    {
        public string Name { get; set; }
        public string Label { get; set; }
        public RibbonPosition Position { get; set; }
        /// <summary>
        /// SuspendLayout, ResumeLayout and PerformLayout do nothing in this stub, unlike VSTO,
        /// where they pause, resume and apply the control's layout logic.
        /// </summary>
        public void SuspendLayout() { }
        public void ResumeLayout(bool performLayout) { }
        public void PerformLayout() { }
    }

    public class RibbonTab : RibbonComponent
    {
        public ControlId ControlId { get; } = new ControlId();
        public List<RibbonGroup> Groups { get; } = new List<RibbonGroup>();
    }

    public class RibbonGroup : RibbonComponent
    {
        public List<RibbonComponent> Items { get; } = new List<RibbonComponent>();
    }

    public class RibbonButton : RibbonComponent
    {
        public Core.RibbonControlSize ControlSize { get; set; }
        public string Description { get; set; }
        public string ScreenTip { get; set; }
        public System.Drawing.Image Image { get; set; }
        public bool ShowImage { get; set; }
        public bool Enabled { get; set; } = true;
        public event RibbonControlEventHandler Click;

        // A user's click: a disabled button does nothing.
        public void PerformClick()
        {
            if (Enabled) Click?.Invoke(this, new RibbonControlEventArgs());
        }
    }

    public abstract class RibbonBase : Component
    {
        protected RibbonBase(RibbonFactory factory) { Factory = factory; }
        public RibbonFactory Factory { get; }
        public string Name { get; set; }
        public string RibbonType { get; set; }
        public List<RibbonTab> Tabs { get; } = new List<RibbonTab>();
        public event RibbonUIEventHandler Load;
        /// <summary>
        /// These layout calls are empty here too, unlike the VSTO ribbon, where they control layout
        /// of its components.
        /// </summary>
        public void SuspendLayout() { }
        public void ResumeLayout(bool performLayout) { }
        public void PerformLayout() { }
        internal void OnLoad() { Load?.Invoke(this, new RibbonUIEventArgs()); }
    }

    public abstract class RibbonCollectionBase
    {
        protected RibbonCollectionBase(RibbonFactory factory) { }
    }
}
