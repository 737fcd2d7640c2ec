using EvdeRen.Data.Repositories.Interfaces;
using EvdeRen.Data.Tags;
using SQLite;

namespace EvdeRen.Data.Repositories
{
    public class TransactionTagLinkRepository : ITransactionTagLinkRepository
    {
        private readonly SQLiteConnection db;

        public TransactionTagLinkRepository(SQLiteConnection db)
        {
            this.db = db;
        }

        public void DeleteForTag(string tagUid)
        {
            // Removes link rows outright, matched on the indexed TagUid column. The tag row itself
            // stays.
            db.Table<TransactionTagLink>().Delete(l => l.TagUid == tagUid);
        }
    }
}
