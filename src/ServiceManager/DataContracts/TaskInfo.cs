using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using Valnonex.Contracts.Common;

namespace talnerex.SPS.Contracts.ServiceManager.DataContracts
{
	/// <summary>
	/// The activity information for the <see cref="SPSActivityTypeTask"/>
	/// </summary>
	[Serializable]
	[DataContract]
	public class TaskInfo
	{
		/// <summary>
		/// Gets or sets the priority.
		/// </summary>
		/// <value>
		/// The priority.
		/// </value>
		[DataMember]
		[DefaultValue(-1)]
		[AssociatedSchemaAttribute("SPSActivityClassBase", "Priority")]
		[SchemaRelation(Name = "SPSActivityPickupPriority", Type = SchemaRelationType.ReverseAssociation)]
		public int Priority { get; set; } = -1;

		/// <summary>
		/// Gets or sets the queue profile.
		/// </summary>
		/// <value>
		/// The queue profile.
		/// </value>
		[DataMember]
		[AssociatedSchemaAttribute("SPSActivityClassBase", "Queue")]
		[SchemaRelation(Name = "ITSMEQMClassBase", Type = SchemaRelationType.Association)]
		public Guid QueueProfile { get; set; }

		/// <summary>
		/// Gets or sets the template.
		/// </summary>
		/// <value>
		/// The template.
		/// </value>
		[DataMember]
		public Guid Template { get; set; }

		/// <summary>
		/// Gets or sets the category.
		/// </summary>
		/// <value>
		/// The category.
		/// </value>
		[DataMember]
		[AssociatedSchemaAttribute("SPSActivityClassBase", "Category")]
		[SchemaRelation(Name = "SPSScCategoryClassBase", Type = SchemaRelationType.Association)]
		public Guid Category { get; set; }

		/// <summary>
		/// Gets or sets the subject.
		/// </summary>
		/// <value>
		/// The subject.
		/// </value>
		[DataMember]
		[AssociatedSchemaAttribute("SPSActivityClassBase", "Subject")]
		public string Subject { get; set; }

		/// <summary>
		/// Gets or sets the description.
		/// </summary>
		/// <value>
		/// The description.
		/// </value>
		[DataMember]
		[AssociatedSchemaAttribute("SPSActivityClassBase", "Description")]
		public string Description { get; set; }

		/// <summary>
		/// Gets or sets the description HTML.
		/// </summary>
		/// <value>
		/// The description HTML.
		/// </value>
		[DataMember]
		[AssociatedSchemaAttribute("SPSActivityClassBase", "DescriptionHTML")]
		public string DescriptionHTML { get; set; }

		/// <summary>
		/// Gets or sets the solution.
		/// </summary>
		/// <value>
		/// The solution.
		/// </value>
		[DataMember]
		[AssociatedSchemaAttribute("SPSActivityClassBase", "Solution")]
		public string Solution { get; set; }

		/// <summary>
		/// Gets or sets the solution description.
		/// </summary>
		/// <value>
		/// The solution description.
		/// </value>
		[DataMember]
		[Obsolete("Does not correspond to any attibute, most likely unused and redundant")]
		public string SolutionDescription { get; set; }

		/// <summary>
		/// Gets or sets the solution HTML.
		/// </summary>
		/// <value>
		/// The solution HTML.
		/// </value>
		[DataMember]
		[AssociatedSchemaAttribute("SPSActivityClassBase", "SolutionHTML")]
		public string SolutionHTML { get; set; }

		/// <summary>
		/// Gets or sets the activity action.
		/// </summary>
		/// <value>
		/// The activity action.
		/// </value>
		[DataMember]
		public ActivityAction ActivityAction { get; set; }

		/// <summary>
		/// Gets or sets the task type.
		/// </summary>
		/// <value>
		/// The type of the task.
		/// </value>
		[DataMember]
		[AssociatedSchemaAttribute("SPSActivityClassBase", "TaskType")]
		[SchemaRelation(Name = "SVMTaskPickupTypeOfTask", Type = SchemaRelationType.ReverseAssociation)]
		public int TaskType { get; set; }

		/// <summary>
		/// Gets or sets the type of the error.
		/// </summary>
		/// <value>
		/// The type of the error.
		/// </value>
		[DataMember]
		[AssociatedSchemaAttribute("SPSActivityClassBase", "ErrorType")]
		[SchemaRelation(Name = "SVMTaskPickupTypeOfTask", Type = SchemaRelationType.ReverseAssociation)]
		public int ErrorType { get; set; }

		/// <summary>
		/// Gets or sets the state.
		/// </summary>
		/// <value>
		/// The state.
		/// </value>
		[DataMember]
		[AssociatedSchemaAttribute("SPSCommonClassBase", "State")]
		[SchemaRelation(Name = "SPSCommonPickupObjectStatus", Type = SchemaRelationType.ReverseAssociation)]
		public int State { get; set; }

		/// <summary>
		/// Gets or sets the impact.
		/// </summary>
		/// <value>
		/// The impact.
		/// </value>
		[DataMember]
		[AssociatedSchemaAttribute("SPSActivityClassBase", "Impact")]
		[SchemaRelation(Name = "SVMActivityPickupImpact", Type = SchemaRelationType.ReverseAssociation)]
		public int Impact { get; set; }

		/// <summary>
		/// Gets or sets the urgency.
		/// </summary>
		/// <value>
		/// The urgency.
		/// </value>
		[DataMember]
		[AssociatedSchemaAttribute("SPSActivityClassBase", "Urgency")]
		[SchemaRelation(Name = "SVMActivityPickupUrgency", Type = SchemaRelationType.ReverseAssociation)]
		public int Urgency { get; set; }

		/// <summary>
		/// Gets or sets the user.
		/// </summary>
		/// <value>
		/// The user.
		/// </value>
		[DataMember]
		[AssociatedSchemaAttribute("SPSActivityClassBase", "User")]
		[SchemaRelation(Name = "SPSUserClassBase", Type = SchemaRelationType.Association)]
		public Guid User { get; set; }

		/// <summary>
		/// Gets or sets the creator.
		/// </summary>
		/// <value>
		/// The creator.
		/// </value>
		[DataMember]
		[AssociatedSchemaAttribute("SPSActivityClassBase", "Creator")]
		[SchemaRelation(Name = "SPSUserClassBase", Type = SchemaRelationType.Association)]
		public Guid Creator { get; set; }


		/// <summary>
		/// Gets or sets the responsible user.
		/// </summary>
		/// <value>
		/// The responsible user.
		/// </value>
		[AssociatedSchemaAttribute("SPSActivityClassBase", "Recipient")]
		[SchemaRelation(Name = "SPSUserClassBase", Type = SchemaRelationType.Association)]
		public Guid ResponsibleUser { get; set; }

		/// <summary>
		/// Gets or sets the responsible role.
		/// </summary>
		/// <value>
		/// The responsible role.
		/// </value>
		[DataMember]
		[AssociatedSchemaAttribute("SPSActivityClassBase", "RecipientRole")]
		[SchemaRelation(Name = "SPSScRoleClassBase", Type = SchemaRelationType.Association)]
		public Guid ResponsibleRole { get; set; }

		/// <summary>
		/// Gets or sets the service.
		/// </summary>
		/// <value>
		/// The service.
		/// </value>
		[DataMember]
		[AssociatedSchemaAttribute("SPSActivityClassBase", "Service")]
		[SchemaRelation(Name = "SPSArticleClassBase", Type = SchemaRelationType.Association)]
		public Guid Service { get; set; }


		/// <summary>
		/// Gets or sets the SLA.
		/// </summary>
		/// <value>
		/// The SLA.
		/// </value>
		[DataMember]
		[AssociatedSchemaAttribute("SPSActivityClassBase", "SLA")]
		[SchemaRelation(Name = "SVCServiceLevelAgreementClassBase", Type = SchemaRelationType.Association)]
		public Guid SLA { get; set; }

		/// <summary>
		/// Gets or sets the object ID.
		/// </summary>
		/// <value>
		/// The object ID.
		/// </value>
		[DataMember]
		public Guid ObjectID { get; set; }

		/// <summary>
		/// Gets or sets the ticket number.
		/// </summary>
		/// <value>
		/// The ticket number.
		/// </value>
		[AssociatedSchemaAttribute("SPSActivityClassBase", "TicketNumber")]
		public string TicketNumber { get; set; }

		/// <summary>
		/// Gets or sets the deadline.
		/// </summary>
		/// <value>
		/// The deadline.
		/// </value>
		[DataMember]
		[AssociatedSchemaAttribute("SPSActivityClassBase", "ProcessUntilDate")]
		public DateTime Deadline { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether [notify responsible].
		/// </summary>
		/// <value>
		/// <c>true</c> if [notify responsible]; otherwise, <c>false</c>.
		/// </value>
		[DataMember]
		[AssociatedSchemaAttribute("SPSActivityClassBase", "NotifyResponsible")]
		public bool? NotifyResponsible { get; set; }

		/// <summary>
		/// Gets or sets the notification mode.
		/// </summary>
		/// <value>
		/// The notification mode.
		/// </value>
		[DataMember]
		[AssociatedSchemaAttribute("SPSActivityClassBase", "NotificationMode")]
		[SchemaRelation(Name = "SVMIncidentPickupSendNotifications", Type = SchemaRelationType.ReverseAssociation)]
		public ActivityNotificationMode NotificationMode { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether [close on tasks completion].
		/// </summary>
		/// <value>
		///   <c>true</c> if [close on tasks completion]; otherwise, <c>false</c>.
		/// </value>
		[AssociatedSchemaAttribute("SPSActivityClassBase", "CloseOnTasksCompletion")]
		public bool CloseOnTasksCompletion { get; set; }

		/// <summary>
		/// Gets or sets the workflow id.
		/// </summary>
		/// <value>
		/// The workflow id.
		/// </value>
		[AssociatedSchemaAttribute("SPSActivityClassBase", "WorkflowID")]
		public Guid WorkflowId { get; set; }
		
		/// <summary>
		/// Gets or sets the related users.
		/// </summary>
		/// <value>
		/// The related users.
		/// </value>
		[DataMember]
		[AssociatedSchemaAttribute("SPSActivityClassBase", "AttachedUsers")]
		[SchemaRelation(Name = "SPSUserClassBase", Type = SchemaRelationType.Association)]
		public Guid[] RelatedUsers { get; set; }

		/// <summary>
		/// Gets or sets the related services.
		/// </summary>
		/// <value>
		/// The related services.
		/// </value>
		[AssociatedSchemaAttribute("SPSActivityClassBase", "Services")]
		[SchemaRelation(Name = "SPSArticleClassBase", Type = SchemaRelationType.Association)]
		public Guid[] RelatedServices { get; set; }

		/// <summary>
		/// Gets or sets the simple service forms.
		/// </summary>
		/// <value>
		/// The simple service forms.
		/// </value>
		[DataMember]
		[AssociatedSchemaAttribute("SPSActivityClassBase", "SimpleServiceForms")]
		[SchemaRelation(Name = "SvcServiceFormBase", Type = SchemaRelationType.Association)]
		public Guid[] SimpleServiceForms { get; set; }

		/// <summary>
		/// Gets or sets the configuration items.
		/// </summary>
		/// <value>
		/// The configuration items.
		/// </value>
		[DataMember]
		[AssociatedSchemaAttribute("SPSActivityClassBase", "ConfigurationItems")]
		[SchemaRelation(Name = "SPSCommonClassBase", Type = SchemaRelationType.Association)]
		public Guid[] ConfigurationItems { get; set; }

		/// <summary>
		/// Gets or sets the related tasks.
		/// </summary>
		/// <value>
		/// The related tasks.
		/// </value>
		[DataMember]
		[AssociatedSchemaAttribute("SPSCommonClassBase", "Tasks")]
		[SchemaRelation(Name = "SPSActivityClassBase", Type = SchemaRelationType.Association)]
		public Guid[] RelatedTasks { get; set; }

		/// <summary>
		/// Gets or sets the related CMDB assets.
		/// </summary>
		/// <value>
		/// The related assets.
		/// </value>
		[DataMember]
		public Guid[] RelatedAssets { get; set; }

		/// <summary>
		/// Gets or sets the related incidents.
		/// </summary>
		/// <value>
		/// The related incidents.
		/// </value>
		[DataMember]
		public Guid[] RelatedIncidents { get; set; }

		/// <summary>
		/// Gets or sets the related problems.
		/// </summary>
		/// <value>
		/// The related problems.
		/// </value>
		[DataMember]
		public Guid[] RelatedProblems { get; set; }
		/// <summary>
		/// Gets or sets a value indicating whether [new information received].
		/// </summary>
		/// <value>
		///   <c>true</c> if [new information received]; otherwise, <c>false</c>.
		/// </value>
		[DataMember]
		public bool NewInformationReceived { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether [skip setting owner].
		/// </summary>
		/// <value>
		///   <c>true</c> if [skip setting owner]; otherwise, <c>false</c>.
		/// </value>
		[DataMember]
		public bool SkipSettingOwner { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether [recalculate responsible role].
		/// </summary>
		/// <value>
		///   <c>true</c> if [recalculate responsible role]; otherwise, <c>false</c>.
		/// </value>
		[DataMember]
		public bool RecalculateResponsibleRole { get; set; }
		/// <summary>
		/// Gets or sets the extra properties.
		/// </summary>
		/// <value>The extra properties.</value>
		public PropertyValue[] ExtraProperties { get; set; }
	}
}
