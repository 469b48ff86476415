/*
 * Serializable id and name pair for a config group; both properties are marked Browsable so that
 * property grids show them.
 */
using System;
using System.ComponentModel;

namespace talnerex.SPS.Contracts.Connectors.Empirum
{
	[Serializable]
	public class ConfigGroup
	{
		private Guid _id;
		private string _name;

		[Browsable(true)]
		public Guid ID
		{
			get { return _id; }
			set { _id = value; }
		}

		[Browsable(true)]
		public string Name
		{
			get { return _name; }
			set { _name = value; }
		}								
	}
}
