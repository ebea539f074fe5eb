/*
 * Jig whose preview is drawn by the subclass: WorldDraw is required and ViewportDraw is optional
 * and empty by default. CreateImpJig hands this object to Module1 to build the native draw-jig
 * wrapper.
 */
using System.Runtime.InteropServices;
using Teigha.GraphicsInterface;

namespace LanlaZa.EditorInput
{
    public abstract class DrawJig : Jig
    {
        protected internal DrawJig()
        {
        }

        [return: MarshalAs(UnmanagedType.U1)]
        protected internal abstract bool WorldDraw(WorldDraw draw);

        protected internal virtual void ViewportDraw(ViewportDraw draw)
        {
        }

        protected override unsafe IcEdJig* CreateImpJig()
        {
            return (IcEdJig*)Module1.CreateDrawJigWrapper(this);
        }
    }
}
