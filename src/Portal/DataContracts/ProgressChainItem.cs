/*
 * Describes one step in a progress chain with texts, image references, state flags and a creation
 * time. ChildItems nests further steps to form a tree.
 */
namespace talnerex.SPS.Contracts.Portal.DataContracts
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract]
    public class ProgressChainItem
    {
        [DataMember]
        public string ImageUrl { get; set; }

        [DataMember]
        public string Icon { get; set; }

        [DataMember]
        public string ImageSkinID { get; set; }

        [DataMember]
        public string Title { get; set; }

        [DataMember]
        public string Text1 { get; set; }

        [DataMember]
        public string Text2 { get; set; }

        [DataMember]
        public bool IsActiveStep { get; set; }

        [DataMember]
        public bool Failed { get; set; }

        [DataMember]
        public DateTime? CreatedDate { get; set; }

        /// <summary>
        /// There is no constructor, so ChildItems starts null; a reader walking the tree has to
        /// accept both null and an empty array.
        /// </summary>
        [DataMember]
        public ProgressChainItem[] ChildItems { get; set; }

        [DataMember]
        public String Description { get; set; }

        [DataMember]
        public bool AutomaticallyApproved { get; set; }
    }
}
