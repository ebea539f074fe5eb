using System.Runtime.CompilerServices;

namespace LanlaZa.EditorInput
{
    /// <summary>
    /// Handlers reply through AddObjects or SetErrorMessage on e, and a second kind of reply
    /// throws.
    /// </summary>
    public delegate void SelectionTextInputEventHandler(object sender, SelectionTextInputEventArgs e);
}
