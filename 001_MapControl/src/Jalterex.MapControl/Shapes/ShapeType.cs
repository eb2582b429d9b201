/*
 * Shape kinds with explicit numbers: Circle is 0, Rectangle 1.
 */
namespace Jalterex.MapControl.Shapes
{
    public enum ShapeType
    {
        Circle = 0,
        Rectangle = 1
    }
}
