namespace Teigha.GeometryInterop
{
}
