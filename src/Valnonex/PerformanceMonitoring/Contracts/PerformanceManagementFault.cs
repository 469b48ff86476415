/*
 * Describes an error from the performance monitoring service as a fault code and a message. The
 * parameterless constructor fills in a generic server error, so a default fault already has both a
 * code and a text.
 */
using System.Runtime.Serialization;

namespace Valnonex.PerformanceMonitoring.Contracts
{
    [DataContract]
    public class PerformanceManagementFault
    {
        private string _message;
        private PerformanceManagementFaultCode _faultCode;

        public PerformanceManagementFault() 
        {
            FaultCode = PerformanceManagementFaultCode.ServerError;
            Message = "Service encountered an error";
        }

        /// <summary>
        /// Stores both values unchecked; a null message stays null.
        /// </summary>
        public PerformanceManagementFault(PerformanceManagementFaultCode code, string message)
        {
            FaultCode = code;
            Message = message;
        }

        /// <summary>
        /// The Order values make FaultCode serialize before Message.
        /// </summary>
        [DataMember(Order = 0)]
        public PerformanceManagementFaultCode FaultCode
        {
            get { return _faultCode; }
            set { _faultCode = value; }
        }

        [DataMember(Order = 1)]
        public string Message
        {
            get { return _message; }
            set { _message = value; }
        }

        public override string ToString()
        {
            // Formats the code as its integer value, e.g. "100: Service encountered an error" for
            // ServerError.
            return string.Format("{0}: {1}", (int)FaultCode, Message);
        }
    }
}
