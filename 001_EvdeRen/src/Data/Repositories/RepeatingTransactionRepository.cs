using EvdeRen.Data.Repositories.Interfaces;
using EvdeRen.Data.Transactions.RepeatingTransactions;
using SQLite;

namespace EvdeRen.Data.Repositories
{
    public class RepeatingTransactionRepository : IRepeatingTransactionRepository
    {
        private readonly SQLiteConnection db;

        public RepeatingTransactionRepository(SQLiteConnection db)
        {
            this.db = db;
        }

        public RepeatingTransaction Get(string id)
        {
            // Looks up by primary key and returns null when no row matches.
            return db.Find<RepeatingTransaction>(id);
        }
    }
}
