using Android.Views;
using Android.Widget;
using EvdeRen.Data;
using EvdeRen.Droid;
using Feed.Ui.Interfaces;
using Logic.Feed.Cards;

namespace Feed.Ui
{
    /// <summary>
    /// A goal ready to close, with its close button.
    /// </summary>
    public class GoalRenderer : FeedRenderer
    {
        private readonly TextView nameView;
        private readonly TextView amountView;
        private Category goal;

        public GoalRenderer(View itemView, IGoalManagementActivity activity) : base(itemView)
        {
            nameView = itemView.FindViewById<TextView>(Resource.Id.goalTitle);
            amountView = itemView.FindViewById<TextView>(Resource.Id.textAmount);
            // Attached once per view holder. It reads the goal field when clicked, so it acts on
            // whichever goal was bound last.
            itemView.FindViewById(Resource.Id.feed_goal_close_btn).Click += (sender, e) =>
                activity.ShowAccountPicker(goal.Uid, FormatAmount(goal.PeriodizedLimitAmount, goal.CurrencyId), FormatAmount(goal.LimitAmount, goal.CurrencyId));
        }

        public override void Bind(ICard card)
        {
            // Throws for any card that is not a GoalCard. The builder only pairs this renderer
            // with the goal view type.
            goal = ((GoalCard)card).Goal;
            nameView.Text = goal.Name;
            amountView.Text = FormatAmount(goal.PeriodizedLimitAmount, goal.CurrencyId);
        }
    }
}
