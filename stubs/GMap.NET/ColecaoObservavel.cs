// Stands in for GMap.NET.ObjectModel: the collections of the map (overlays, markers, routes) that tell when they change.
using System;
using System.Collections.ObjectModel;

namespace GMap.NET.ObjectModel
{
    public enum NotifyCollectionChangedAction
    {
        Add,
        Remove,
        Replace,
        Reset
    }

    public class NotifyCollectionChangedEventArgs : EventArgs
    {
        public NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction action)
        {
            Action = action;
        }

        public NotifyCollectionChangedAction Action { get; }
    }

    public delegate void NotifyCollectionChangedEventHandler(object sender, NotifyCollectionChangedEventArgs e);

    public class ColecaoObservavel<T> : Collection<T>
    {
        public event NotifyCollectionChangedEventHandler CollectionChanged;

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            Avisar(NotifyCollectionChangedAction.Add);
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            Avisar(NotifyCollectionChangedAction.Remove);
        }

        protected override void SetItem(int index, T item)
        {
            base.SetItem(index, item);
            Avisar(NotifyCollectionChangedAction.Replace);
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            Avisar(NotifyCollectionChangedAction.Reset);
        }

        private void Avisar(NotifyCollectionChangedAction acao)
        {
            CollectionChanged?.Invoke(this, new NotifyCollectionChangedEventArgs(acao));
        }
    }
}
