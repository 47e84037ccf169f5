// Replacement of Thought.vCards (not served by any registry): writes a vCard as vCard 3.0 text.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace Thought.vCards
{
    /// <summary>
    /// Writes a card as vCard 3.0 text, one CRLF-ended line per property between BEGIN and END. N
    /// and FN are always written, even when empty; the other properties are written only when set.
    /// Escape doubles backslashes and escapes commas, semicolons and line breaks, so a family name
    /// "Rossi, Jr" is written as "Rossi\, Jr". Photos are always written as URI links, because
    /// neither Embed flag is read.
    /// </summary>
    public class vCardStandardWriter
    {
        /// <summary>Photos are written as links: this replacement does not download them.</summary>
        public bool EmbedInternetImages { get; set; }

        /// <summary>Photos are written as links: this replacement does not read them.</summary>
        public bool EmbedLocalImages { get; set; }

        public void Write(vCard card, TextWriter output)
        {
            if (card == null)
                throw new ArgumentNullException("card");
            if (output == null)
                throw new ArgumentNullException("output");
            Line(output, "BEGIN:VCARD");
            Line(output, "VERSION:3.0");
            Line(output, "N:" + Join(';', card.FamilyName, card.GivenName, card.AdditionalNames, card.NamePrefix, card.NameSuffix));
            Line(output, "FN:" + Escape(card.FormattedName));
            if (!string.IsNullOrEmpty(card.DisplayName))
                Line(output, "NAME:" + Escape(card.DisplayName));
            foreach (string nickname in card.Nicknames)
                if (!string.IsNullOrEmpty(nickname))
                    Line(output, "NICKNAME:" + Escape(nickname));
            foreach (vCardNote note in card.Notes)
                if (note != null && !string.IsNullOrEmpty(note.Text))
                    Line(output, "NOTE:" + Escape(note.Text));
            foreach (vCardEmailAddress e in card.EmailAddresses)
                if (e != null && !string.IsNullOrEmpty(e.Address))
                    Line(output, "EMAIL;TYPE=INTERNET:" + Escape(e.Address));
            foreach (vCardPhone p in card.Phones)
                if (p != null && !string.IsNullOrEmpty(p.FullNumber))
                    Line(output, "TEL" + PhoneTypes(p.PhoneType) + ":" + Escape(p.FullNumber));
            foreach (vCardWebsite w in card.Websites)
                if (w != null && !string.IsNullOrEmpty(w.Url))
                    Line(output, "URL" + ((w.WebsiteType & vCardWebsiteTypes.Work) != 0 ? ";TYPE=WORK" : string.Empty) + ":" + w.Url);
            foreach (vCardPhoto photo in card.Photos)
                if (photo != null && !string.IsNullOrEmpty(photo.Url))
                    Line(output, "PHOTO;VALUE=URI:" + photo.Url);
            if (card.Latitude.HasValue && card.Longitude.HasValue)
                Line(output, "GEO:" + card.Latitude.Value.ToString("R", CultureInfo.InvariantCulture) + ";" + card.Longitude.Value.ToString("R", CultureInfo.InvariantCulture));
            foreach (vCardDeliveryAddress a in card.DeliveryAddresses)
                if (a != null)
                    Line(output, "ADR" + (a.AddressType == vCardDeliveryAddressTypes.Default ? string.Empty : ";TYPE=" + a.AddressType.ToString().ToUpperInvariant())
                        + ":" + Join(';', string.Empty, string.Empty, a.Street, a.City, a.Region, a.PostalCode, a.Country));
            if (!string.IsNullOrEmpty(card.Organization) || !string.IsNullOrEmpty(card.Department))
                Line(output, "ORG:" + Join(';', card.Organization, card.Department));
            if (!string.IsNullOrEmpty(card.Office))
                Line(output, "X-OFFICE:" + Escape(card.Office));
            if (card.RevisionDate.HasValue)
                Line(output, "REV:" + card.RevisionDate.Value.ToUniversalTime().ToString("yyyy-MM-dd'T'HH:mm:ss'Z'", CultureInfo.InvariantCulture));
            if (!string.IsNullOrEmpty(card.UniqueId))
                Line(output, "UID:" + Escape(card.UniqueId));
            Line(output, "END:VCARD");
        }

        private static string PhoneTypes(vCardPhoneTypes t)
        {
            List<string> names = new List<string>();
            foreach (vCardPhoneTypes v in Enum.GetValues(typeof(vCardPhoneTypes)))
                if (v != vCardPhoneTypes.Default && (t & v) == v)
                    names.Add(v == vCardPhoneTypes.Cellular ? "CELL" : v == vCardPhoneTypes.MessagingService ? "MSG" : v.ToString().ToUpperInvariant());
            return names.Count == 0 ? string.Empty : ";TYPE=" + string.Join(",", names.ToArray());
        }

        private static string Join(char separator, params string[] values)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < values.Length; i++)
            {
                if (i > 0)
                    sb.Append(separator);
                sb.Append(Escape(values[i]));
            }
            return sb.ToString();
        }

        internal static string Escape(string value)
        {
            if (string.IsNullOrEmpty(value))
                return string.Empty;
            return value.Replace("\\", "\\\\").Replace(",", "\\,").Replace(";", "\\;").Replace("\r\n", "\\n").Replace("\n", "\\n");
        }

        private static void Line(TextWriter output, string line)
        {
            output.Write(line);
            output.Write("\r\n");
        }
    }
}
