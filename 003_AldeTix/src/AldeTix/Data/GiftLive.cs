/*
 * Serializable holder for the list of sender identifiers attached to a gift of lives.
 */
using System;
using System.Collections.Generic;

namespace AldeTix.Data
{
    [Serializable]
    public class GiftLive
    {
        public List<string> Senders;

        public GiftLive(List<string> senders)
        {
            Senders = senders;
        }
    }
}
