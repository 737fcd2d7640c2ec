// Stand-in for the Cheeseknife view-injection library: fills each [InjectView(id)] field with the view of that id.
using System;
using System.Reflection;
using Android.App;
using Android.Views;

namespace Com.Lilarcor.Cheeseknife
{
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
    public class InjectView : Attribute
    {
        public InjectView(int value)
        {
            Value = value;
        }

        public int Value { get; }
    }

    public static class Cheeseknife
    {
        public static void Inject(Activity parent)
        {
            Inject(parent, id => parent.FindViewById(id));
        }

        public static void Inject(object parent, View view)
        {
            Inject(parent, id => view.FindViewById(id));
        }

        static void Inject(object parent, Func<int, View> find)
        {
            for (var type = parent.GetType(); type != null; type = type.BaseType)
            {
                foreach (var field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    var inject = field.GetCustomAttribute<InjectView>();
                    if (inject != null)
                    {
                        field.SetValue(parent, find(inject.Value));
                    }
                }
            }
        }
    }
}
