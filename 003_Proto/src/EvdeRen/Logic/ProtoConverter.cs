/*
 * Converts the app's category, transaction, tag, tag-binding and repeating-transaction records to
 * and from their protobuf message types. It also maps feed cards to snippets and expense models to
 * messages. Each ToProto fills a builder field by field, and each ToObject copies the message back
 * into a new object, so a record survives a round trip only for the fields both directions handle.
 * Dates travel as DateTime.Ticks and amounts as double. The second class merges incoming
 * category-tag bindings into the favorites repository by inserting or updating each one.
 */
using System;
using System.Linq;
using EvdeRen.Data;
using EvdeRen.Data.Common;
using EvdeRen.Data.Tags;
using EvdeRen.Logic.Tags;
using Evderen.Logic.Synchronization.Mergers;
using Evderen.Services.CommonLogic.Enums;
using Proto;
using Services.CommonLogic.Common;

namespace EvdeRen.Logic
{
    /// <summary>
    /// Keeps no state besides the clock, which only the transaction reader uses, to derive
    /// IsComplete for messages that lack it.
    /// </summary>
    public class ProtoConverter : IProtoConverter
    {
        private readonly IDateTimeService dateTimeService;

        public ProtoConverter(IDateTimeService dateTimeService)
        {
            this.dateTimeService = dateTimeService;
        }

        /// <summary>
        /// Optional strings are set only when non-empty because the generated string setters reject
        /// null; the other fields, Name included, are always written. Amounts are narrowed from
        /// decimal to double, so a value with more significant digits than a double keeps comes
        /// back rounded after a round trip through ToObject.
        /// </summary>
        public CategoryProto ToProto(Category category)
        {
            CategoryProto.Builder catBuilder = CategoryProto.CreateBuilder();
            catBuilder.SetUId(category.Uid);
            if (!String.IsNullOrEmpty(category.ParentUid))
            {
                catBuilder.SetParentUId(category.ParentUid);
            }
            catBuilder.SetName(category.Name);
            catBuilder.SetCategoryType((int)category.CategoryType);
            if (!String.IsNullOrEmpty(category.Icon))
            {
                catBuilder.SetIcon(category.Icon);
            }
            catBuilder.SetOrder(category.Order);
            catBuilder.SetCurrencyId(category.CurrencyId);
            // Ticks carry the 100-nanosecond count but not DateTime.Kind, so the reader has to
            // choose a kind again.
            catBuilder.SetCreatedDate(category.CreatedDate.Ticks);
            catBuilder.SetGoalClosedDate(category.GoalClosedDate.Ticks);
            catBuilder.SetGoalClosed(category.GoalClosed);
            catBuilder.SetLimitAmount((double)category.LimitAmount);
            catBuilder.SetCreatedTimestamp(category.CreatedTimestamp);
            catBuilder.SetTimestamp(category.Timestamp);
            catBuilder.SetDeleted(category.Deleted);
            catBuilder.SetDeletedWithTransactions(category.DeletedWithTransactions);
            catBuilder.SetExceptFromBalance(category.ExceptFromBalance);

            // BuildPartial returns the message without the required-field check that Build
            // performs.
            return catBuilder.BuildPartial();
        }

        /// <summary>
        /// Reads the fields ToProto writes plus CurrentAmount and CalculatedAmount, which ToProto
        /// never sets, so those two only carry values put there by another producer of the message;
        /// Amount is always reset to 0 and Free to true.
        /// </summary>
        public Category ToObject(CategoryProto catProto)
        {
            // CreatedDate is rebuilt with Kind Unspecified while GoalClosedDate is Local. A
            // message without GoalClosedDate gets the current local time instead, which never
            // happens for messages built by ToProto above, because it always sets that field.
            return new Category
            {
                Uid = catProto.UId,
                ParentUid = catProto.ParentUId,
                Name = catProto.Name,
                CategoryType = (CategoryType)catProto.CategoryType,
                Icon = catProto.Icon,
                Order = catProto.Order,
                CurrencyId = catProto.CurrencyId,
                CreatedDate = new DateTime(catProto.CreatedDate),
                GoalClosed = catProto.GoalClosed,
                GoalClosedDate = catProto.HasGoalClosedDate ? new DateTime(catProto.GoalClosedDate, DateTimeKind.Local) : DateTime.Now, //Need to save in local here, because we calculate balance indexes in local time.
                Amount = 0,
                LimitAmount = (decimal)catProto.LimitAmount,
                CreatedTimestamp = catProto.CreatedTimestamp,
                Timestamp = catProto.Timestamp,
                Deleted = catProto.Deleted,
                DeletedWithTransactions = catProto.DeletedWithTransactions,
                ExceptFromBalance = catProto.ExceptFromBalance,
                Free = true,
                CurrentAmount = (decimal)catProto.CurrentAmount,
                CalculatedAmount = (decimal)catProto.CalculatedAmount
            };
        }

        /// <summary>
        /// Preconditions: IsComplete must have a value, because .Value on an empty nullable throws
        /// InvalidOperationException, and DebtPaymentTransactionIds must not be null because Any is
        /// called on it. Strings that may be empty are guarded the same way as in the category
        /// writer.
        /// </summary>
        public TransactionProto ToProto(Transaction transaction)
        {
            TransactionProto.Builder t = TransactionProto.CreateBuilder();

            t.SetUId(transaction.Uid);
            t.SetSourceUId(transaction.SourceUid);
            // A null destination is written as an empty string, so the reader gets an empty string
            // back rather than null.
            t.SetDestinationUId(transaction.DestinationUid == null ? "" : transaction.DestinationUid);
            t.SetDate(transaction.Date.Ticks);
            t.SetTransactionType((int)transaction.TransactionType);
            t.SetVirtual(transaction.Virtual);
            if (!String.IsNullOrEmpty(transaction.Note))
            {
                t.SetNote(transaction.Note);
            }
            t.SetSourceAmount((double)transaction.SourceAmount);
            t.SetDestinationAmount((double)transaction.DestinationAmount);
            t.SetDefaultAmount((double)transaction.DefaultAmount);
            t.SetRecuringType((int)transaction.RecurringType);
            if (!String.IsNullOrEmpty(transaction.RecurringTransactionUid))
            {
                t.SetRecurringTransactionUId(transaction.RecurringTransactionUid);
            }
            t.SetCreatedTimestamp(transaction.CreatedTimestamp);
            t.SetTimestamp(transaction.Timestamp);
            t.SetDeleted(transaction.Deleted);
            if (!String.IsNullOrEmpty(transaction.DebtorCreditor))
            {
                t.SetDebtorCreditor(transaction.DebtorCreditor);
            }
            // The repeated field is only appended to when the list has items; an empty list leaves
            // it empty either way.
            if (transaction.DebtPaymentTransactionIds.Any())
            {
                t.AddRangeDebtPaymentTransactionIds(transaction.DebtPaymentTransactionIds);
            }
            // Both debt dates are always written as ticks, even when unset, and come back with
            // Kind Local in the reader.
            t.SetDebtDeadLine(transaction.DebtDeadLine.Ticks);
            t.SetDebtPaymentDate(transaction.DebtPaymentDate.Ticks);
            if (!String.IsNullOrEmpty(transaction.DebtPaymentTransactionId))
            {
                t.SetDebtPaymentTransactionId(transaction.DebtPaymentTransactionId);
            }
            if (!String.IsNullOrEmpty(transaction.TagLine))
            {
                t.SetTagLine(transaction.TagLine);
            }
            if (!String.IsNullOrEmpty(transaction.DestinationUidVer2))
            {
                t.SetDestinationUIdVer2(transaction.DestinationUidVer2);
            }
            if (!String.IsNullOrEmpty(transaction.RepeatingParentId))
            {
                t.SetRepeatingParentId(transaction.RepeatingParentId);
            }

            t.SetIsComplete(transaction.IsComplete.Value);
            t.SetCounter(transaction.Counter);

            return t.BuildPartial();
        }

        /// <summary>
        /// Every DateTime is rebuilt with Kind Local, and DebtPaymentTransactionIds takes the
        /// message's list as it is.
        /// </summary>
        public Transaction ToObject(TransactionProto transProto)
        {
            var transaction = new Transaction
            {
                Uid = transProto.UId,
                SourceUid = transProto.SourceUId, 
                DestinationUid = transProto.DestinationUId,
                Date = new DateTime(transProto.Date, DateTimeKind.Local),
                TransactionType = (TransactionType)transProto.TransactionType,
                Virtual = transProto.Virtual,
                Note = transProto.Note,
                SourceAmount = (decimal)transProto.SourceAmount,
                DestinationAmount = (decimal)transProto.DestinationAmount,
                DefaultAmount = (decimal)transProto.DefaultAmount,
                RecurringType = (RecurringType)transProto.RecuringType,
                RecurringTransactionUid = transProto.RecurringTransactionUId,
                CreatedTimestamp = transProto.CreatedTimestamp,
                Timestamp = transProto.Timestamp,
                Deleted = transProto.Deleted,
                DebtorCreditor = transProto.DebtorCreditor,
                DebtDeadLine = new DateTime(transProto.DebtDeadLine, DateTimeKind.Local),
                DebtPaymentDate = new DateTime(transProto.DebtPaymentDate, DateTimeKind.Local),
                DebtPaymentTransactionIds = transProto.DebtPaymentTransactionIdsList,
                TagLine = transProto.TagLine,
                DestinationUidVer2 = transProto.DestinationUIdVer2,
                RepeatingParentId = transProto.RepeatingParentId,
                Counter = transProto.Counter
            };

            // Messages without IsComplete get a derived value: a transaction counts as complete
            // only when it has no RepeatingParentId and its date, compared by day, is not after
            // today from the injected clock. For example, a one-off transaction dated yesterday
            // becomes complete, one dated tomorrow does not, and any transaction with a
            // RepeatingParentId does not, whatever its date.
            if (!transProto.HasIsComplete)
            {
                transaction.IsComplete = string.IsNullOrEmpty(transaction.RepeatingParentId)
                                             && transaction.Date.Date <= dateTimeService.Now.Date;
            }
            else
            {
                transaction.IsComplete = transProto.IsComplete;
            }

            return transaction;
        }

        /// <summary>
        /// The Tag, TagNew and CategoryTagBinding converters copy each field one to one in both
        /// directions with no guards, so their string fields must be non-null when writing.
        /// </summary>
        public TagProto ToProto(Tag tag)
        {
            var builder = TagProto.CreateBuilder();
            builder.SetUId(tag.UId);
            builder.SetName(tag.Name);
            builder.SetOwnerUId(tag.OwnerUId);
            builder.SetOrder(tag.Order);
            builder.SetIsFavourite(tag.IsFavourite);
            builder.SetTimeStamp(tag.TimeStamp);
            builder.SetDeleted(tag.Deleted);

            return builder.BuildPartial();
        }

        public Tag ToObject(TagProto proto)
        {
            var tag = new Tag
                {
                    UId = proto.UId,
                    Name = proto.Name,
                    OwnerUId = proto.OwnerUId,
                    Order = proto.Order,
                    IsFavourite = proto.IsFavourite,
                    TimeStamp = proto.TimeStamp,
                    Deleted = proto.Deleted
                };
            return tag;
        }

        public TagNewProto ToProto(TagNew tag)
        {
            var builder = TagNewProto.CreateBuilder();

            builder.SetUid(tag.Uid);
            builder.SetName(tag.Name);
            builder.SetTimestamp(tag.Timestamp);
            builder.SetDeleted(tag.Deleted);

            return builder.BuildPartial();
        }

        public TagNew ToObject(TagNewProto proto)
        {
            return new TagNew
            {
                Uid = proto.Uid,
                Name = proto.Name,
                Timestamp = proto.Timestamp,
                Deleted = proto.Deleted
            };
        }

        public CategoryTagBindingProto ToProto(CategoryTagBinding bind)
        {
            var builder = CategoryTagBindingProto.CreateBuilder();
            builder.SetUid(bind.Uid);
            builder.SetTagId(bind.TagId);
            builder.SetCategoryId(bind.CategoryId);
            builder.SetFavoriteOrder(bind.FavoriteOrder);
            builder.SetFavoriteWeight(bind.FavoriteWeight);
            builder.SetTimestamp(bind.Timestamp);
            builder.SetDeleted(bind.Deleted);

            return builder.BuildPartial();
        }

        public CategoryTagBinding ToObject(CategoryTagBindingProto proto)
        {
            return new CategoryTagBinding
            {
                Uid = proto.Uid,
                TagId = proto.TagId,
                CategoryId = proto.CategoryId,
                FavoriteOrder = proto.FavoriteOrder,
                FavoriteWeight = proto.FavoriteWeight,
                Timestamp = proto.Timestamp,
                Deleted = proto.Deleted
            };
        }

        /// <summary>
        /// Period goes through its int value, and the two dates go as ticks and come back with Kind
        /// Local in the reader below. TransactionJson and DaysJson pass through as opaque strings
        /// and must be non-null.
        /// </summary>
        public RepeatingProto ToProto(Data.Transactions.RepeatingTransactions.RepeatingTransaction repeating)
        {
            var builder = RepeatingProto.CreateBuilder();
            builder.SetId(repeating.Id);
            builder.SetFrequency(repeating.Frequency);
            builder.SetCounter(repeating.Counter);
            builder.SetTimestamp(repeating.Timestamp);
            builder.SetTransactionJson(repeating.TransactionJson);
            builder.SetDaysJson(repeating.DaysJson);
            builder.SetPeriod((int) repeating.Period);
            builder.SetLastRepeatDate(repeating.LastRepeatDate.Ticks);
            builder.SetRepeatUntil(repeating.RepeatUntil.Ticks);
            builder.SetDeleted(repeating.Deleted);

            return builder.BuildPartial();
        }

        /// <summary>
        /// The integer period is cast back to RepeatingPeriod without a range check, so an unknown
        /// number yields an enum value with no named member.
        /// </summary>
        public Data.Transactions.RepeatingTransactions.RepeatingTransaction ToObject(RepeatingProto proto)
        {
            return new Data.Transactions.RepeatingTransactions.RepeatingTransaction
            {
                Id = proto.Id,
                Counter = proto.Counter,
                DaysJson = proto.DaysJson,
                Frequency = proto.Frequency,
                LastRepeatDate = new DateTime(proto.LastRepeatDate, DateTimeKind.Local),
                Timestamp = proto.Timestamp,
                RepeatUntil  = new DateTime(proto.RepeatUntil, DateTimeKind.Local),
                TransactionJson = proto.TransactionJson,
                Period = (Data.Transactions.RepeatingTransactions.RepeatingPeriod) proto.Period,
                Deleted = proto.Deleted
            };
        }

        /// <summary>
        /// One-way mapping from a feed card to a snippet. Each optional field is checked with its
        /// Has flag, and an absent one becomes a neutral value: empty text, an empty byte array for
        /// the two images, priority 0 and Android for the platform.
        /// </summary>
        public Data.Feed.FeedSnippet ToFeedSnippet(CardProto proto)
        {
            var snippet = new Data.Feed.FeedSnippet();
            snippet.UId = proto.UId;
            snippet.Subject = proto.Subject;
            snippet.Type = (Data.Feed.FeedSnippetType)proto.Type;
            snippet.IsDeleted = proto.IsDeleted;

            snippet.Title = proto.HasTitle ? proto.Title : string.Empty;
            snippet.Description = proto.HasDescription ? proto.Description : string.Empty;
            snippet.ActionTitle = proto.HasActionTitle ? proto.ActionTitle : string.Empty;
            snippet.ActionLink = proto.HasActionLink ? proto.ActionLink : string.Empty;
            snippet.Icon = proto.HasIcon ? proto.Icon.ToByteArray() : new byte[0];
            snippet.BodyPicture = proto.HasBodyPicture ? proto.BodyPicture.ToByteArray() : new byte[0];
            snippet.Priority = proto.HasPriority ? proto.Priority : 0;

            snippet.Platform = proto.HasCardPlatform ? (CardPlatform)proto.CardPlatform : CardPlatform.Android;

            return snippet;
        }

        /// <summary>
        /// Copies only Name and Value, and has no matching reader in this class.
        /// </summary>
        public ExpenseProto ToProto(global::Logic.FinanceAnalytics.FinanceAnalyticExpenseModel model)
        {
            var builder = ExpenseProto.CreateBuilder();
            builder.SetName(model.Name);
            builder.SetValue(model.Value);
     
            return builder.BuildPartial();
        }
    }

    /// <summary>
    /// Applies synchronized category-tag bindings to local storage one at a time, choosing update
    /// or insert for each.
    /// </summary>
    public class CategoryTagBindingMerger : IMerger<CategoryTagBinding> 
    {
        private readonly ITagFavoriteRepository favoriteRepository;
        private readonly ILogger logger;

        public CategoryTagBindingMerger(ITagFavoriteRepository favoriteRepository, ILogger logger)
        {
            this.logger = logger;
            this.favoriteRepository = favoriteRepository;
        }

        public void Merge(System.Collections.Generic.IEnumerable<CategoryTagBinding> entities, Action itemProcessedCallback = null)
        {
            // The try wraps the whole loop. The first failing binding stops the merge, bindings
            // written before it stay stored, and the failure is reported and then rethrown.
            // itemProcessedCallback is never called.
            try
            {
                foreach (var binding in entities)
                {
                    // The existing row is looked up by the tag and category pair, not by Uid, so
                    // an incoming binding for a pair that already exists goes to Update even if
                    // its Uid differs.
                    var currentBinding = favoriteRepository.Get(binding.TagId, binding.CategoryId);

                    if (currentBinding != null)
                    {
                        favoriteRepository.Update(binding);
                    }
                    else
                    {
                        favoriteRepository.Insert(binding);
                    }
                }
            }
            catch (Exception ex)
            {
                // Only the message text of the original exception goes into the reported merge
                // exception; the bare throw passes the original exception, with its stack trace,
                // on to the caller.
                logger.Report(new Data.Exceptions.SynchronizationMergeException(ex.Message), "");
                throw;
            }
        }
    }
}
