/*
 * Shows a scrolling feed of transaction cards, either for every category or for one category uid
 * passed in the intent, and sends the feed adapter's requests on to other screens. OnCreate binds
 * views, resolves services from the IoC container and resets statistics. It then builds the
 * adapter on a pool thread and hands the view setup back to the UI thread. The edit, repeat and
 * debt pay-off screens are started for a result, and OnActivityResult matches the same request
 * codes to update the adapter. Closing a goal either uses a destination the goal service already
 * knows or asks for an account in a slide-up panel. A congratulation dialog follows and finishes
 * the activity.
 */
using Android.Animation;
using Android.App;
using Android.Content;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Support.Design.Widget;
using Android.Support.V7.Widget;
using Android.Support.V7.Widget.Helper;
using Android.Views;
using Android.Widget;
using EvdeRen.Logic;
using EvdeRen.Logic.Categories;
using Com.Lilarcor.Cheeseknife;
using Evderen.Services.CommonLogic.Enums;
using Feed.Adapter;
using Feed.Ui;
using Feed.Ui.Interfaces;
using Logic.Categories;
using Logic.Statistics;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace EvdeRen.Droid
{
    [Activity(Name = "com.torrovan.evderen.material.FeedActivity",
        Theme = "@style/ThemeLight",
        ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait,
        ParentActivity = typeof(MainScreenActivity),
        LaunchMode = Android.Content.PM.LaunchMode.SingleTop,
        Exported = true)]
    [MetaData("android.support.PARENT_ACTIVITY", Value = "com.torrovan.evderen.material.MainScreenActivity")]
    public class FeedActivity : CustomActivity, IGoalManagementActivity
    {
        [InjectView(Resource.Id.recyclerView)] private RecyclerView recyclerView;
        [InjectView(Resource.Id.progressBar)] private ProgressBar progressBar;
        [InjectView(Resource.Id.toolbar)] private Android.Support.V7.Widget.Toolbar toolbar;
        [InjectView(Resource.Id.shadowView)] private FrameLayout shadowView;
        [InjectView(Resource.Id.feedGuideLayout)] private LinearLayout feedGuideLayout;
        [InjectView(Resource.Id.feedGuideImage)] private ImageView feedGuideImage;
        [InjectView(Resource.Id.feedGuideText)] private TextView feedGuideText;

        /// <summary>
        /// Null means no category filter; otherwise it holds exactly the one uid from the intent
        /// extra.
        /// </summary>
        private IEnumerable<string> categoryUids;
        private FeedAdapter<global::Logic.Feed.Cards.ICard> adapter;
        private LinearLayoutManager layoutManager;
        private IRecentlyDeletedTransactionController recentlyDeletedTransactionService;
        private IGoalService goalService;
        private ICategoryUiController categoryController;
        private ITransactionController transactionController;
        private IFeedAdapterDataManager feedAdapterDataManager;
        private SelectCategoryPanelView selectAccountPanel;
        /// <summary>
        /// pendingGoalUid, pendingAmount and pendingBudget hold the arguments of the latest
        /// ShowAccountPicker call, for the reused panel handler to read when an account is picked.
        /// </summary>
        private string pendingGoalUid;
        private string pendingAmount;
        private string pendingBudget;
        private IStatisticsController statisticsController;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Window.SetBackgroundDrawable(null);
            SetContentView(Resource.Layout.FeedActivity);
            // Fills the [InjectView] fields from the layout, so it must come after SetContentView
            // and before any of those fields is used.
            Cheeseknife.Inject(this);

            String Title = Intent.GetStringExtra("FeedActivityTitle");

            SetSupportActionBar(toolbar);
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);
            // A missing or empty title extra falls back to the generic feed title.
            SupportActionBar.Title = String.IsNullOrEmpty(Title) ? Data.Text.Current.Feed : Title;

            // Must run before the statisticsController calls just below, which would otherwise hit
            // a null field.
            ResolveDependencies();

            string categoryUid = Intent.GetStringExtra("TransactionsListExtra_CategoryUid");

            // Statistics are reset to their default state, narrowed to the given category when the
            // intent names one.
            if (String.IsNullOrEmpty(categoryUid))
            {
                statisticsController.ToDefault();
            }
            else
            {
                statisticsController.ToDefaultWithCategory(categoryUid);
            }

            categoryUids = String.IsNullOrEmpty(categoryUid) ? null : new List<string> { categoryUid };

            shadowView.Click += (sender, e) => { ChangePanelVisibility(selectAccountPanel, false); };
            // The adapter is built off the UI thread. Until InitAdapter's UI part runs, adapter
            // and layoutManager are null and the progress bar stays in view.
            ThreadPool.QueueUserWorkItem(state => { InitAdapter(); });
        }

        private void ResolveDependencies()
        {
            recentlyDeletedTransactionService = IoCContainer.Container.Resolve<IRecentlyDeletedTransactionController>();
            goalService = IoCContainer.Container.Resolve<IGoalService>();
            categoryController = IoCContainer.Container.Resolve<ICategoryUiController>();
            transactionController = IoCContainer.Container.Resolve<ITransactionController>();
            statisticsController = IoCContainer.Container.Resolve<IStatisticsController>();
        }

        public override bool OnOptionsItemSelected(IMenuItem menuItem)
        {
            if (menuItem.ItemId == Android.Resource.Id.Home)
            {
                recentlyDeletedTransactionService.RemoveAll();
            }

            return base.OnOptionsItemSelected(menuItem);
        }

        public static Intent GetIntent(Context context)
        {
            return new Intent(context, typeof(FeedActivity));
        }

        private void InitAdapter()
        {
            feedAdapterDataManager = IoCContainer.Container.Resolve<IFeedAdapterDataManager>();
            // Passing null categoryUids gives the data manager no category filter.
            feedAdapterDataManager.Setup(this, categoryUids);

            var rendererBuilder = new FeedRendererBuilder();
            adapter = new FeedAdapter<global::Logic.Feed.Cards.ICard>(rendererBuilder, feedAdapterDataManager);
            // These handlers are attached before the RecyclerView exists.
            // ScrollRecyclerViewToPosition and UpdateVisibleCashFlow use layoutManager, which is
            // only set by InitRecyclerView.
            adapter.ScrollToPosition += ScrollRecyclerViewToPosition;
            adapter.ShowSnackBar += ShowSnackBar;
            adapter.ShowDebtPayOffActivity += ShowDebtPayOffActivity;
            adapter.ShowRepeatTransactionDialog += ShowRepeatTransactionDialog;
            adapter.UpdateVisibleCashFlow += UpdateVisibleCashFlow;

            // View changes must happen on the UI thread. The list is revealed and the progress bar
            // hidden only after the touch helper, the layout manager and the adapter are in place.
            RunOnUiThread(() =>
            {
                ShowGuideIfNeeded();
                InitItemTouchHelper();
                InitRecyclerView();

                progressBar.Visibility = ViewStates.Gone;
                recyclerView.Visibility = ViewStates.Visible;
            });
        }

        /// <summary>
        /// Only rows currently on screen are redrawn. The count includes the last visible row, e.g.
        /// first 3 and last 7 refresh 5 rows.
        /// </summary>
        private void UpdateVisibleCashFlow()
        {
            int lastIndexOnScreen = layoutManager.FindLastVisibleItemPosition();
            int firstIndexOnScreen = layoutManager.FindFirstVisibleItemPosition();

            adapter.NotifyItemRangeChanged(firstIndexOnScreen, lastIndexOnScreen - firstIndexOnScreen + 1);
        }

        private void ShowGuideIfNeeded()
        {
            // When a guide is needed but no category filter is set, the method returns and leaves
            // the guide layout's visibility as it was.
            if (feedAdapterDataManager.NeedShowGuide())
            {
                if (categoryUids == null || !categoryUids.Any()) return;

                feedGuideLayout.Visibility = ViewStates.Visible;
                Data.Category category = categoryController.Get(categoryUids.ElementAt(0));

                // Income categories get the source text and pin; the account, expense and goal
                // types share the account text and pin. Any other type only makes the layout
                // visible, with its text and image left unchanged.
                switch (category.CategoryType)
                {
                    case (CategoryType.Income):
                        feedGuideText.Text = Data.Text.Current.EmptySource;
                        feedGuideImage.SetImageResource(Resource.Drawable.source_pin);
                        break;
                    case (CategoryType.Expense):
                    case (CategoryType.Account):
                    case (CategoryType.DebtAccount):
                        feedGuideText.Text = Data.Text.Current.EmptyAccount;
                        feedGuideImage.SetImageResource(Resource.Drawable.account_pin);
                        break;
                    case (CategoryType.Goal):
                    case (CategoryType.ClassicGoal):
                        feedGuideText.Text = Data.Text.Current.EmptyAccount;
                        feedGuideImage.SetImageResource(Resource.Drawable.account_pin);
                        break;
                }
            }
            else
            {
                feedGuideLayout.Visibility = ViewStates.Gone;
            }
        }

        private void InitItemTouchHelper()
        {
            var feedItemTouchCallback = new FeedItemTouchCallback(this, 0, 12, adapter);
            var itemTouchHelper = new ItemTouchHelper(feedItemTouchCallback);
            itemTouchHelper.AttachToRecyclerView(recyclerView);
        }

        private void InitRecyclerView()
        {
            layoutManager = new LinearLayoutManager(this);
            recyclerView.SetLayoutManager(layoutManager);
            recyclerView.SetAdapter(adapter);
            // The scroll listener gets the same adapter and layout manager, so it works on the
            // same visible positions as UpdateVisibleCashFlow.
            recyclerView.SetOnScrollListener(new FeedOnScrollListener(adapter, layoutManager));
        }

        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);

            // 2100 answers ShowEditTransactionActivity. The result code is not checked, so any
            // return that carries data updates the edited transaction.
            if (requestCode == 2100)
            {
                if (data == null) return;

                string transactionUid = data.GetStringExtra("EditTransactionExtra_TransactionUid");

                long[] dates = data.GetLongArrayExtra("EditTransactionExtra_DatesToUpdate");

                // The extra holds DateTime tick counts, rebuilt with new DateTime(ticks). A
                // missing array becomes an empty sequence, not null.
                IEnumerable<DateTime> updatedDates = dates == null
                    ? new DateTime[0]
                    : dates.Select(d => new DateTime(d));

                adapter.UpdateTransaction(transactionUid, updatedDates);
            }
            else if (requestCode == 4000)
            {
                if ((int)resultCode == (int)Result.Ok)
                {
                    if (data == null) return;

                    string transactionUid = data.GetStringExtra("pay_off_debt_transaction_id");
                    adapter.UpdateTransaction(transactionUid, null);
                }
                else
                {
                    adapter.CancelSwipeAction();
                }
            }
            else if (requestCode == 4100)
            {
                if ((int)resultCode == (int)Result.Ok)
                {
                    adapter.CancelSwipeAction();
                    if (data == null) return;

                    string transactionUid = data.GetStringExtra("EditTransactionExtra_TransactionUid");
                    adapter.CreateTransaction(transactionUid);
                }
                else
                {
                    adapter.CancelSwipeAction();
                }
            }
        }

        private void ShowRepeatTransactionDialog(string transactionUid)
        {
            // A transaction that no longer exists triggers a reload of the feed instead of opening
            // the editor.
            if (!CheckIfExist(transactionUid))
                return;

            var intent = new Intent(this, typeof(EditTransactionActivity));
            intent.PutExtra("EditTransactionExtra_TransactionUid", transactionUid);
            // The repeat flag makes the same edit screen open in repeat mode. Its result comes
            // back under 4100 rather than 2100, so it is handled as a new transaction.
            intent.PutExtra("EditTransactionActivityRepeatTransaction", true);
            StartActivityForResult(intent, 4100);
        }

        public void ShowEditTransactionActivity(string transactionUid)
        {
            if (!CheckIfExist(transactionUid))
                return;

            var intent = new Intent(this, typeof(EditTransactionActivity));
            intent.PutExtra("EditTransactionExtra_TransactionUid", transactionUid);
            StartActivityForResult(intent, 2100);
        }

        /// <summary>
        /// Returns true when the controller finds the transaction. Otherwise it reloads the adapter
        /// so the feed matches the stored data, and returns false.
        /// </summary>
        private bool CheckIfExist(string transactionUid)
        {
            var transaction = transactionController.Get(transactionUid);
            if (transaction == null)
            {
                adapter.ReloadData();
                return false;
            }
            return true;
        }

        private void ShowDebtPayOffActivity(string transactionUid)
        {
            Intent intent = PayOffDebtTransactionActivity.GetIntent(this, transactionUid);
            StartActivityForResult(intent, 4000);
        }

        private void ScrollRecyclerViewToPosition(int position)
        {
            // -1 is taken as "no position" and leaves the scroll where it is.
            if (position != -1)
            {
                layoutManager.ScrollToPosition(position);
            }
        }

        private void ShowSnackBar(FeedAdapter<global::Logic.Feed.Cards.ICard>.SnackBarAction action)
        {
            // The snackbar is anchored to the RecyclerView.
            View rootView = recyclerView;

            // The bar always says a transaction was removed. Its cancel button runs the action the
            // adapter supplied.
            var snackBar =
                Snackbar.Make(rootView, Data.Text.Current.TransactionRemoved, Snackbar.LengthLong)
                    .SetAction(Data.Text.Current.CancelButton, view =>
                    {
                        action();
                    });

            snackBar.SetActionTextColor(Resources.GetColor(Resource.Color.orange_light));
            snackBar.Show();
        }

        public void UpdateFeedSnippetCards()
        {
            adapter.UpdateFeedSnippetCards();
        }

        public void NotifyItemRestored(DateTime date)
        {
            adapter.UpdateCardsOnDate(date);
        }

        public void OnGoalCancel()
        {
            adapter.ReloadData();
        }

        public void ShowAccountPicker(string goalUid, string amount, string budget)
        {
            // A null or empty destination means the service cannot pick one, so the user chooses
            // an account in the panel. Otherwise the goal is closed at once with that destination.
            string destinationCategoryUid = goalService.TryGetDestinationForClosing(goalUid);

            if(string.IsNullOrEmpty(destinationCategoryUid))
            {
                pendingGoalUid = goalUid;
                pendingAmount = amount;
                pendingBudget = budget;
                if (selectAccountPanel == null)
                {
                    // The stub is inflated only once; the panel and its handlers are reused on
                    // later calls, so the handlers read the goal and amounts of the latest call.
                    selectAccountPanel = (SelectCategoryPanelView)((ViewStub)FindViewById(Resource.Id.stubAccountsSelectorView)).Inflate();
                    // This height, two item heights plus 64 dp, must match panelHeight in
                    // ChangePanelVisibility, which slides the panel by that amount.
                    selectAccountPanel.LayoutParameters = new RelativeLayout.LayoutParams(RelativeLayout.LayoutParams.MatchParent, MultipleScreens.ItemHeight * 2 + MultipleScreens.DpToPx(64f));

                    selectAccountPanel.SetupForDebtPayOff();
                    // The panel lists categories of the Expense type.
                    selectAccountPanel.Update((int)CategoryType.Expense, false);
                    selectAccountPanel.ShowTitle();
                    selectAccountPanel.CategorySelected += selectedCategoryUid =>
                    {
                        ChangePanelVisibility(selectAccountPanel, false);
                        CloseGoal(selectedCategoryUid, pendingGoalUid, pendingAmount, pendingBudget);
                    };
                    selectAccountPanel.ClosePanel += () =>
                    {
                        ChangePanelVisibility(selectAccountPanel, false);
                    };
                }

                ChangePanelVisibility(selectAccountPanel, true);
            }
            else
            {
                CloseGoal(destinationCategoryUid, goalUid, amount, budget);
            }
        }

        private void CloseGoal(string categoryUid, string goalUid, string amount, string budget)
        {
            // The destination is read before CloseGoal and the goal category after it. Both are
            // then needed by name for the message.
            Data.Category destinationCategory = categoryController.Get(categoryUid);
            goalService.CloseGoal(goalUid, categoryUid);

            Data.Category goalCategory = categoryController.Get(goalUid);

            // The format arguments are, in order, the amount text, the goal's name and the
            // destination's name.
            string message = string.Format(Data.Text.Current.GoalClosedMessage, amount, goalCategory.Name, destinationCategory.Name);

            // Closing the congratulation dialog calls OnCongratDialogClosed, which ends this
            // activity.
            DialogHelper.ShowOkAlertWithImage(this, message, Resource.Drawable.congrats, Data.Text.Current.Conglaturation, "", "", OnCongratDialogClosed, null, false, true);
        }

        private void OnCongratDialogClosed()
        {
            Finish();
        }

        private void ChangePanelVisibility(View panel, bool opening)
        {
            // Opening moves the panel's y from the bottom of the available screen height up by
            // panelHeight, and closing moves it back down, each over 300 ms.
            int panelHeight = MultipleScreens.ItemHeight * 2 + MultipleScreens.DpToPx(64f);
            var animator = opening
                ? ObjectAnimator.OfFloat(panel, "y", MultipleScreens.AvailableScreenHeight, MultipleScreens.AvailableScreenHeight - panelHeight)
                : ObjectAnimator.OfFloat(panel, "y", MultipleScreens.AvailableScreenHeight - panelHeight, MultipleScreens.AvailableScreenHeight);
            animator.SetDuration(300);
            // The shadow is shown or hidden only when the animation ends. A tap on it closes the
            // panel, so the shadow catches taps only while the panel is fully open.
            animator.AnimationEnd += (sender, e) =>
            {
                shadowView.Visibility = opening ? ViewStates.Visible : ViewStates.Gone;
            };
            animator.Start();
        }
    }
}
