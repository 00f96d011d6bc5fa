/*
 * A List<T> whose own Add, AddRange and Remove also raise CollectionChanged. They hide the base
 * methods, so calls through a List<T> reference, or Insert and Clear, raise nothing.
 */
using System.Collections.Specialized;

namespace MCMS_APP;

public class ObservableList<T> : List<T>, INotifyCollectionChanged
{
    public event NotifyCollectionChangedEventHandler CollectionChanged;

    public ObservableList(List<T> mainList)
    {
        AddRange(mainList);
    }

    new public void Add(T item)
    {
        base.Add(item);
        CollectionChanged?
            .Invoke(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, item));
    }
    public void AddRange(List<T> items)
    {
        base.AddRange(items);
        CollectionChanged?.Invoke
            (this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, items));
    }

    new public void Remove(T item)
    {
        // The event fires only when an item was actually found and removed.
        if (base.Remove(item))
            CollectionChanged?.Invoke
                (this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, item));
    }
}
