/*
 * Declares what every plugin must provide: a Name, which is used as its registry key.
 */
namespace OpenViewer.Framework
{
    public interface IPlugin
    {
        string Name { get; }
    }
}
