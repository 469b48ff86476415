using System;

namespace talnerex.SPS.Contracts.ServiceManager.DataContracts
{
    /// <summary>
    /// describes an attachment of a ticket
    /// </summary>
    [Serializable]
    public class AttachmentInfo
    {
        private string _url;
        private string _fileName;
        private long _size;

        /// <summary>
        /// gets or sets an attachment URL of a SPS Activity
        /// </summary>
        public string Url
        {
            get { return _url; }
            set { _url = value; }
        }

        /// <summary>
        /// gets or sets an attachment filename of a SPS Activity
        /// </summary>
        public string FileName
        {
            get { return _fileName; }
            set { _fileName = value; }
        }

        /// <summary>
        /// gets or sets an attachment file size of a SPS Activity in byte
        /// </summary>
        public long Size
        {
            // Size in bytes; a long allows files above 2 GB.
            get { return _size; }
            set { _size = value; }
        }
    }
}
