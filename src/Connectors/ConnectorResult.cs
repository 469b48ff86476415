/*
 * Serializable overall connector outcome: a full-success flag, summary text and the individual
 * actions.
 */
using System;

namespace talnerex.SPS.Contracts.Connectors
{
	[Serializable]
	public class ConnectorResult
	{
		#region public member
		public bool FullSuccess;
		public string Summary;
		public ConnectorAction[] Actions ;
		#endregion
	}
}
