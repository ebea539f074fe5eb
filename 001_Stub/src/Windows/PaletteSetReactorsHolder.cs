using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

/// <summary>
/// An opaque 16-byte block. Only its first pointer-sized word is used, to hold the GCHandle of the
/// PaletteSetReactor.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct PaletteSetReactorsHolder
{
}

namespace LanlaZa.Windows
{
    internal static unsafe partial class NativeMethods
    {
        internal static PaletteSetReactorsHolder* ConstructReactorsHolder(PaletteSetReactorsHolder* self, PaletteSet set)
        {
            // The GCHandle keeps the reactor alive while native memory is the only thing referring
            // to it.
            PaletteSetReactor reactor = new PaletteSetReactor(set, Host.Objects.Get<Host.PaletteFrame>(set.GetPalette()));
            *(IntPtr*)self = GCHandle.ToIntPtr(GCHandle.Alloc(reactor));
            reactor.Frame.Reactors.Add(reactor);
            return self;
        }

        internal static void DestructReactorsHolder(PaletteSetReactorsHolder* self)
        {
            // The reactor is unregistered from its frame before the handle is freed, so the frame
            // never calls a released reactor.
            GCHandle handle = GCHandle.FromIntPtr(*(IntPtr*)self);
            PaletteSetReactor reactor = (PaletteSetReactor)handle.Target;
            reactor.Frame.Reactors.Remove(reactor);
            handle.Free();
            *(IntPtr*)self = IntPtr.Zero;
        }

        internal static void VetoClose(PaletteSetReactorsHolder* self)
        {
            ((PaletteSetReactor)GCHandle.FromIntPtr(*(IntPtr*)self).Target).Vetoed = true;
        }
    }

    /// <summary>
    /// Forwards the frame's close notifications to the owning PaletteSet's events.
    /// </summary>
    internal sealed class PaletteSetReactor : Host.IPaletteReactor
    {
        internal readonly PaletteSet Set;

        internal readonly Host.PaletteFrame Frame;

        internal bool Vetoed;

        internal PaletteSetReactor(PaletteSet set, Host.PaletteFrame frame)
        {
            Set = set;
            Frame = frame;
        }

        public bool BeginClose()
        {
            // Reset on every close request, so an earlier veto does not block later closes.
            Vetoed = false;
            Set.FireBeginClose(new PaletteSetBeginCloseEventArgs(Set));
            // Returning false keeps the palette set open.
            return !Vetoed;
        }

        public void Close()
        {
            Set.FireClose(EventArgs.Empty);
        }
    }
}
