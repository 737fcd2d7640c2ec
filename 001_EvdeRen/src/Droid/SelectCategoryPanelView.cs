using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;
using EvdeRen.Data;
using EvdeRen.Logic;
using EvdeRen.Logic.Categories;
using Evderen.Services.CommonLogic.Enums;

namespace EvdeRen.Droid
{
    /// <summary>
    /// A list of categories to pick one from; set up for a debt pay-off it lists the accounts.
    /// </summary>
    public class SelectCategoryPanelView : LinearLayout
    {
        public event Action<string> CategorySelected;
        public event Action ClosePanel;

        private readonly TextView titleView;
        private readonly ListView listView;
        private IList<Category> categories = new List<Category>();
        private bool forDebtPayOff;
        private bool markSelected;
        private string selectedUid;

        public SelectCategoryPanelView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            LayoutInflater.From(context).Inflate(Resource.Layout.select_category_panel_view, this);
            titleView = FindViewById<TextView>(Resource.Id.title);
            titleView.Text = Text.Current.SelectSourceCategory;
            listView = FindViewById<ListView>(Resource.Id.listView);
            listView.ItemClick += (sender, e) => Select(categories[e.Position].Uid);
            FindViewById(Resource.Id.close_btn).Click += (sender, e) => ClosePanel?.Invoke();
        }

        public void SetupForDebtPayOff()
        {
            forDebtPayOff = true;
        }

        /// <summary>
        /// Lists the categories of the type (a CategoryType), or the accounts once set up for a debt
        /// pay-off; markSelected marks the selected one.
        /// </summary>
        public void Update(int type, bool markSelected = true)
        {
            this.markSelected = markSelected;
            categories = IoCContainer.Container.Resolve<ICategoryUiController>()
                .GetForUIPanel(forDebtPayOff ? CategoryType.Account : (CategoryType)type);
            ShowRows();
        }

        public void ShowTitle()
        {
            titleView.Visibility = ViewStates.Visible;
        }

        /// <summary>
        /// Empty when there is no category to select.
        /// </summary>
        public string SelectFirstItem()
        {
            if (categories.Count == 0)
                return string.Empty;
            Select(categories[0].Uid);
            return categories[0].Uid;
        }

        private void Select(string categoryUid)
        {
            selectedUid = categoryUid;
            ShowRows();
            CategorySelected?.Invoke(categoryUid);
        }

        private void ShowRows()
        {
            var names = categories.Select(c => (markSelected && c.Uid == selectedUid ? "✓ " : "") + c.Name).ToList();
            listView.Adapter = new ArrayAdapter<string>(Context, Android.Resource.Layout.SimpleListItem1, names);
        }
    }
}
