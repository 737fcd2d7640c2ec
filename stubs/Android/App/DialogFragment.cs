// Stand-in for Mono.Android: a fragment showing its dialog from OnCreateDialog while it is started.
using Android.Content;
using Android.OS;

namespace Android.App
{
    public class DialogFragment : Fragment
    {
        bool cancelable = true;
        bool removing;

        public Dialog Dialog { get; private set; }

        public bool Cancelable
        {
            get { return cancelable; }
            set
            {
                cancelable = value;
                Dialog?.SetCancelable(value);
            }
        }

        public virtual Dialog OnCreateDialog(Bundle savedInstanceState)
        {
            return new Dialog(Activity);
        }

        public virtual void OnDismiss(IDialogInterface dialog)
        {
            if (!removing)
            {
                removing = true;
                FragmentManager?.Remove(this);
            }
        }

        public virtual void OnCancel(IDialogInterface dialog)
        {
        }

        public void Show(FragmentManager manager, string tag)
        {
            manager.BeginTransaction().Add(this, tag).Commit();
        }

        public void Dismiss()
        {
            if (Dialog != null && Dialog.IsShowing)
            {
                Dialog.Dismiss();
            }
            else
            {
                OnDismiss(Dialog);
            }
        }

        internal override void CreateView()
        {
            Dialog = OnCreateDialog(null);
            var view = OnCreateView(Activity.LayoutInflater, null, null);
            if (view != null)
            {
                Dialog.SetContentView(view);
            }
            Dialog.SetCancelable(cancelable);
            Dialog.Canceled += () => OnCancel(Dialog);
            Dialog.Dismissed += () => OnDismiss(Dialog);
        }

        public override void OnStart()
        {
            Dialog.Show();
        }

        internal override void DestroyView()
        {
            removing = true;
            Dialog.Dismiss();
        }
    }
}
