using System;
using System.Runtime.Serialization;

namespace talnerex.SPS.Contracts.ServiceManager.DataContracts
{
    /// <summary>
    /// describes the ticket email folders information class that stores data about possible folder strings for IRM
    /// </summary>
    [Serializable]
    [DataContract]
    public class FoldersInfo
    {
        /// <summary>
        /// gets or sets the string used to separate folder levels e.g. "\\"
        /// </summary>
        [DataMember]
        public string FolderSeparator { get; set; }

        /// <summary>
        /// gets or sets a the list of strings of current folders
        /// </summary>
        [DataMember]
        public string[] Folders { get; set; }

        /// <summary>
        /// gets or sets a the list of strings of folders to move each folder to
        /// </summary>
        [DataMember]
        public string[] MoveToFolders { get; set; }

        /// <summary>
        /// gets or sets a the list of strings of folders to be ignored for the selection of folders to move to
        /// </summary>
        [DataMember]
        public string[] MoveToFolderIgnored { get; set; }
    }
}
