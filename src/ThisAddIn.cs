/*
 * Defines the add-in's entry class, which a host builds with a factory and an Outlook application.
 * The constructor stores the factory in Globals.Factory and keeps the application, Initialize then
 * publishes the instance as Globals.ThisAddIn, and CreateRibbonObjects supplies the ribbons.
 * ThisRibbonCollection only passes its factory to its base.
 */
using Outlook = Microsoft.Office.Interop.Outlook;

namespace OutlookMessageAddin
{
    public sealed partial class ThisAddIn : Microsoft.Office.Tools.Outlook.OutlookAddInBase
    {
        internal Outlook.Application Application;

        public ThisAddIn(Microsoft.Office.Tools.Outlook.Factory factory, Outlook.Application application)
        {
            Globals.Factory = factory;
            this.Application = application;
        }

        protected override void Initialize()
        {
            Globals.ThisAddIn = this;
        }

        protected override Microsoft.Office.Tools.Ribbon.RibbonBase[] CreateRibbonObjects()
        {
            // Builds a new CustomRibbon on each call, so each caller gets its own ribbon instance.
            return new Microsoft.Office.Tools.Ribbon.RibbonBase[] { new CustomRibbon() };
        }
    }

    internal sealed partial class ThisRibbonCollection : Microsoft.Office.Tools.Ribbon.RibbonCollectionBase
    {
        internal ThisRibbonCollection(Microsoft.Office.Tools.Ribbon.RibbonFactory factory) : base(factory)
        {
        }
    }
}
