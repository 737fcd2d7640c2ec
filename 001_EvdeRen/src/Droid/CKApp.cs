using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.App;
using Android.OS;
using Android.Runtime;
using EvdeRen.Common;
using EvdeRen.Data;
using EvdeRen.Data.Repositories;
using EvdeRen.Data.Repositories.Interfaces;
using EvdeRen.Data.Tags;
using EvdeRen.Droid.Classes.Premium;
using EvdeRen.Droid.Classes.Premium.Experiments;
using EvdeRen.Droid.Classes.Premium.TextFormatters;
using EvdeRen.Droid.Classes._Activities.PremiumScreens;
using EvdeRen.Droid.Premium;
using EvdeRen.Droid.Promo;
using EvdeRen.Droid.Utils;
using EvdeRen.Logic;
using EvdeRen.Logic.ABTesting;
using EvdeRen.Logic.Categories;
using EvdeRen.Logic.License;
using EvdeRen.Logic.Services;
using EvdeRen.Logic.Sms;
using EvdeRen.Logic.Sms.Converter;
using EvdeRen.Logic.Sms.Protocol;
using EvdeRen.Logic.Tags;
using EvdeRen.Logic.Transactions;
using EvdeRen.Logic.Transactions.Repeating;
using Evderen.Logic.CashFlow;
using Evderen.Logic.Synchronization.Mergers;
using Evderen.Logic.Transactions;
using Evderen.Logic.Transactions.Interfaces;
using Evderen.Services.CommonLogic.Budgeting;
using Evderen.Services.CommonLogic.Categories;
using Evderen.Services.CommonLogic.Currencies;
using Evderen.Services.CommonLogic.RemoteConfig;
using Evderen.Services.CommonLogic.Sms.Parser;
using Evderen.Services.CommonLogic.Transactions;
using Calvalin.EvdeRen.Logic.Sms.Protocol;
using Data.CashFlow;
using Feed.Adapter;
using Feed.Ui.Interfaces;
using Logic.CashFlow;
using Logic.Categories;
using Logic.Export;
using Logic.Promo;
using Logic.Promo.Protocol;
using Logic.RemoteConfig;
using Logic.RemoteConfig.Protocol;
using Logic.RemoteConfig.Settings;
using Logic.SaleSpace;
using Logic.Sms.Converter;
using Logic.Statistics;
using Logic.Tags;
using Services.CommonLogic.Common;
using Xamarin.Facebook.AppEvents;

namespace EvdeRen.Droid
{
    /// <summary>
    /// The running app: it opens the database and registers every service the screens resolve.
    /// </summary>
    [Application(Theme = "@style/ThemeLight")]
    public class CKApp : Application
    {
        /// <summary>
        /// Held in memory only and never cleared here, so the list lasts as long as the process.
        /// </summary>
        private readonly List<SmsMessageHolder> smsMessageHolders = new List<SmsMessageHolder>();

        public const string NotificationChannelId = "evderen_notifications";

        public static CKApp App { get; private set; }

        public ApplicationResume ApplicationResume { get; } = new ApplicationResume();

        public AppEventsLogger FacebookLogger { get; private set; }

        public CKApp(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public override void OnCreate()
        {
            base.OnCreate();
            // Set first so the static SMS helpers can reach this instance; calling them before
            // OnCreate throws on a null App.
            App = this;
            FacebookLogger = AppEventsLogger.NewLogger(this);
            // Notification channels exist only from API 26. Notifications posted on this channel
            // must use NotificationChannelId.
            if ((int)Build.VERSION.SdkInt >= 26)
            {
                ((NotificationManager)GetSystemService(NotificationService)).CreateNotificationChannel(new NotificationChannel(NotificationChannelId, "EvdeRen", NotificationImportance.Default));
            }

            // Each Register stores a factory, and the factories call c.Resolve only when run.
            // Registration order is therefore free, but nothing may be resolved before every
            // registration below is done.
            var c = new IoCContainer();
            // This one database is captured by every repository built below, including the ones
            // created inline.
            var db = new AppDatabase(GetDatabasePath("evderen.db").AbsolutePath);

            c.Register<ISettingsStorage>(() => new AndroidSettingsStorage());
            c.Register<ISettingsService>(() => new SettingsService(c.Resolve<ISettingsStorage>()));
            c.Register<ILicenseManager>(() => new LicenseManager(c.Resolve<ISettingsStorage>()));
            c.Register<IDateTimeService>(() => new DateTimeService());
            // There are two ILogger interfaces. The qualified names decide which one each consumer
            // below receives.
            c.Register<Data.Common.ILogger>(() => new RaygunLogger());
            c.Register<Evderen.Services.CommonLogic.Interfaces.ILogger>(() => new FabricLogger());
            c.Register<IAndroidUtils>(() => new AndroidUtils());
            c.Register<IMailSender>(() => new MailSender());

            c.Register<ICategoryRepository>(() => new CategoryRepository(db));
            c.Register<ITransactionRepository>(() => new TransactionRepository(db));
            c.Register<ICashFlowRepository>(() => new CashFlowRepository(db));
            c.Register<ITagRepositoryNew>(() => new TagRepositoryNew(db));
            c.Register<ITagFavoriteRepository>(() => new TagFavoriteRepository(db));
            c.Register<ITransactionTagLinkRepository>(() => new TransactionTagLinkRepository(db));
            c.Register<ICurrencyRateService>(() => new CurrencyRateService(new CurrencyRateRepository(db)));
            c.Register<ICurrencyService>(() => new CurrencyService(c.Resolve<ICurrencyRateService>(), c.Resolve<ISettingsService>()));
            c.Register<ITransactionService>(() => new TransactionService(c.Resolve<ITransactionRepository>(), c.Resolve<ICategoryRepository>()));
            c.Register<ICashFlowService>(() => new CashFlowService(c.Resolve<ITransactionRepository>(), c.Resolve<ICategoryRepository>(), c.Resolve<ICurrencyService>(),
                c.Resolve<ISettingsService>(), c.Resolve<ICashFlowRepository>(), new CashFlowDataFactory(), c.Resolve<IDateTimeService>()));
            c.Register<ITransactionController>(() => new TransactionController(c.Resolve<ITransactionService>(), c.Resolve<ICategoryRepository>(),
                c.Resolve<ICashFlowService>(), c.Resolve<ISettingsService>()));
            c.Register<IRecentlyDeletedTransactionController>(() => new RecentlyDeletedTransactionController(c.Resolve<ITransactionController>()));
            c.Register<IDebtService>(() => new DebtService(c.Resolve<ITransactionService>(), c.Resolve<ITransactionController>(), c.Resolve<ICategoryRepository>(), c.Resolve<ICurrencyService>()));
            c.Register<IGoalService>(() => new GoalService(c.Resolve<ICategoryRepository>(), c.Resolve<ITransactionService>(), c.Resolve<ITransactionController>(), c.Resolve<ICurrencyService>()));
            c.Register<ICategoryBudgetHelper>(() => new CategoryBudgetHelper());
            c.Register<ICategoryService>(() => new CategoryService(c.Resolve<ICategoryRepository>()));
            c.Register<ICategoryUiController>(() => new CategoryUiController(c.Resolve<ICategoryRepository>(), c.Resolve<ICategoryBudgetHelper>(),
                c.Resolve<ISettingsService>(), c.Resolve<ICashFlowService>()));
            c.Register<IBudgetingPeriodService>(() => new BudgetingPeriodService());
            c.Register<ITransactionDistributor>(() => new TransactionDistributor(c.Resolve<ITransactionService>(), c.Resolve<ICategoryRepository>(),
                c.Resolve<ICurrencyRateService>(), c.Resolve<ISettingsService>()));
            c.Register<IBudgetAmountService>(() => new BudgetAmountService(c.Resolve<ICurrencyRateService>(), c.Resolve<IBudgetingPeriodService>(),
                c.Resolve<Evderen.Services.CommonLogic.Interfaces.ILogger>(), c.Resolve<ITransactionDistributor>()));
            c.Register<IBudgetController>(() => new BudgetController(c.Resolve<IBudgetAmountService>(), c.Resolve<IBudgetingPeriodService>(),
                c.Resolve<ITransactionDistributor>(), c.Resolve<ICategoryRepository>(), c.Resolve<ISettingsService>(), c.Resolve<Data.Common.ILogger>()));
            c.Register<IStatisticValueConverter>(() => new StatisticValueConverter(c.Resolve<ICurrencyService>(), new IdFactory(), c.Resolve<ICategoryBudgetHelper>(), c.Resolve<ICategoryService>()));
            c.Register<IStatisticsController>(() => new StatisticsController(c.Resolve<ISettingsService>(), c.Resolve<IBudgetingPeriodService>()));
            c.Register<ITagServiceNew>(() => new TagServiceNew(c.Resolve<ITagRepositoryNew>(), c.Resolve<IDateTimeService>(), c.Resolve<ITransactionService>(),
                c.Resolve<ITagFavoriteRepository>(), c.Resolve<ITransactionTagLinkRepository>()));
            c.Register<ITagControllerNew>(() => new TagControllerNew(c.Resolve<ITagServiceNew>(), new DateTimeService(), c.Resolve<ISettingsService>()));
            c.Register<IProtoConverter>(() => new ProtoConverter(c.Resolve<IDateTimeService>()));
            c.Register<IMerger<CategoryTagBinding>>(() => new CategoryTagBindingMerger(c.Resolve<ITagFavoriteRepository>(), c.Resolve<Data.Common.ILogger>()));
            c.Register<IDumpService>(() => new DumpService(c.Resolve<ITransactionService>(), c.Resolve<ICategoryRepository>(), c.Resolve<ITagServiceNew>(), new CsvFormatter()));
            // This RepeatingTransactionService is built inline and not registered, so only
            // ExportService holds it.
            c.Register<IExportService>(() => new ExportService(c.Resolve<ITransactionService>(), c.Resolve<ICategoryService>(), c.Resolve<ITagServiceNew>(), new CsvFormatter(),
                new RepeatingTransactionService(new RepeatingTransactionRepository(db))));

            // A remote setting reaches RemoteConfigService only if it is also listed in the array
            // passed to it below.
            c.Register<IRemoteSetting<WebGift>>(() => new RemoteSetting<WebGift>("WebGift", c.Resolve<ISettingsStorage>()));
            c.Register<IRemoteSetting<Sale>>(() => new RemoteSetting<Sale>("Sale", c.Resolve<ISettingsStorage>()));
            c.Register<IRemoteSetting<AutoRenewableABTestPercent>>(() => new RemoteSetting<AutoRenewableABTestPercent>("AutoRenewableABTestPercent", c.Resolve<ISettingsStorage>()));
            c.Register<IRemoteSetting<LastSnippetTrialABTestPercent>>(() => new RemoteSetting<LastSnippetTrialABTestPercent>("LastSnippetTrialABTestPercent", c.Resolve<ISettingsStorage>()));
            // The array resolves the four settings registered just above. Adding a setting there
            // without adding it here leaves it out of the service.
            c.Register<IRemoteConfigService>(() => new RemoteConfigService(c.Resolve<ISettingsStorage>(), new RemoteConfigProtocol(), new IRemoteSetting[]
            {
                c.Resolve<IRemoteSetting<WebGift>>(), c.Resolve<IRemoteSetting<Sale>>(),
                c.Resolve<IRemoteSetting<AutoRenewableABTestPercent>>(), c.Resolve<IRemoteSetting<LastSnippetTrialABTestPercent>>()
            }));
            c.Register<IWebGiftManager>(() => new WebGiftManager(c.Resolve<ILicenseManager>(), c.Resolve<IRemoteSetting<WebGift>>(), c.Resolve<ISettingsService>(),
                c.Resolve<ISettingsStorage>(), c.Resolve<IDateTimeService>(), new WebGiftProtocol()));
            c.Register<IInvitesService>(() => new InvitesService());
            c.Register<IResponseValidator>(() => new ResponseValidator());
            c.Register<ISaleService>(() => new SaleService(c.Resolve<ISettingsService>(), c.Resolve<ILicenseManager>()));
            c.Register<ISaleManager>(() => new SaleManager(c.Resolve<IDateTimeService>(), c.Resolve<ISettingsStorage>(), c.Resolve<ILicenseManager>(), c.Resolve<IRemoteSetting<Sale>>()));

            c.Register<ITenjinAnalytics>(() => new TenjinAnalytics());
            c.Register<IAnalyticsService>(() => new AndroidAnalyticsService(c.Resolve<ICurrencyService>(), c.Resolve<Data.Common.ILogger>(), c.Resolve<ITenjinAnalytics>()));
            c.Register<IAbTestingService>(() => new AbTestingService(c.Resolve<ISettingsStorage>(), c.Resolve<IRemoteSetting<AutoRenewableABTestPercent>>(),
                c.Resolve<IRemoteSetting<LastSnippetTrialABTestPercent>>(), c.Resolve<IAndroidUtils>(), c.Resolve<ISaleManager>(), c.Resolve<ISaleService>()));
            c.Register<INotificationService>(() => new NotificationService(c.Resolve<IAnalyticsService>()));
            c.Register<IApplicationController>(() => new ApplicationController(c.Resolve<ISettingsService>()));
            c.Register<IAppBackgroundDetector>(() => new AppBackgroundDetector());
            // The bank list path is built from the directory of the assembly that holds CKApp,
            // under Resources/raw.
            c.Register<ISmsBankSource>(() => new SmsBankRepository(Path.Combine(Path.GetDirectoryName(typeof(CKApp).Assembly.Location), "Resources", "raw", "sms_banks.json")));
            c.Register<ISmsBankLinkSource>(() => new SmsBankLinkRepository(db));
            c.Register<ISmsParser>(() => new SmsParser(c.Resolve<ISmsBankSource>(), c.Resolve<ISmsBankLinkSource>()));
            c.Register<ISmsService>(() => new SmsService(c.Resolve<ISmsBankSource>()));
            c.Register<ISmsMetaInfoConverter>(() => new SmsMetaInfoConverter());
            c.Register<ISmsProtocolConverter>(() => new SmsProtocolConverter(new PatternConverter(), new BankConverter()));
            c.Register<IBasePremiumtextFormatter>(() => new BasePremiumTextFormatter());
            c.Register<IPromoManager>(() => new PromoManager(c.Resolve<ISaleService>(), c.Resolve<ISaleManager>(), c.Resolve<IAndroidUtils>(), c.Resolve<IBasePremiumtextFormatter>()));
            c.Register<IPriceDiscriminationManager>(() => new PriceDiscriminationManager());
            c.Register<IPremiumButtonsViewHelper>(() => new PremiumButtonsViewHelper(c.Resolve<IPromoManager>(), c.Resolve<IAnalyticsService>(),
                c.Resolve<IPriceDiscriminationManager>(), c.Resolve<IAbTestingService>(), c.Resolve<ISaleService>(), c.Resolve<IBasePremiumtextFormatter>()));
            c.Register<IPlatinumPitchFactory>(() => new PlatinumPitchFactory());
            c.Register<IPremiumActivityIntentFactory>(() => new PremiumActivityIntentFactory());
            c.Register<IFeedAdapterDataManager>(() => new FeedAdapterDataManager(c.Resolve<ITransactionService>(), c.Resolve<ITransactionController>(),
                c.Resolve<IRecentlyDeletedTransactionController>(), c.Resolve<ICategoryUiController>(), c.Resolve<IDebtService>(), c.Resolve<ICashFlowService>()));

            // Published only after all registrations. StartFirstTime resolves through
            // IoCContainer.Container, so it must run after this line.
            IoCContainer.Container = c;
            StartFirstTime();
            // Runs on every start, after the first-start setup.
            c.Resolve<IRemoteConfigService>().GetUpdates();
        }

        /// <summary>
        /// Whether this SMS (same sender, same text) was already shown as recognised.
        /// </summary>
        public static bool CheckIfSmsRepeated(SmsMessageHolder holder)
        {
            // Both helpers lock the same list, so a check never runs during an add. A match needs
            // the same sender and the exact same body.
            lock (App.smsMessageHolders)
                return App.smsMessageHolders.Any(h => h.PhoneNumber == holder.PhoneNumber && h.Body == holder.Body);
        }

        public static void SaveMessageHolder(SmsMessageHolder holder)
        {
            lock (App.smsMessageHolders)
                App.smsMessageHolders.Add(holder);
        }

        /// <summary>
        /// The A/B groups are drawn and the SMS feature reminder is set once, on the first start.
        /// </summary>
        private void StartFirstTime()
        {
            var settingsStorage = IoCContainer.Container.Resolve<ISettingsStorage>();
            // The flag is written only after all three steps, so an exception partway through
            // repeats the whole setup on the next start.
            if (settingsStorage.GetBool("FirstStartDone"))
                return;
            var abTestingService = IoCContainer.Container.Resolve<IAbTestingService>();
            abTestingService.SetTestGroupForUserMarch2017();
            abTestingService.SetTestGroup2017April();
            SmsFeatureNotificationHelper.CreateSmsFeatureNotification();
            settingsStorage.SetBool("FirstStartDone", true);
        }
    }
}
