/*
 * Models one value in a message's block tree. Item keeps the parent Block it was built with and
 * answers both validity questions through that block. It exposes the value untyped through Value,
 * which forwards to the abstract ValueObject. Item<T> stores the typed value and raises
 * PropertyChanged("Value") on every write, whether the write comes through the typed or the
 * untyped Value.
 */
using System.ComponentModel;
using Rallavan.Mono.Infrastructure.Interfaces;

namespace Rallavan.Mono.Infrastructure.Model
{
    /// <summary>
    /// A value of a message's block tree. Validity is the validity of the block it belongs to.
    /// </summary>
    public abstract class Item : IItem
    {
        /// <summary>
        /// Set only by the constructor; null for items built without a parent.
        /// </summary>
        private readonly Block _parent;

        protected Item()
        {
        }

        protected Item(Block parent)
        {
            _parent = parent;
        }

        public string Name { get; set; }
        public string UniqueName { get; set; }
        public bool ValueIsWritable { get; set; }
        public bool IsSerializable { get; set; }
        public GuiLevelEnum GuiLevel { get; set; }

        public object Value
        {
            get { return ValueObject; }
            set { ValueObject = value; }
        }

        protected abstract object ValueObject { get; set; }

        public bool IsValid
        {
            // An item without a parent is always valid and always counts; an item with a parent
            // gives the block's answer for both checks.
            get { return _parent == null || _parent.IsValid; }
        }

        public bool IsValidMultiplicity
        {
            get { return _parent == null || _parent.IsValidMultiplicity; }
        }

        protected void OnPropertyChanged(object sender, PropertyChangedEventArgs args)
        {
            if (PropertyChanged != null)
                PropertyChanged(sender, args);
        }

        public event PropertyChangedEventHandler PropertyChanged;
    }

    public class Item<T> : Item
    {
        private T _value;

        public Item()
        {
        }

        public Item(Block parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Raises PropertyChanged("Value") on every set: the repeat counters grow through it.
        /// </summary>
        public new T Value
        {
            get { return _value; }
            set
            {
                _value = value;
                // The event fires on every set, even when the new value equals the old one.
                OnPropertyChanged(this, new PropertyChangedEventArgs("Value"));
            }
        }

        public T ValueTyped
        {
            get { return _value; }
        }

        protected override object ValueObject
        {
            get { return _value; }
            // Untyped writes go through the typed setter so they raise the event too. A value of
            // another type throws InvalidCastException, and null throws NullReferenceException
            // when T is a value type.
            set { Value = (T)value; }
        }
    }
}
