// Stand-in for Mono.Android: an activity is one screen on the device's stack; ActivityThread drives its lifecycle.
using System;
using System.Collections.Generic;
using System.Reflection;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.OS;
using Android.Views;

namespace Android.App
{
    public enum Result
    {
        Canceled = 0,
        Ok = -1,
    }

    public partial class Activity : ContextWrapper
    {
        Window window;
        Resources.Theme theme;
        FragmentManager fragments;

        internal ActivityAttribute Attribute
        {
            get { return GetType().GetCustomAttribute<ActivityAttribute>() ?? new ActivityAttribute(); }
        }

        internal bool Started { get; private set; }

        internal bool Resumed { get; private set; }

        internal Activity ResultTo { get; set; }

        internal int RequestCode { get; set; } = -1;

        internal Result ResultCode { get; private set; }

        internal Intent ResultData { get; private set; }

        internal List<Tuple<int, Result, Intent>> PendingResults { get; } = new List<Tuple<int, Result, Intent>>();

        public Intent Intent { get; set; }

        public string Title { get; set; }

        public bool IsFinishing { get; internal set; }

        public Window Window
        {
            get { return window ?? (window = new Window(this)); }
        }

        public override Resources.Theme Theme
        {
            get { return theme ?? (theme = Resources.App.ThemeOf(Attribute.Theme)); }
        }

        public LayoutInflater LayoutInflater
        {
            get { return new LayoutInflater(this); }
        }

        public FragmentManager FragmentManager
        {
            get { return fragments ?? (fragments = CreateFragmentManager()); }
        }

        internal virtual FragmentManager CreateFragmentManager()
        {
            return new FragmentManager(this);
        }

        public void SetContentView(int layoutResID)
        {
            Window.Content.RemoveAllViews();
            LayoutInflater.Inflate(layoutResID, Window.Content);
        }

        public View FindViewById(int id)
        {
            return Window.DecorView.FindViewById(id);
        }

        public T FindViewById<T>(int id) where T : View
        {
            return (T)FindViewById(id);
        }

        public void RunOnUiThread(Action action)
        {
            Looper.RunOnUiThread(action);
        }

        public override void StartActivity(Intent intent)
        {
            ActivityThread.StartActivity(intent, this, -1);
        }

        public void StartActivityForResult(Intent intent, int requestCode)
        {
            ActivityThread.StartActivity(intent, this, requestCode);
        }

        public void StartActivityForResult(Type activityType, int requestCode)
        {
            StartActivityForResult(new Intent(this, activityType), requestCode);
        }

        public void SetResult(Result resultCode)
        {
            SetResult(resultCode, null);
        }

        public void SetResult(Result resultCode, Intent data)
        {
            ResultCode = resultCode;
            ResultData = data;
        }

        public virtual void Finish()
        {
            ActivityThread.Finish(this);
        }

        /// <summary>
        /// This does nothing here, whereas Android plays the given animation resources on the next
        /// transition.
        /// </summary>
        public void OverridePendingTransition(int enterAnim, int exitAnim)
        {
        }

        protected virtual void OnCreate(Bundle savedInstanceState)
        {
        }

        protected virtual void OnStart()
        {
        }

        protected virtual void OnRestart()
        {
        }

        protected virtual void OnResume()
        {
        }

        protected virtual void OnPause()
        {
        }

        protected virtual void OnStop()
        {
        }

        protected virtual void OnDestroy()
        {
        }

        protected virtual void OnNewIntent(Intent intent)
        {
        }

        protected virtual void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
        }

        public virtual void OnBackPressed()
        {
            Finish();
        }

        public virtual bool OnOptionsItemSelected(IMenuItem item)
        {
            return false;
        }

        public virtual void OnRequestPermissionsResult(int requestCode, string[] permissions, Permission[] grantResults)
        {
        }

        internal void PerformCreate()
        {
            Title = Attribute.Label ?? Title;
            // The saved state is always null here, even where Android would pass a Bundle to an
            // activity being recreated.
            OnCreate(null);
            FragmentManager.MoveTo(FragmentManager.CreatedState);
        }

        internal void PerformStart(bool restart)
        {
            if (restart)
            {
                OnRestart();
            }
            OnStart();
            Started = true;
            FragmentManager.MoveTo(FragmentManager.StartedState);
        }

        internal void PerformNewIntent(Intent intent)
        {
            OnNewIntent(intent);
        }

        internal void PerformResume()
        {
            foreach (var result in PendingResults.ToArray())
            {
                PendingResults.Remove(result);
                OnActivityResult(result.Item1, result.Item2, result.Item3);
            }
            OnResume();
            Resumed = true;
            FragmentManager.MoveTo(FragmentManager.ResumedState);
        }

        internal void PerformPause()
        {
            FragmentManager.MoveTo(FragmentManager.StartedState);
            OnPause();
            Resumed = false;
        }

        internal void PerformStop()
        {
            FragmentManager.MoveTo(FragmentManager.CreatedState);
            OnStop();
            Started = false;
        }

        internal void PerformDestroy()
        {
            FragmentManager.MoveTo(0);
            OnDestroy();
        }

        internal void PerformActivityResult(int requestCode, Result resultCode, Intent data)
        {
            OnActivityResult(requestCode, resultCode, data);
        }
    }
}
