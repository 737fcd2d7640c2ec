using EvdeRen.Data;
using EvdeRen.Data.Feed;
using EvdeRen.Data.Tags;
using EvdeRen.Data.Transactions.RepeatingTransactions;
using Logic.FinanceAnalytics;
using Proto;

namespace EvdeRen.Logic
{
    /// <summary>
    /// Maps entities to their sync messages and back.
    /// </summary>
    public interface IProtoConverter
    {
        /// <summary>
        /// Each entity has a pair of methods, so a sync message can be read back into the entity it
        /// came from.
        /// </summary>
        CategoryProto ToProto(Category category);
        Category ToObject(CategoryProto catProto);
        TransactionProto ToProto(Transaction transaction);
        Transaction ToObject(TransactionProto transProto);
        TagProto ToProto(Tag tag);
        Tag ToObject(TagProto proto);
        TagNewProto ToProto(TagNew tag);
        TagNew ToObject(TagNewProto proto);
        CategoryTagBindingProto ToProto(CategoryTagBinding bind);
        CategoryTagBinding ToObject(CategoryTagBindingProto proto);
        RepeatingProto ToProto(RepeatingTransaction repeating);
        RepeatingTransaction ToObject(RepeatingProto proto);
        /// <summary>
        /// Cards only convert into feed snippets, and expense models only convert into messages.
        /// </summary>
        FeedSnippet ToFeedSnippet(CardProto proto);
        ExpenseProto ToProto(FinanceAnalyticExpenseModel model);
    }
}
