// Replacement of Thought.vCards (not served by any registry): a vCard with the members 044 uses.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;

namespace Thought.vCards
{
    /// <summary>
    /// Holds one vCard as plain settable properties. The constructor creates all seven collections
    /// empty, so code that reads or writes a card can add to them or loop over them without null
    /// checks.
    /// </summary>
    public class vCardNoteCollection : List<vCardNote>
    {
        public void Add(string text)
        {
            Add(new vCardNote(text));
        }
    }

    public class vCard
    {
        public vCard()
        {
            Nicknames = new StringCollection();
            Notes = new vCardNoteCollection();
            EmailAddresses = new List<vCardEmailAddress>();
            Phones = new List<vCardPhone>();
            Websites = new List<vCardWebsite>();
            Photos = new List<vCardPhoto>();
            DeliveryAddresses = new List<vCardDeliveryAddress>();
        }

        public string GivenName { get; set; }
        public string FamilyName { get; set; }
        public string AdditionalNames { get; set; }
        public string NamePrefix { get; set; }
        public string NameSuffix { get; set; }
        public string FormattedName { get; set; }
        public string DisplayName { get; set; }
        public StringCollection Nicknames { get; private set; }
        public vCardNoteCollection Notes { get; private set; }
        public List<vCardEmailAddress> EmailAddresses { get; private set; }
        public List<vCardPhone> Phones { get; private set; }
        public List<vCardWebsite> Websites { get; private set; }
        public List<vCardPhoto> Photos { get; private set; }
        public List<vCardDeliveryAddress> DeliveryAddresses { get; private set; }
        public float? Latitude { get; set; }
        public float? Longitude { get; set; }
        public string Organization { get; set; }
        public string Department { get; set; }
        public string Office { get; set; }
        public DateTime? RevisionDate { get; set; }
        public string UniqueId { get; set; }
    }
}
