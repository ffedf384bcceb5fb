// Stand-in for the browser plug-in's MEF hosting: CompositionHost and CompositionInitializer keep
// the application's one container and compose parts into it.
using System.ComponentModel.Composition.Hosting;

namespace System.ComponentModel.Composition.Hosting
{
    /// <summary>
    /// Holds the container that <see cref="CompositionInitializer"/> composes into.
    /// </summary>
    public static class CompositionHost
    {
        internal static CompositionContainer Container { get; private set; }

        /// <summary>
        /// Sets the application's container.
        /// </summary>
        public static void Initialize(CompositionContainer container)
        {
            Container = container;
        }
    }
}

namespace System.ComponentModel.Composition
{
    /// <summary>
    /// Satisfies the imports of objects that the container does not create.
    /// </summary>
    public static class CompositionInitializer
    {
        /// <summary>
        /// Composes the part into the container of <see cref="CompositionHost"/>, so its recomposable imports follow later catalog changes.
        /// </summary>
        public static void SatisfyImports(object part)
        {
            CompositionHost.Container.ComposeParts(part);
        }
    }
}
