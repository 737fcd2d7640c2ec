using System;
using System.Collections.Generic;
using System.IO;
using EvdeRen.Data;
using EvdeRen.Data.Repositories;
using EvdeRen.Logic;
using EvdeRen.Logic.Services;
using Evderen.Logic.Transactions;
using Evderen.Services.CommonLogic.Currencies;
using Evderen.Services.CommonLogic.Enums;

namespace EvdeRen.Tests
{
    /// <summary>
    /// Settings kept in memory.
    /// </summary>
    class MemoryStorage : ISettingsStorage
    {
        readonly Dictionary<string, object> values = new Dictionary<string, object>();
        /// <summary>
        /// A missing key gives the type's default (0, null or false). A value read back as another
        /// type throws: SetInt then GetLong fails to unbox an int as a long.
        /// </summary>
        T Get<T>(string key) => values.TryGetValue(key, out var v) ? (T)v : default(T);
        public void SetInt(string key, int value) => values[key] = value;
        public int GetInt(string key) => Get<int>(key);
        public void SetString(string key, string value) => values[key] = value;
        public string GetString(string key) => Get<string>(key);
        public void SetBool(string key, bool value) => values[key] = value;
        public bool GetBool(string key) => Get<bool>(key);
        public void SetLong(string key, long value) => values[key] = value;
        public long GetLong(string key) => Get<long>(key);
    }

    /// <summary>
    /// The app's data layer and services over a database file of its own.
    /// </summary>
    public sealed class AppData : IDisposable
    {
        /// <summary>
        /// Each instance gets a fresh folder, so tests running side by side never share a database
        /// file.
        /// </summary>
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "evderen-" + Guid.NewGuid());
        public readonly AppDatabase Db;
        public readonly CategoryRepository Categories;
        public readonly TransactionRepository Transactions;
        public readonly SettingsService Settings = new SettingsService(new MemoryStorage());
        public readonly CurrencyService Currency;
        public readonly TransactionService TransactionService;

        public AppData()
        {
            Directory.CreateDirectory(Folder);
            Db = new AppDatabase(Path.Combine(Folder, "evderen.db"));
            Categories = new CategoryRepository(Db);
            Transactions = new TransactionRepository(Db);
            Currency = new CurrencyService(new CurrencyRateService(new CurrencyRateRepository(Db)), Settings);
            TransactionService = new TransactionService(Transactions, Categories);
            Settings.DefaultCurrencyId = "USD";
            Db.InsertAll(new[] { new CurrencyRate { CurrencyId = "USD", Rate = 1 }, new CurrencyRate { CurrencyId = "EUR", Rate = 0.5m } });
        }

        public Category Category(string uid, CategoryType type, decimal held = 0, string currencyId = "USD", decimal limit = 0)
        {
            // held is stored as the periodized limit. Both amounts default to 0 and the currency
            // to USD.
            var category = new Category { Uid = uid, Name = uid, CategoryType = type, CurrencyId = currencyId, PeriodizedLimitAmount = held, LimitAmount = limit };
            Categories.Insert(category);
            return category;
        }

        /// <summary>
        /// Stored as sqlite3 would put it in: no rule applied.
        /// </summary>
        public Transaction Put(string uid, string source, string destination, decimal amount, DateTime date)
        {
            // Both sides get the same amount, so a transfer between two currencies is stored
            // unconverted.
            var transaction = new Transaction { Uid = uid, SourceUid = source, DestinationUidVer2 = destination, SourceAmount = amount, DestinationAmount = amount, Date = date };
            Transactions.Insert(transaction);
            return transaction;
        }

        public void Dispose()
        {
            // The database must be closed first, because on Windows an open file keeps the folder
            // from being deleted.
            Db.Dispose();
            Directory.Delete(Folder, true);
        }
    }
}
