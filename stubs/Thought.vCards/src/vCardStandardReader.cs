// Replacement of Thought.vCards (not served by any registry): reads the first vCard (2.1 or 3.0)
// of a text into the members 044 uses.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace Thought.vCards
{
    /// <summary>
    /// Read unfolds lines that begin with a space or tab onto the line before them, then splits
    /// each line at its first colon outside double quotes. The part before the colon gives the
    /// property name, with any group prefix dropped ("ITEM1.TEL" becomes "TEL"), and its
    /// parameters, which are joined into a comma-framed string ("TEL;TYPE=HOME;CELL" gives
    /// ",HOME,CELL,") for the type checks. The value is unescaped and stored in the matching
    /// member; unknown names are skipped. Read returns at the first END line, or at the end of
    /// input, so any later cards in the text are never read.
    /// </summary>
    public class vCardStandardReader
    {
        public vCard Read(TextReader input)
        {
            if (input == null)
                throw new ArgumentNullException("input");
            vCard card = new vCard();
            foreach (string line in Unfold(input))
            {
                int colon = IndexOfUnquoted(line, ':');
                if (colon < 0)
                    continue;
                string[] head = line.Substring(0, colon).Split(';');
                string name = head[0].ToUpperInvariant();
                int dot = name.IndexOf('.');
                if (dot >= 0)
                    name = name.Substring(dot + 1);
                string types = GetTypes(head);
                string value = line.Substring(colon + 1);
                switch (name)
                {
                    case "N":
                        string[] n = Split(value, ';', 5);
                        card.FamilyName = n[0]; card.GivenName = n[1]; card.AdditionalNames = n[2]; card.NamePrefix = n[3]; card.NameSuffix = n[4];
                        break;
                    case "FN": card.FormattedName = Unescape(value); break;
                    case "NAME": card.DisplayName = Unescape(value); break;
                    case "NICKNAME":
                        foreach (string s in Split(value, ',', 0))
                            if (s.Length > 0)
                                card.Nicknames.Add(s);
                        break;
                    case "NOTE": card.Notes.Add(Unescape(value)); break;
                    case "EMAIL": card.EmailAddresses.Add(new vCardEmailAddress(Unescape(value), vCardEmailAddressType.Internet)); break;
                    case "TEL": card.Phones.Add(new vCardPhone(Unescape(value), ParsePhoneTypes(types))); break;
                    case "URL": card.Websites.Add(new vCardWebsite(value, types.Contains("WORK") ? vCardWebsiteTypes.Work : vCardWebsiteTypes.Personal)); break;
                    case "PHOTO": card.Photos.Add(new vCardPhoto(value)); break;
                    case "GEO":
                        string[] g = value.Split(';', ',');
                        float lat, lon;
                        if (g.Length == 2 && float.TryParse(g[0], NumberStyles.Float, CultureInfo.InvariantCulture, out lat)
                            && float.TryParse(g[1], NumberStyles.Float, CultureInfo.InvariantCulture, out lon))
                        {
                            card.Latitude = lat;
                            card.Longitude = lon;
                        }
                        break;
                    case "ADR":
                        string[] a = Split(value, ';', 7);
                        vCardDeliveryAddress address = new vCardDeliveryAddress();
                        address.AddressType = types.Contains("HOME") ? vCardDeliveryAddressTypes.Home
                            : types.Contains("WORK") ? vCardDeliveryAddressTypes.Work
                            : types.Length > 0 ? vCardDeliveryAddressTypes.Other : vCardDeliveryAddressTypes.Default;
                        address.Street = a[2]; address.City = a[3]; address.Region = a[4]; address.PostalCode = a[5]; address.Country = a[6];
                        card.DeliveryAddresses.Add(address);
                        break;
                    case "ORG":
                        string[] o = Split(value, ';', 2);
                        card.Organization = o[0];
                        card.Department = o[1];
                        break;
                    case "X-OFFICE": card.Office = Unescape(value); break;
                    case "REV":
                        DateTime rev;
                        if (DateTime.TryParse(value, CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal, out rev))
                            card.RevisionDate = rev;
                        break;
                    case "UID": card.UniqueId = Unescape(value); break;
                    case "END":
                        return card;
                }
            }
            return card;
        }

        private static IEnumerable<string> Unfold(TextReader input)
        {
            StringBuilder current = null;
            string line;
            while ((line = input.ReadLine()) != null)
            {
                if (current != null && line.Length > 0 && (line[0] == ' ' || line[0] == '\t'))
                {
                    current.Append(line.Substring(1));
                    continue;
                }
                if (current != null)
                    yield return current.ToString();
                current = new StringBuilder(line);
            }
            if (current != null)
                yield return current.ToString();
        }

        private static string GetTypes(string[] head)
        {
            List<string> types = new List<string>();
            for (int i = 1; i < head.Length; i++)
            {
                string p = head[i].ToUpperInvariant();
                types.Add(p.StartsWith("TYPE=", StringComparison.Ordinal) ? p.Substring(5) : p);
            }
            return "," + string.Join(",", types.ToArray()) + ",";
        }

        private static vCardPhoneTypes ParsePhoneTypes(string types)
        {
            vCardPhoneTypes t = vCardPhoneTypes.Default;
            if (types.Contains("HOME")) t |= vCardPhoneTypes.Home;
            if (types.Contains("WORK")) t |= vCardPhoneTypes.Work;
            if (types.Contains("VOICE")) t |= vCardPhoneTypes.Voice;
            if (types.Contains("FAX")) t |= vCardPhoneTypes.Fax;
            if (types.Contains("CELL")) t |= vCardPhoneTypes.Cellular;
            if (types.Contains("CAR")) t |= vCardPhoneTypes.Car;
            if (types.Contains("PAGER")) t |= vCardPhoneTypes.Pager;
            if (types.Contains("MSG")) t |= vCardPhoneTypes.MessagingService;
            return t;
        }

        private static int IndexOfUnquoted(string s, char c)
        {
            bool quoted = false;
            for (int i = 0; i < s.Length; i++)
            {
                if (s[i] == '"') quoted = !quoted;
                else if (s[i] == c && !quoted) return i;
            }
            return -1;
        }

        /// <summary>The unescaped parts of a structured value, at least <paramref name="minParts"/> of them.</summary>
        private static string[] Split(string value, char separator, int minParts)
        {
            List<string> parts = new List<string>();
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < value.Length; i++)
            {
                if (value[i] == '\\' && i + 1 < value.Length)
                {
                    sb.Append('\\').Append(value[++i]);
                    continue;
                }
                if (value[i] == separator)
                {
                    parts.Add(Unescape(sb.ToString()));
                    sb.Length = 0;
                    continue;
                }
                sb.Append(value[i]);
            }
            parts.Add(Unescape(sb.ToString()));
            while (parts.Count < minParts)
                parts.Add(string.Empty);
            return parts.ToArray();
        }

        private static string Unescape(string value)
        {
            StringBuilder sb = new StringBuilder(value.Length);
            for (int i = 0; i < value.Length; i++)
            {
                if (value[i] == '\\' && i + 1 < value.Length)
                {
                    char next = value[++i];
                    sb.Append(next == 'n' || next == 'N' ? '\n' : next);
                    continue;
                }
                sb.Append(value[i]);
            }
            return sb.ToString();
        }
    }
}
