using System;
using System.Runtime.Serialization;

namespace Skeleton.Mobile.Framework.Error.Report
{
    /// <summary>
    /// A user's error report: what happened, how to reach them, and optionally the app's log and
    /// database files.
    /// </summary>
    [DataContract(Namespace = Data.SF.Wcf.Contracts.SFContract.DataNamespace)]
    public class ErrorReport
    {
        [DataMember]
        public string ApplicationID { get; set; }

        [DataMember]
        public DateTime Date { get; set; }

        [DataMember]
        public byte[] Database { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string DeviceInfo { get; set; }

        [DataMember]
        public string Email { get; set; }

        [DataMember]
        public byte[] Log { get; set; }
    }
}
