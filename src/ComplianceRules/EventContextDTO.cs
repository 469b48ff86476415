/*
 * Serializable bundle of event items tied to one compliance rule id that is fixed at construction.
 * The item list is created once and never replaced, and callers add to it through Items.
 */
using System;
using System.Collections.Generic;

namespace talnerex.SPS.Contracts.ComplianceRules
{
    [Serializable]
    public class EventContextDTO
    {
        private Guid _CRID;
        private readonly List<EventItem> _items = new List<EventItem>();

        public EventContextDTO(Guid complianceRuleId)
        {
            _CRID = complianceRuleId;
        }

        public Guid CRID
        {
            get
            {
                return _CRID;
            }
        }

    public List<EventItem> Items
        {
            get
            {
                return _items;
            }
        }
      
    }
}
