// Stand-in for the CAD program's native scopes (not rebuilt): the C++ namespaces IcCoreMgd's native half names,
// and the status enums of the CAD program's native API.
namespace Icad
{
    internal enum ErrorStatus
    {
        eOk = 0,
        eInvalidInput = 5,
    }

    internal enum PromptStatus
    {
        eNone = 5000,
        eNormal = 5100,
        eError = -5001,
        eCancel = -5002,
        eRejected = -5003,
        eFailed = -5004,
        eKeyword = -5005,
        eDirect = -5999,
    }
}

namespace Icad.Display { }
namespace DD
{
    internal struct __clr_placement_new_t
    {
    }
}

namespace DD_Ext
{
    internal struct __clr_placement_new_t
    {
    }
}

namespace DD_CONST
{
    internal struct __clr_placement_new_t
    {
    }
}

namespace DD_Ext_IF2
{
    internal struct __clr_placement_new_t
    {
    }
}

namespace DD_Runtime
{
    internal struct __clr_placement_new_t
    {
    }
}

namespace DDERROR
{
    internal struct __clr_placement_new_t
    {
    }
}

namespace ATTRIBUTE
{
    internal struct __clr_placement_new_t
    {
    }
}

namespace ATTRIBUTE_Ext
{
    internal struct __clr_placement_new_t
    {
    }
}

namespace ALLOCATOR_Ext
{
    internal struct __clr_placement_new_t
    {
    }
}

namespace BASETYPES_Ext
{
    internal struct __clr_placement_new_t
    {
    }
}

namespace BASETYPES_BOOLOPERATORS
{
    internal struct __clr_placement_new_t
    {
    }
}

namespace BASETYPES_Ext_IF
{
    internal struct __clr_placement_new_t
    {
    }
}

namespace BASETYPES_MULTIPLYOPERATORS
{
    internal struct __clr_placement_new_t
    {
    }
}

namespace BASETYPES_MULTIPLYOPERATORS_2
{
    internal struct __clr_placement_new_t
    {
    }
}

namespace CLASSIDHIERARCHY
{
    internal struct __clr_placement_new_t
    {
    }
}

namespace COMP_FUNC_IF
{
    internal struct __clr_placement_new_t
    {
    }
}

namespace DBFILTDEF_ATTRIBUTES
{
    internal struct __clr_placement_new_t
    {
    }
}

namespace DBFILTDEF_ATTRIBUTES_Ext
{
    internal struct __clr_placement_new_t
    {
    }
}

namespace IC_06_FUNC
{
    internal struct __clr_placement_new_t
    {
    }
}

namespace ROOTCLASS
{
    internal struct __clr_placement_new_t
    {
    }
}

namespace RXMISC
{
    internal struct __clr_placement_new_t
    {
    }
}

