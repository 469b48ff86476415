using System;

namespace talnerex.SPS.Contracts.ServiceManager.DataContracts
{
	/// <summary>
	/// Represents a mailbox configuration.
	/// </summary>
	[Serializable]
	[Obsolete("Legacy E-mail Robot was removed from the product", true)]
	public class MailBoxConfigurationInfo
	{
		/// <summary>
		/// Obsolete with error set to true, so any code that names this type fails to compile.
		/// </summary>
		private bool _useSsl;
		private GlobalConfigurationMailServerType _serverType;
		private string _serverName;
		private string _password;
		private string _account;
		private string _mailBox;
		private GlobalConfigurationTicketType _ticketType;
		private Guid _category;
		private GlobalConfigurationMailFolderType _folderType;
		private GlobalConfigurationMailFolderType _moveToFolderType;
		private string _folder;
		private bool _ignoreAbsenceMails;
		private string _moveToFolder;
		/// <summary>
		/// Gets or sets the template.
		/// </summary>
		/// <value>The template.</value>
		public Guid Template { get; set; }
		/// <summary>
		/// Gets or sets the move to folder.
		/// </summary>
		/// <value>The move to folder.</value>
		public string MoveToFolder
		{
			get { return this._moveToFolder; }
			set { this._moveToFolder = value; }
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="MailBoxConfigurationInfo"/> class.
		/// </summary>
		public MailBoxConfigurationInfo()
		{
			// Defaults: message folders for both reading and moving, SSL on, absence mails
			// ignored, and incidents as the ticket type. ServerType stays at IMAP4, its zero
			// value.
			_folderType = GlobalConfigurationMailFolderType.MessageFolder;
			_moveToFolderType = GlobalConfigurationMailFolderType.MessageFolder;
			_useSsl = true;
			_ignoreAbsenceMails = true;
			_ticketType = GlobalConfigurationTicketType.Incident;
		}
		/// <summary>
		/// Gets or sets a value indicating whether [ignore absence mails].
		/// </summary>
		/// <value><c>true</c> if [ignore absence mails]; otherwise, <c>false</c>.</value>
		public bool IgnoreAbsenceMails
		{
			get { return this._ignoreAbsenceMails; }
			set { this._ignoreAbsenceMails = value; }
		}
		/// <summary>
		/// Gets or sets a value indicating whether [use SSL].
		/// </summary>
		/// <value><c>true</c> if [use SSL]; otherwise, <c>false</c>.</value>
		public bool UseSSL
		{
			get { return this._useSsl; }
			set { this._useSsl = value; }
		}
		/// <summary>
		/// Gets or sets the type of the server.
		/// </summary>
		/// <value>The type of the server.</value>
		public GlobalConfigurationMailServerType ServerType
		{
			get { return this._serverType; }
			set { this._serverType = value; }
		}
		/// <summary>
		/// Gets or sets the name of the server.
		/// </summary>
		/// <value>The name of the server.</value>
		public string ServerName
		{
			get { return this._serverName; }
			set { this._serverName = value; }
		}
		/// <summary>
		/// Gets or sets the password.
		/// </summary>
		/// <value>The password.</value>
		public string Password
		{
			get { return this._password; }
			set { this._password = value; }
		}
		/// <summary>
		/// Gets or sets the account.
		/// </summary>
		/// <value>The account.</value>
		public string Account
		{
			get { return this._account; }
			set { this._account = value; }
		}
		/// <summary>
		/// Gets or sets the mail box.
		/// </summary>
		/// <value>The mail box.</value>
		public string MailBox
		{
			get { return this._mailBox; }
			set { this._mailBox = value; }
		}
		/// <summary>
		/// Gets or sets the type of the ticket.
		/// </summary>
		/// <value>The type of the ticket.</value>
		public GlobalConfigurationTicketType TicketType
		{
			get { return this._ticketType; }
			set { this._ticketType = value; }
		}
		/// <summary>
		/// Gets or sets the category.
		/// </summary>
		/// <value>The category.</value>
		public Guid Category
		{
			get { return this._category; }
			set { this._category = value; }
		}
		/// <summary>
		/// Gets or sets the type of the folder.
		/// </summary>
		/// <value>The type of the folder.</value>
		public GlobalConfigurationMailFolderType FolderType
		{
			get { return this._folderType; }
			set { this._folderType = value; }
		}
		/// <summary>
		/// Gets or sets the type of the move to folder.
		/// </summary>
		/// <value>The type of the move to folder.</value>
		public GlobalConfigurationMailFolderType MoveToFolderType
		{
			get { return this._moveToFolderType; }
			set { this._moveToFolderType = value; }
		}
		/// <summary>
		/// Gets or sets the folder.
		/// </summary>
		/// <value>The folder.</value>
		public string Folder
		{
			get { return this._folder; }
			set { this._folder = value; }
		}
	}
}
