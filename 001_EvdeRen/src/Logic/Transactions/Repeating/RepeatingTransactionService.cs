using EvdeRen.Data.Repositories.Interfaces;

namespace EvdeRen.Logic.Transactions.Repeating
{
    public class RepeatingTransactionService : IRepeatingTransactionService
    {
        private readonly IRepeatingTransactionRepository repository;

        public RepeatingTransactionService(IRepeatingTransactionRepository repository)
        {
            this.repository = repository;
        }

        public RepeatingTransactionModel Get(string id)
        {
            var repeating = repository.Get(id);
            // Deleted rules are treated as missing. The model is a new copy, so changing it does
            // not touch the stored rule.
            return repeating == null || repeating.Deleted
                ? null
                : new RepeatingTransactionModel { Id = repeating.Id, Frequency = repeating.Frequency, Period = repeating.Period };
        }
    }
}
