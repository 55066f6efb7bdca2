using System.ComponentModel;
using Rallavan.Mono.Infrastructure.Model;

namespace Rallavan.Mono.Infrastructure.Interfaces
{
    /// <summary>
    /// Serves the shared <see cref="GenericModel"/>; DictionaryChanged passes on the changes of
    /// its Dictonary table.
    /// </summary>
    public interface IModelRepositoryGenericService
    {
        GenericModel Model { get; }

        event ListChangedEventHandler DictionaryChanged;
    }
}
