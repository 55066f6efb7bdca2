/*
 * Exposes a value reached through caller-supplied getter and setter delegates as an IItem, boxing
 * it as object through Value and casting it back to T through ValueTyped. Property-change
 * notifications from items added to Dependencies are re-raised by this adapter, and its validity
 * depends on the validity of every dependency.
 */
using System;
using System.Collections.ObjectModel;

using Rallavan.Mono.Infrastructure.Interfaces;
using System.ComponentModel;
using System.Collections.Specialized;

namespace Rallavan.Mono.Infrastructure.Model
{
    public class ItemAdapter<T> : IItem
    {
        public ItemAdapter()
        {
            Dependencies = new ObservableCollection<IItem>();
            Dependencies.CollectionChanged += new NotifyCollectionChangedEventHandler(
                (s, e) =>
                {
                    if (e.Action == NotifyCollectionChangedAction.Add)
                    {
                        // Only additions are handled: each new dependency gets a handler that
                        // re-raises its PropertyChanged with this adapter as the sender and the
                        // original event arguments.
                        foreach (var i in e.NewItems)
                        {
                            ((IItem)i).PropertyChanged += new PropertyChangedEventHandler(
                                (ss, ee) =>
                                {
                                    if (PropertyChanged != null)
                                        PropertyChanged(this, ee);
                                });
                        }
                    }
                });
        }
        #region IItem Members

        public Action<T> Setter { get; set; }
        public Func<T> Getter { get; set; }
        public ObservableCollection<IItem> Dependencies { get; private set; }
        public string UniqueName { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Writable exactly when a setter delegate has been assigned.
        /// </summary>
        public bool ValueIsWritable { get { return Setter != null; } }
        public object Value
        {
            get
            {
                object ret = null;
                // Without a getter, Value reads as null.
                if (Getter != null)
                    ret = Getter();
                return ret;
            }
            set
            {
                // The setter is called without a null check, so a write needs ValueIsWritable to
                // be true, and the cast throws if value is not a T.
                Setter((T)value);
            }
        }

        public T ValueTyped 
        {
            get { return (T)Value; }
            set { Value = value; }
        }

        /// <summary>
        /// True when Dependencies is empty; any one invalid dependency makes it false.
        /// </summary>
        public bool IsValid { get { bool ret = true; foreach (var e in Dependencies) if (!e.IsValid) ret = false; return ret; } }
        public bool IsValidMultiplicity { get { return true; } }
        public bool IsSerializable { get { return false; } }
        public GuiLevelEnum GuiLevel { get; set; }

        #endregion

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion
    }
}
