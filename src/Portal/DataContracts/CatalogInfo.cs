/*
 * Data contract that describes a catalog for the ICatalogCostInfo interface: its name, Guid and
 * text catalog ID, ranking, currency by ID, code and symbol, and a custom-price flag. Every
 * property is serialized.
 */
using System;
using System.Runtime.Serialization;

namespace talnerex.SPS.Contracts.Portal.DataContracts
{
    [Serializable]
    [DataContract]
    public class CatalogInfo : ICatalogCostInfo
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public Guid Id { get; set; }

        [DataMember]
        public string CatalogID { get; set; }

        [DataMember]
        public int Ranking { get; set; }

        [DataMember]
        public string CurrencyCode { get; set; }

        [DataMember]
        public string CurrencySymbol { get; set; }

        [DataMember]
        public bool IsCustomPrice { get; set; }

        [DataMember]
        public Guid CurrencyID { get; set; }
    }
}
