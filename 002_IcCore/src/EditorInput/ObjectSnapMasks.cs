/*
 * Snap modes given as single bits, covering bits 0 to 11 and 16 to 21, with bits 12 to 15 unused.
 * The enum has no Flags attribute, so ToString on a combined value such as End plus Middle (3)
 * prints the number, not the names.
 */
using System.Runtime.CompilerServices;

namespace LanlaZa.EditorInput
{
    public enum ObjectSnapMasks
    {
        AllowTangent = 131072,
        ApparentIntersection = 2048,
        Center = 4,
        DisablePerpendicular = 262144,
        End = 1,
        Immediate = 65536,
        Insertion = 64,
        Intersection = 32,
        Middle = 2,
        Near = 512,
        Node = 8,
        NoneOverride = 2097152,
        Perpendicular = 128,
        Quadrant = 16,
        Quick = 1024,
        RelativeCartesian = 524288,
        RelativePolar = 1048576,
        Tangent = 256
    }
}
