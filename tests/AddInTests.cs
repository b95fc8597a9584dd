/*
 * Tests the add-in end to end on the stub host, where one Outlook application with the add-in
 * loaded is shared by all tests. Each test opens a new compose window for a MailItem and takes its
 * labelled button from it. Click presses that button while a WinForms timer answers the dialogs,
 * then checks that the button is disabled exactly when the mail was sent.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MailItem = Microsoft.Office.Interop.Outlook.MailItem;
using Microsoft.Office.Tools.Ribbon;
using Microsoft.VisualStudio.Tools.Applications.Runtime;
using Xunit;
using Outlook = Microsoft.Office.Interop.Outlook;

// Globals.Factory and Globals.ThisAddIn can be set once a process, so the add-in is loaded once.
public class AddInTests
{
    /// <summary>
    /// Static, so every test adds its windows to this one host, and windows from earlier tests stay
    /// in Inspectors.
    /// </summary>
    static readonly Outlook.Application Host = Load();

    static Outlook.Application Load()
    {
        var host = new Outlook.Application();
        AddInRuntime.Load("OutlookMessageAddin", host);
        return host;
    }

    static RibbonButton OpenCompose(MailItem mail)
    {
        // Fails the test if the new window shows no button with this label, or more than one.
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

    // Clicks the button and answers each dialog as a user would: the InputBox with typed, or Cancel where
    // typed is null, a MessageBox with OK. Returns how many dialogs were shown.
    static int Click(MailItem mail, string typed = null)
    {
        var button = OpenCompose(mail);
        var answered = new List<Form>();
        // A WinForms timer fires through the thread's message loop, and a modal dialog runs its
        // own loop, so ticks still arrive during the click and poll every 50 ms.
        var timer = new Timer { Interval = 50 };
        timer.Tick += (s, e) =>
        {
            // Except skips forms already answered, so a dialog that is still closing is not
            // clicked twice, and ToList copies the list before any click changes OpenForms.
            foreach (var form in Application.OpenForms.Cast<Form>().Where(f => f.Visible).Except(answered).ToList())
            {
                answered.Add(form);
                // A form with exactly one text box is treated as the prompt, and more than one
                // makes SingleOrDefault throw.
                var box = form.Controls.OfType<TextBox>().SingleOrDefault();
                if (box != null && typed != null) box.Text = typed;
                ((IButtonControl)(box != null && typed == null ? form.CancelButton : form.AcceptButton)).PerformClick();
            }
        };
        timer.Start();
        button.PerformClick();
        // Dispose stops the timer, so it cannot answer dialogs of a later test.
        timer.Dispose();
        Assert.Equal(mail.Sent, !button.Enabled);
        return answered.Count;
    }

    [Fact]
    public void ValidMessageIsSentThroughObtaVexAndTheButtonDisabled()
    {
        var mail = new MailItem { To = "jan@example.nl", Subject = "Test" };
        Assert.Equal(0, Click(mail));
        Assert.True(mail.Sent);
        Assert.Equal("jan@example.nl.obtavex.nl", mail.To);
    }

    [Fact]
    public void AddressEndingInObtaVexGetsTheSuffixOnce()
    {
        var mail = new MailItem { To = "jan@example.nl.obtavex.nl", Subject = "Test" };
        Click(mail);
        Assert.True(mail.Sent);
        Assert.Equal("jan@example.nl.obtavex.nl", mail.To);
    }

    /// <summary>
    /// Every row is refused: several recipients joined by ; or , an empty To, any CC or BCC, an
    /// empty subject, an address that contains but does not end in .obtavex.nl, and an address at
    /// ObtaVex.nl itself.
    /// </summary>
    [Theory]
    [InlineData("jan@example.nl;piet@example.nl", "Test", "", "")]
    [InlineData("jan@example.nl,piet@example.nl", "Test", "", "")]
    [InlineData("", "Test", "", "")]
    [InlineData("jan@example.nl", "Test", "piet@example.nl", "")]
    [InlineData("jan@example.nl", "Test", "", "piet@example.nl")]
    [InlineData("jan@example.nl", "", "", "")]
    [InlineData("jan@aa.obta.obtavex.nlvex.nl", "Test", "", "")]
    [InlineData("Info@ObtaVex.nl", "Test", "", "")]
    public void RefusedMessageShowsOneDialogAndIsNotSent(string to, string subject, string cc, string bcc)
    {
        var mail = new MailItem { To = to, Subject = subject, CC = cc, BCC = bcc };
        Assert.Equal(1, Click(mail));
        Assert.False(mail.Sent);
    }

    [Fact]
    public void InvalidAddressIsAskedForAndRefusedWhenCancelled()
    {
        var corrected = new MailItem { To = "jan at example", Subject = "Test" };
        // The typed address replaces To and gets the suffix, after only the prompt.
        Assert.Equal(1, Click(corrected, "piet@example.nl"));
        Assert.True(corrected.Sent);
        Assert.Equal("piet@example.nl.obtavex.nl", corrected.To);

        var cancelled = new MailItem { To = "jan at example", Subject = "Test" };
        // Cancelling gives two dialogs: the prompt, then one more, and the mail stays unsent.
        Assert.Equal(2, Click(cancelled));
        Assert.False(cancelled.Sent);
    }
}
