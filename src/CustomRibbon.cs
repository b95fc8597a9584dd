/*
 * Checks a compose-window mail item when the ribbon button is clicked and sends it only if it has
 * a single recipient, no CC or BCC, and a subject. The recipient address is rewritten to end in a
 * fixed domain suffix, and CountStringOccurances then rejects addresses that already used that
 * domain. IsValidEmailFormat decides whether the user is prompted to correct the address.
 */
using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Microsoft.Office.Core;
using Microsoft.Office.Tools.Ribbon;
using Microsoft.VisualBasic;

namespace OutlookMessageAddin
{
    public partial class CustomRibbon
    {
        private void OnCustomButtonClick(object sender, RibbonControlEventArgs e)
        {
            var mailitem = (Microsoft.Office.Interop.Outlook.MailItem)Globals.ThisAddIn.Application.ActiveInspector().CurrentItem;

            // InStr returns a 1-based position, or 0 when absent, so any non-zero result means a
            // separator is present.
            if (Strings.InStr(mailitem.To, ";", CompareMethod.Binary) != 0)
            {
                MessageBox.Show("Maximaal 1 ontvanger per bericht toegestaan!");
                return;
            }

            if (Strings.InStr(mailitem.To, ",", CompareMethod.Binary) != 0)
            {
                MessageBox.Show("Maximaal 1 ontvanger per bericht toegestaan!");
                return;
            }

            mailitem.Save();

            foreach (Microsoft.Office.Interop.Outlook.Recipient recipient in mailitem.Recipients)
            {
                // This tests the whole To string, not the current recipient, so once a matching
                // address is entered, later passes skip the prompt.
                if (!IsValidEmailFormat(mailitem.To))
                {
                    // InputBox returns an empty string when cancelled, which the empty check below
                    // catches.
                    mailitem.To = Interaction.InputBox("Emailadres ontvanger specificeren", "Onjuiste ontvanger", recipient.Address);
                }
            }
            if (string.IsNullOrEmpty(mailitem.To))
            {
                MessageBox.Show("Geen ontvanger gevonden!");
                return;
            }
            if (!string.IsNullOrEmpty(mailitem.CC))
            {
                MessageBox.Show("CC is niet toegestaan!");
                return;
            }
            if (!string.IsNullOrEmpty(mailitem.BCC))
            {
                MessageBox.Show("BCC is niet toegestaan!");
                return;
            }
            if (string.IsNullOrEmpty(mailitem.Subject))
            {
                MessageBox.Show("Onderwerp is verplicht!");
                return;
            }
            mailitem.To = Strings.Replace(mailitem.To, ".obtavex.nl", "", 1, -1, CompareMethod.Binary) + ".obtavex.nl";
            // After the append, a count other than one shows the address still holds obtavex.nl, in
            // any case form: its own domain, or a suffix the case-sensitive replace kept.
            if (CountStringOccurances(Strings.LCase(mailitem.To), "obtavex.nl") != 1) { 
                MessageBox.Show("Je kunt geen aangetekende mail sturen naar een obtavex.nl adres.");
                return;
            }

            Button1.Enabled = false;
            mailitem.Send();
        }


        /// <summary>
        /// Counts non-overlapping matches by restarting InStr just past each hit; "aaaa" with "aa"
        /// gives 2.
        /// </summary>
        public int CountStringOccurances(string strStringToCheck, string strValueToCheck)
        {
            int count = 0;
            int SubStringFoundPosition;
            int StartPosition = 1;
            int loop = Strings.Len(strStringToCheck);
            for (int i = 0; i <= loop; i++)
            {
                SubStringFoundPosition = Strings.InStr(StartPosition, strStringToCheck, strValueToCheck, CompareMethod.Binary);
                if (SubStringFoundPosition == 0)
                {
                    break;
                }
                else
                {
                    count = count + 1;
                    StartPosition = SubStringFoundPosition + Strings.Len(strValueToCheck);
                }
            }
            return count;
        }

        public bool IsValidEmailFormat(string s)
        {
            // The match is anchored to the whole string: the local part starts and ends
            // alphanumeric, and the domain is dot-separated labels ending in 2 to 9 letters.
            var regex = new Regex(@"^([0-9a-zA-Z]([-\.\w]*[0-9a-zA-Z])*@([0-9a-zA-Z][-\w]*[0-9a-zA-Z]\.)+[a-zA-Z]{2,9})$", RegexOptions.Compiled);
            return regex.IsMatch(s);
        }

        private void CustomRibbon_Load(object sender, RibbonUIEventArgs e)
        {
        }
    }
}
