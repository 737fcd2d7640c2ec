using Data.CashFlow;
using EvdeRen.Data.Sms;
using EvdeRen.Data.Tags;
using EvdeRen.Data.Transactions.RepeatingTransactions;
using SQLite;

namespace EvdeRen.Data
{
    /// <summary>
    /// The app's one connection to its SQLite file; every table exists once it is open.
    /// Serialised (full mutex), as the screens read from background threads.
    /// </summary>
    public class AppDatabase : SQLiteConnection
    {
        public AppDatabase(string path)
            : base(new SQLiteConnectionString(path, SQLiteOpenFlags.ReadWrite | SQLiteOpenFlags.Create | SQLiteOpenFlags.FullMutex, true))
        {
            CreateTable<Category>();
            CreateTable<Transaction>();
            CreateTable<CurrencyRate>();
            CreateTable<TagNew>();
            CreateTable<CategoryTagBinding>();
            CreateTable<TransactionTagLink>();
            CreateTable<CashFlowData>();
            CreateTable<RepeatingTransaction>();
            CreateTable<SmsBankLink>();
        }
    }
}
