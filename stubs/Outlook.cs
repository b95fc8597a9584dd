// Stand-in for Outlook (Microsoft.Office.Interop.Outlook) and the VSTO Outlook add-in types
// (Microsoft.Office.Tools.Outlook), which no registry serves: only the members that the add-in uses.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Microsoft.Office.Tools.Ribbon;

namespace Microsoft.Office.Interop.Outlook
{
    public class Application
    {
        public Inspectors Inspectors { get; } = new Inspectors();

        public Inspector ActiveInspector()
        {
            return Inspectors.LastOrDefault();
        }
    }

    public class Inspectors : Collection<Inspector>
    {
        public event Action<Inspector> NewInspector;

        // Opens a window for the item, as Outlook does when a user opens or creates one.
        public Inspector Add(object item)
        {
            var inspector = new Inspector(item);
            base.Add(inspector);
            NewInspector?.Invoke(inspector);
            return inspector;
        }
    }

    public class Inspector
    {
        internal Inspector(object item) { CurrentItem = item; }
        public object CurrentItem { get; }
        // The ribbons that the window shows.
        public List<RibbonBase> Ribbons { get; } = new List<RibbonBase>();
    }

    public class Explorer { }

    public class Recipient
    {
        public string Address { get; set; }
    }

    public class Recipients : Collection<Recipient> { }

    public class MailItem
    {
        string to = "";
        public string To { get { return to; } set { to = value ?? ""; } }
        public string CC { get; set; } = "";
        public string BCC { get; set; } = "";
        public string Subject { get; set; } = "";
        public Recipients Recipients { get; } = new Recipients();
        public bool Sent { get; private set; }

        // Resolves what was typed in To into Recipients, one for each entry.
        public void Save()
        {
            Recipients.Clear();
            foreach (var entry in To.Split(';', ','))
                if (entry.Trim() != "") Recipients.Add(new Recipient { Address = entry.Trim() });
        }

        public void Send()
        {
            Save();
            Sent = true;
        }
    }
}

namespace Microsoft.Office.Tools.Outlook
{
    public interface IFormRegion { }

    public class FormRegionCollectionBase : ReadOnlyCollection<IFormRegion>
    {
        public FormRegionCollectionBase(IList<IFormRegion> list) : base(list) { }
    }

    public class Factory
    {
        readonly RibbonFactory ribbonFactory = new RibbonFactory();
        public RibbonFactory GetRibbonFactory() { return ribbonFactory; }
    }

    // The base of the add-in class that the runtime loads. This add-in registers no form region.
    public abstract class OutlookAddInBase
    {
        protected internal virtual void Initialize() { }
        protected internal abstract RibbonBase[] CreateRibbonObjects();

        public IList<IFormRegion> GetFormRegions()
        {
            return new List<IFormRegion>();
        }

        public FormRegionCollectionBase GetFormRegions(object window, Type collectionType)
        {
            return (FormRegionCollectionBase)Activator.CreateInstance(collectionType, new List<IFormRegion>());
        }
    }
}
