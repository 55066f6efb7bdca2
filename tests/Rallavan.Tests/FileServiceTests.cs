using System;
using System.ComponentModel.Composition.Hosting;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using Rallavan.Mono.Infrastructure.Interfaces;
using Rallavan.Mono.Infrastructure.Model;

namespace Rallavan.Tests
{
    /// <summary>
    /// A MEF container over the model repository, Rallavan.Mono.Infrastructure and the given
    /// file-service assemblies, as the program composes them, and a scratch folder for the files.
    /// </summary>
    public abstract class FileServiceTests : IDisposable
    {
        protected readonly CompositionContainer _container;
        protected readonly string _dir;

        protected FileServiceTests(params string[] assemblies)
        {
            // The files carry '.' decimals and the services parse and write with the current culture.
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
            var catalog = new AggregateCatalog(
                new[] { "Rallavan.Mono.ModelRepository", "Rallavan.Mono.Infrastructure" }.Concat(assemblies)
                    .Select(name => new AssemblyCatalog(Assembly.Load(name))));
            _container = new CompositionContainer(catalog);
            _dir = Directory.CreateTempSubdirectory("files").FullName;
        }

        public void Dispose()
        {
            _container.Dispose();
            Directory.Delete(_dir, true);
        }

        protected TrackGeoModel Model
        {
            get { return _container.GetExportedValue<IModelRepositoryTrackGeoService>().Model; }
        }

        protected IImportMeasureFileService Importer(string type)
        {
            return _container.GetExportedValues<IImportMeasureFileService>().Single(s => s.GetType().Name == type);
        }

        protected IExportMeasureFileService Exporter(string type)
        {
            return _container.GetExportedValues<IExportMeasureFileService>().Single(s => s.GetType().Name == type);
        }

        /// <summary>
        /// The lines as an ANSI file: Latin1 gives the Windows-1252 bytes of German text (ü is FC).
        /// </summary>
        protected static byte[] Bytes(params string[] lines)
        {
            return Encoding.Latin1.GetBytes(string.Join("\r\n", lines) + "\r\n");
        }
    }
}
