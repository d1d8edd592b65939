// Stand-in for protobuf-csharp-port (Google.ProtocolBuffers 2.4.1): the list behind repeated fields, frozen when its message is built.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Google.ProtocolBuffers.Collections
{
    public sealed class PopsicleList<T> : Collection<T>
    {
        private bool readOnly;

        public void MakeReadOnly() { readOnly = true; }

        public void Add(IEnumerable<T> items)
        {
            foreach (T item in items)
                Add(item);
        }

        private void CheckWritable()
        {
            if (readOnly)
                throw new NotSupportedException("List is read-only");
        }

        protected override void InsertItem(int index, T item) { CheckWritable(); base.InsertItem(index, item); }
        protected override void SetItem(int index, T item) { CheckWritable(); base.SetItem(index, item); }
        protected override void RemoveItem(int index) { CheckWritable(); base.RemoveItem(index); }
        protected override void ClearItems() { CheckWritable(); base.ClearItems(); }
    }
}
