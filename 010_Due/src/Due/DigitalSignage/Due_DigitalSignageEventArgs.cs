/*
 * Wraps a single signage item as event data and refuses a null item, so handlers can always rely
 * on Value.
 */
using System;
using Due.Events;

namespace Due.DigitalSignage
{
    public class Due_DigitalSignageEventArgs : Due_ValueEventArgs<Due_DigitalSignageItem>
    {
        public Due_DigitalSignageEventArgs(Due_DigitalSignageItem val)
            : base(null)
        {
            if (val == null) throw new ArgumentNullException("val", "Cannot use a null digital signage item");

            this.Value = val;
        }
    }
}
