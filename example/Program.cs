// Does Outlook's part: loads the add-in, opens a new mail with the given fields, and clicks its button.
using System;
using System.Linq;
using Microsoft.Office.Interop.Outlook;
using Microsoft.Office.Tools.Ribbon;
using Microsoft.VisualStudio.Tools.Applications.Runtime;

static class Program
{
    static void Main(string[] args)
    {
        // TO and SUBJECT are required; for a missing CC or BCC, ElementAtOrDefault gives null.
        if (args.Length < 2)
        {
            Console.WriteLine("usage: TO SUBJECT [CC] [BCC]");
            return;
        }
        var application = new Application();
        // Must come before the mail window opens, because the runtime attaches the add-in's
        // ribbons when a window is added.
        AddInRuntime.Load("OutlookMessageAddin", application);
        var mail = new MailItem { To = args[0], Subject = args[1], CC = args.ElementAtOrDefault(2), BCC = args.ElementAtOrDefault(3) };
        // Collects every ribbon button that the new compose window shows, across all its ribbons,
        // tabs and groups.
        var buttons = application.Inspectors.Add(mail).Ribbons
            .SelectMany(r => r.Tabs).SelectMany(t => t.Groups).SelectMany(g => g.Items).OfType<RibbonButton>().ToList();
        foreach (var button in buttons)
            Console.WriteLine("ribbon button: " + button.Label);
        // Single throws if no button has this label, or if more than one does.
        buttons.Single(b => b.Label == "Aangetekend versturen").PerformClick();
        Console.WriteLine("To: " + mail.To);
        Console.WriteLine(mail.Sent ? "sent" : "not sent");
    }
}
