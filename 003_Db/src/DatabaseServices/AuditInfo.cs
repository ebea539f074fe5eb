using System.Runtime;
using System.Security;
using Teigha.Runtime;
using static Teigha.Runtime.Interop;
namespace Teigha.DatabaseServices
{
  /// <summary>
  /// AuditInfo class encapsulates the diagnostic menu interface and 
  /// allows for the diagnostic status of database objects to be tracked and saved.
  /// </summary>
  [Wrapper("OdDbAuditInfo")]
  public class AuditInfo : DisposableWrapper
  {
    /// <summary>
    /// Reinterprets the wrapped handle as the engine's audit-info type; the wrapper must stay alive
    /// while the returned pointer is in use.
    /// </summary>
    internal unsafe OdDbAuditInfo * GetImpObj()
    {
      return (OdDbAuditInfo*)UnmanagedObject.ToPointer();
    }

    /// <summary>
    /// OdDbAuditInfo:: Member functions
    /// Returns the current audit pass.
    /// </summary>
    /// <returns>
    /// The current audit pass.
    /// </returns>
    /// <remarks>
    /// <para>
    /// Using the AuditPass method, 
    /// the application can determine which pass 
    /// of the auditing sequence the current OdDbDatabase 
    /// object is undergoing. 
    /// </para>
    /// </remarks>
    /// <seealso cref="AuditPass="></seealso>
    public AuditPass AuditPass
    {
      get { return AuditPass.Pass1; }
    }
  }
}
