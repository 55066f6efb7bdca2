using System.ComponentModel;

namespace Rallavan.Mono.Infrastructure.Interfaces
{
    /// <summary>
    /// One named value of a message's block tree, as items and adapters expose it.
    /// </summary>
    public interface IItem : INotifyPropertyChanged
    {
        string Name { get; set; }
        string UniqueName { get; set; }
        object Value { get; set; }
        bool ValueIsWritable { get; }
        bool IsSerializable { get; }
        bool IsValid { get; }
        bool IsValidMultiplicity { get; }
        GuiLevelEnum GuiLevel { get; set; }
    }
}
