using System.Runtime.CompilerServices;

// IcCoreMgd raises Teigha's command events (CommandEventArgs) with their command names.
[assembly: InternalsVisibleTo("IcCoreMgd")]
