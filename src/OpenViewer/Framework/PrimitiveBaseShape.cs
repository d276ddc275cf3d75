/*
 * Declares an empty shape class that carries no data or behaviour.
 */
namespace OpenViewer.Framework
{
    public class PrimitiveBaseShape
    {
    }
}
