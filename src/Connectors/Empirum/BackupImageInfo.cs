/*
 * Serializable description of one backup image: integer ID, name, version, partition, image date
 * and last-modified time. Each property stores exactly what is set. The two DateTime values
 * default to DateTime.MinValue and the strings default to null until assigned.
 */
using System;

namespace talnerex.SPS.Contracts.Connectors.Empirum
{
	[Serializable]
	public class BackupImageInfo
	{
		public int ImageID { get; set; }

		private string _imageName;
		public string ImageName
		{
			get { return _imageName; }
			set { _imageName = value; }
		}
		private string _version;
		public string Version
		{
			get { return _version;}
			set { _version = value;}
		}
		private string _partition;
		public string Partition
		{
			get { return _partition; }
			set { _partition = value; }
		}
		private DateTime _imageDate;
		public DateTime ImageDate
		{
			get { return _imageDate;}
			set { _imageDate = value;}
		}

		private DateTime _lastModified;
		public DateTime LastModified
		{
			get { return _lastModified; }
			set { _lastModified = value; }
		}
	}
}
