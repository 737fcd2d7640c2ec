// Stands in for Mono.Android's JavaSet: a managed collection over a java.util.Set in the JNI handle table.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Android.Runtime
{
    public class JavaSet : Java.Lang.Object, ICollection
    {
        public JavaSet(IntPtr handle, JniHandleOwnership transfer)
            : base(handle, transfer)
        {
        }

        IEnumerable Items
        {
            get { return (IEnumerable)JNIEnv.Target(Handle); }
        }

        public int Count
        {
            get { return Items.Cast<object>().Count(); }
        }

        public bool IsSynchronized
        {
            get { return false; }
        }

        public object SyncRoot
        {
            get { return this; }
        }

        public void CopyTo(Array array, int index)
        {
            foreach (object item in Items)
                array.SetValue(item, index++);
        }

        public IEnumerator GetEnumerator()
        {
            return Items.GetEnumerator();
        }

        public static JavaSet FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
        {
            return handle == IntPtr.Zero ? null : new JavaSet(handle, transfer);
        }

        public static IntPtr ToLocalJniHandle(ICollection items)
        {
            if (items is JavaSet set)
                return JNIEnv.ToLocalJniHandle(set);
            return JNIEnv.NewRef(items == null ? null : new HashSet<object>(items.Cast<object>()));
        }
    }
}
