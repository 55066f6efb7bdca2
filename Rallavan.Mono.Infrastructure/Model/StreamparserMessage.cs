/*
 * Base for parsed stream messages. It holds an id, names and a one-slot root holder; when that
 * slot contains a Block, Items walks it to yield the message's items, and subclasses raise
 * PropertyChanged through OnPropertyChanged.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Rallavan.Mono.Infrastructure.Interfaces;

namespace Rallavan.Mono.Infrastructure.Model
{
    public abstract class StreamparserMessage : INotifyPropertyChanged
    {
        public StreamparserMessage()
        {
            // The array reference stays fixed, but any caller can set its single element; Items
            // reads only index 0.
            RootBlock = new object[1];
        }

        protected void OnPropertyChanged(object sender, PropertyChangedEventArgs args)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(sender, args);
            }
        }

        public byte Id { get; protected set; }

        public string Name { get; protected set; }

        public string UniqueName { get; protected set; }

        public object[] RootBlock { get; private set; }

        public IEnumerable<IItem> Items
        {
            get
            {
                // A null or non-Block element yields an empty sequence instead of throwing.
                var rootblock = RootBlock[0] as Block;
                if (rootblock != null)
                    foreach (var item in Block.Traverse(rootblock))
                    {
                        yield return item;
                    }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
    }
}
