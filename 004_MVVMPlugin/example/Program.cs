/*
 * Loads a plugin package named on the command line into the shared catalog, then prints how
 * lookups behave. It checks whether FindPlugin returns a new instance each time, whether
 * FindSharedPlugin returns the same one, what TryFindPlugin gives for an unknown name, and what
 * ReleasePlugin returns on a first and a second release. AddXap reports through a callback, so
 * Main waits on an event before using the catalog.
 */
using System;
using System.ComponentModel;
using System.Threading;
using MVVMPlugin;

namespace MVVMPlugin.Example
{
    /// <summary>
    /// Loads a plugin package and shows how its plugins are handed out.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.WriteLine("usage: MVVMPlugin.Example.exe PACKAGE.xap");
                return 2;
            }
            var catalog = PluginCatalogService.Instance;
            var loaded = new ManualResetEventSlim();
            Exception error = null;
            // The callback may run on another thread, so error is read only after the event is
            // set.
            catalog.AddXap(args[0], e => { error = e.Error; loaded.Set(); });
            loaded.Wait();
            if (error != null)
            {
                Console.WriteLine("AddXap failed: " + error.Message);
                return 1;
            }
            Console.WriteLine("AddXap {0}: loaded", args[0]);

            object view = catalog.FindPlugin("Editor", PluginType.View);
            object other = catalog.FindPlugin("Editor", PluginType.View);
            Console.WriteLine("FindPlugin Editor View: {0}, again: new instance {1}", view.GetType().Name, !ReferenceEquals(view, other));
            Console.WriteLine("TryFindPlugin Missing: {0}", catalog.TryFindPlugin("Missing") ?? "null");
            object shared = catalog.FindSharedPlugin("Editor", PluginType.ViewModel);
            Console.WriteLine("FindSharedPlugin Editor ViewModel: {0}, again: same instance {1}", shared.GetType().Name, ReferenceEquals(shared, catalog.FindSharedPlugin("Editor", PluginType.ViewModel)));
            // The same view is released twice, so the two printed results compare a first release
            // with a repeated one.
            Console.WriteLine("ReleasePlugin: {0}, again: {1}", catalog.ReleasePlugin(view), catalog.ReleasePlugin(view));
            catalog.RemoveXap(args[0]);
            // Looks up the plugin again after RemoveXap to show whether the removed package's
            // plugins are still found.
            Console.WriteLine("RemoveXap, then TryFindPlugin Editor View: {0}", catalog.TryFindPlugin("Editor", PluginType.View) ?? "null");
            return 0;
        }
    }
}
