// Stands in for Prism 4: Microsoft.Practices.Prism.Modularity.IModule.
namespace Microsoft.Practices.Prism.Modularity
{
    /// <summary>
    /// A module of the program; the start calls Initialize once on every exported module.
    /// </summary>
    public interface IModule
    {
        void Initialize();
    }
}
