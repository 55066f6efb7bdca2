using System;
using Rallavan.Mono.Infrastructure.Interfaces;

namespace Rallavan.Mono.Infrastructure.Model
{
    /// <summary>
    /// Builds a repeated group the way the generated messages wire theirs one by one (see
    /// StreamparserMessageMephisto2NAck and LinkRepeatedBlock in AnswerStatusDetail).
    /// </summary>
    internal static class RepeatedBlock
    {
        /// <summary>
        /// Adds to parent the hidden counter {blockName}Multiplicity (not serializable, starting at
        /// start), then blocks {blockName}R0..R(count-1) in index order, each holding one item
        /// {itemName}Rn. Block n depends on the parent being valid and counts only while
        /// n &lt; counter; setting item n raises the counter to at least n + 1 and never lowers it.
        /// Returns the items in index order.
        /// </summary>
        internal static Item<T>[] Add<TBlock, T>(Block parent, string blockName, string itemName, int count, int start)
            where TBlock : Block, new()
        {
            var multiplicity = new Item<int>(parent) { UniqueName = blockName + "Multiplicity", Name = blockName + "Multiplicity", GuiLevel = GuiLevelEnum.Specialist, ValueIsWritable = true, Value = start, IsSerializable = false };
            parent.Children.Add(multiplicity);
            var items = new Item<T>[count];
            for (int i = 0; i < count; i++)
            {
                var index = i;
                var block = new TBlock { Name = blockName + "R" + index, UniqueName = blockName + "R" + index };
                var item = new Item<T>(block) { UniqueName = itemName + "R" + index, Name = itemName, ValueIsWritable = true, IsSerializable = true };
                block.Dependencies.Add(new Dependency { Item = parent, Condition = () => parent.IsValid });
                block.DependencyMultiplicity = new Dependency { Item = multiplicity, Condition = () => index < (int)multiplicity.Value };
                item.PropertyChanged += (s, e) => { if (e.PropertyName == "Value") { multiplicity.Value = Math.Max(index + 1, (int)multiplicity.Value); } };
                block.Children.Add(item);
                parent.Children.Add(block);
                items[i] = item;
            }
            return items;
        }
    }
}
