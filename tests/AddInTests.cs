using System.Linq;
using System.Windows.Forms;
using Microsoft.Office.Interop.Outlook;
using Microsoft.Office.Tools.Ribbon;
using Microsoft.VisualStudio.Tools.Applications.Runtime;
using Xunit;
using Outlook = Microsoft.Office.Interop.Outlook;

// Globals.Factory and Globals.ThisAddIn can be set once a process, so the add-in is loaded once.
public class AddInTests
{
    static readonly Outlook.Application Host = Load();

    static Outlook.Application Load()
    {
        var host = new Outlook.Application();
        AddInRuntime.Load("OutlookMessageAddin", host);
        return host;
    }

    static RibbonButton OpenCompose(MailItem mail)
    {
        return Host.Inspectors.Add(mail).Ribbons.SelectMany(r => r.Tabs).SelectMany(t => t.Groups)
            .SelectMany(g => g.Items).OfType<RibbonButton>().Single(b => b.Label == "Aangetekend versturen");
    }

    [Fact]
    public void NewMailWindowGetsTheButton()
    {
        var button = OpenCompose(new MailItem());
        Assert.NotNull(button.Image);
        Assert.True(button.Enabled);
    }
}
