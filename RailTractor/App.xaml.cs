using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.Globalization;
using System.Reflection;
using System.Threading;
using System.Windows;
using CommonServiceLocator;
using Microsoft.Practices.Prism.Modularity;
using Microsoft.Practices.Prism.Regions;
using Rallavan.Mono.Infrastructure.Interfaces;

namespace RailTractor
{
    /// <summary>
    /// The program's start: one MEF container over the assemblies of every part, the kept language
    /// applied before any view is made, the shell with its MainRegion, then every module
    /// initialized (UIFrameworkModule shows the use-case chooser, UCMephistoComModule builds the
    /// MephistoCom use case).
    /// </summary>
    public partial class App : Application
    {
        /// <summary>
        /// The assemblies whose exports make up the program (each a project reference).
        /// </summary>
        private static readonly string[] PartAssemblies =
        {
            "Rallavan.Mono.Infrastructure",
            "Rallavan.Mono.MephApi",
            "Rallavan.Win.Infrastructure",
            "Rallavan.Win.FileIOFacade",
            "Rallavan.Mono.ModelRepository",
            "Rallavan.Win.UIFramework",
            "RailTractor.UCMephistoCom",
            "Rallavan.Mono.GeoHst",
            "Rallavan.Mono.GeoMephExcel",
            "Rallavan.Mono.GeoRg",
            "Rallavan.Mono.MephApi.ServiceTasks",
            "Rallavan.Mono.Modi",
            "Rallavan.Win.MephIO",
        };

        protected override void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);

            var catalog = new AggregateCatalog();
            foreach (var name in PartAssemblies)
                catalog.Catalogs.Add(new AssemblyCatalog(Assembly.Load(name)));
            var container = new CompositionContainer(catalog);
            container.ComposeExportedValue(container);
            var locator = new MefServiceLocator(container);
            ServiceLocator.SetLocatorProvider(() => locator);

            // The language view only stores the choice and asks for a restart: it takes effect here,
            // for the texts only; numbers in files keep the machine's own culture.
            var culture = CultureInfo.GetCultureInfo(container.GetExportedValue<ILanguageSetting>().Culture);
            CultureInfo.DefaultThreadCurrentUICulture = culture;
            Thread.CurrentThread.CurrentUICulture = culture;

            var regionManager = new RegionManager();
            container.ComposeExportedValue<IRegionManager>(regionManager);
            var shell = new Shell();
            RegionManager.SetRegionManager(shell, regionManager);
            MainWindow = shell;
            shell.Show();

            foreach (var module in container.GetExportedValues<IModule>())
                module.Initialize();
        }
    }
}
