// Namespaces of the CAD program's API that the native half imports; their types live on the native side.
namespace LanlaZa.Customization { }
namespace LanlaZa.Database { }
namespace LanlaZa.DatabaseServices { }
namespace LanlaZa.Geometry { }
namespace LanlaZa.IOHelper { }
namespace LanlaZa.Interop { }
namespace LanlaZa.PlottingCore { }
namespace LanlaZa.Stack { }
