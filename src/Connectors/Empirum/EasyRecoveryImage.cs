/*
 * Serializable description of a recovery image: backup folder, full and short image name, set
 * name, version, image and last-modified dates, integer id and a partition array. All properties
 * but one store and return their field unchanged. Partitions is a read-only comma-joined text view
 * over the Partition array.
 */
using System;

namespace talnerex.SPS.Contracts.Connectors.Empirum
{
	[Serializable]
	public class EasyRecoveryImage
	{
		private string _backupFolderField;

		public string BackupFolder
		{
			get
			{
				return _backupFolderField;
			}
			set
			{
				_backupFolderField = value;
			}
		}


		private string _fullImageNameField;

		public string FullImageName
		{
			get
			{
				return _fullImageNameField;
			}
			set
			{
				_fullImageNameField = value;
			}
		}

		private DateTime _imageDateField;

		public DateTime ImageDate
		{
			get
			{
				return _imageDateField;
			}
			set
			{
				_imageDateField = value;
			}
		}

		private int _imageIDField;

		public int ImageID
		{
			get
			{
				return _imageIDField;
			}
			set
			{
				_imageIDField = value;
			}
		}

		private string _imageNameField;

		public string ImageName
		{
			get
			{
				return _imageNameField;
			}
			set
			{
				_imageNameField = value;
			}
		}


		private string[] _partitionField;

		public string[] Partition
		{
			get
			{
				return _partitionField;
			}
			set
			{
				_partitionField = value;
			}
		}
		/// <summary>
		/// Joins the array with commas and no spaces, so {"C","D"} gives "C,D". A null or empty
		/// array gives an empty string instead of throwing, and null elements become empty entries,
		/// so {"C",null} gives "C,".
		/// </summary>
		public String Partitions
		{
			get
			{
				if (_partitionField == null || _partitionField.Length == 0) return string.Empty;
				else return string.Join(",", _partitionField);
			}
		}

		private string _setNameField;

		public string SetName
		{
			get
			{
				return _setNameField;
			}
			set
			{
				_setNameField = value;
			}
		}

		private string _version;

		public string Version
		{
			get
			{
				return _version;
			}
			set
			{
				_version = value;
			}
		}

		private DateTime _lastModified;

		public DateTime LastModified
		{
			get
			{
				return _lastModified;
			}
			set
			{
				_lastModified = value;
			}
		}
	}
}
