// Stands in for Prism 4: Microsoft.Practices.Prism.MefExtensions.Modularity.ModuleExportAttribute.
using System;
using System.ComponentModel.Composition;
using Microsoft.Practices.Prism.Modularity;

namespace Microsoft.Practices.Prism.MefExtensions.Modularity
{
    /// <summary>
    /// Exports a class as an <see cref="IModule"/>, with its type as metadata.
    /// </summary>
    [MetadataAttribute]
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public class ModuleExportAttribute : ExportAttribute
    {
        public ModuleExportAttribute(Type moduleType)
            : base(typeof(IModule))
        {
            ModuleType = moduleType;
        }

        public Type ModuleType { get; private set; }
    }
}
