/*
 * Reports the outcome of an operation as a failure flag and an error message; a new instance reads
 * as not failed, with a null message, until these are set.
 */
using System;

namespace talnerex.SPS.Contracts.Portal.DataContracts
{
    [Serializable]
    public class ResultInfo
    {
        private bool _failed;

        private string _errorMessage;

        public String ErrorMessage
        {
            set
            {
                _errorMessage = value;
            }
            get
            {
                return _errorMessage;
            }
        }

        public Boolean Failed
        {
            set
            {
                _failed = value;
            }
            get
            {
                return _failed;
            }
        }
    }
}
