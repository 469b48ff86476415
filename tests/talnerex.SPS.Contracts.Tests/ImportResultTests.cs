/*
 * Checks the connector import results: ResultRecordCollection keeps counted records keyed by an
 * action value, and TargetImportResult reports changes from those records. Also covers the
 * comma-joined partition list of EasyRecoveryImage.
 */
using talnerex.SPS.Contracts.Connectors.Empirum;
using talnerex.SPS.Contracts.Connectors.Import;
using Xunit;

namespace talnerex.SPS.Contracts.Tests
{
	/// <summary>
	/// Job 8: connector import results.
	/// </summary>
	public class ImportResultTests
	{
		[Fact]
		public void TargetResultCountsRecordsAsChanges()
		{
			var result = new TargetImportResult("users");
			result.Records.AddRecord(Action.Ignored, 4);
			Assert.False(new TargetImportResult("empty").HasChanges);

			// AddRecord returns the record it created, which GetRecord then finds by its action.
			var inserted = result.Records.AddRecord(Action.Inserted, 2);

			Assert.True(result.HasChanges);
			Assert.Same(inserted, result.Records.GetRecord(Action.Inserted));
			Assert.Equal(2, result.Records.Count);
		}

		[Fact]
		public void CountsOfZeroOrLessAreNoChange()
		{
			var result = new TargetImportResult("users");
			// Zero and negative counts are not changes, so HasChanges stays false though two
			// records exist.
			result.Records.AddRecord(Action.Updated, 0);
			result.Records.AddRecord(Action.Deleted, -1);

			Assert.False(result.HasChanges);
		}

		[Fact]
		public void GetRecordReturnsTheLastMatchOrNull()
		{
			var records = new ResultRecordCollection<string>();
			// A repeated key is kept as a second record; GetRecord returns the later one, and null
			// for a key never added.
			records.AddRecord("added", 1);
			var last = records.AddRecord("added", 5);

			Assert.Same(last, records.GetRecord("added"));
			Assert.Null(records.GetRecord("removed"));
		}

		[Fact]
		public void SubRecordsAreKeptOrCreatedOnFirstRead()
		{
			var records = new ResultRecordCollection<Action>();
			var subRecords = new ResultRecordCollection<string>();
			subRecords.AddRecord("group", 3);

			// A passed sub-collection is stored as is; without one, AdditionalRecords is created
			// empty on first read and the same instance is returned afterwards.
			var withSubs = records.AddRecord(Action.Updated, 3, subRecords);
			var plain = records.AddRecord(Action.Inserted, 1);

			Assert.Same(subRecords, withSubs.AdditionalRecords);
			Assert.Empty(plain.AdditionalRecords);
			Assert.Same(plain.AdditionalRecords, plain.AdditionalRecords);
		}

		[Fact]
		public void PartitionsJoinWithCommas()
		{
			// Partitions reads empty both when Partition is unset and when it is an empty array;
			// otherwise elements join with a comma and no space.
			var image = new EasyRecoveryImage();
			Assert.Equal(string.Empty, image.Partitions);
			image.Partition = new string[0];
			Assert.Equal(string.Empty, image.Partitions);
			image.Partition = new[] { "C", "D" };
			Assert.Equal("C,D", image.Partitions);
		}
	}
}
