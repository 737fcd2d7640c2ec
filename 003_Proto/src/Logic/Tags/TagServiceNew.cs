/*
 * Manages tags, their per-category favorite bindings and their links to transactions, on top of
 * the tag, favorite, link and transaction repositories. Deletion is soft. Delete flags the tag and
 * stamps it and every affected transaction with one UTC tick timestamp, then drops its favorite
 * bindings and transaction links. GetAll and GetAllNames use the repository's query that skips
 * deleted tags. Most other methods forward straight to a repository.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using EvdeRen.Data;
using EvdeRen.Data.Repositories;
using EvdeRen.Data.Repositories.Interfaces;
using EvdeRen.Data.Tags;
using EvdeRen.Logic.Tags;
using Evderen.Logic.Transactions.Interfaces;
using Services.CommonLogic.Common;
using Transaction = EvdeRen.Data.Transaction;

namespace Logic.Tags
{
    #region using

    #endregion

    public class TagServiceNew : ITagServiceNew
    {
        private readonly ITagFavoriteRepository tagFavoriteRepository;
        private readonly ITransactionService transactionService;
        private readonly IDateTimeService dateTimeService;
        private readonly ITagRepositoryNew tagRepository;
        private readonly ITransactionTagLinkRepository transactionTagLinkRepository;

        public TagServiceNew(ITagRepositoryNew tagRepository, IDateTimeService dateTimeService,
            ITransactionService transactionService,
            ITagFavoriteRepository tagFavoriteRepository, ITransactionTagLinkRepository transactionTagLinkRepository
            )
        {
            this.transactionTagLinkRepository = transactionTagLinkRepository;
            this.tagRepository = tagRepository;
            this.dateTimeService = dateTimeService;
            this.transactionService = transactionService;
            this.tagFavoriteRepository = tagFavoriteRepository;
        }

        public TagNew Create(string name)
        {
            // Null and empty names are both rejected with an ArgumentNullException that carries no
            // parameter name.
            if (string.IsNullOrEmpty(name))
            {
                throw new ArgumentNullException();
            }

            long timestamp = dateTimeService.UtcNow.Ticks;
            int count = tagRepository.Count();

            // A fresh uid comes from DbHelper.GenerateUid; the name is not checked against
            // existing tags here.
            TagNew tag = new TagNew(DbHelper.GenerateUid(), name, timestamp);

            tagRepository.Insert(tag);
            return tag;
        }

        public void Delete(string tagId)
        {
            TagNew tag = tagRepository.Get(tagId);
            // One timestamp is shared by the tag and by every transaction this delete changes.
            long timeStamp = dateTimeService.UtcNow.Ticks;

            // Materialised into a list so the same objects can be changed in the loop and then
            // saved in one Update call.
            List<Transaction> transactions = transactionService.GetByTagUid(tag.Uid).ToList();

            foreach (var transaction in transactions)
            {
                // Removes the tag from the transaction's own tag list; the link rows are removed
                // separately below.
                transaction.RemoveTagUid(tagId);
                transaction.Timestamp = timeStamp;
            }

            transactionService.Update(transactions);

            // Soft delete: the tag row stays, with Deleted set and a new timestamp.
            tag.Deleted = true;
            tag.Timestamp = timeStamp;

            tagRepository.Update(tag);
            // Favorite bindings and transaction links are removed only after the tag itself has
            // been updated.
            tagFavoriteRepository.DeleteForTag(tag.Uid);
            transactionTagLinkRepository.DeleteForTag(tag.Uid);
        }

        public bool Exist(string name)
        {
            return tagRepository.Exist(name);
        }

        public TagNew Get(string tagUid)
        {
            // A null or empty uid returns null without touching the repository.
            if (string.IsNullOrEmpty(tagUid))
            {
                return null;
            }
            return tagRepository.Get(tagUid);
        }

        public IList<TagNew> GetAll()
        {
            return tagRepository.GetAllWithoutDeleted();
        }

        public IEnumerable<string> GetAllNames()
        {
            // Deferred LINQ projection, so the names are produced when the caller enumerates them.
            return tagRepository.GetAllWithoutDeleted().Select(t => t.Name);
        }

        public IList<TagNew> GetFavoritesForCategory(string categoryId)
        {
            return tagRepository.GetCategoryFavorites(categoryId);
        }

        public bool IsFavoriteForCategory(string tagId, string categoryId)
        {
            return tagFavoriteRepository.isFavorite(tagId, categoryId);
        }

        public void SetFavorite(string tagId, string categoryId, int favoriteOrder)
        {
            tagFavoriteRepository.SetFavorite(tagId, categoryId, favoriteOrder, 1);
        }

        public void DeleteFavorite(string categoryId, string tagId)
        {
            // This method takes the category first, unlike SetFavorite and IsFavoriteForCategory,
            // and passes the arguments on in that same order.
            tagFavoriteRepository.DeleteForTagAndCategory(categoryId, tagId);
        }

        public IList<TagNew> Get(IEnumerable<string> tagUids)
        {
            return tagRepository.Get(tagUids);
        }

        public CategoryTagBinding GetFavoriteBinding(string tagId, string categoryId)
        {
            return tagFavoriteRepository.Get(tagId, categoryId);
        }

        public void DeleteFavoriteForCategory(string categoryId)
        {
            // A null or empty category throws instead of being passed on.
            if (string.IsNullOrEmpty(categoryId))
            {
                throw new ArgumentNullException();
            }
            tagFavoriteRepository.DeleteForCategory(categoryId);
        }

        public void Update(IEnumerable<TagNew> tags)
        {
            this.tagRepository.Update(tags);
        }

        public void UpdateFavoriteOrder(IEnumerable<TagFavoriteOrderHolder> orderHolders)
        {
            this.tagFavoriteRepository.UpdateFavoriteOrder(orderHolders);
        }

        public IEnumerable<CategoryTagBinding> GetFavoriteBindingsForCategory(string categoryId)
        {
            return this.tagFavoriteRepository.GetFavoriteBindingsForCategory(categoryId);
        }

        public int GetFavoritesCountForCategory(string categoryId)
        {
            return tagFavoriteRepository.GetFavoriteCountForCategory(categoryId);
        }

        public bool IsDeleted(string tagId)
        {
            var tag = tagRepository.Get(tagId);
            // Reads the flag that Delete sets.
            return tag.Deleted;
        }
    }
}
