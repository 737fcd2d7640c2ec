/*
 * Serves the tag screens: it reads tags and their per-category favorite bindings from the tag
 * service and turns them into presentation models. It also writes back renames, deletions, new
 * tags and favorite order. A tag is a favorite for a category when the service returns a binding
 * for that pair, and the binding's FavoriteOrder drives the ordering. Creating or deleting a tag
 * clears the settings flag that says all changes are synchronized.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvdeRen.Data;
using EvdeRen.Data.Tags;
using EvdeRen.Droid.Logic.Tags;
using Services.CommonLogic.Common;

namespace EvdeRen.Logic.Tags 
{
    public class TagControllerNew : ITagControllerNew
    {
        private readonly ITagServiceNew tagService;
        private readonly DateTimeService dateTimeService;
        private readonly ISettingsService settingsService;

        public TagControllerNew(ITagServiceNew tagService,
            DateTimeService dateTimeService,
            ISettingsService settingsService)
        {
            this.settingsService = settingsService;
            this.dateTimeService = dateTimeService;
            this.tagService = tagService;
        }

        #region public

        public bool Exist(string name)
        {
            return tagService.Exist(name);
        }

        public TagNew Get(string uid)
        {
            return tagService.Get(uid);
        }

        /// <summary>
        /// Returns null for an unknown uid; otherwise it builds a model whose favorite state comes
        /// from a single binding lookup for this category.
        /// </summary>
        public TagPresentationModel GetPresentation(string uid, string categoryId)
        {
            var tag = tagService.Get(uid);

            if (tag == null)
            {
                return null;
            }

            return ConvertToPM(tag, categoryId);
        }

        public IEnumerable<TagPresentationModel> GetTagsPresentation(string categoryId)
        {
            IList<TagNew> allTags = tagService.GetAll();
            IEnumerable<CategoryTagBinding> favoriteTagBindings = tagService.GetFavoriteBindingsForCategory(categoryId);

            // Favorites come first because OrderByDescending puts true before false, then come
            // ascending FavoriteOrder and then name. Non-favorites all get FavoriteOrder 0, so
            // among them only the name decides. Example: A favorite at order 2, B favorite at
            // order 0 and C not a favorite sort as B, A, C.
            return ConvertToPresentationModel(allTags, favoriteTagBindings)
                                .OrderByDescending(t => t.IsFavorite)
                                .ThenBy(t => t.FavoriteOrder)
                                .ThenBy(t => t.Name);
        }

        /// <summary>
        /// Same mapping for the chosen ids, returned in the order the service yields them, with no
        /// sorting.
        /// </summary>
        public IEnumerable<TagPresentationModel> GetPresentation(IEnumerable<string> tagIds, string categoryId)
        {
            var allTags = tagService.Get(tagIds);
            var favoriteTagBindings = tagService.GetFavoriteBindingsForCategory(categoryId);

            return ConvertToPresentationModel(allTags, favoriteTagBindings);
        }

        public IEnumerable<TagPresentationModel> GetTagScrollPresentation(string categoryId)
        {
            IList<TagNew> favoriteTags = tagService.GetFavoritesForCategory(categoryId);
            IEnumerable<CategoryTagBinding> favoriteTagBindings = tagService.GetFavoriteBindingsForCategory(categoryId);
            // Only the category's favorites are loaded here, so the ordering rests on the binding
            // order alone.
            return ConvertToPresentationModel(favoriteTags, favoriteTagBindings).OrderBy(t => t.FavoriteOrder);
        }

        /// <summary>
        /// A null or empty name throws ArgumentException before anything changes. The sync flag is
        /// cleared before the service call, so it stays cleared even if Create then fails. The
        /// returned model has no category, so IsFavorite is false and FavoriteOrder is -1.
        /// </summary>
        public TagPresentationModel Create(string name)
        {
            if(string.IsNullOrEmpty(name))
            {
                throw new ArgumentException();
            }

            TagChanged();
            return ConvertToPM(tagService.Create(name));
        }

        public void Delete(string tagId)
        {
            // The flag is cleared only after the service call returns, so a failed delete leaves
            // it as it was.
            tagService.Delete(tagId);
            TagChanged();
        }

        public void SetFavorite(string categoryId, IEnumerable<string> tagIds)
        {
            // Tags that are already favorites are skipped. Each new one gets the category's
            // current favorites count as its order, and that count is read again for every tag in
            // the loop.
            foreach (var tagId in tagIds)
            {
                var isFavorite = tagService.IsFavoriteForCategory(tagId, categoryId);

                if(!isFavorite)
                {
                    tagService.SetFavorite(tagId, categoryId
                        , tagService.GetFavoritesCountForCategory(categoryId));
                }
            }
        }

        public void DeleteFavorite(string categoryId, string tagId)
        {
            tagService.DeleteFavorite(categoryId, tagId);
        }

        public void Update(IEnumerable<TagPresentationModel> tags, string categoryId )
        {
            // tags is enumerated several times (here, once per local tag in the lookup, and again
            // in ConvertToOrderHolder), so a lazy sequence is re-run each time. Ids with no local
            // tag are ignored because the loop runs over the loaded tags.
            var localTags = tagService.Get(tags.Select(t => t.Id));

            foreach (var localTag in localTags)
            {
                var tag = tags.FirstOrDefault(t => t.Id == localTag.Uid);

                if(tag != null)
                {
                    localTag.Name = tag.Name;
                    // Only the name changes, and each renamed tag gets a fresh timestamp from
                    // DbHelper.
                    localTag.Timestamp = DbHelper.CurrentTimestamp;
                }   
            }
            tagService.Update(localTags);
            // Favorite order is written after the tag rows, and only for models flagged
            // IsFavorite.
            tagService.UpdateFavoriteOrder(ConvertToOrderHolder(tags, categoryId));
        }
             
        #endregion
        #region private

        /// <summary>
        /// Models not flagged as favorite produce no holder. Each holder takes its order from the
        /// model and a weight of -1.
        /// </summary>
        private IEnumerable<TagFavoriteOrderHolder> ConvertToOrderHolder(IEnumerable<TagPresentationModel> tags, string categoryId)
        {
            var holders = new List<TagFavoriteOrderHolder>();

            foreach (var t in tags)
            {
                if(t.IsFavorite)
                {
                    var holder = new TagFavoriteOrderHolder
                    {
                        TagId = t.Id,
                        CategoryId = categoryId,
                        FavoriteOrder = t.FavoriteOrder,
                        FavoriteWeight = -1, //Default value.
                    };

                    holders.Add(holder);
                }
            }
            return holders;
        }

        /// <summary>
        /// With an empty categoryId no binding is looked up. A tag without a binding gets
        /// FavoriteOrder -1 here, while ConvertToPresentationModel uses 0.
        /// </summary>
        private TagPresentationModel ConvertToPM(TagNew tag, string categoryId = "")
        {
            var binding = string.IsNullOrEmpty(categoryId) ? null : tagService.GetFavoriteBinding(tag.Uid, categoryId);

            return new TagPresentationModel
            {
                Id = tag.Uid, 
                Name = tag.Name, 
                IsFavorite = binding != null, 
                FavoriteOrder = (binding != null) ? binding.FavoriteOrder : -1 
            };
        }

        /// <summary>
        /// Each tag takes the first binding whose TagId matches, found by a linear scan, so the
        /// cost grows with tags times bindings, and favoriteTagBindings is enumerated once per tag.
        /// </summary>
        private IList<TagPresentationModel> ConvertToPresentationModel(IEnumerable<TagNew> allTags,
            IEnumerable<CategoryTagBinding> favoriteTagBindings)
        {
            var models = new List<TagPresentationModel>();

            foreach (TagNew tag in allTags)
            {
                CategoryTagBinding bind = favoriteTagBindings.FirstOrDefault(t => t.TagId == tag.Uid);

                models.Add(new TagPresentationModel
                {
                    Id = tag.Uid,
                    IsFavorite = bind != null,
                    Name = tag.Name,
                    FavoriteOrder = bind != null ? bind.FavoriteOrder : 0
                });
            }
            return models;
        }
        #endregion

        /// <summary>
        /// Creation and deletion use this to record that there are local changes not yet
        /// synchronized.
        /// </summary>
        private void TagChanged()
        {
            settingsService.AllChangesSynchronized = false;
        }

        public bool IsDeleted(string tagId)
        {
            return tagService.IsDeleted(tagId);
        }

    }
}
