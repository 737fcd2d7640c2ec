/*
 * Builds and shows the rows of the navigation drawer menu. InitItems creates a fixed list of
 * SettingsItem entries, drops the web-gift and SMS rows when the resolved services say they should
 * not appear, and then lets UpdateProfile add or remove a profile row at the top depending on
 * whether a sync email is set. GetView recycles row views through a SettignsItemViewHolder stored
 * in each view's Tag. Callers refresh the list through ReInitItems, RemoveRateUsIfNeeded or
 * UpdateProfile, each of which notifies the attached list of changes.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Android.App;
using Activity = Android.App.Activity;
using Android.Views;
using Android.Widget;
using EvdeRen.Data;
using EvdeRen.Droid.Classes._Activities.MainScreen;
using EvdeRen.Droid.MainScreen;
using EvdeRen.Logic;
using EvdeRen.Logic.License;
using EvdeRen.Logic.Sms;
using Java.Util;
using Logic.Promo;
using Utils;


namespace EvdeRen.Droid
{
    public class NavigationDrawerListAdapter : BaseAdapter<SettingsItem>
    {

        /// <summary>
        /// Replaced with a new list by every InitItems call, so a RateUs row removed earlier comes
        /// back after ReInitItems until RemoveRateUsIfNeeded runs again.
        /// </summary>
        private List<SettingsItem> _items;
        private Activity _context;
        private ILicenseManager licenseManager;
        /// <summary>
        /// Created once and reused so UpdateProfile can find it by reference through Contains and
        /// Remove; SettingsItem does not override equality.
        /// </summary>
        private SettingsItem _profileItem;
        private IWebGiftManager webGiftManager;

        public NavigationDrawerListAdapter(Activity context)
        {
            // Both managers are resolved once here, while the settings and SMS services are
            // resolved again on each call that uses them.
            this.licenseManager = IoCContainer.Container.Resolve<ILicenseManager>();
            this.webGiftManager = IoCContainer.Container.Resolve<IWebGiftManager>();
            this._context = context;
            this._profileItem = new SettingsItem()
            {
                DrawableId = _context.GetDrawableIdFromAttribute(Resource.Attribute.icon_left_menu_profile),
                Text = Text.Current.Profile,
                Item = DrawerItemEnum.Profile
            };
            // InitItems reads _context and both managers, so it must run after they are assigned.
            InitItems();
        }

        public override long GetItemId(int position)
        {
            // The row position doubles as the id, so ids shift whenever rows are removed or the
            // profile row is inserted.
            return position;
        }

        public override SettingsItem this[int index]
        {
            get { return _items[index]; }
        }

        public override int Count
        {
            get { return _items.Count; }
        }

        /// <summary>
        /// Drops the RateUs row once settings report that the rate-us popup has been shown; if the
        /// row is already gone, FindIndex returns -1 and no change notification is sent.
        /// </summary>
        public void RemoveRateUsIfNeeded()
        {
            var settingsService = IoCContainer.Container.Resolve<ISettingsService>();
            if (settingsService.IsRateUsPopupShown)
            {
                var index = _items.FindIndex(item => item.Item == DrawerItemEnum.RateUs);
                if (index != -1)
                {
                    _items.RemoveAt(index);
                    NotifyDataSetChanged();
                }
            }
        }

        /// <summary>
        /// Rebuilds the whole list from scratch and notifies the view; the stopwatch only feeds the
        /// console message with the elapsed milliseconds.
        /// </summary>
        public void ReInitItems()
        {
            var sw = Stopwatch.StartNew();
            InitItems();
            NotifyDataSetChanged();
            sw.Stop();
            Console.WriteLine(" NavigationDrawerListAdapter reinit ms = " + sw.ElapsedMilliseconds);
        }


        private void InitItems()
        {
            // The order here is the display order, except that the profile row, when present, is
            // later inserted at index 0 before Feed.
            _items = new List<SettingsItem>
                {
                    new SettingsItem
                        {
                            // Most icons come from Resource.Attribute ids passed to
                            // GetDrawableIdFromAttribute, while the gift row names a drawable
                            // resource directly.
                            DrawableId = _context.GetDrawableIdFromAttribute(Resource.Attribute.icon_left_menu_feed),
                            Text = Text.Current.Feed,
                            Item = DrawerItemEnum.Feed
                        },
                    new SettingsItem
                        {
                            DrawableId = _context.GetDrawableIdFromAttribute(Resource.Attribute.icon_left_menu_calendar),
                                
                            Text = Text.Current.SpendingsForDay,
                            Item = DrawerItemEnum.DayCheck
                        },
                    new SettingsItem
                        {
                            DrawableId = _context.GetDrawableIdFromAttribute(Resource.Attribute.icon_left_menu_statistic),
                            Text = Text.Current.Statistics,
                            Item = DrawerItemEnum.PieStat
                        },
                    new SettingsItem
                        {
                            DrawableId = _context.GetDrawableIdFromAttribute(Resource.Attribute.icon_left_menu_history),
                            Text = Text.Current.SpendingsHistory,
                            Item = DrawerItemEnum.History
                        },
                     new SettingsItem
                        {
                            DrawableId = Resource.Drawable.left_menu_get_gift,
                            Text = Text.Current.GiftLeftMenuGetIt,
                            Item = DrawerItemEnum.GetWebGift
                        },
                    new SettingsItem
                        {
                            DrawableId = _context.GetDrawableIdFromAttribute(Resource.Attribute.icon_left_menu_rateus),
                            Text = Text.Current.RateUs,
                            Item = DrawerItemEnum.RateUs
                        },
                    
                    new SettingsItem
                        {
                            DrawableId = Text.Language == "ru" ? _context.GetDrawableIdFromAttribute(Resource.Attribute.icon_left_menu_sms_ru)
                        : _context.GetDrawableIdFromAttribute(Resource.Attribute.icon_left_menu_sms_en),
                            Text = Text.Current.SmsToolBarTitle,
                            Item = DrawerItemEnum.Sms
                        },
                    new SettingsItem
                        {
                            DrawableId = _context.GetDrawableIdFromAttribute(Resource.Attribute.icon_left_menu_settings),
                            Text = Text.Current.Settings,
                            Item = DrawerItemEnum.Settings
                        },
                    new SettingsItem
                        {
                            DrawableId = _context.GetDrawableIdFromAttribute(Resource.Attribute.icon_left_menu_feed),
                            Text = Text.Current.Help,
                            Item = DrawerItemEnum.Help
                        },
                };

            // Rows are built first and pruned afterwards; each removal searches by DrawerItemEnum,
            // so it stays correct if the order above changes.
            if (!webGiftManager.NeedShowGiftInLeftMenu())
            {
                var index = _items.FindIndex(item => item.Item == DrawerItemEnum.GetWebGift);
                if (index != -1)
                {
                    _items.RemoveAt(index);
                    NotifyDataSetChanged();
                }
            }

            // SMS availability is checked against the default Java locale's language, whereas the
            // SMS icon above is chosen by Text.Language, so the two checks can use different
            // languages.
            var smsService = IoCContainer.Container.Resolve<ISmsService>();
            var localeLanguage = Locale.Default.Language;
            if (!smsService.IsSmsFeatureAvailable(localeLanguage))
            {
                var index = _items.FindIndex(item => item.Item == DrawerItemEnum.Sms);
                if (index != -1)
                {
                    _items.RemoveAt(index);
                    NotifyDataSetChanged();
                }
            }

            if (!licenseManager.HasPlatinumLicense)
            {
                var index = _items.FindIndex(item => item.Item == DrawerItemEnum.SupportChat);
                if (index != -1)
                {
                    _items.RemoveAt(index);
                    NotifyDataSetChanged();
                }
            }

            // Runs last so the profile row lands at index 0 of the already pruned list.
            UpdateProfile();
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            // Row data is looked up by position on every call, so a recycled view is fully rebound
            // below rather than keeping its old content.
            var item = _items[position];

            // A row is inflated only when no recycled view is supplied; its three child views are
            // looked up once and cached in a holder wrapped in JavaObjectWrapper, because Tag
            // holds only Java objects.
            if (convertView == null)
            {
                convertView = _context.LayoutInflater.Inflate(Resource.Layout.settings_list_item, null);
                var textView = convertView.FindViewById<TextView>(Resource.Id.SettingsListItemText);
                var indicator = convertView.FindViewById<BaseIndicatorView>(Resource.Id.Indicator);
                var icon = convertView.FindViewById<ImageView>(Resource.Id.platinumLockIndicator);
                convertView.Tag = new JavaObjectWrapper<SettignsItemViewHolder>(new SettignsItemViewHolder(textView,
                                                                                                           indicator,
                                                                                                           item.Item,
                                                                                                           icon));
            }

            // Index is reset on every bind because the holder's constructor stored the item of
            // whichever row first created this view.
            var holder = (convertView.Tag as JavaObjectWrapper<SettignsItemViewHolder>).Value;
            holder.Index = item.Item;
            holder.TextView.Text = item.Text;
            holder.TextView.SetCompoundDrawablesWithIntrinsicBounds(item.DrawableId, 0, 0, 0);
            // The indicator and platinum lock icon are hidden on every row, including recycled
            // views that may have shown them.
            holder.Indicator.Visibility = ViewStates.Gone;
            holder.PlatinumLockIcon.Visibility = ViewStates.Gone;

            return convertView;
        }

        /// <summary>
        /// Keeps the profile row in step with the sync email: with a null or empty email the row is
        /// removed, otherwise it is inserted at the top. The Contains checks prevent a duplicate on
        /// repeated calls, and the change notification is sent even when nothing changed.
        /// </summary>
        public void UpdateProfile()
        {
            var settingsService = IoCContainer.Container.Resolve<ISettingsService>();
            if (string.IsNullOrEmpty(settingsService.EmailForSync))
            {
                if (_items.Contains(_profileItem))
                {
                    _items.Remove(_profileItem);
                }
            }
            else
            {
                if (!_items.Contains(_profileItem))
                {
                    _items.Insert(0, _profileItem);
                }
            }

            NotifyDataSetChanged();
        }
    }

    /// <summary>
    /// Caches one row's child views together with the drawer item the row currently shows, so
    /// GetView avoids repeated FindViewById calls on recycled views.
    /// </summary>
    public class SettignsItemViewHolder
    {
        public DrawerItemEnum Index { get; set; }

        public TextView TextView { get; set; }

        public BaseIndicatorView Indicator { get; set; }

        public ImageView PlatinumLockIcon { get; set; }

        public SettignsItemViewHolder(TextView textView, BaseIndicatorView indicator, DrawerItemEnum index, ImageView lockIconView)
        {
            Indicator = indicator;
            TextView = textView;
            Index = index;
            PlatinumLockIcon = lockIconView;
        }
    }

    /// <summary>
    /// Plain data for one drawer row: an icon drawable id, the label text and the DrawerItemEnum
    /// that identifies the row when removing it or reading it in GetView.
    /// </summary>
    public class SettingsItem
    {
        public int DrawableId { get; set; }

        public string Text { get; set; }

        public DrawerItemEnum Item { get; set; }
    }
}
