/*
 * Prism module, discovered through MEF, whose initialization shows the use case chooser in the
 * main region.
 */
using Microsoft.Practices.Prism.MefExtensions.Modularity;
using Microsoft.Practices.Prism.Modularity;
using Microsoft.Practices.Prism.Regions;
using CommonServiceLocator;
using Rallavan.Win.UIFramework.Views;
using System;

namespace Rallavan.Win.UIFramework
{
    [ModuleExport(typeof(UIFrameworkModule))]
    internal class UIFrameworkModule : IModule
    {
        public void Initialize()
        {
            IRegionManager rm = ServiceLocator.Current.GetInstance<IRegionManager>();
            // The relative URI names the contract that UseCaseChooserView exports under, so
            // navigation resolves that view.
            rm.RequestNavigate("MainRegion", new Uri("UseCaseChooserView", UriKind.Relative));
        }
    }
}
