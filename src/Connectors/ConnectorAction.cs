/*
 * Serializable record of one connector action: its name, success flag, category and details.
 */
using System;

namespace talnerex.SPS.Contracts.Connectors
{
	[Serializable]
    public class ConnectorAction
	{
		#region public members
		public string Name; 
		public bool IsSuccess; 
		public string Category; 
		public string Details;
		#endregion
	}
}
