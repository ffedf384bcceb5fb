using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel.Composition.Hosting;
using System.ComponentModel.Composition;
using System.ComponentModel;
using System.Collections.ObjectModel;

namespace MVVMPlugin
{
    /// <summary>
    /// Process-wide singleton over one MEF container; the static constructor builds the container
    /// before Instance exists, so imports on Instance can be satisfied.
    /// </summary>
    public class PluginCatalogService
    {
        #region Static Members

        private static AggregateCatalog _aggregateCatalog;

        static PluginCatalogService()
        {
            // define a base aggregatecatalog with a DeploymentCatalog to add the deployment plugin parts to the resultingcomposition container
            _aggregateCatalog = new AggregateCatalog();
            // The parameterless DeploymentCatalog holds the parts of the main application package,
            // so host exports are composed alongside downloaded ones.
            _aggregateCatalog.Catalogs.Add(new DeploymentCatalog());
             // create a composition container with the aggregatecatalog
            Container = new CompositionContainer(_aggregateCatalog, new ExportProvider[0]);
            // initialize the service locator with this composition container
            CompositionHost.Initialize(Container);

            // define the sigleton instance
            Instance = new PluginCatalogService();
        }
        /// <summary>
        /// Dummy method, used to call and initialized the static constructor of this class.
        /// </summary>
        public static void Initialize()
        { }

        /// <summary>
        /// Gets an instance of the <see cref="PluginCatalogService"/> class.
        /// </summary>
        public static PluginCatalogService Instance { get; private set; }
        /// <summary>
        /// Gets the <see cref="CompositionContainer"/>
        /// </summary>
        public static CompositionContainer Container { get; private set; }

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="PluginCatalogService"/> class.
        /// </summary>
        private PluginCatalogService()
        {
            // Keys are the URIs exactly as passed to AddXap, so the same package under a
            // differently written URI is downloaded and added a second time.
            _catalogs = new Dictionary<string, DeploymentCatalog>();
            _contextCollection = new Collection<ExportLifetimeContext<object>>();
            // Runs against the container set up by CompositionHost.Initialize, which must already
            // have happened; the static constructor guarantees that order.
            CompositionInitializer.SatisfyImports(this);
        }

        /// <summary>
        /// Gets or sets the collection of shared plugins
        /// </summary>
        [ImportMany("MVVMPlugin", AllowRecomposition = true)]
        public IEnumerable<Lazy<object, IPluginMetadata>> PluginsLazy { get; set; }

        /// <summary>
        /// Gets of sets teh collection of plugin factories
        /// </summary>
        [ImportMany("MVVMPlugin", AllowRecomposition = true)]
        public IEnumerable<ExportFactory<object, IPluginMetadata>> PluginsFactories { get; set; }

        /// <summary>
        /// Add a .xap file to the container.
        /// If it is a .xap file with plugins, they will become availableon the plugin dictionaries.
        /// </summary>
        /// <param name="uri">The relative URI of the .xap package</param>
        /// <param name="completedAction">An optional action to be called back when the download of the .xap file has completed, or null downloaded previously</param>
        public void AddXap(string uri, Action<AsyncCompletedEventArgs> completedAction = null)
        {
            // A URI is only put into _catalogs after a successful download, so a second call made
            // while the first download is still running starts another download of the same
            // package, whose catalog is dropped when it completes after the first one.
            DeploymentCatalog catalog;
            // first check if it is already in the collection.
            if (!_catalogs.TryGetValue(uri, out catalog))
            {
                // create a deployment catalog for the packaged plugins
                catalog = new DeploymentCatalog(uri);
                // when the download has completed add it to the exporting catalogs
                catalog.DownloadCompleted += (s, e) =>
                    {
                        // check if the download was successfull
                        if (e.Error == null)
                        {
                            if (_catalogs.ContainsKey(uri))
                                return;
                            // add the catalog to the collection
                            _catalogs.Add(uri, catalog);
                            // add in to the list of catalogs with plugins
                            _aggregateCatalog.Catalogs.Add(catalog);
                        }
                        else if (completedAction == null)
                        {
                            // Thrown inside the download callback, not back to the AddXap caller,
                            // only when no completedAction was given; otherwise completedAction
                            // registered below receives the same event args with the error set.
                            throw new Exception(e.Error.Message, e.Error);
                        }
                    };

                // add an optional delegate to call when the download has completed
                if (completedAction != null)
                {
                    // Subscribed after the registering handler, so the catalog is normally already
                    // in the aggregate catalog and recomposed when the caller is notified.
                    catalog.DownloadCompleted += (s, e) =>
                        {
                            completedAction(e);
                        };
                }

                // start the async download.
                catalog.DownloadAsync();
            }
            else if (completedAction != null)
            {
                // An already loaded package is reported at once as a successful, not cancelled
                // completion, called synchronously on the caller's thread.
                var args = new AsyncCompletedEventArgs(null, false, null);
                completedAction(args);
            }
        }

        /// <summary>
        /// Remove a .xap file from the service.
        /// </summary>
        /// <param name="uri">The relative .xap file URI</param>
        public void RemoveXap(string uri)
        {
            DeploymentCatalog catalog;
            // Unknown or never completed URIs are ignored; removing a catalog recomposes
            // PluginsLazy and PluginsFactories, while instances already created stay alive.
            if (_catalogs.TryGetValue(uri, out catalog))
            {
                _aggregateCatalog.Catalogs.Remove(catalog);
                _catalogs.Remove(uri);
            }
        }

        /// <summary>
        /// Find and return a plugin that has been exported in the composition container.
        /// </summary>
        /// <param name="pluginName">The plugin name</param>
        /// <param name="pluginType">An optional <see cref="PluginType"/> parameter</param>
        /// <returns>A new instance of the plugin</returns>
        public object FindPlugin(string pluginName, PluginType? pluginType = null)
        {
            ExportLifetimeContext<object> context = null;
            if (pluginType == null)
            {
                // Single throws when no plugin or more than one plugin share the name, for example
                // a View and a ViewModel both named "Editor"; pass pluginType to tell them apart.
                context = PluginsFactories.Single(n => n.Metadata.Name == pluginName).CreateExport();
            }
            else
            {
                context = PluginsFactories.Single(n => n.Metadata.Name == pluginName &&
                    n.Metadata.Type == pluginType && pluginType != null).CreateExport();
            }

            // Each created export is kept until ReleasePlugin, so every FindPlugin call must be
            // matched by a release or the instance and its dependencies stay referenced.
            _contextCollection.Add(context);
            return context.Value;
        }

        /// <summary>
        /// Find and return a plugin that has been exported in the composition container if exists, otherwise returns null.
        /// </summary>
        /// <param name="pluginName">The plugin name</param>
        /// <param name="pluginType">An optional <see cref="PluginType"/> parameter</param>
        /// <returns>A new instance of the plugin</returns>
        public object TryFindPlugin(string pluginName, PluginType? pluginType = null)
        {
            ExportFactory<object, IPluginMetadata> factory;
            ExportLifetimeContext<object> context;
            if (pluginType == null)
            {
                // SingleOrDefault still throws when several plugins match; only the no-match case
                // returns null.
                factory = PluginsFactories.SingleOrDefault(n => n.Metadata.Name == pluginName);
            }
            else
            {
                factory = PluginsFactories.SingleOrDefault(n => n.Metadata.Name == pluginName &&
                    n.Metadata.Type == pluginType && pluginType != null);
            }

            if (factory == null)
                return null;

            context = factory.CreateExport();
            _contextCollection.Add(context);
            return context.Value;
        }

        /// <summary>
        /// Releases a factory created plugin.
        /// </summary>
        /// <param name="plugin">The plugin to release</param>
        /// <returns>True if succesfull</returns>
        public bool ReleasePlugin(object plugin)
        {
            // Matches by Equals, so with overridden equality a different but equal instance can be
            // released; the first matching context is disposed.
            var context = _contextCollection.FirstOrDefault(n => n.Value.Equals(plugin));
            if (context == null)
                return false;

            _contextCollection.Remove(context);
            context.Dispose();

            return true;
        }

        /// <summary>
        /// Find and return a plugin that has been exported in the composition container.
        /// </summary>
        /// <param name="pluginName">The plugin name</param>
        /// <param name="pluginType">An optional <see cref="PluginType"/> parameter</param>
        /// <returns>A instance of the plugin</returns>
        public object FindSharedPlugin(string pluginName, PluginType? pluginType = null)
        {
            Lazy<object, IPluginMetadata> lazy;
            if (pluginType == null)
            {
                // The lazy export builds its value once and returns that same instance on every
                // call; it is never tracked and never released by ReleasePlugin.
                lazy = PluginsLazy.Single(n => n.Metadata.Name == pluginName);
            }
            else
            {
                lazy = PluginsLazy.Single(n => n.Metadata.Name == pluginName &&
                    n.Metadata.Type == pluginType && pluginType != null);
            }

            return lazy.Value;
        }

        /// <summary>
        /// Find and return a plugin that has been exported in the composition container if exists, otherwise returns null.
        /// </summary>
        /// <param name="pluginName">The plugin name</param>
        /// <param name="pluginType">An optional <see cref="PluginType"/> parameter</param>
        /// <returns>A shared instance of the plugin</returns>
        public object TryFindSharedPlugin(string pluginName, PluginType? pluginType = null)
        {
            Lazy<object, IPluginMetadata> lazy;
            if (pluginType == null)
            {
                lazy = PluginsLazy.SingleOrDefault(n => n.Metadata.Name == pluginName);
            }
            else
            {
                // As in TryFindPlugin, null means no match, but duplicate matches still throw.
                lazy = PluginsLazy.SingleOrDefault(n => n.Metadata.Name == pluginName &&
                    n.Metadata.Type == pluginType && pluginType != null);
            }
            if (lazy != null)
            {
                return lazy.Value;
            }

            return null;
        }

        private Dictionary<string, DeploymentCatalog> _catalogs;
        private Collection<ExportLifetimeContext<object>> _contextCollection;
    }
}
