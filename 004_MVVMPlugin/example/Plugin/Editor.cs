using MVVMPlugin;

namespace EditorPlugin
{
    /// <summary>
    /// The view of the sample plugin.
    /// </summary>
    [ExportPlugin("Editor", PluginType.View)]
    public class EditorView
    {
    }

    /// <summary>
    /// The view model of the sample plugin.
    /// </summary>
    [ExportPlugin("Editor", PluginType.ViewModel)]
    public class EditorViewModel
    {
    }
}
