// Stand-in for the VSTO runtime, which no registry serves: loads an Outlook add-in, starts it, and gives
// each new mail compose window the add-in's ribbons of that type.
using System;
using System.Linq;
using System.Reflection;
using Microsoft.Office.Interop.Outlook;
using Microsoft.Office.Tools.Outlook;

namespace Microsoft.VisualStudio.Tools.Applications.Runtime
{
    public static class AddInRuntime
    {
        public static OutlookAddInBase Load(string assemblyName, Application application)
        {
            var type = Assembly.Load(assemblyName).GetTypes().Single(t => t.IsSubclassOf(typeof(OutlookAddInBase)));
            var addIn = (OutlookAddInBase)Activator.CreateInstance(type, new Factory(), application);
            addIn.Initialize();
            application.Inspectors.NewInspector += inspector =>
            {
                var mail = inspector.CurrentItem as MailItem;
                if (mail == null || mail.Sent) return;
                foreach (var ribbon in addIn.CreateRibbonObjects().Where(r => r.RibbonType == "Microsoft.Outlook.Mail.Compose"))
                {
                    inspector.Ribbons.Add(ribbon);
                    ribbon.OnLoad();
                }
            };
            return addIn;
        }
    }
}
