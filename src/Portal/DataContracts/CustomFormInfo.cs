/*
 * Plain holder that names a custom form: type by name and ID, object, dialog, view and page IDs,
 * and entity data and booking held as strings.
 */
using System;

namespace talnerex.SPS.Contracts.Portal.DataContracts
{
    public class CustomFormInfo
    {
        public CustomFormInfo()
        {
        }
        public string TypeName { get; set; }
        public Guid TypeId { get; set; }
        public Guid ObjectId { get; set; }
        public string EntityData { get; set; }
        public Guid DialogId { get; set; }
        public Guid ViewId { get; set; }
        public Guid PageId { get; set; }
        public string Booking { get; set; }
    }
}
