// Replaces PopsicleList and IPopsicleList of the protobuf-csharp-port lite runtime: a list that freezes when its message is built.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Google.ProtocolBuffers.Collections
{
    public interface IPopsicleList<T> : IList<T>
    {
    }

    public sealed class PopsicleList<T> : Collection<T>, IPopsicleList<T>
    {
        private bool readOnly;

        public void MakeReadOnly()
        {
            readOnly = true;
        }

        protected override void InsertItem(int index, T item)
        {
            CheckMutable();
            base.InsertItem(index, item);
        }

        protected override void SetItem(int index, T item)
        {
            CheckMutable();
            base.SetItem(index, item);
        }

        protected override void RemoveItem(int index)
        {
            CheckMutable();
            base.RemoveItem(index);
        }

        protected override void ClearItems()
        {
            CheckMutable();
            base.ClearItems();
        }

        private void CheckMutable()
        {
            if (readOnly)
                throw new NotSupportedException("List is read-only");
        }
    }
}
