using System;
using System.ComponentModel.Composition;
using System.ComponentModel;

namespace MVVMPlugin
{
    /// <summary>
    /// Represents the plugin type
    /// </summary>
    public enum PluginType
    {
        /// <summary>
        /// View is 0 so it matches the DefaultValue on IPluginMetadata.Type; exports whose metadata
        /// lacks Type are treated as views.
        /// </summary>
        View = 0,
        ViewModel = 1,
        Model = 2
    }

    /// <summary>
    /// Represents a plugins type
    /// </summary>
    public interface IPluginMetadata
    {
        /// <summary>
        /// Gets the plugins name.
        /// </summary>
        string Name { get; }

        /// <summary>
        /// Gets the plugins <see cref="PluginType"/>.
        /// </summary>
        [DefaultValue(PluginType.View)]
        PluginType Type { get; }
    }

    /// <summary>
    /// Represents a plug-in export 
    /// </summary>
    [MetadataAttribute, AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public class ExportPluginAttribute : ExportAttribute
    {
        public string Name { get; private set; }
        public PluginType Type { get; private set; }

        /// <summary>
        /// Exports under the fixed contract name "MVVMPlugin" that both ImportMany properties
        /// import; Name and Type become the metadata read through IPluginMetadata.
        /// </summary>
        public ExportPluginAttribute(string name, PluginType pluginType) : base("MVVMPlugin") 
        {
            Name = name;
            Type = pluginType;
        }
    }
}
