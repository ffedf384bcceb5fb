/*
 * Exercises the process-wide PluginCatalogService singleton. AddXap downloads and composes a
 * package and reports through a callback, after which plugins are found by name and type, either
 * as new instances or as one shared instance. The AddXap helper blocks until that callback runs.
 * The catalog is shared by all tests, so each test that needs the package adds it first, which
 * returns at once when the package is already loaded. One test removes the package first so that
 * it starts a real download.
 */
using System;
using System.ComponentModel;
using System.Threading;
using MVVMPlugin;
using Xunit;

namespace Enterprise.Tests
{
    public class PluginCatalogServiceTests
    {
        const string Package = "EditorPlugin.xap";

        static AsyncCompletedEventArgs AddXap(string uri)
        {
            AsyncCompletedEventArgs result = null;
            var done = new ManualResetEventSlim();
            // The callback can run on another thread; the result is stored before the event is
            // set, so it can be read after Wait returns.
            PluginCatalogService.Instance.AddXap(uri, e => { result = e; done.Set(); });
            Assert.True(done.Wait(TimeSpan.FromSeconds(30)));
            return result;
        }

        [Fact]
        public void AddXapComposesThePackageAndRemoveXapTakesItAway()
        {
            Assert.Null(AddXap(Package).Error);
            Assert.NotNull(PluginCatalogService.Instance.TryFindPlugin("Editor", PluginType.ViewModel));

            PluginCatalogService.Instance.RemoveXap(Package);

            Assert.Null(PluginCatalogService.Instance.TryFindPlugin("Editor", PluginType.ViewModel));
        }

        [Fact]
        public void AddXapOfAMissingPackageCallsBackWithTheError()
        {
            Assert.NotNull(AddXap("Missing.xap").Error);

            // not kept as loaded: a second call downloads again rather than calling back at once without an error
            Assert.NotNull(AddXap("Missing.xap").Error);
        }

        [Fact]
        public void AddXapCalledAgainBeforeTheDownloadCompletesCallsBackBothAndAddsThePackageOnce()
        {
            // The package is removed first so the next AddXap starts a real download, and the
            // second call arrives while that download is still pending.
            PluginCatalogService.Instance.RemoveXap(Package);
            AsyncCompletedEventArgs first = null;
            var done = new ManualResetEventSlim();
            // This call is not waited on, so the blocking AddXap below is issued before the first
            // download completes; both callbacks must report success.
            PluginCatalogService.Instance.AddXap(Package, e => { first = e; done.Set(); });

            Assert.Null(AddXap(Package).Error);
            Assert.True(done.Wait(TimeSpan.FromSeconds(30)));
            Assert.Null(first.Error);
            Assert.NotNull(PluginCatalogService.Instance.FindSharedPlugin("Editor", PluginType.ViewModel));
        }

        [Fact]
        public void AddXapOfALoadedPackageCallsBackAtOnce()
        {
            AddXap(Package);
            AsyncCompletedEventArgs result = null;

            // There is no wait here; result being set right after the call shows the callback ran
            // before AddXap returned.
            PluginCatalogService.Instance.AddXap(Package, e => result = e);

            Assert.NotNull(result);
            Assert.Null(result.Error);
            Assert.False(result.Cancelled);
        }

        [Fact]
        public void FindPluginGivesANewInstanceThatIsReleasedOnce()
        {
            AddXap(Package);
            var catalog = PluginCatalogService.Instance;

            object view = catalog.FindPlugin("Editor", PluginType.View);

            Assert.Equal("EditorView", view.GetType().Name);
            // FindPlugin creates a new instance on each call. ReleasePlugin returns true the first
            // time an instance is released and false after that.
            Assert.NotSame(view, catalog.FindPlugin("Editor", PluginType.View));
            // An unknown plugin name gives null from TryFindPlugin rather than an exception.
            Assert.Null(catalog.TryFindPlugin("Missing"));
            Assert.True(catalog.ReleasePlugin(view));
            Assert.False(catalog.ReleasePlugin(view));
        }

        [Fact]
        public void FindSharedPluginGivesOneInstance()
        {
            AddXap(Package);
            var catalog = PluginCatalogService.Instance;

            object shared = catalog.FindSharedPlugin("Editor", PluginType.ViewModel);

            Assert.Equal("EditorViewModel", shared.GetType().Name);
            Assert.Same(shared, catalog.TryFindSharedPlugin("Editor", PluginType.ViewModel));
            Assert.Null(catalog.TryFindSharedPlugin("Missing"));
        }

        [Fact]
        public void ANameSharedByAViewAndAViewModelNeedsTheType()
        {
            AddXap(Package);
            var catalog = PluginCatalogService.Instance;

            // "Editor" names both a View and a ViewModel, so looking it up without a type throws,
            // even through the Try variant.
            Assert.Throws<InvalidOperationException>(() => catalog.FindPlugin("Editor"));
            Assert.Throws<InvalidOperationException>(() => catalog.TryFindSharedPlugin("Editor"));
        }

        [Fact]
        public void UnknownPackagesAndPluginsAreIgnored()
        {
            // Removing a package that was never added does nothing, and releasing an object the
            // catalog did not create returns false.
            PluginCatalogService.Instance.RemoveXap("Unknown.xap");

            Assert.False(PluginCatalogService.Instance.ReleasePlugin(new object()));
        }
    }
}
