using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Teigha.Colors;
using Teigha.GraphicsInterface;
using Teigha.Geometry;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  using System;
  using System.Collections.Generic;
  using System.Runtime.InteropServices;
  using System.Runtime.ExceptionServices;
  using System.Diagnostics;
  using System.Globalization;
  using Runtime;
  using GraphicsInterface;
  using Colors;
  using Geometry;

  /// <summary>
  /// Base class for all Objects DBObject- and RXObject-derived objects.
  /// </summary>
  /// <remarks>We check if Dispose was called.</remarks>

    [Wrapper("AcDbObject")]
    public abstract partial class DBObject : Drawable
    {
        #region Custom_Protected_Code
        internal unsafe OdDbObject* GetImpObj()
        {
            return (OdDbObject*)UnmanagedObject.ToPointer();
        }
        #endregion
            
        protected internal DBObject(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedObjPtr, autoDelete)
    {
    }

    /// <summary>
    /// Obtain the Field object associated with the "TEXT" field of this object.
    /// </summary>
    public ObjectId GetField()
    {
      // The parameterless GetField, SetField and RemoveField all act on the same "TEXT" property
      // name.
      return GetField("TEXT");
    }
    
    [Obsolete("Use GetTransientReactors() instead.")]
    public List<RXObject> GetReactors()
    {
      return this.GetTransientReactors();
    }
     
    /// <summary>
    /// Remove the "TEXT" field objects from this particular object.
    /// </summary>
    public ObjectId RemoveField()
    {
      return RemoveField("TEXT");
    }
    
    /// <summary>
    /// Set the Field object of this entity to the provided Field object and assign
    /// it the "TEXT" field name.
    /// </summary>
    /// <param name="field">The field to be set.</param>
    /// <returns>The Object ID of the field dictionary in which the "TEXT" field
    /// is stored.</returns>
    public ObjectId SetField(Field field)
    {
      return SetField("TEXT", field);
    }
    
    /// <summary>
    /// Cancellation notification delegate for DBObject derived classes.
    /// </summary>
    public event EventHandler Cancelled
    {
      // Every add accessor makes the extender if needed and calls OnAdd before subscribing. The
      // same order repeats for each event below.
      add
      {
        DBObjectEventExtender ex = GetEventExtender(true);
        ex.OnAdd(this);
        ex.Cancelled += value;
      }
      remove
      {

        // Removal never creates an extender. With none alive there is nothing to unsubscribe, and
        // OnRemove runs only after the handler is detached.
        DBObjectEventExtender ex = GetEventExtender(false);
        if (ex != null)
        {
          ex.Cancelled -= value;
          ex.OnRemove(this);
        }
      }
    }
    
    /// <summary>
    /// Copy notification delegate for <see cref="Teigha.DatabaseServices.DBObject"/> derived classes.
    /// </summary>
    public event ObjectEventHandler Copied
    {
      add
      {
        DBObjectEventExtender ex = GetEventExtender(true);
        ex.OnAdd(this);
        ex.Copied += value;
      }
      remove
      {

        DBObjectEventExtender ex = GetEventExtender(false);
        if (ex != null)
        {
          ex.Copied -= value;
          ex.OnRemove(this);
        }
      }
    }
    
    ///<summary>
    /// Couples the Object Erased Event Handler of Managed Teigha with the
    /// corresponding event handler of AcRxObject wrapper.
    ///</summary> 
    public event ObjectErasedEventHandler Erased
    {
      add
      {
        DBObjectEventExtender ex = GetEventExtender(true);
        ex.OnAdd(this);
        ex.Erased += value;
      }
      remove
      {

        DBObjectEventExtender ex = GetEventExtender(false);
        if (ex != null)
        {
          ex.Erased -= value;
          ex.OnRemove(this);
        }
      }
    }
    
    ///<summary>
    /// Couples the Object Goodbye Event Handler of Managed Teigha with the
    /// corresponding event handler of AcRxObject wrapper.
    ///</summary> 
    public event EventHandler Goodbye
    {
      add
      {
        DBObjectEventExtender ex = GetEventExtender(true);
        ex.OnAdd(this);
        ex.Goodbye += value;
      }
      remove
      {

        DBObjectEventExtender ex = GetEventExtender(false);
        if (ex != null)
        {
          ex.Goodbye -= value;
          ex.OnRemove(this);
        }
      }
    }
    

    /// <summary>
    /// Modify notification delegate for <see cref="Teigha.DatabaseServices.DBObject"/> derived classes.
    /// </summary>
    public event EventHandler Modified
    {
      add
      {
        DBObjectEventExtender ex = GetEventExtender(true);
        ex.OnAdd(this);
        ex.Modified += value;
      }
      remove
      {

        DBObjectEventExtender ex = GetEventExtender(false);
        if (ex != null)
        {
          ex.Modified -= value;
          ex.OnRemove(this);
        }
      }
    }
    
    ///<summary>
    /// Couples the Object Modified Xdata Event Handler of Managed Teigha with the
    /// corresponding event handler of AcRxObject wrapper.
    ///</summary> 
    public event EventHandler ModifiedXData
    {
      add
      {
        DBObjectEventExtender ex = GetEventExtender(true);
        ex.OnAdd(this);
        ex.ModifiedXData += value;
      }
      remove
      {

        DBObjectEventExtender ex = GetEventExtender(false);
        if (ex != null)
        {
          ex.ModifiedXData -= value;
          ex.OnRemove(this);
        }
      }
    }
    
    ///<summary>
    /// Couples the Object ModifyUndone Event Handler of Managed Teigha with the
    /// corresponding event handler of AcRxObject wrapper.
    ///</summary> 
    public event EventHandler ModifyUndone
    {
      add
      {
        DBObjectEventExtender ex = GetEventExtender(true);
        ex.OnAdd(this);
        ex.ModifyUndone += value;
      }
      remove
      {

        DBObjectEventExtender ex = GetEventExtender(false);
        if (ex != null)
        {
          ex.ModifyUndone -= value;
          ex.OnRemove(this);
        }
      }
    }
    
    /// <summary>
    /// Notification delegate for <see cref="Teigha.DatabaseServices.DBObject"/> derived classes.
    /// </summary>
    public event ObjectClosedEventHandler ObjectClosed
    {
      add
      {
        DBObjectEventExtender ex = GetEventExtender(true);
        ex.OnAdd(this);
        ex.ObjectClosed += value;
      }
      remove
      {

        DBObjectEventExtender ex = GetEventExtender(false);
        if (ex != null)
        {
          ex.ObjectClosed -= value;
          ex.OnRemove(this);
        }
      }
    }
    
    ///<summary>
    /// Couples the Object Opened for Modify Event Handler of Managed Teigha with the
    /// corresponding event handler of AcRxObject wrapper.
    ///</summary> 
    public event EventHandler OpenedForModify
    {
      add
      {
        DBObjectEventExtender ex = GetEventExtender(true);
        ex.OnAdd(this);
        ex.OpenedForModify += value;
      }
      remove
      {

        DBObjectEventExtender ex = GetEventExtender(false);
        if (ex != null)
        {
          ex.OpenedForModify -= value;
          ex.OnRemove(this);
        }
      }
    }
    
    ///<summary>
    /// Couples the Object Reappended Event Handler of Managed Teigha with the
    /// corresponding event handler of AcRxObject wrapper.
    ///</summary> 
    public event EventHandler Reappended
    {
      add
      {
        DBObjectEventExtender ex = GetEventExtender(true);
        ex.OnAdd(this);
        ex.Reappended += value;
      }
      remove
      {

        DBObjectEventExtender ex = GetEventExtender(false);
        if (ex != null)
        {
          ex.Reappended -= value;
          ex.OnRemove(this);
        }
      }
    }
    
    ///<summary>
    /// Couples the Object Sub Object Modified Event Handler of Managed Teigha with the
    /// corresponding event handler of AcRxObject wrapper.
    ///</summary> 
    public event ObjectEventHandler SubObjectModified
    {
      add
      {
        DBObjectEventExtender ex = GetEventExtender(true);
        ex.OnAdd(this);
        ex.SubObjectModified += value;
      }
      remove
      {

        DBObjectEventExtender ex = GetEventExtender(false);
        if (ex != null)
        {
          ex.SubObjectModified -= value;
          ex.OnRemove(this);
        }
      }
    }
    
    ///<summary>
    /// Couples the Object Unappended Event Handler of Managed Teigha with the
    /// corresponding event handler of AcRxObject wrapper.
    ///</summary> 
    public event EventHandler Unappended
    {
      add
      {
        DBObjectEventExtender ex = GetEventExtender(true);
        ex.OnAdd(this);
        ex.Unappended += value;
      }
      remove
      {

        DBObjectEventExtender ex = GetEventExtender(false);
        if (ex != null)
        {
          ex.Unappended -= value;
          ex.OnRemove(this);
        }
      }
    }
    
    // Internal dictionary to retain extender instances belonging to objects, by id (by engine object while an object has no id)
    private static Dictionary<object, WeakReference> s_map = new Dictionary<object, WeakReference>();
    
    /// <summary>
    /// Allocate memory for extending the object.
    /// </summary>
    /// <param name="create">true when missing extender should be created 
    /// otherwise false</param>
    /// <returns>The extender</returns>
    public DBObjectEventExtender GetEventExtender(bool create)
    {
      WeakReference weakRef = null;
      // An object with no id is keyed by its engine pointer. The key changes once it gets an id,
      // so lookups before and after that use different entries.
      object key = Id.IsNull ? (object)UnmanagedObject : Id;
      // Entries hold weak references, and an entry whose extender has been collected counts as
      // missing.
      if (s_map.TryGetValue(key, out weakRef) && weakRef.Target is DBObjectEventExtender alive)
      {
        return alive;
      }
      
      DBObjectEventExtender ex = null;
      // When create is false, a missing extender yields null, which the remove accessors check
      // for.
      if (create)
      {
        ex = new DBObjectEventExtender();
        // Replaces a dead entry that is stored under the same key.
        s_map[key] = new WeakReference(ex);
      }
      return ex;
    }

    /// <summary>
    /// The attribute lets corrupted-state exceptions reach this method's handlers, so the finally
    /// block still runs on the finalizer path.
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      // disposing is true for an explicit Dispose call, and false when the finalizer reaches a
      // wrapper that was never disposed.
      if (disposing)
      {
        base.Dispose(true);
      }
      else
      {
        try 
        {
          // Called from Finalizer, do cleanup of unmanaged resources only
          String className = GetType().ToString();
          // The invariant culture keeps the diagnostic text independent of the thread's culture.
          String msg = String.Format(CultureInfo.InvariantCulture, "Forgot to call Dispose? ({0})", className);
          // Debug.WriteLine is compiled out of non-DEBUG builds. Release builds skip the message
          // but still reach base.Dispose(false).
          Debug.WriteLine(msg, "DisposableWrapper");
        } 
        finally 
        {
          // Kept in finally so the base cleanup runs even if building the message throws.
          base.Dispose(false);
        }
      }
    }
  }
}
