using System.Collections.Generic;
using EvdeRen.Data.Sms;
using Evderen.Services.CommonLogic.Sms.Parser;
using SQLite;

namespace EvdeRen.Data.Repositories
{
    public class SmsBankLinkRepository : ISmsBankLinkSource
    {
        private readonly SQLiteConnection db;

        public SmsBankLinkRepository(SQLiteConnection db)
        {
            this.db = db;
        }

        public IEnumerable<ISmsBankLink> GetLinks()
        {
            // ToList runs the query now, so callers get a snapshot rather than a live query.
            return db.Table<SmsBankLink>().ToList();
        }
    }
}
