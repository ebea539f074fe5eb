/*
 * Called with the current point, it may rewrite xform by reference and returns a SamplerStatus.
 */
using System.Runtime.CompilerServices;
using Microsoft.VisualC;
using Teigha.Geometry;

namespace LanlaZa.EditorInput
{
    public delegate SamplerStatus DragCallback(Point3d current, ref Matrix3d xform);
}
