using System;
using System.Linq;
using EvdeRen.Data.Repositories;
using EvdeRen.Logic.Tags;
using Logic.Tags;
using Services.CommonLogic.Common;
using Xunit;

namespace EvdeRen.Tests
{
    public class TagTests
    {
        [Fact]
        public void TagsAreFavouredPerCategoryReorderedAndDeletedFromTransactions()
        {
            using var data = new AppData();
            var service = new TagServiceNew(new TagRepositoryNew(data.Db), new DateTimeService(), data.TransactionService,
                new TagFavoriteRepository(data.Db), new TransactionTagLinkRepository(data.Db));
            var tags = new TagControllerNew(service, new DateTimeService(), data.Settings);
            // Set first so the final assert can show that the tag changes cleared the flag.
            data.Settings.AllChangesSynchronized = true;
            var food = tags.Create("food").Id;
            var taxi = tags.Create("taxi").Id;
            var gifts = tags.Create("gifts").Id;
            Assert.Throws<ArgumentException>(() => tags.Create(""));
            Assert.True(tags.Exist("taxi"));

            tags.SetFavorite("car", new[] { taxi, food });
            // Same category twice, to check how a second favourite list combines with the first.
            tags.SetFavorite("car", new[] { food, gifts });
            tags.SetFavorite("home", new[] { gifts });
            Assert.Equal(new[] { "taxi", "food", "gifts" }, tags.GetTagScrollPresentation("car").Select(t => t.Name));
            Assert.Equal(new[] { "gifts", "food", "taxi" }, tags.GetTagsPresentation("home").Select(t => t.Name));

            var reordered = tags.GetTagScrollPresentation("car").ToList();
            // For orders 0, 1 and 2 this mirrors them (0 becomes 2, 1 stays, 2 becomes 0), so the
            // expected list below is the previous one reversed, with the renamed first tag now
            // last.
            reordered.ForEach(t => t.FavoriteOrder = 2 - t.FavoriteOrder);
            reordered[0].Name = "cab";
            tags.Update(reordered, "car");
            Assert.Equal(new[] { "gifts", "food", "cab" }, tags.GetTagScrollPresentation("car").Select(t => t.Name));

            var lunch = data.Put("lunch", "cash", "food", 10, DateTime.Today);
            // Tag ids are joined with ';'. Deleting food must leave only taxi on this transaction.
            lunch.TagLine = string.Join(";", food, taxi);
            data.TransactionService.Update(lunch);
            tags.Delete(food);
            Assert.Equal(new[] { taxi }, data.Transactions.Get("lunch").GetTagUIds());
            Assert.True(tags.IsDeleted(food));
            Assert.Equal(new[] { "gifts", "cab" }, tags.GetTagScrollPresentation("car").Select(t => t.Name));
            Assert.Equal(new[] { "cab", "gifts" }, service.GetAllNames().OrderBy(n => n));
            Assert.False(data.Settings.AllChangesSynchronized);
        }
    }
}
