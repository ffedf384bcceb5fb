// Stand-in for the browser plug-in's MEF hosting: DeploymentCatalog of the plug-in runtime,
// over the desktop MEF catalogs. A package is a zip whose .dll entries are the plugin assemblies.
using System.ComponentModel.Composition.Primitives;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;

namespace System.ComponentModel.Composition.Hosting
{
    /// <summary>
    /// Holds the parts of the application's own assemblies, or of one package read by <see cref="DownloadAsync"/>.
    /// </summary>
    public class DeploymentCatalog : ComposablePartCatalog
    {
        private readonly AggregateCatalog _catalog = new AggregateCatalog();
        private readonly Uri _uri;
        private static readonly object Completions = new object();

        /// <summary>
        /// Initializes a catalog of the assemblies in the application's base directory.
        /// </summary>
        public DeploymentCatalog()
        {
            foreach (string pattern in new[] { "*.dll", "*.exe" })
            {
                _catalog.Catalogs.Add(new DirectoryCatalog(AppDomain.CurrentDomain.BaseDirectory, pattern));
            }
        }

        /// <summary>
        /// Initializes a catalog of the package at an address absolute or relative to the application's base directory.
        /// </summary>
        public DeploymentCatalog(string uriRelative)
        {
            _uri = new Uri(new Uri(AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\') + "/"), uriRelative);
        }

        /// <summary>
        /// Raised on a background thread when the package has been read, with Error set when it failed;
        /// for one catalog at a time, as the plug-in raises it on its one UI thread.
        /// </summary>
        public event EventHandler<AsyncCompletedEventArgs> DownloadCompleted;

        public override IQueryable<ComposablePartDefinition> Parts
        {
            get { return _catalog.Parts; }
        }

        /// <summary>
        /// Reads the package in the background and adds its assemblies to the catalog.
        /// </summary>
        public void DownloadAsync()
        {
            new Thread(() =>
            {
                Exception error = null;
                try
                {
                    byte[] package = new WebClient().DownloadData(_uri);
                    using (var archive = new ZipArchive(new MemoryStream(package)))
                    {
                        foreach (ZipArchiveEntry entry in archive.Entries.Where(e => e.Name.EndsWith(".dll", StringComparison.OrdinalIgnoreCase)))
                        {
                            using (var stream = entry.Open())
                            using (var bytes = new MemoryStream())
                            {
                                stream.CopyTo(bytes);
                                _catalog.Catalogs.Add(new AssemblyCatalog(Assembly.Load(bytes.ToArray())));
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                lock (Completions)
                {
                    DownloadCompleted?.Invoke(this, new AsyncCompletedEventArgs(error, false, null));
                }
            }) { IsBackground = true }.Start();
        }
    }
}
