/*
 * Builds a command message whose payload is one block holding a single writable, serializable
 * options item typed as OptionFullMeasureId. The constructor places that block in slot 0 of the
 * base root block array. Data and ItemOptions then read and write the value through that slot, by
 * cast and by name lookup.
 */
using System;
using System.Linq;
using Rallavan.Mono.Infrastructure.Interfaces;

namespace Rallavan.Mono.Infrastructure.Model
{
    public class StreamparserMessageMephisto2CommandMeasureFull : StreamparserMessage
    {
        public StreamparserMessageMephisto2CommandMeasureFull()
            : base()
        {
            base.Id = 18;

            base.Name = "CommandMeasureFull";
            base.UniqueName = "CommandMeasureFull";

            CStartFullMeasuring cStartFullMeasuring = new CStartFullMeasuring() { Name = "StartFullMeasuringR0", UniqueName = "StartFullMeasuringR0" };

            // The item gets its parent block in its constructor and is also added to that block's
            // Children, so the link is set both ways.
            Item<OptionFullMeasureId> itemOptions = new Item<OptionFullMeasureId>(cStartFullMeasuring) { UniqueName = "OptionsR0", Name = "Options", ValueIsWritable = true, IsSerializable = true };
            cStartFullMeasuring.Children.Add(itemOptions);

            base.RootBlock[0] = cStartFullMeasuring;
        }

        public CStartFullMeasuring Data
        {
            get
            {
                // Throws InvalidCastException if slot 0 holds a block of another type.
                return (CStartFullMeasuring)base.RootBlock[0];
            }
        }

        public class CStartFullMeasuring : Block
        {
            public OptionFullMeasureId ItemOptions
            {
                get
                {
                    // Keeps the item whose UniqueName, cut before its last 'R', equals "Options",
                    // so "OptionsR0" matches. More than one match makes SingleOrDefault throw, and
                    // no match yields null, so reading Value then throws.
                    return (OptionFullMeasureId)this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Options").Value;
                }
                set
                {
                    this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Options").Value = value;
                }
            }
        }
    }
}
