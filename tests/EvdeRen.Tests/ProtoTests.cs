using System;
using System.IO;
using System.Linq;
using Proto;
using Xunit;

namespace EvdeRen.Tests
{
    public class ProtoTests
    {
        /// <summary>
        /// Returned as a builder so a test can clear a field before building. It covers non-ASCII
        /// text, negative and fractional numbers, an empty string, a repeated list, long.MaxValue
        /// and an empty nested message.
        /// </summary>
        static SyncRequest.Builder Request()
        {
            var category = CategoryProto.CreateBuilder()
                .SetUId("c1").SetName("Еда").SetCategoryType(2).SetOrder(-1)
                .SetCreatedDate(new DateTime(2020, 5, 1).Ticks).SetGoalClosedDate(0).SetLimitAmount(1234.56)
                .SetDeleted(false).SetCurrentAmount(-0.5);
            var transaction = TransactionProto.CreateBuilder()
                .SetUId("t1").SetSourceUId("c0").SetDestinationUId("").SetSourceAmount(10.25)
                .AddRangeDebtPaymentTransactionIds(new[] { "d1", "d2" }).SetIsComplete(true).SetCounter(300);
            var tag = TagProto.CreateBuilder().SetUId("g1").SetName("taxi").SetIsFavourite(true).SetTimeStamp(long.MaxValue);
            return SyncRequest.CreateBuilder()
                .SetSessionKey("key").SetVersion(16).SetLastSyncTimestamp(42)
                .AddCategories(category).AddTransactions(transaction).AddTags(tag)
                .SetSettings(SettingsProto.CreateBuilder());
        }

        [Fact]
        public void SyncRequestReadsBackEqual()
        {
            SyncRequest request = Request().Build();

            SyncRequest parsed = SyncRequest.ParseFrom(request.ToByteArray());

            Assert.Equal(request, parsed);
            // SerializedSize must match the bytes actually written, or length-prefixed nesting of
            // this message would be cut wrong.
            Assert.Equal(request.SerializedSize, request.ToByteArray().Length);
            Assert.Equal("Еда", parsed.GetCategories(0).Name);
            Assert.Equal(new[] { "d1", "d2" }, parsed.GetTransactions(0).DebtPaymentTransactionIdsList);
            Assert.True(parsed.HasSettings);
        }

        [Fact]
        public void MissingRequiredFieldIsRefused()
        {
            // BuildPartial skips the required-field check that Build makes, so these bytes really
            // lack the session key and the parser itself must refuse them.
            byte[] noSessionKey = Request().ClearSessionKey().BuildPartial().ToByteArray();

            Assert.Throws<InvalidDataException>(() => SyncRequest.ParseFrom(noSessionKey));
            // an empty answer body lacks the result code
            Assert.Throws<InvalidDataException>(() => InviteResult.ParseFrom(new MemoryStream()));
        }

        [Fact]
        public void UnknownFieldsAreSkipped()
        {
            SyncRequest request = Request().Build();
            byte[] unknown =
            {
                0xC8, 0x3E, 0x96, 0x01,                   // field 1001, varint 150
                0xD1, 0x3E, 1, 2, 3, 4, 5, 6, 7, 8,       // field 1002, fixed64
                0xDA, 0x3E, 2, (byte)'h', (byte)'i',      // field 1003, length-delimited
                0xE5, 0x3E, 1, 2, 3, 4,                   // field 1004, fixed32
                0xEB, 0x3E, 0x08, 0x01, 0xEC, 0x3E,       // group 1005 holding field 1
            };

            // Unknown fields are placed both before and after the message, so skipping must work
            // for every wire type at either end. Equality with the original means nothing skipped
            // shows up in the comparison.
            SyncRequest parsed = SyncRequest.ParseFrom(unknown.Concat(request.ToByteArray()).Concat(unknown).ToArray());

            Assert.Equal(request, parsed);
        }
    }
}
