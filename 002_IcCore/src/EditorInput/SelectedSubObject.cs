using System;
using Teigha.DatabaseServices;

namespace LanlaZa.EditorInput
{
  /// <summary>
  /// A class used as part of the return datatypes for the SelectionSet class.
  /// </summary>
  public class SelectedSubObject
  {
    #region Private Data Members
    /// <summary>
    /// Both constructors set details to null and no member sets them afterwards, so OptionalDetails
    /// is always null for this type.
    /// </summary>
    private SelectionDetails m_details;
    private IntPtr m_gsMarker;
    private SelectionMethod m_method;
    private FullSubentityPath m_path;
    #endregion

    #region Constructors
    /// <summary>
    /// .NET non-shared constructor.
    /// </summary>
    /// <param name="path">The full path to the selected entity.</param>
    /// <param name="method">A SelectionMethod flag.</param>
    /// <param name="gsMarker">The graphics system marker of the selected entity.</param>
    public SelectedSubObject(FullSubentityPath path, SelectionMethod method, Int32 gsMarker)
    {
      this.m_path = path;
      this.m_method = method;
      // The Int32 marker is widened to IntPtr, so GraphicsSystemMarker returns it unchanged.
      this.m_gsMarker = new IntPtr(gsMarker);
      this.m_details = null;
    }
    /// <summary>
    /// .NET non-shared constructor.
    /// </summary>
    /// <param name="path">The full path to the selected entity.</param>
    /// <param name="method">A SelectionMethod flag.</param>
    /// <param name="gsMarker">The graphics system marker of the selected entity.</param>
    public SelectedSubObject(FullSubentityPath path, SelectionMethod method, IntPtr gsMarker)
    {
      this.m_path = path;
      this.m_method = method;
      this.m_gsMarker = gsMarker;
      this.m_details = null;
    }
    #endregion

    #region ToString()
    /// <summary>
    /// Returns a string representation of this object.
    /// </summary>
    /// <param name="provider"></param>
    /// <returns>A string representation of this object.</returns>
    public unsafe string ToString(IFormatProvider provider)
    {
      // The four values go into one array for the params overload of String.Format.
      Object[] items = new Object[4];
      items[0] = m_path;
      items[1] = m_method;
      // The same 32-bit cut as GraphicsSystemMarker. KeepAlive holds this instance until the
      // marker has been read.
      items[2] = (int)m_gsMarker.ToPointer(); GC.KeepAlive(this);
      items[3] = m_details;
      // Null details print as empty, for example "(path,Fence,7,)".
      return String.Format(provider, "({0},{1},{2},{3})", items);
    }
    /// <summary>
    /// Returns a string representation of this object.
    /// </summary>
    /// <returns>A string representation of this object.</returns>
    public override string ToString()
    {
      return this.ToString(null);
    }
    #endregion

    #region Properties
    /// <summary>
    /// The FullSubentityPath object that contains the path of the selected entity.
    /// </summary>
    public FullSubentityPath FullSubentityPath
    {
      get { return this.m_path; }
    }
    /// <summary>
    /// The GraphicsSystem Marker of the selected entity.
    /// </summary>
    public unsafe Int32 GraphicsSystemMarker
    {
      // Any marker outside the Int32 range wraps. GraphicsSystemMarkerPtr keeps the full value.
      get { Int32 marker = (int)m_gsMarker.ToPointer(); GC.KeepAlive(this); return marker; }
    }
    /// <summary>
    /// The GraphicsSystem Marker of the selected entity.
    /// </summary>
    public IntPtr GraphicsSystemMarkerPtr
    {
      get { return m_gsMarker; }
    }
    /// <summary>
    /// The details of the selection.
    /// </summary>
    public SelectionDetails OptionalDetails
    {
      get { return m_details; }
    }
    /// <summary>
    /// The SelectionMethod flag that describe how the entity was selected.
    /// </summary>
    public SelectionMethod SelectionMethod
    {
      get { return this.m_method; }
    }
    #endregion
  }
}
