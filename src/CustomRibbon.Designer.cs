namespace OutlookMessageAddin
{
    partial class CustomRibbon : Microsoft.Office.Tools.Ribbon.RibbonBase
    {
        private System.ComponentModel.IContainer components;

        private Microsoft.Office.Tools.Ribbon.RibbonButton _Button1;

        [System.Diagnostics.DebuggerNonUserCode()]
        public CustomRibbon(System.ComponentModel.IContainer container) : this()
        {
            if ((container != null))
            {
                container.Add(this);
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public CustomRibbon() : base(Globals.Factory.GetRibbonFactory())
        {
            this.Load += new Microsoft.Office.Tools.Ribbon.RibbonUIEventHandler(this.CustomRibbon_Load);
            this.InitializeComponent();
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if ((disposing && (components != null)))
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.Tab1 = this.Factory.CreateRibbonTab();
            this.Group1 = this.Factory.CreateRibbonGroup();
            this.Button1 = this.Factory.CreateRibbonButton();
            this.Tab1.SuspendLayout();
            this.Group1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Tab1
            // 
            this.Tab1.ControlId.ControlIdType = Microsoft.Office.Tools.Ribbon.RibbonControlIdType.Office;
            this.Tab1.ControlId.OfficeId = "TabNewMailMessage";
            this.Tab1.Groups.Add(this.Group1);
            this.Tab1.Label = "TabNewMailMessage";
            this.Tab1.Name = "Tab1";
            this.Tab1.Position = this.Factory.RibbonPosition.BeforeOfficeId("TabNewMailMessage");
            // 
            // Group1
            // 
            this.Group1.Items.Add(this.Button1);
            this.Group1.Name = "Group1";
            this.Group1.Position = this.Factory.RibbonPosition.BeforeOfficeId("GroupClipboard");
            // 
            // Button1
            // 
            this.Button1.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.Button1.Description = "Verstuur via ObtaVex.nl";
            this.Button1.Image = global::OutlookMessageAddin.My.Resources.Resources.ObtaVex_Icon;
            this.Button1.Label = "Aangetekend versturen";
            this.Button1.Name = "Button1";
            this.Button1.Position = this.Factory.RibbonPosition.BeforeOfficeId("GroupClipboard");
            this.Button1.ScreenTip = "Verstuur via ObtaVex.nl";
            this.Button1.ShowImage = true;
            // 
            // CustomRibbon
            // 
            this.Name = "CustomRibbon";
            this.RibbonType = "Microsoft.Outlook.Mail.Compose";
            this.Tabs.Add(this.Tab1);
            this.Tab1.ResumeLayout(false);
            this.Tab1.PerformLayout();
            this.Group1.ResumeLayout(false);
            this.Group1.PerformLayout();
            this.ResumeLayout(false);

        }

        internal Microsoft.Office.Tools.Ribbon.RibbonTab Tab1 { get; set; }

        internal Microsoft.Office.Tools.Ribbon.RibbonGroup Group1 { get; set; }

        internal Microsoft.Office.Tools.Ribbon.RibbonButton Button1{
            get {
                return this._Button1;
            }
            set {
                if ((this._Button1 != null)) {
                    this._Button1.Click -= this.OnCustomButtonClick;
                }
                this._Button1 = value;
                if ((this._Button1 != null)) {
                    this._Button1.Click += this.OnCustomButtonClick;
                }
            }
        }

        private Microsoft.Office.Interop.Outlook.Inspectors inspectors { get; set; }
    }
}
