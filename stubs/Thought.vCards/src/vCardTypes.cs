// Replacement of Thought.vCards (not served by any registry): the kinds of e-mail addresses,
// phones, web sites and addresses that 044 uses.
using System;

namespace Thought.vCards
{
    public enum vCardEmailAddressType
    {
        Internet
    }

    [Flags]
    public enum vCardPhoneTypes
    {
        Default = 0,
        Home = 1,
        Work = 2,
        Voice = 4,
        Fax = 8,
        Cellular = 16,
        Car = 32,
        Pager = 64,
        MessagingService = 128
    }

    [Flags]
    public enum vCardWebsiteTypes
    {
        Default = 0,
        Personal = 1,
        Work = 2
    }

    public enum vCardDeliveryAddressTypes
    {
        Default,
        Home,
        Work,
        Other
    }
}
