/*
 * Decides whether to show the premium promo button and picks which pitch to put on it. The button
 * appears only for unlicensed users with few categories. Each call to GetPromoBtnInfo draws one of
 * six title and source-screen pairs at random.
 */
using System;
using EvdeRen.Data;
using static EvdeRen.Data.Text;
using EvdeRen.Droid.Logic.Categories;
using EvdeRen.Logic.Categories;
using EvdeRen.Logic.License;
using EvdeRen.Premium;
using Evderen.Services.CommonLogic.Enums;

namespace EvdeRen.Logic
{
    public class UpsaleManager : IUpsaleManager
    {
        /// <summary>
        /// One Random per instance, created with the default constructor, so repeated calls draw
        /// from a single sequence.
        /// </summary>
        private readonly Random random;
        private readonly ILicenseManager licenseManger;
        private readonly ICategoryService categoryService;

        public UpsaleManager(ILicenseManager licenseManger, ICategoryService categoryService)
        {
            this.categoryService = categoryService;
            this.licenseManger = licenseManger;
            this.random = new Random();
        }

        private class UpsaleTitle
        {
            public PremiumFromScreenEnum FromScreen { get; set; }
            public string Title { get; set; }
        }

        /// <summary>
        /// The titles are read from Current when the manager is constructed, so their texts stay
        /// fixed for the life of the instance.
        /// </summary>
        private readonly UpsaleTitle[] titles = 
        {
            new UpsaleTitle { Title = Current.PremiumBtnCategoriesTitle, FromScreen = PremiumFromScreenEnum.FromAddTransactionOrCategory },
            new UpsaleTitle { Title = Current.PremiumBtnTagsTitle, FromScreen = PremiumFromScreenEnum.FromTags },
            new UpsaleTitle { Title = Current.PremiumBtnSyncTitle, FromScreen = PremiumFromScreenEnum.FromSyncTap },
            new UpsaleTitle { Title = Current.PremiumBtnFamilyTitle, FromScreen = PremiumFromScreenEnum.FromFamilyBudget },
            new UpsaleTitle { Title = Current.PremiumBtnStatisticTitle, FromScreen = PremiumFromScreenEnum.FromExtendedStatistic },
            new UpsaleTitle { Title = Current.PremiumBtnPromoTitle, FromScreen = PremiumFromScreenEnum.FromExpiredLicence }
        };

        public bool IsPromoBtnNeedToBeShown
        {
            get
            {
                var expences = categoryService.Get(CategoryType.Expense, false);
                var income = categoryService.Get(CategoryType.Income, false);

                var total = expences.Count + income.Count;

                // Expense and income categories are counted together. With 4 expense and 3 income
                // categories the total is 7, and the button shows when there is no license; with
                // one more category it never shows.
                return total <= 7 && !licenseManger.HasLicense;
            }
        }

        public Tuple<PremiumFromScreenEnum, string> GetPromoBtnInfo()
        {
            // Next excludes its upper bound, so the index runs from 0 to titles.Length - 1, and
            // each entry is equally likely.
            var index = random.Next(0, titles.Length);
            var tuple = new Tuple<PremiumFromScreenEnum, string>(titles[index].FromScreen, titles[index].Title);
            return tuple;
        }
    }
}
