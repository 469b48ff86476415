/*
 * Reads the schema attributes on contract properties and enum fields by reflection. The tests
 * check AssociatedSchemaAttribute names, SchemaRelationAttribute kinds, that no ticket contract
 * maps two properties to one schema attribute, and that TicketTypeMetadataAttribute on
 * GlobalConfigurationTicketType fields leads each ticket type to its info contract and service
 * interface.
 */
using System;
using System.Linq;
using System.Reflection;
using talnerex.SPS.Contracts.MasterData.DataContracts;
using talnerex.SPS.Contracts.ServiceManager.DataContracts;
using talnerex.SPS.Contracts.ServiceManager.ServiceContracts;
using Valnonex.Contracts.Common;
using Xunit;

namespace talnerex.SPS.Contracts.Tests
{
	/// <summary>
	/// Job 1: the schema metadata the library declares is readable by reflection.
	/// </summary>
	public class SchemaMetadataTests
	{
		/// <summary>
		/// Only attributes declared on the member itself count, since inherit is false; Single
		/// fails the test unless exactly one matches.
		/// </summary>
		private static T Attr<T>(MemberInfo member) where T : Attribute
		{
			return (T)member.GetCustomAttributes(typeof(T), false).Single();
		}

		[Fact]
		public void TaskInfoPriorityCarriesItsSchemaAndRelation()
		{
			var property = typeof(TaskInfo).GetProperty(nameof(TaskInfo.Priority));

			var schema = Attr<AssociatedSchemaAttribute>(property);
			Assert.Equal("SPSActivityClassBase", schema.SchemaName);
			Assert.Equal("Priority", schema.AttributeName);
			var relation = Attr<SchemaRelationAttribute>(property);
			Assert.Equal("SPSActivityPickupPriority", relation.Name);
			Assert.Equal(SchemaRelationType.ReverseAssociation, relation.Type);
		}

		[Fact]
		public void RelationsOfOtherContractsKeepTheirKinds()
		{
			var account = Attr<SchemaRelationAttribute>(typeof(ResetAccountInfo).GetProperty(nameof(ResetAccountInfo.AccountId)));
			Assert.Equal("SPSaccountClassBase", account.Name);
			Assert.Equal(SchemaRelationType.Association, account.Type);
			var journal = Attr<SchemaRelationAttribute>(typeof(ResetAccountInfo).GetProperty(nameof(ResetAccountInfo.JournalObjectId)));
			// COMPOSITION has its own value, 4, whereas the upper-case ASSOCIATION is only an
			// alias of Association.
			Assert.Equal(SchemaRelationType.COMPOSITION, journal.Type);

			// The pickup-entry relation is searched by name across all properties, so the test
			// does not depend on which property carries it.
			var entry = typeof(ProblemInfo).GetProperties()
				.SelectMany(p => p.GetCustomAttributes(typeof(SchemaRelationAttribute), false).Cast<SchemaRelationAttribute>())
				.Single(a => a.Name == "SPSActivityProblemPickupEntry");
			Assert.Equal(SchemaRelationType.ReverseAssociation, entry.Type);
			var picklist = Attr<SchemaRelationAttribute>(typeof(ChangeInfo).GetProperty(nameof(ChangeInfo.TypeOfChange)));
			Assert.Equal(SchemaRelationType.Picklist, picklist.Type);
		}

		[Fact]
		public void EachTicketMemberHasItsOwnSchemaAttribute()
		{
			foreach (var info in new[] { typeof(TaskInfo), typeof(ChangeInfo), typeof(ProblemInfo), typeof(IncidentInfo) })
			{
				// Each schema and attribute pair is joined with a dot; any duplicate pair makes
				// the distinct count smaller than the total.
				var attributes = info.GetProperties().SelectMany(p => p.GetCustomAttributes(typeof(AssociatedSchemaAttribute), false).Cast<AssociatedSchemaAttribute>())
					.Select(a => a.SchemaName + "." + a.AttributeName).ToList();
				Assert.Equal(attributes.Count, attributes.Distinct().Count());
			}
		}

		[Theory]
		[InlineData(GlobalConfigurationTicketType.Incident, typeof(IncidentInfo), typeof(IIncidentService))]
		[InlineData(GlobalConfigurationTicketType.Problem, typeof(ProblemInfo), typeof(IProblemService))]
		[InlineData(GlobalConfigurationTicketType.Task, typeof(TaskInfo), typeof(ITaskService))]
		public void TicketTypeLeadsToItsInfoAndService(GlobalConfigurationTicketType ticketType, Type info, Type service)
		{
			// The attribute sits on the enum field, so the field is looked up by the value's name.
			var metadata = Attr<TicketTypeMetadataAttribute>(typeof(GlobalConfigurationTicketType).GetField(ticketType.ToString()));

			Assert.Equal(info, metadata.InfoType);
			Assert.Equal(service, metadata.ServiceType);
		}

		[Fact]
		public void TicketTypesWithoutMetadataAreOneBased()
		{
			// Problem is 2, so the numbering starts at 1; Change carries no metadata attribute.
			Assert.Equal(2, (int)GlobalConfigurationTicketType.Problem);
			Assert.Empty(typeof(GlobalConfigurationTicketType).GetField(nameof(GlobalConfigurationTicketType.Change))
				.GetCustomAttributes(typeof(TicketTypeMetadataAttribute), false));
		}
	}
}
