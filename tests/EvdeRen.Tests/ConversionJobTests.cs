using System;
using System.Collections.Generic;
using EvdeRen.Data;
using EvdeRen.Data.Tags;
using EvdeRen.Logic;
using Evderen.Logic.Synchronization.Mergers;
using Evderen.Services.CommonLogic.Enums;
using Proto;
using Xunit;

namespace EvdeRen.Tests
{
    public class ConversionJobTests
    {
        [Fact]
        public void EntitiesGoToTheirMessagesAndBack()
        {
            AppPhone.Start();
            var converter = IoCContainer.Container.Resolve<IProtoConverter>();
            var category = new Category { Uid = "food", Name = "Food", CategoryType = CategoryType.Expense, CurrencyId = "EUR", LimitAmount = 250.5m, CreatedDate = new DateTime(2026, 1, 2), ExceptFromBalance = true };
            var transaction = new Transaction { Uid = "t1", SourceUid = "cash", DestinationUidVer2 = "food", SourceAmount = 12, DestinationAmount = 10, Date = new DateTime(2026, 3, 4, 5, 6, 7), Note = "lunch", TagLine = "a;b", IsComplete = false, DebtPaymentTransactionIds = new List<string> { "p1" } };

            // Each message goes through its serialized bytes and back, so every asserted field
            // must survive the wire format, not just the in-memory builder.
            var categoryBack = converter.ToObject(CategoryProto.CreateBuilder().MergeFrom(converter.ToProto(category).ToByteArray()).BuildPartial());
            var transactionBack = converter.ToObject(TransactionProto.CreateBuilder().MergeFrom(converter.ToProto(transaction).ToByteArray()).BuildPartial());
            // This message carries only a uid and a date; the line at the end requires a missing
            // completion flag to read back as complete.
            var withoutFlag = converter.ToObject(TransactionProto.CreateBuilder().SetUId("t2").SetDate(new DateTime(2026, 1, 1).Ticks).BuildPartial());

            // An empty ParentUid counts the same as no parent, so the category must come back
            // without one.
            Assert.Equal(("Food", CategoryType.Expense, "EUR", 250.5m, new DateTime(2026, 1, 2), true, null),
                (categoryBack.Name, categoryBack.CategoryType, categoryBack.CurrencyId, categoryBack.LimitAmount, categoryBack.CreatedDate, categoryBack.ExceptFromBalance, categoryBack.ParentUid == "" ? null : categoryBack.ParentUid));
            Assert.Equal(("cash", "food", 12m, 10m, transaction.Date, "lunch", "a;b", false, "p1"),
                (transactionBack.SourceUid, transactionBack.DestinationUidVer2, transactionBack.SourceAmount, transactionBack.DestinationAmount, transactionBack.Date, transactionBack.Note, transactionBack.TagLine, transactionBack.IsComplete, transactionBack.DebtPaymentTransactionIds[0]));
            Assert.True(withoutFlag.IsComplete);
        }

        [Fact]
        public void SyncedBindingsAreMergedByTagAndCategory()
        {
            AppPhone.Start();
            var repository = IoCContainer.Container.Resolve<ITagFavoriteRepository>();
            // The merged binding "other" has a different Uid but the same tag and category as this
            // one. It must update this row rather than add a second one.
            repository.SetFavorite("tag1", "food", 0, 1);

            IoCContainer.Container.Resolve<IMerger<CategoryTagBinding>>().Merge(new[]
            {
                new CategoryTagBinding { Uid = "other", TagId = "tag1", CategoryId = "food", FavoriteOrder = 3 },
                new CategoryTagBinding { Uid = "new", TagId = "tag2", CategoryId = "food", FavoriteOrder = 1 }
            });

            // Order 3 comes from the merged binding. The count of 2 is the updated tag1 row plus
            // the new tag2 row.
            Assert.Equal(3, repository.Get("tag1", "food").FavoriteOrder);
            Assert.Equal(2, repository.GetFavoriteCountForCategory("food"));
        }
    }
}
