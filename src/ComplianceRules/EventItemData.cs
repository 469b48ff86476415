/*
 * Immutable alias and value string pair, attached to an EventItem through its Data list. Both
 * values are stored exactly as given, null included, and can only be read afterwards.
 */
using System;

namespace talnerex.SPS.Contracts.ComplianceRules
{
    [Serializable]
    public class EventItemData
    {
        private readonly string _alias;
        private readonly string _value;

        public EventItemData(string alias, string val)
        {
            _alias = alias;
            _value = val;
        }

        public string Alias
        {
            get
            {
                return _alias;
            }
        }

        public string Value
        {
            get
            {
                return _value;
            }
        }
    }   
}
