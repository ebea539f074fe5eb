namespace LanlaZa.EditorInput {
	#region using statements
	using System;
	using System.ComponentModel;
	using System.Runtime.InteropServices;
	using System.Windows;

	using _ApplicationServices = LanlaZa.ApplicationServices;
	using _Runtime = Teigha.Runtime;
	#endregion

	public sealed partial class Editor : MarshalByRefObject, IDisposable {
		//------------------------------
		// member variables
		//------------------------------

		private _ApplicationServices.Document mobjDocument;
		/// <summary>
		/// Native holders are built by the Set methods and destroyed by the Remove methods below; a
		/// null pointer means none exists.
		/// </summary>
		private unsafe PointerFilterHolder* m_PointFilterHolder;
		private int intRefCountFilter;
		private unsafe PointerMonitorHolder* m_PointMonitorHolder;
		/// <summary>
		/// PointMonitor alone uses this count. It is 1 while that event has handlers, and the
		/// monitor holder is removed when it drops to 0.
		/// </summary>
		private int intRefCountMonitor;
		private unsafe SelectionFilterHolder* m_SelectionFilterHolder;
		/// <summary>
		/// Counts the events that have at least one handler, across every event except
		/// PointMonitor. The selection holder is removed when it falls to zero.
		/// </summary>
		private int intRefCountSelection;
		internal static Editor g_CurrentEditor;

		// Class members used to implement event
		private DraggingEventHandler m_pDragging;
		private DraggingEndedEventHandler m_pDraggingEnded;
		private EventHandler m_pEnteringQuiescentState;
		private EventHandler m_pLeavingQuiescentState;
		private PointMonitorEventHandler m_pPointMonitor;
		private PromptDoubleResultEventHandler m_pPromptedForAngle;
		private PromptPointResultEventHandler m_pPromptedForCorner;
		private PromptDoubleResultEventHandler m_pPromptedForDistance;
		private PromptDoubleResultEventHandler m_pPromptedForDouble;
		private PromptEntityResultEventHandler m_pPromptedForEntity;
		private PromptIntegerResultEventHandler m_pPromptedForInteger;
		private PromptStringResultEventHandler m_pPromptedForKeyword;
		private PromptNestedEntityResultEventHandler m_pPromptedForNestedEntity;
		private PromptPointResultEventHandler m_pPromptedForPoint;
		private PromptSelectionResultEventHandler m_pPromptedForSelection;
		private PromptStringResultEventHandler m_pPromptedForString;
		private PromptAngleOptionsEventHandler m_pPromptingForAngle;
		private PromptPointOptionsEventHandler m_pPromptingForCorner;
		private PromptDistanceOptionsEventHandler m_pPromptingForDistance;
		private PromptDoubleOptionsEventHandler m_pPromptingForDouble;
		private PromptEntityOptionsEventHandler m_pPromptingForEntity;
		private PromptIntegerOptionsEventHandler m_pPromptingForInteger;
		private PromptKeywordOptionsEventHandler m_pPromptingForKeyword;
		private PromptNestedEntityOptionsEventHandler m_pPromptingForNestedEntity;
		private PromptPointOptionsEventHandler m_pPromptingForPoint;
		private PromptSelectionOptionsEventHandler m_pPromptingForSelection;
		private PromptStringOptionsEventHandler m_pPromptingForString;

		/// <summary>
		/// Returned from GetString requests if the user enters the pause character.
		/// </summary>
		public const string PauseToken = "\\";

		//------------------------------
		// member events
		//------------------------------

		#region HandleDragging
		//------------------------------
		// Specific EventHandling code -- HandleDragging
		//------------------------------
		/// <summary>
		/// Fires just before entity dragging operation finishes.
		/// </summary>
		public event DraggingEventHandler Dragging {
			// Synchronized locks on this editor, so adds and removes on all its events run one at
			// a time and the shared counts stay consistent.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add {
				// Called on every add, but it builds the selection holder only when none exists,
				// so repeated adds share one holder.
				SetReactorsSelection();
				DraggingEventHandler pOldValue;
				pOldValue = m_pDragging;
				// The count rises once per event that gains its first handler, not once per
				// handler: two Dragging handlers count as one.
				if (pOldValue == null) {
					++intRefCountSelection;
				}
				// Delegate.Combine returns a new list; the field is replaced, never changed in
				// place.
				m_pDragging = (DraggingEventHandler)Delegate.Combine(pOldValue, value);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove {
				DraggingEventHandler pOldValue;
				pOldValue = m_pDragging;
				// Removing a handler that was never added leaves the list as it was, so the count
				// below is untouched.
				m_pDragging = (DraggingEventHandler)Delegate.Remove(m_pDragging, value);
				// Only the change from some handlers to none lowers the count. The holder goes
				// when no selection-backed event has handlers left.
				if (pOldValue != null && m_pDragging == null) {
					// This condition means there no subscribed to this event method left now
					// We should remove the reactor to stop unnecessary managed->unmanaged code switches
					if (--intRefCountSelection <= 0) {
						RemoveReactorsSelection();
					}
				}
			}
		}

		/// <summary>
		///  Raises the Dragging event
		/// </summary>
		protected void raise_Dragging(object sender, DraggingEventArgs args) {
			// Passes the caller's sender through. A handler that throws stops the handlers after
			// it, and the exception reaches the caller.
			if (null != m_pDragging) {
				m_pDragging(sender, args);
			}
		}


		/// <summary>
		/// Raises with this editor as sender; with no handlers nothing happens.
		/// </summary>
		internal void FireDragging(DraggingEventArgs e) {
			if (m_pDragging != null) {
				m_pDragging(this, e);
			}
		}


		#endregion

		#region HandleDraggingEnded
		//------------------------------
		// Specific EventHandling code -- HandleDraggingEnded
		//------------------------------
		/// <summary>
		/// Fires after entity dragging operation finishes.
		/// </summary>
		public event DraggingEndedEventHandler DraggingEnded {
			// Locks on this editor, like every other add and remove here.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add {
				// Uses the same selection holder and count as Dragging and the prompt events.
				SetReactorsSelection();
				DraggingEndedEventHandler pOldValue;
				pOldValue = m_pDraggingEnded;
				// First handler only: later handlers on DraggingEnded leave the shared count
				// alone.
				if (pOldValue == null) {
					++intRefCountSelection;
				}
				m_pDraggingEnded = (DraggingEndedEventHandler)Delegate.Combine(pOldValue, value);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove {
				DraggingEndedEventHandler pOldValue;
				pOldValue = m_pDraggingEnded;
				m_pDraggingEnded = (DraggingEndedEventHandler)Delegate.Remove(m_pDraggingEnded, value);
				// Emptying DraggingEnded lowers the shared count by one; the holder stays while
				// other selection-backed events still have handlers.
				if (pOldValue != null && m_pDraggingEnded == null) {
					// This condition means there no subscribed to this event method left now
					// We should remove the reactor to stop unnecessary managed->unmanaged code switches
					if (--intRefCountSelection <= 0) {
						RemoveReactorsSelection();
					}
				}
			}
		}

		/// <summary>
		///  Raises the DraggingEnded event
		/// </summary>
		protected void raise_DraggingEnded(object sender, DraggingEndedEventArgs args) {
			if (null != m_pDraggingEnded) {
				m_pDraggingEnded(sender, args);
			}
		}


		/// <summary>
		/// Always sends this editor as sender, whatever the caller.
		/// </summary>
		internal void FireDraggingEnded(DraggingEndedEventArgs e) {
			if (m_pDraggingEnded != null) {
				m_pDraggingEnded(this, e);
			}
		}


		#endregion

		#region HandleEnteringQuiescentState
		//------------------------------
		// Specific EventHandling code -- HandleEnteringQuiescentState
		//------------------------------
		/// <summary>
		/// Fires before entering into the state of quiescence.
		/// </summary>
		public event EventHandler EnteringQuiescentState {
			// Locks on this editor while the handler list and shared count change.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add {
				// This quiescence event keeps the selection holder alive, just like the prompt
				// events.
				SetReactorsSelection();
				EventHandler pOldValue;
				pOldValue = m_pEnteringQuiescentState;
				// Counts this event once, however many handlers it gets.
				if (pOldValue == null) {
					++intRefCountSelection;
				}
				m_pEnteringQuiescentState = (EventHandler)Delegate.Combine(pOldValue, value);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove {
				EventHandler pOldValue;
				pOldValue = m_pEnteringQuiescentState;
				m_pEnteringQuiescentState = (EventHandler)Delegate.Remove(m_pEnteringQuiescentState, value);
				// Only the last removal from this event lowers the shared count.
				if (pOldValue != null && m_pEnteringQuiescentState == null) {
					// This condition means there no subscribed to this event method left now
					// We should remove the reactor to stop unnecessary managed->unmanaged code switches
					if (--intRefCountSelection <= 0) {
						RemoveReactorsSelection();
					}
				}
			}
		}

		/// <summary>
		///  Raises the EnteringQuiescentState event
		/// </summary>
		protected void raise_EnteringQuiescentState(object sender, EventArgs args) {
			if (null != m_pEnteringQuiescentState) {
				m_pEnteringQuiescentState(sender, args);
			}
		}


		/// <summary>
		/// Sender is always this editor; a null handler list makes this a no-op.
		/// </summary>
		internal void FireEnteringQuiescentState(EventArgs e) {
			if (m_pEnteringQuiescentState != null) {
				m_pEnteringQuiescentState(this, e);
			}
		}


		#endregion

		#region HandleLeavingQuiescentState
		//------------------------------
		// Specific EventHandling code -- HandleLeavingQuiescentState
		//------------------------------
		/// <summary>
		/// Fires before not entering into the state of quiescence.
		/// </summary>
		public event EventHandler LeavingQuiescentState {
			// Locks on this editor while the handler list and shared count change.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add {
				// Shares the selection holder with EnteringQuiescentState and the prompt events.
				SetReactorsSelection();
				EventHandler pOldValue;
				pOldValue = m_pLeavingQuiescentState;
				// Counts this event once, however many handlers it gets.
				if (pOldValue == null) {
					++intRefCountSelection;
				}
				m_pLeavingQuiescentState = (EventHandler)Delegate.Combine(pOldValue, value);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove {
				EventHandler pOldValue;
				pOldValue = m_pLeavingQuiescentState;
				m_pLeavingQuiescentState = (EventHandler)Delegate.Remove(m_pLeavingQuiescentState, value);
				// Only the last removal from this event lowers the shared count.
				if (pOldValue != null && m_pLeavingQuiescentState == null) {
					// This condition means there no subscribed to this event method left now
					// We should remove the reactor to stop unnecessary managed->unmanaged code switches
					if (--intRefCountSelection <= 0) {
						RemoveReactorsSelection();
					}
				}
			}
		}

		/// <summary>
		///  Raises the LeavingQuiescentState event
		/// </summary>
		protected void raise_LeavingQuiescentState(object sender, EventArgs args) {
			if (null != m_pLeavingQuiescentState) {
				m_pLeavingQuiescentState(sender, args);
			}
		}


		/// <summary>
		/// Sender is always this editor; a null handler list makes this a no-op.
		/// </summary>
		internal void FireLeavingQuiescentState(EventArgs e) {
			if (m_pLeavingQuiescentState != null) {
				m_pLeavingQuiescentState(this, e);
			}
		}


		#endregion

		#region HandlePointMonitor
		//------------------------------
		// Specific EventHandling code -- HandlePointMonitor
		//------------------------------
		/// <summary>
		/// This event is triggered when user select a point by mouse-click or by entering something in command-line.
		/// So when event is fired with certain argument e, it says that user input is   e.value.
		/// </summary>
		public event PointMonitorEventHandler PointMonitor {
			// Locks on this editor; this event has its own holder and count, separate from the
			// selection ones.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add {
				// Builds the monitor holder, not the selection holder, so PointMonitor handlers
				// alone never create a selection holder.
				SetReactorsMonitor();
				PointMonitorEventHandler pOldValue;
				pOldValue = m_pPointMonitor;
				// intRefCountMonitor goes from 0 to 1 on the first handler and stays there for
				// later ones.
				if (pOldValue == null) {
					++intRefCountMonitor;
				}
				m_pPointMonitor = (PointMonitorEventHandler)Delegate.Combine(pOldValue, value);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove {
				PointMonitorEventHandler pOldValue;
				pOldValue = m_pPointMonitor;
				m_pPointMonitor = (PointMonitorEventHandler)Delegate.Remove(m_pPointMonitor, value);
				// When the last PointMonitor handler goes, the count falls to 0 and the monitor
				// holder is destroyed.
				if (pOldValue != null && m_pPointMonitor == null) {
					// This condition means there no subscribed to this event method left now
					// We should remove the reactor to stop unnecessary managed->unmanaged code switches
					if (--intRefCountMonitor <= 0) {
						RemoveReactorsMonitor();
					}
				}
			}
		}

		/// <summary>
		///  Raises the PointMonitor event
		/// </summary>
		protected void raise_PointMonitor(object sender, PointMonitorEventArgs args) {
			// Handlers run in subscription order; one that throws stops the rest.
			if (null != m_pPointMonitor) {
				m_pPointMonitor(sender, args);
			}
		}


		/// <summary>
		/// Sender is always this editor.
		/// </summary>
		internal void FirePointMonitor(PointMonitorEventArgs e) {
			if (m_pPointMonitor != null) {
				m_pPointMonitor(this, e);
			}
		}


		#endregion

		#region HandlePromptedForAngle

		//------------------------------
		// Specific EventHandling code -- HandlePromptedForAngle
		//------------------------------
		/// <summary>
		/// This event is triggered when editor gets an angle value  (e.Result.Value) from user.
		/// </summary>
		/// <category>PromptedForAngle</category> 
		public event PromptDoubleResultEventHandler PromptedForAngle {

			// Locks on this editor while the handler list and shared count change.
			[System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add {
				// Keeps the selection holder alive while the event has handlers.
				SetReactorsSelection();
				PromptDoubleResultEventHandler pOldValue;
				pOldValue = m_pPromptedForAngle;
				// Counted once, on the first handler.
				if (pOldValue == null) {
					++intRefCountSelection;
				}
				m_pPromptedForAngle = (PromptDoubleResultEventHandler)Delegate.Combine(pOldValue, value);
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove {
				PromptDoubleResultEventHandler pOldValue;
				pOldValue = m_pPromptedForAngle;
				m_pPromptedForAngle = (PromptDoubleResultEventHandler)Delegate.Remove(m_pPromptedForAngle, value);
				// Only the last removal from this event lowers the shared count.
				if (pOldValue != null && m_pPromptedForAngle == null)
				{
					// This condition means there no subscribed to this event method left now
					// We should remove the reactor to stop unnecessary managed->unmanaged code switches
					if (--intRefCountSelection <= 0)
					{
						RemoveReactorsSelection();
					}
				}
			}
		}

		/// <summary>
		///  Raises the PromptedForAngle event
		/// </summary>
		///<category>PromptedForAngle</category> 
        protected void raise_PromptedForAngle(object sender, PromptDoubleResultEventArgs args)
		{
			if (null != m_pPromptedForAngle)
			{
				m_pPromptedForAngle(sender, args);
			}
		}


		/// <summary>
		/// Raised by the angle DoPrompt after the prompt returns, carrying its result; it is not
		/// raised if the prompt throws.
		/// </summary>
		internal void FirePromptedForAngle(PromptDoubleResultEventArgs e) {
			if (m_pPromptedForAngle != null) {
				m_pPromptedForAngle(this, e);
			}
		}


		#endregion

		#region HandlePromptedForCorner

		//------------------------------
		// Specific EventHandling code -- HandlePromptedForCorner
		//------------------------------
		/// <summary>
		/// This event is triggered when editor gets a corner point value (e.Result.Value) from user.
		/// </summary>
		public event PromptPointResultEventHandler PromptedForCorner {
			// Locks on this editor while the handler list and shared count change.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add {
				SetReactorsSelection();
				PromptPointResultEventHandler pOldValue;
				pOldValue = m_pPromptedForCorner;
				// Counted once, on the first handler.
				if (pOldValue == null) {
					++intRefCountSelection;
				}
				m_pPromptedForCorner = (PromptPointResultEventHandler)Delegate.Combine(pOldValue, value);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove {
				PromptPointResultEventHandler pOldValue;
				pOldValue = m_pPromptedForCorner;
				m_pPromptedForCorner = (PromptPointResultEventHandler)Delegate.Remove(m_pPromptedForCorner, value);
				// Only the last removal from this event lowers the shared count.
				if (pOldValue != null && m_pPromptedForCorner == null) {
					// This condition means there no subscribed to this event method left now
					// We should remove the reactor to stop unnecessary managed->unmanaged code switches
					if (--intRefCountSelection <= 0) {
						RemoveReactorsSelection();
					}
				}
			}
		}

		/// <summary>
		///  Raises the PromptedForCorner event
		/// </summary>
		protected void raise_PromptedForCorner(object sender, PromptPointResultEventArgs args) {
			if (null != m_pPromptedForCorner) {
				m_pPromptedForCorner(sender, args);
			}
		}


		/// <summary>
		/// Raised by the corner DoPrompt with the point result after the prompt returns.
		/// </summary>
		internal void FirePromptedForCorner(PromptPointResultEventArgs e) {
			if (m_pPromptedForCorner != null) {
				m_pPromptedForCorner(this, e);
			}
		}


		#endregion

		#region HandlePromptedForDistance

		//------------------------------
		// Specific EventHandling code -- HandlePromptedForDistance
		//------------------------------
		/// <summary>
		/// This event is triggered when editor gets a distance value (e.Result.Value) from user.
		/// </summary>
		public event PromptDoubleResultEventHandler PromptedForDistance {
			// Locks on this editor while the handler list and shared count change.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add {
				SetReactorsSelection();
				PromptDoubleResultEventHandler pOldValue;
				pOldValue = m_pPromptedForDistance;
				// Counted once, on the first handler.
				if (pOldValue == null) {
					++intRefCountSelection;
				}
				m_pPromptedForDistance = (PromptDoubleResultEventHandler)Delegate.Combine(pOldValue, value);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove {
				PromptDoubleResultEventHandler pOldValue;
				pOldValue = m_pPromptedForDistance;
				m_pPromptedForDistance = (PromptDoubleResultEventHandler)Delegate.Remove(m_pPromptedForDistance, value);
				// Only the last removal from this event lowers the shared count.
				if (pOldValue != null && m_pPromptedForDistance == null) {
					// This condition means there no subscribed to this event method left now
					// We should remove the reactor to stop unnecessary managed->unmanaged code switches
					if (--intRefCountSelection <= 0) {
						RemoveReactorsSelection();
					}
				}
			}
		}

		/// <summary>
		///  Raises the PromptedForDistance event
		/// </summary>
		protected void raise_PromptedForDistance(object sender, PromptDoubleResultEventArgs args) {
			if (null != m_pPromptedForDistance) {
				m_pPromptedForDistance(sender, args);
			}
		}


		/// <summary>
		/// Raised by the distance DoPrompt. It shares its handler type with the angle and double
		/// events, but each has its own list.
		/// </summary>
		internal void FirePromptedForDistance(PromptDoubleResultEventArgs e) {
			if (m_pPromptedForDistance != null) {
				m_pPromptedForDistance(this, e);
			}
		}


		#endregion

		#region HandlePromptedForDouble

		//------------------------------
		// Specific EventHandling code -- HandlePromptedForDouble
		//------------------------------
		/// <summary>
		/// This event is triggered when editor gets a double value (e.Result.Value) from user.
		/// </summary>
		public event PromptDoubleResultEventHandler PromptedForDouble {
			// Locks on this editor while the handler list and shared count change.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add {
				SetReactorsSelection();
				PromptDoubleResultEventHandler pOldValue;
				pOldValue = m_pPromptedForDouble;
				// Counted once, on the first handler.
				if (pOldValue == null) {
					++intRefCountSelection;
				}
				m_pPromptedForDouble = (PromptDoubleResultEventHandler)Delegate.Combine(pOldValue, value);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove {
				PromptDoubleResultEventHandler pOldValue;
				pOldValue = m_pPromptedForDouble;
				m_pPromptedForDouble = (PromptDoubleResultEventHandler)Delegate.Remove(m_pPromptedForDouble, value);
				// Only the last removal from this event lowers the shared count.
				if (pOldValue != null && m_pPromptedForDouble == null) {
					// This condition means there no subscribed to this event method left now
					// We should remove the reactor to stop unnecessary managed->unmanaged code switches
					if (--intRefCountSelection <= 0) {
						RemoveReactorsSelection();
					}
				}
			}
		}

		/// <summary>
		///  Raises the PromptedForDouble event
		/// </summary>
		protected void raise_PromptedForDouble(object sender, PromptDoubleResultEventArgs args) {
			if (null != m_pPromptedForDouble) {
				m_pPromptedForDouble(sender, args);
			}
		}


		/// <summary>
		/// Raised by the double DoPrompt after the prompt returns.
		/// </summary>
		internal void FirePromptedForDouble(PromptDoubleResultEventArgs e) {
			if (m_pPromptedForDouble != null) {
				m_pPromptedForDouble(this, e);
			}
		}


		#endregion

		#region HandlePromptedForEntity

		//------------------------------
		// Specific EventHandling code -- HandlePromptedForEntity
		//------------------------------
		/// <summary>
		/// This event is triggered when editor gets an entity  (e.Result.ObjectId) from user.
		/// </summary>
		public event PromptEntityResultEventHandler PromptedForEntity {
			// Locks on this editor while the handler list and shared count change.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add {
				SetReactorsSelection();
				PromptEntityResultEventHandler pOldValue;
				pOldValue = m_pPromptedForEntity;
				// Counted once, on the first handler.
				if (pOldValue == null) {
					++intRefCountSelection;
				}
				m_pPromptedForEntity = (PromptEntityResultEventHandler)Delegate.Combine(pOldValue, value);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove {
				PromptEntityResultEventHandler pOldValue;
				pOldValue = m_pPromptedForEntity;
				m_pPromptedForEntity = (PromptEntityResultEventHandler)Delegate.Remove(m_pPromptedForEntity, value);
				// Only the last removal from this event lowers the shared count.
				if (pOldValue != null && m_pPromptedForEntity == null) {
					// This condition means there no subscribed to this event method left now
					// We should remove the reactor to stop unnecessary managed->unmanaged code switches
					if (--intRefCountSelection <= 0) {
						RemoveReactorsSelection();
					}
				}
			}
		}

		/// <summary>
		///  Raises the PromptedForEntity event
		/// </summary>
		protected void raise_PromptedForEntity(object sender, PromptEntityResultEventArgs args) {
			if (null != m_pPromptedForEntity) {
				m_pPromptedForEntity(sender, args);
			}
		}


		/// <summary>
		/// Raised by the entity DoPrompt after the pick returns, carrying the entity result.
		/// </summary>
		internal void FirePromptedForEntity(PromptEntityResultEventArgs e) {
			if (m_pPromptedForEntity != null) {
				m_pPromptedForEntity(this, e);
			}
		}


		#endregion

		#region HandlePromptedForInteger

		//------------------------------
		// Specific EventHandling code -- HandlePromptedForInteger
		//------------------------------
		/// <summary>
		/// This event is triggered when editor gets an integer value (e.Result.Value) from user.
		/// </summary>
		public event PromptIntegerResultEventHandler PromptedForInteger {
			// Locks on this editor while the handler list and shared count change.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add {
				SetReactorsSelection();
				PromptIntegerResultEventHandler pOldValue;
				pOldValue = m_pPromptedForInteger;
				// Counted once, on the first handler.
				if (pOldValue == null) {
					++intRefCountSelection;
				}
				m_pPromptedForInteger = (PromptIntegerResultEventHandler)Delegate.Combine(pOldValue, value);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove {
				PromptIntegerResultEventHandler pOldValue;
				pOldValue = m_pPromptedForInteger;
				m_pPromptedForInteger = (PromptIntegerResultEventHandler)Delegate.Remove(m_pPromptedForInteger, value);
				// Only the last removal from this event lowers the shared count.
				if (pOldValue != null && m_pPromptedForInteger == null) {
					// This condition means there no subscribed to this event method left now
					// We should remove the reactor to stop unnecessary managed->unmanaged code switches
					if (--intRefCountSelection <= 0) {
						RemoveReactorsSelection();
					}
				}
			}
		}

		/// <summary>
		///  Raises the PromptedForInteger event
		/// </summary>
		protected void raise_PromptedForInteger(object sender, PromptIntegerResultEventArgs args) {
			if (null != m_pPromptedForInteger) {
				m_pPromptedForInteger(sender, args);
			}
		}


		/// <summary>
		/// Raised by the integer DoPrompt after the prompt returns.
		/// </summary>
		internal void FirePromptedForInteger(PromptIntegerResultEventArgs e) {
			if (m_pPromptedForInteger != null) {
				m_pPromptedForInteger(this, e);
			}
		}


		#endregion

		#region HandlePromptedForKeyword

		//------------------------------
		// Specific EventHandling code -- HandlePromptedForKeyword
		//------------------------------
		/// <summary>
		/// This event is triggered when editor gets a value from user. In this case, value isn't an integer,a real number 
		///  ...or something of that sort, it's just a keyword.
		/// </summary>
		public event PromptStringResultEventHandler PromptedForKeyword {
			// Locks on this editor while the handler list and shared count change.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add {
				SetReactorsSelection();
				PromptStringResultEventHandler pOldValue;
				pOldValue = m_pPromptedForKeyword;
				// Counted once, on the first handler.
				if (pOldValue == null) {
					++intRefCountSelection;
				}
				m_pPromptedForKeyword = (PromptStringResultEventHandler)Delegate.Combine(pOldValue, value);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove {
				PromptStringResultEventHandler pOldValue;
				pOldValue = m_pPromptedForKeyword;
				m_pPromptedForKeyword = (PromptStringResultEventHandler)Delegate.Remove(m_pPromptedForKeyword, value);
				// Only the last removal from this event lowers the shared count.
				if (pOldValue != null && m_pPromptedForKeyword == null) {
					// This condition means there no subscribed to this event method left now
					// We should remove the reactor to stop unnecessary managed->unmanaged code switches
					if (--intRefCountSelection <= 0) {
						RemoveReactorsSelection();
					}
				}
			}
		}

		/// <summary>
		///  Raises the PromptedForKeyword event
		/// </summary>
		protected void raise_PromptedForKeyword(object sender, PromptStringResultEventArgs args) {
			if (null != m_pPromptedForKeyword) {
				m_pPromptedForKeyword(sender, args);
			}
		}


		/// <summary>
		/// Raised by the keyword DoPrompt; the plain PromptResult travels in string-result event
		/// args.
		/// </summary>
		internal void FirePromptedForKeyword(PromptStringResultEventArgs e) {
			if (m_pPromptedForKeyword != null) {
				m_pPromptedForKeyword(this, e);
			}
		}


		#endregion

		#region HandlePromptedForNestedEntity

		//------------------------------
		// Specific EventHandling code -- HandlePromptedForNestedEntity
		//------------------------------
		/// <summary>
		/// This event is triggered when editor gets a nested entity  (e.Result.ObjectId) from user.
		/// </summary>
		public event PromptNestedEntityResultEventHandler PromptedForNestedEntity {
			// Locks on this editor while the handler list and shared count change.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add {
				SetReactorsSelection();
				PromptNestedEntityResultEventHandler pOldValue;
				pOldValue = m_pPromptedForNestedEntity;
				// Counted once, on the first handler.
				if (pOldValue == null) {
					++intRefCountSelection;
				}
				m_pPromptedForNestedEntity = (PromptNestedEntityResultEventHandler)Delegate.Combine(pOldValue, value);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove {
				PromptNestedEntityResultEventHandler pOldValue;
				pOldValue = m_pPromptedForNestedEntity;
				m_pPromptedForNestedEntity = (PromptNestedEntityResultEventHandler)Delegate.Remove(m_pPromptedForNestedEntity, value);
				// Only the last removal from this event lowers the shared count.
				if (pOldValue != null && m_pPromptedForNestedEntity == null) {
					// This condition means there no subscribed to this event method left now
					// We should remove the reactor to stop unnecessary managed->unmanaged code switches
					if (--intRefCountSelection <= 0) {
						RemoveReactorsSelection();
					}
				}
			}
		}

		/// <summary>
		///  Raises the PromptedForNestedEntity event
		/// </summary>
		protected void raise_PromptedForNestedEntity(object sender, PromptNestedEntityResultEventArgs args) {
			if (null != m_pPromptedForNestedEntity) {
				m_pPromptedForNestedEntity(sender, args);
			}
		}


		/// <summary>
		/// Raised by the nested-entity DoPrompt after the pick returns.
		/// </summary>
		internal void FirePromptedForNestedEntity(PromptNestedEntityResultEventArgs e) {
			if (m_pPromptedForNestedEntity != null) {
				m_pPromptedForNestedEntity(this, e);
			}
		}


		#endregion

		#region HandlePromptedForPoint

		//------------------------------
		// Specific EventHandling code -- HandlePromptedForPoint
		//------------------------------
		/// <summary>
		/// This event is triggered when editor gets a Point3d value (e.Result.Value) from user.
		/// </summary>
		public event PromptPointResultEventHandler PromptedForPoint {
			// Locks on this editor while the handler list and shared count change.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add {
				SetReactorsSelection();
				PromptPointResultEventHandler pOldValue;
				pOldValue = m_pPromptedForPoint;
				// Counted once, on the first handler.
				if (pOldValue == null) {
					++intRefCountSelection;
				}
				m_pPromptedForPoint = (PromptPointResultEventHandler)Delegate.Combine(pOldValue, value);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove {
				PromptPointResultEventHandler pOldValue;
				pOldValue = m_pPromptedForPoint;
				m_pPromptedForPoint = (PromptPointResultEventHandler)Delegate.Remove(m_pPromptedForPoint, value);
				// Only the last removal from this event lowers the shared count.
				if (pOldValue != null && m_pPromptedForPoint == null) {
					// This condition means there no subscribed to this event method left now
					// We should remove the reactor to stop unnecessary managed->unmanaged code switches
					if (--intRefCountSelection <= 0) {
						RemoveReactorsSelection();
					}
				}
			}
		}

		/// <summary>
		///  Raises the PromptedForPoint event
		/// </summary>
		protected void raise_PromptedForPoint(object sender, PromptPointResultEventArgs args) {
			if (null != m_pPromptedForPoint) {
				m_pPromptedForPoint(sender, args);
			}
		}


		/// <summary>
		/// Raised by the point DoPrompt. Corner prompts raise PromptedForCorner instead, not this
		/// event.
		/// </summary>
		internal void FirePromptedForPoint(PromptPointResultEventArgs e) {
			if (m_pPromptedForPoint != null) {
				m_pPromptedForPoint(this, e);
			}
		}


		#endregion

		#region HandlePromptedForSelection

		//------------------------------
		// Specific EventHandling code -- HandlePromptedForSelection
		//------------------------------
		/// <summary>
		/// This event is triggered when editor has got a selection set (e.Result.Value) from user.
		/// </summary>
		public event PromptSelectionResultEventHandler PromptedForSelection {
			// Locks on this editor while the handler list and shared count change.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add {
				SetReactorsSelection();
				PromptSelectionResultEventHandler pOldValue;
				pOldValue = m_pPromptedForSelection;
				// Counted once, on the first handler.
				if (pOldValue == null) {
					++intRefCountSelection;
				}
				m_pPromptedForSelection = (PromptSelectionResultEventHandler)Delegate.Combine(pOldValue, value);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove {
				PromptSelectionResultEventHandler pOldValue;
				pOldValue = m_pPromptedForSelection;
				m_pPromptedForSelection = (PromptSelectionResultEventHandler)Delegate.Remove(m_pPromptedForSelection, value);
				// Only the last removal from this event lowers the shared count.
				if (pOldValue != null && m_pPromptedForSelection == null) {
					// This condition means there no subscribed to this event method left now
					// We should remove the reactor to stop unnecessary managed->unmanaged code switches
					if (--intRefCountSelection <= 0) {
						RemoveReactorsSelection();
					}
				}
			}
		}

		/// <summary>
		///  Raises the PromptedForSelection event
		/// </summary>
		protected void raise_PromptedForSelection(object sender, PromptSelectionResultEventArgs args) {
			if (null != m_pPromptedForSelection) {
				m_pPromptedForSelection(sender, args);
			}
		}


		/// <summary>
		/// Raised only by GetSelection. SelectAll, SelectWindow and the other mode helpers call
		/// Select directly and skip it.
		/// </summary>
		internal void FirePromptedForSelection(PromptSelectionResultEventArgs e) {
			if (m_pPromptedForSelection != null) {
				m_pPromptedForSelection(this, e);
			}
		}


		#endregion

		#region HandlePromptedForString

		//------------------------------
		// Specific EventHandling code -- HandlePromptedForString
		//------------------------------
		public event PromptStringResultEventHandler PromptedForString {
			// Locks on this editor while the handler list and shared count change.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add {
				SetReactorsSelection();
				PromptStringResultEventHandler pOldValue;
				pOldValue = m_pPromptedForString;
				// Counted once, on the first handler.
				if (pOldValue == null) {
					++intRefCountSelection;
				}
				m_pPromptedForString = (PromptStringResultEventHandler)Delegate.Combine(pOldValue, value);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove {
				PromptStringResultEventHandler pOldValue;
				pOldValue = m_pPromptedForString;
				m_pPromptedForString = (PromptStringResultEventHandler)Delegate.Remove(m_pPromptedForString, value);
				// Only the last removal from this event lowers the shared count.
				if (pOldValue != null && m_pPromptedForString == null) {
					// This condition means there no subscribed to this event method left now
					// We should remove the reactor to stop unnecessary managed->unmanaged code switches
					if (--intRefCountSelection <= 0) {
						RemoveReactorsSelection();
					}
				}
			}
		}

		/// <summary>
		///  Raises the PromptedForString event
		/// </summary>
		protected void raise_PromptedForString(object sender, PromptStringResultEventArgs args) {
			if (null != m_pPromptedForString) {
				m_pPromptedForString(sender, args);
			}
		}


		/// <summary>
		/// Raised by the string DoPrompt after the prompt returns.
		/// </summary>
		internal void FirePromptedForString(PromptStringResultEventArgs e) {
			if (m_pPromptedForString != null) {
				m_pPromptedForString(this, e);
			}
		}


		#endregion

		#region HandlePromptingForAngle

		//------------------------------
		// Specific EventHandling code -- HandlePromptingForAngle
		//------------------------------
		/// <summary>
		/// This event is triggered exactly before entering the angle prompting state.
		/// </summary>
		public event PromptAngleOptionsEventHandler PromptingForAngle {
			// Locks on this editor while the handler list and shared count change.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add {
				SetReactorsSelection();
				PromptAngleOptionsEventHandler pOldValue;
				pOldValue = m_pPromptingForAngle;
				// Counted once, on the first handler.
				if (pOldValue == null) {
					++intRefCountSelection;
				}
				m_pPromptingForAngle = (PromptAngleOptionsEventHandler)Delegate.Combine(pOldValue, value);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove {
				PromptAngleOptionsEventHandler pOldValue;
				pOldValue = m_pPromptingForAngle;
				m_pPromptingForAngle = (PromptAngleOptionsEventHandler)Delegate.Remove(m_pPromptingForAngle, value);
				// Only the last removal from this event lowers the shared count.
				if (pOldValue != null && m_pPromptingForAngle == null) {
					// This condition means there no subscribed to this event method left now
					// We should remove the reactor to stop unnecessary managed->unmanaged code switches
					if (--intRefCountSelection <= 0) {
						RemoveReactorsSelection();
					}
				}
			}
		}

		/// <summary>
		///  Raises the PromptingForAngle event
		/// </summary>
		protected void raise_PromptingForAngle(object sender, PromptAngleOptionsEventArgs args) {
			if (null != m_pPromptingForAngle) {
				m_pPromptingForAngle(sender, args);
			}
		}


		/// <summary>
		/// Raised by the angle DoPrompt before the prompt is shown. A handler that throws stops the
		/// prompt from being shown.
		/// </summary>
		internal void FirePromptingForAngle(PromptAngleOptionsEventArgs e) {
			if (m_pPromptingForAngle != null) {
				m_pPromptingForAngle(this, e);
			}
		}


		#endregion

		#region HandlePromptingForCorner

		//------------------------------
		// Specific EventHandling code -- HandlePromptingForCorner
		//------------------------------
		/// <summary>
		/// This event is triggered exactly before entering the corner point prompting state.
		/// </summary>
		public event PromptPointOptionsEventHandler PromptingForCorner {
			// Locks on this editor while the handler list and shared count change.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add {
				SetReactorsSelection();
				PromptPointOptionsEventHandler pOldValue;
				pOldValue = m_pPromptingForCorner;
				// Counted once, on the first handler.
				if (pOldValue == null) {
					++intRefCountSelection;
				}
				m_pPromptingForCorner = (PromptPointOptionsEventHandler)Delegate.Combine(pOldValue, value);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove {
				PromptPointOptionsEventHandler pOldValue;
				pOldValue = m_pPromptingForCorner;
				m_pPromptingForCorner = (PromptPointOptionsEventHandler)Delegate.Remove(m_pPromptingForCorner, value);
				// Only the last removal from this event lowers the shared count.
				if (pOldValue != null && m_pPromptingForCorner == null) {
					// This condition means there no subscribed to this event method left now
					// We should remove the reactor to stop unnecessary managed->unmanaged code switches
					if (--intRefCountSelection <= 0) {
						RemoveReactorsSelection();
					}
				}
			}
		}

		/// <summary>
		///  Raises the PromptingForCorner event
		/// </summary>
		protected void raise_PromptingForCorner(object sender, PromptPointOptionsEventArgs args) {
			if (null != m_pPromptingForCorner) {
				m_pPromptingForCorner(sender, args);
			}
		}


		/// <summary>
		/// The args hold point options, which for plain corner options are a copy built in
		/// DoPrompt.
		/// </summary>
		internal void FirePromptingForCorner(PromptPointOptionsEventArgs e) {
			if (m_pPromptingForCorner != null) {
				m_pPromptingForCorner(this, e);
			}
		}


		#endregion

		#region HandlePromptingForDistance

		//------------------------------
		// Specific EventHandling code -- HandlePromptingForDistance
		//------------------------------
		/// <summary>
		/// This event is triggered exactly before entering the distance prompting state.
		/// </summary>
		public event PromptDistanceOptionsEventHandler PromptingForDistance {
			// Locks on this editor while the handler list and shared count change.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add {
				SetReactorsSelection();
				PromptDistanceOptionsEventHandler pOldValue;
				pOldValue = m_pPromptingForDistance;
				// Counted once, on the first handler.
				if (pOldValue == null) {
					++intRefCountSelection;
				}
				m_pPromptingForDistance = (PromptDistanceOptionsEventHandler)Delegate.Combine(pOldValue, value);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove {
				PromptDistanceOptionsEventHandler pOldValue;
				pOldValue = m_pPromptingForDistance;
				m_pPromptingForDistance = (PromptDistanceOptionsEventHandler)Delegate.Remove(m_pPromptingForDistance, value);
				// Only the last removal from this event lowers the shared count.
				if (pOldValue != null && m_pPromptingForDistance == null) {
					// This condition means there no subscribed to this event method left now
					// We should remove the reactor to stop unnecessary managed->unmanaged code switches
					if (--intRefCountSelection <= 0) {
						RemoveReactorsSelection();
					}
				}
			}
		}

		/// <summary>
		///  Raises the PromptingForDistance event
		/// </summary>
		protected void raise_PromptingForDistance(object sender, PromptDistanceOptionsEventArgs args) {
			if (null != m_pPromptingForDistance) {
				m_pPromptingForDistance(sender, args);
			}
		}


		/// <summary>
		/// Raised by the distance DoPrompt before the prompt is shown.
		/// </summary>
		internal void FirePromptingForDistance(PromptDistanceOptionsEventArgs e) {
			if (m_pPromptingForDistance != null) {
				m_pPromptingForDistance(this, e);
			}
		}


		#endregion

		#region HandlePromptingForDouble

		//------------------------------
		// Specific EventHandling code -- HandlePromptingForDouble
		//------------------------------
		/// <summary>
		/// This event is triggered exactly before entering the double prompting state.
		/// </summary>
		public event PromptDoubleOptionsEventHandler PromptingForDouble {
			// Locks on this editor while the handler list and shared count change.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add {
				SetReactorsSelection();
				PromptDoubleOptionsEventHandler pOldValue;
				pOldValue = m_pPromptingForDouble;
				// Counted once, on the first handler.
				if (pOldValue == null) {
					++intRefCountSelection;
				}
				m_pPromptingForDouble = (PromptDoubleOptionsEventHandler)Delegate.Combine(pOldValue, value);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove {
				PromptDoubleOptionsEventHandler pOldValue;
				pOldValue = m_pPromptingForDouble;
				m_pPromptingForDouble = (PromptDoubleOptionsEventHandler)Delegate.Remove(m_pPromptingForDouble, value);
				// Only the last removal from this event lowers the shared count.
				if (pOldValue != null && m_pPromptingForDouble == null) {
					// This condition means there no subscribed to this event method left now
					// We should remove the reactor to stop unnecessary managed->unmanaged code switches
					if (--intRefCountSelection <= 0) {
						RemoveReactorsSelection();
					}
				}
			}
		}

		/// <summary>
		///  Raises the PromptingForDouble event
		/// </summary>
		protected void raise_PromptingForDouble(object sender, PromptDoubleOptionsEventArgs args) {
			if (null != m_pPromptingForDouble) {
				m_pPromptingForDouble(sender, args);
			}
		}


		/// <summary>
		/// Raised by the double DoPrompt before the prompt is shown.
		/// </summary>
		internal void FirePromptingForDouble(PromptDoubleOptionsEventArgs e) {
			if (m_pPromptingForDouble != null) {
				m_pPromptingForDouble(this, e);
			}
		}


		#endregion

		#region HandlePromptingForEntity

		//------------------------------
		// Specific EventHandling code -- HandlePromptingForEntity
		//------------------------------
		/// <summary>
		/// This event is triggered exactly before entering the entity prompting state.
		/// </summary>
		public event PromptEntityOptionsEventHandler PromptingForEntity {
			// Locks on this editor while the handler list and shared count change.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add {
				SetReactorsSelection();
				PromptEntityOptionsEventHandler pOldValue;
				pOldValue = m_pPromptingForEntity;
				// Counted once, on the first handler.
				if (pOldValue == null) {
					++intRefCountSelection;
				}
				m_pPromptingForEntity = (PromptEntityOptionsEventHandler)Delegate.Combine(pOldValue, value);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove {
				PromptEntityOptionsEventHandler pOldValue;
				pOldValue = m_pPromptingForEntity;
				m_pPromptingForEntity = (PromptEntityOptionsEventHandler)Delegate.Remove(m_pPromptingForEntity, value);
				// Only the last removal from this event lowers the shared count.
				if (pOldValue != null && m_pPromptingForEntity == null) {
					// This condition means there no subscribed to this event method left now
					// We should remove the reactor to stop unnecessary managed->unmanaged code switches
					if (--intRefCountSelection <= 0) {
						RemoveReactorsSelection();
					}
				}
			}
		}

		/// <summary>
		///  Raises the PromptingForEntity event
		/// </summary>
		protected void raise_PromptingForEntity(object sender, PromptEntityOptionsEventArgs args) {
			if (null != m_pPromptingForEntity) {
				m_pPromptingForEntity(sender, args);
			}
		}


		/// <summary>
		/// Raised by the entity DoPrompt before the pick starts.
		/// </summary>
		internal void FirePromptingForEntity(PromptEntityOptionsEventArgs e) {
			if (m_pPromptingForEntity != null) {
				m_pPromptingForEntity(this, e);
			}
		}


		#endregion

		#region HandlePromptingForInteger

		//------------------------------
		// Specific EventHandling code -- HandlePromptingForInteger
		//------------------------------
		/// <summary>
		/// This event is triggered exactly before entering the integer prompting state.
		/// </summary>
		public event PromptIntegerOptionsEventHandler PromptingForInteger {
			// Locks on this editor while the handler list and shared count change.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add {
				SetReactorsSelection();
				PromptIntegerOptionsEventHandler pOldValue;
				pOldValue = m_pPromptingForInteger;
				// Counted once, on the first handler.
				if (pOldValue == null) {
					++intRefCountSelection;
				}
				m_pPromptingForInteger = (PromptIntegerOptionsEventHandler)Delegate.Combine(pOldValue, value);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove {
				PromptIntegerOptionsEventHandler pOldValue;
				pOldValue = m_pPromptingForInteger;
				m_pPromptingForInteger = (PromptIntegerOptionsEventHandler)Delegate.Remove(m_pPromptingForInteger, value);
				// Only the last removal from this event lowers the shared count.
				if (pOldValue != null && m_pPromptingForInteger == null) {
					// This condition means there no subscribed to this event method left now
					// We should remove the reactor to stop unnecessary managed->unmanaged code switches
					if (--intRefCountSelection <= 0) {
						RemoveReactorsSelection();
					}
				}
			}
		}

		/// <summary>
		///  Raises the PromptingForInteger event
		/// </summary>
		protected void raise_PromptingForInteger(object sender, PromptIntegerOptionsEventArgs args) {
			if (null != m_pPromptingForInteger) {
				m_pPromptingForInteger(sender, args);
			}
		}


		/// <summary>
		/// Raised by the integer DoPrompt before the prompt is shown.
		/// </summary>
		internal void FirePromptingForInteger(PromptIntegerOptionsEventArgs e) {
			if (m_pPromptingForInteger != null) {
				m_pPromptingForInteger(this, e);
			}
		}


		#endregion

		#region HandlePromptingForKeyword

		//------------------------------
		// Specific EventHandling code -- HandlePromptingForKeyword
		//------------------------------
		/// <summary>
		/// This event is triggered exactly before entering the keyword prompting state.
		/// </summary>
		public event PromptKeywordOptionsEventHandler PromptingForKeyword {
			// Locks on this editor while the handler list and shared count change.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add {
				SetReactorsSelection();
				PromptKeywordOptionsEventHandler pOldValue;
				pOldValue = m_pPromptingForKeyword;
				// Counted once, on the first handler.
				if (pOldValue == null) {
					++intRefCountSelection;
				}
				m_pPromptingForKeyword = (PromptKeywordOptionsEventHandler)Delegate.Combine(pOldValue, value);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove {
				PromptKeywordOptionsEventHandler pOldValue;
				pOldValue = m_pPromptingForKeyword;
				m_pPromptingForKeyword = (PromptKeywordOptionsEventHandler)Delegate.Remove(m_pPromptingForKeyword, value);
				// Only the last removal from this event lowers the shared count.
				if (pOldValue != null && m_pPromptingForKeyword == null) {
					// This condition means there no subscribed to this event method left now
					// We should remove the reactor to stop unnecessary managed->unmanaged code switches
					if (--intRefCountSelection <= 0) {
						RemoveReactorsSelection();
					}
				}
			}
		}

		/// <summary>
		///  Raises the PromptingForKeyword event
		/// </summary>
		protected void raise_PromptingForKeyword(object sender, PromptKeywordOptionsEventArgs args) {
			if (null != m_pPromptingForKeyword) {
				m_pPromptingForKeyword(sender, args);
			}
		}


		/// <summary>
		/// Raised by the keyword DoPrompt, and so also by the GetKeywords overload that takes a
		/// message, before the prompt is shown.
		/// </summary>
		internal void FirePromptingForKeyword(PromptKeywordOptionsEventArgs e) {
			if (m_pPromptingForKeyword != null) {
				m_pPromptingForKeyword(this, e);
			}
		}


		#endregion

		#region HandlePromptingForNestedEntity

		//------------------------------
		// Specific EventHandling code -- HandlePromptingForNestedEntity
		//------------------------------
		/// <summary>
		/// This event is triggered exactly before entering the nested entity prompting state.
		/// </summary>
		public event PromptNestedEntityOptionsEventHandler PromptingForNestedEntity {
			// Locks on this editor while the handler list and shared count change.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add {
				SetReactorsSelection();
				PromptNestedEntityOptionsEventHandler pOldValue;
				pOldValue = m_pPromptingForNestedEntity;
				// Counted once, on the first handler.
				if (pOldValue == null) {
					++intRefCountSelection;
				}
				m_pPromptingForNestedEntity = (PromptNestedEntityOptionsEventHandler)Delegate.Combine(pOldValue, value);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove {
				PromptNestedEntityOptionsEventHandler pOldValue;
				pOldValue = m_pPromptingForNestedEntity;
				m_pPromptingForNestedEntity = (PromptNestedEntityOptionsEventHandler)Delegate.Remove(m_pPromptingForNestedEntity, value);
				// Only the last removal from this event lowers the shared count.
				if (pOldValue != null && m_pPromptingForNestedEntity == null) {
					// This condition means there no subscribed to this event method left now
					// We should remove the reactor to stop unnecessary managed->unmanaged code switches
					if (--intRefCountSelection <= 0) {
						RemoveReactorsSelection();
					}
				}
			}
		}

		/// <summary>
		///  Raises the PromptingForNestedEntity event
		/// </summary>
		protected void raise_PromptingForNestedEntity(object sender, PromptNestedEntityOptionsEventArgs args) {
			if (null != m_pPromptingForNestedEntity) {
				m_pPromptingForNestedEntity(sender, args);
			}
		}


		/// <summary>
		/// Raised by the nested-entity DoPrompt before the pick starts.
		/// </summary>
		internal void FirePromptingForNestedEntity(PromptNestedEntityOptionsEventArgs e) {
			if (m_pPromptingForNestedEntity != null) {
				m_pPromptingForNestedEntity(this, e);
			}
		}


		#endregion

		#region HandlePromptingForPoint

		//------------------------------
		// Specific EventHandling code -- HandlePromptingForPoint
		//------------------------------
		/// <summary>
		/// This event is triggered exactly before entering the point prompting state.
		/// </summary>
		public event PromptPointOptionsEventHandler PromptingForPoint {
			// Locks on this editor while the handler list and shared count change.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add {
				SetReactorsSelection();
				PromptPointOptionsEventHandler pOldValue;
				pOldValue = m_pPromptingForPoint;
				// Counted once, on the first handler.
				if (pOldValue == null) {
					++intRefCountSelection;
				}
				m_pPromptingForPoint = (PromptPointOptionsEventHandler)Delegate.Combine(pOldValue, value);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove {
				PromptPointOptionsEventHandler pOldValue;
				pOldValue = m_pPromptingForPoint;
				m_pPromptingForPoint = (PromptPointOptionsEventHandler)Delegate.Remove(m_pPromptingForPoint, value);
				// Only the last removal from this event lowers the shared count.
				if (pOldValue != null && m_pPromptingForPoint == null) {
					// This condition means there no subscribed to this event method left now
					// We should remove the reactor to stop unnecessary managed->unmanaged code switches
					if (--intRefCountSelection <= 0) {
						RemoveReactorsSelection();
					}
				}
			}
		}

		/// <summary>
		///  Raises the PromptingForPoint event
		/// </summary>
		protected void raise_PromptingForPoint(object sender, PromptPointOptionsEventArgs args) {
			if (null != m_pPromptingForPoint) {
				m_pPromptingForPoint(sender, args);
			}
		}


		/// <summary>
		/// Raised by the point DoPrompt before the prompt is shown; corner prompts do not raise it.
		/// </summary>
		internal void FirePromptingForPoint(PromptPointOptionsEventArgs e) {
			if (m_pPromptingForPoint != null) {
				m_pPromptingForPoint(this, e);
			}
		}


		#endregion

		#region HandlePromptingForSelection

		//------------------------------
		// Specific EventHandling code -- HandlePromptingForSelection
		//------------------------------
		/// <summary>
		/// This event is triggered exactly before entering the selection set prompting state.
		/// </summary>
		public event PromptSelectionOptionsEventHandler PromptingForSelection {
			// Locks on this editor while the handler list and shared count change.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add {
				SetReactorsSelection();
				PromptSelectionOptionsEventHandler pOldValue;
				pOldValue = m_pPromptingForSelection;
				// Counted once, on the first handler.
				if (pOldValue == null) {
					++intRefCountSelection;
				}
				m_pPromptingForSelection = (PromptSelectionOptionsEventHandler)Delegate.Combine(pOldValue, value);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove {
				PromptSelectionOptionsEventHandler pOldValue;
				pOldValue = m_pPromptingForSelection;
				m_pPromptingForSelection = (PromptSelectionOptionsEventHandler)Delegate.Remove(m_pPromptingForSelection, value);
				// Only the last removal from this event lowers the shared count.
				if (pOldValue != null && m_pPromptingForSelection == null) {
					// This condition means there no subscribed to this event method left now
					// We should remove the reactor to stop unnecessary managed->unmanaged code switches
					if (--intRefCountSelection <= 0) {
						RemoveReactorsSelection();
					}
				}
			}
		}

		/// <summary>
		///  Raises the PromptingForSelection event
		/// </summary>
		protected void raise_PromptingForSelection(object sender, PromptSelectionOptionsEventArgs args) {
			if (null != m_pPromptingForSelection) {
				m_pPromptingForSelection(sender, args);
			}
		}


		/// <summary>
		/// Raised only by GetSelection, before Select runs; the mode helpers skip it.
		/// </summary>
		internal void FirePromptingForSelection(PromptSelectionOptionsEventArgs e) {
			if (m_pPromptingForSelection != null) {
				m_pPromptingForSelection(this, e);
			}
		}


		#endregion

		#region HandlePromptingForString

		//------------------------------
		// Specific EventHandling code -- HandlePromptingForString
		//------------------------------
		/// <summary>
		/// This event is triggered exactly before entering the string prompting state.
		/// </summary>
		public event PromptStringOptionsEventHandler PromptingForString {
			// Locks on this editor while the handler list and shared count change.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add {
				SetReactorsSelection();
				PromptStringOptionsEventHandler pOldValue;
				pOldValue = m_pPromptingForString;
				// Counted once, on the first handler.
				if (pOldValue == null) {
					++intRefCountSelection;
				}
				m_pPromptingForString = (PromptStringOptionsEventHandler)Delegate.Combine(pOldValue, value);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove {
				PromptStringOptionsEventHandler pOldValue;
				pOldValue = m_pPromptingForString;
				m_pPromptingForString = (PromptStringOptionsEventHandler)Delegate.Remove(m_pPromptingForString, value);
				// Only the last removal from this event lowers the shared count.
				if (pOldValue != null && m_pPromptingForString == null) {
					// This condition means there no subscribed to this event method left now
					// We should remove the reactor to stop unnecessary managed->unmanaged code switches
					if (--intRefCountSelection <= 0) {
						RemoveReactorsSelection();
					}
				}
			}
		}

		/// <summary>
		///  Raises the PromptingForString event
		/// </summary>
		protected void raise_PromptingForString(object sender, PromptStringOptionsEventArgs args) {
			if (null != m_pPromptingForString) {
				m_pPromptingForString(sender, args);
			}
		}


		/// <summary>
		/// Raised by the string DoPrompt before the prompt is shown.
		/// </summary>
		internal void FirePromptingForString(PromptStringOptionsEventArgs e) {
			if (m_pPromptingForString != null) {
				m_pPromptingForString(this, e);
			}
		}


		#endregion

		//------------------------------
		// Construction/Destruction
		//------------------------------

		private Editor(_ApplicationServices.Document objDocument) {
			// No native holder exists until the first handler is added.
			mobjDocument = objDocument;
			intRefCountFilter = 0;
			intRefCountMonitor = 0;
			intRefCountSelection = 0;
		}

		private void CleanUp() {
			// After this, Document returns null.
			if (mobjDocument != null) {
				mobjDocument = null;
			}
		}



		//------------------------------
		// FACTORY methods
		//------------------------------
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		internal static Editor Create(_ApplicationServices.Document objDocument, IntPtr unmanagedPointer) {
			// The unmanaged pointer is not used, so the editor is the same as from the
			// one-argument overload.
			return Create(objDocument);
		}

		internal static Editor Create(_ApplicationServices.Document objDocument) {
			return new Editor(objDocument);
		}



		internal unsafe void RemoveReactorsFilter() {
			// The steps are read, destroy, free, then clear the field; a second call finds null
			// and does nothing.
			PointerFilterHolder* pPFilterHolder = m_PointFilterHolder;
			if (null != pPFilterHolder) {
				Module1.DestructPointerFilterHolder(pPFilterHolder);
				// The size 16 matches the allocation in SetReactorsFilter.
				Module1.delete(pPFilterHolder, 16ul);
				m_PointFilterHolder = (PointerFilterHolder*)0;
			}
			// Keeps this editor reachable until the native calls above have finished.
			GC.KeepAlive(this);
		}
		internal unsafe void SetReactorsFilter() {
			// An existing holder is kept. The Remove call inside is then a no-op, because the
			// field is null on this path.
			if (null == m_PointFilterHolder) {
				RemoveReactorsFilter();
				PointerFilterHolder* pPFilterHolder = (PointerFilterHolder*)Module1.@new(16ul);
				// Stays true only if the constructor throws. The finally then frees the raw memory
				// and the field is left unchanged.
				bool isFailed = true;
				try {
					if (null != pPFilterHolder) {
						// The holder is built around this editor.
						PointerFilterHolder* pConstructed = Module1.ConstructPointerFilterHolder(pPFilterHolder, this);
						isFailed = false;
						m_PointFilterHolder = pConstructed;
					} else {
						// A failed allocation leaves the field null without an exception, so the
						// add goes on with no holder.
						m_PointFilterHolder = (PointerFilterHolder*)0;
						isFailed = false;
					}
				} finally {
					if (isFailed)
						Module1.delete(pPFilterHolder, 16ul);
				}
			}
			GC.KeepAlive(this);
		}

		internal unsafe void RemoveReactorsMonitor() {
			PointerMonitorHolder* pPMonitorHolder = m_PointMonitorHolder;
			if (null != pPMonitorHolder) {
				Module1.DestructPointerMonitorHolder(pPMonitorHolder);
				// The size 16 matches the allocation in SetReactorsMonitor.
				Module1.delete(pPMonitorHolder, 16ul);
				m_PointMonitorHolder = (PointerMonitorHolder*)0;
			}
			GC.KeepAlive(this);
		}
		internal unsafe void SetReactorsMonitor() {
			// An existing holder is kept, so repeated PointMonitor adds share one.
			if (null == m_PointMonitorHolder) {
				RemoveReactorsMonitor();
				PointerMonitorHolder* pPMonitorHolder = (PointerMonitorHolder*)Module1.@new(16ul);
				// Stays true only if the constructor throws; the memory is then freed in the
				// finally.
				bool isFailed = true;
				try {
					if (null != pPMonitorHolder) {
						PointerMonitorHolder* pConstructed = Module1.ConstructPointerMonitorHolder(pPMonitorHolder, this);
						isFailed = false;
						m_PointMonitorHolder = pConstructed;
					} else {
						// A failed allocation leaves the field null without an exception.
						m_PointMonitorHolder = (PointerMonitorHolder*)0;
						isFailed = false;
					}
				} finally {
					if (isFailed)
						Module1.delete(pPMonitorHolder, 16ul);
				}
			}
			GC.KeepAlive(this);
		}

		internal unsafe void RemoveReactorsSelection() {
			SelectionFilterHolder* pSFilterHolder = m_SelectionFilterHolder;
			if (null != pSFilterHolder) {
				Module1.DestructSelectionFilterHolder(pSFilterHolder);
				// The size 16 matches the allocation in SetReactorsSelection.
				Module1.delete(pSFilterHolder, 16ul);
				m_SelectionFilterHolder = (SelectionFilterHolder*)0;
			}
			GC.KeepAlive(this);
		}
		internal unsafe void SetReactorsSelection() {
			// Every selection-backed add calls this; only the first, while the field is null,
			// builds a holder.
			if (null == m_SelectionFilterHolder) {
				RemoveReactorsSelection();
				SelectionFilterHolder* pSFilterHolder = (SelectionFilterHolder*)Module1.@new(16ul);
				// Stays true only if the constructor throws; the memory is then freed in the
				// finally.
				bool isFailed = true;
				try {
					if (null != pSFilterHolder) {
						SelectionFilterHolder* pConstructed = Module1.ConstructSelectionFilterHolder(pSFilterHolder, this);
						isFailed = false;
						m_SelectionFilterHolder = pConstructed;
					} else {
						// A failed allocation leaves the field null without an exception.
						m_SelectionFilterHolder = (SelectionFilterHolder*)0;
						isFailed = false;
					}
				} finally {
					if (isFailed)
						Module1.delete(pSFilterHolder, 16ul);
				}
			}
			GC.KeepAlive(this);
		}


		/// <summary>
		/// Wraps the arguments into drag options; no event is raised on this path.
		/// </summary>
		public PromptPointResult Drag(SelectionSet selection, string message, DragCallback callback) {
			return Drag(new PromptDragOptions(selection, message, callback));
		}

		/// <summary>
		/// Prompts user to make an objet dragging operation.
		/// </summary>
		/// <param name="options">Optional parameters of user promt.</param>
		/// <returns>Picked point info.</returns>
		public PromptPointResult Drag(PromptDragOptions options) {
			// Calls DoIt directly, so no Prompting or Prompted event fires. A result that is not a
			// PromptPointResult makes the cast throw InvalidCastException.
			return (PromptPointResult)options.DoIt();
		}

		/// <summary>
		/// Prompts user to indicate an angle.
		/// </summary>
		/// <param name="message">Message to display to user in command-line shell.</param>
		/// <returns>Picked angle info.</returns>
		public PromptDoubleResult GetAngle(string message) {
			return GetAngle(new PromptAngleOptions(message));
		}

		/// <summary>
		/// Prompts user to indicate an angle.
		/// </summary>
		/// <param name="options">Optional parameters of user promt.</param>
		/// <returns>Picked angle info.</returns>
		public PromptDoubleResult GetAngle(PromptAngleOptions options) {
			return DoPrompt(options);
		}

		/// <summary>
		/// Not implemented.
		/// </summary>
		public int GetCommandVersion() {
			// Always returns 0.
			return 0;
		}

		/// <summary>
		/// Prompts user to indicate a corner.
		/// </summary>
		/// <param name="message">Message to display to user in command-line shell.</param>
		/// <param name="basePoint">Base point for indication.</param>
		/// <returns>Picked point info.</returns>
		public PromptPointResult GetCorner(string message, Teigha.Geometry.Point3d basePoint) {
			return GetCorner(new PromptCornerOptions(message, basePoint));
		}

		/// <summary>
		/// Prompts user to indicate a corner.
		/// </summary>
		/// <param name="options">Optional parameters of user promt.</param>
		/// <returns>Picked point info.</returns>
		public PromptPointResult GetCorner(PromptCornerOptions options) {
			return DoPrompt(options);
		}

		/// <summary>
		/// Prompts user to indicate a distance.
		/// </summary>
		/// <param name="message">Message to display to user in command-line shell.</param>
		/// <returns>Picked distance info.</returns>
		public PromptDoubleResult GetDistance(string message) {
			return GetDistance(new PromptDistanceOptions(message));
		}

		/// <summary>
		/// Prompts user to indicate a distance.
		/// </summary>
		/// <param name="options">Optional parameters of user promt.</param>
		/// <returns>Picked distance info.</returns>
		public PromptDoubleResult GetDistance(PromptDistanceOptions options) {
			return DoPrompt(options);
		}

		/// <summary>
		/// Prompts user to indicate a double value.
		/// </summary>
		/// <param name="message">Message to display to user in command-line shell.</param>
		/// <returns>Picked double value info.</returns>
		public PromptDoubleResult GetDouble(string message) {
			return GetDouble(new PromptDoubleOptions(message));
		}

		/// <summary>
		/// Prompts user to indicate a double value.
		/// </summary>
		/// <param name="options">Optional parameters of user promt.</param>
		/// <returns>Picked double value info.</returns>
		public PromptDoubleResult GetDouble(PromptDoubleOptions options) {
			return DoPrompt(options);
		}

		/// <summary>
		/// Prompts user to indicate an entity.
		/// </summary>
		/// <param name="message">Message to display to user in command-line shell.</param>
		/// <returns>Indicated entity info.</returns>
		public PromptEntityResult GetEntity(string message) {
			return GetEntity(new PromptEntityOptions(message));
		}

		/// <summary>
		/// Prompts user to indicate an entity.
		/// </summary>
		/// <param name="options">Optional parameters of user promt.</param>
		/// <returns>Indicated entity info.</returns>
		public PromptEntityResult GetEntity(PromptEntityOptions options) {
			return DoPrompt(options);
		}

		/// <summary>
		/// Prompts user to indicate paths for file-based model import into the database.
		/// </summary>
		/// <param name="message">Message to display to user in command-line shell.</param>
		/// <returns>Indicated existing files info.</returns>
		public PromptFileNameResult GetFileNameForOpen(string message) {
			return GetFileNameForOpen(new PromptOpenFileOptions(message));
		}

		/// <summary>
		/// Prompts user to indicate paths for file-based model import into the database.
		/// </summary>
		/// <param name="options">Optional parameters of user promt.</param>
		/// <returns>Indicated existing files info.</returns>
		public PromptFileNameResult GetFileNameForOpen(PromptOpenFileOptions options) {
			// Calls DoIt directly, so no event fires and this editor is not made current.
			return options.DoIt();
		}

		/// <summary>
		/// Prompts user to indicate paths for file-based model export from the database.
		/// </summary>
		/// <param name="message">Message to display to user in command-line shell.</param>
		/// <returns>Save file dialog info.</returns>
		public PromptFileNameResult GetFileNameForSave(string message) {
			return GetFileNameForSave(new PromptSaveFileOptions(message));
		}

		/// <summary>
		/// Prompts user to indicate paths for file-based model export from the database.
		/// </summary>
		/// <param name="options">Optional parameters of user promt.</param>
		/// <returns>Save file dialog info.</returns>
		public PromptFileNameResult GetFileNameForSave(PromptSaveFileOptions options) {
			// Calls DoIt directly, so no event fires and this editor is not made current.
			return options.DoIt();
		}

		/// <summary>
		/// Prompts user to indicate an integer number.
		/// </summary>
		/// <param name="message">Message to display to user in command-line shell.</param>
		/// <returns>Indicated integer number info.</returns>
		public PromptIntegerResult GetInteger(string message) {
			return GetInteger(new PromptIntegerOptions(message));
		}

		/// <summary>
		/// Prompts user to indicate an integer number.
		/// </summary>
		/// <param name="options">Optional parameters of user promt.</param>
		/// <returns>Indicated integer number info.</returns>
		public PromptIntegerResult GetInteger(PromptIntegerOptions options) {
			return DoPrompt(options);
		}

		/// <summary>
		/// Prompts user to indicate one of several available keywords.
		/// </summary>
		/// <param name="message">Message to display to user in command-line shell.</param>
		/// <param name="globalKeywords">Global keywords.</param>
		/// <returns>Indicated available keyword info.</returns>
		public PromptResult GetKeywords(string message,
			params string[] globalKeywords) {
			PromptKeywordOptions options = new PromptKeywordOptions(message);
			// An explicit null array throws NullReferenceException here; an empty one gives
			// options with no keywords.
			if (0 < globalKeywords.Length) {
				for (int i = 0; i < globalKeywords.Length; ++i) {
					string keyword = globalKeywords[i];
					// The same text serves as all three names of each keyword.
					options.Keywords.Add(keyword, keyword, keyword);
				}
			}
			return GetKeywords(options);
		}

		/// <summary>
		/// Prompts user to indicate one of several available keywords.
		/// </summary>
		/// <param name="options">Optional parameters of user promt.</param>
		/// <returns>Indicated available keyword info.</returns>
		public PromptResult GetKeywords(PromptKeywordOptions options) {
			return DoPrompt(options);
		}

		/// <summary>
		/// Prompts user to indicate a nested entity.
		/// </summary>
		/// <param name="message">Message to display to user in command-line shell.</param>
		/// <returns>Indicated nested entity info.</returns>
		public PromptNestedEntityResult GetNestedEntity(string message) {
			return GetNestedEntity(new PromptNestedEntityOptions(message));
		}

		/// <summary>
		/// Prompts user to indicate a nested entity.
		/// </summary>
		/// <param name="options">Optional parameters of user promt.</param>
		/// <returns>Indicated nested entity info.</returns>
		public PromptNestedEntityResult GetNestedEntity(PromptNestedEntityOptions options) {
			return DoPrompt(options);
		}

		/// <summary>
		/// Prompts user to indicate a point.
		/// </summary>
		/// <param name="message">Message to display to user in command-line shell.</param>
		/// <returns>Indicated point info.</returns>
		public PromptPointResult GetPoint(string message) {
			return GetPoint(new PromptPointOptions(message));
		}

		/// <summary>
		/// Prompts user to indicate a point.
		/// </summary>
		/// <param name="options">Optional parameters of user promt.</param>
		/// <returns>Indicated point info.</returns>
		public PromptPointResult GetPoint(PromptPointOptions options) {
			return DoPrompt(options);
		}

		/// <summary>
		/// Prompts user to indicate a selection set.
		/// </summary>
		/// <param name="options">Optional parameters of user promt.</param>
		/// <returns>Indicated selection set info.</returns>
		public PromptSelectionResult GetSelection(PromptSelectionOptions options) {
			// No filter is applied.
			return GetSelection(options, null);
		}

		/// <summary>
		/// Prompts user to indicate a selection set.
		/// </summary>
		/// <returns>Indicated selection set info.</returns>
		public PromptSelectionResult GetSelection() {
			// The cast picks the filter overload, since a bare null would match both one-argument
			// overloads.
			return GetSelection((SelectionFilter)null);
		}

		/// <summary>
		/// Prompts user to indicate a string.
		/// </summary>
		/// <param name="message">Message to display to user in command-line shell.</param>
		/// <returns>Indicated string info.</returns>
		public PromptResult GetString(string message) {
			return GetString(new PromptStringOptions(message));
		}

		/// <summary>
		/// Prompts user to indicate a string.
		/// </summary>
		/// <param name="options">Optional parameters of user promt.</param>
		/// <returns>Indicated string info.</returns>
		public PromptResult GetString(PromptStringOptions options) {
			return DoPrompt(options);
		}

		/// <summary>
		/// Gets the viewport number for specified point based on viewport config.
		/// </summary>
		/// <param name="point">The point to test</param>
		/// <returns>The viewport number that contains the point</returns>
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		public int GetViewportNumber(System.Windows.Point point) {
			int retVal = 0;
			try {
				// The casts truncate toward zero, so (10.9, -0.5) becomes (10, 0).
				retVal = Module1.icedGetWinNum((int)point.X, (int)(point.Y));
			} finally {
			}
			// Keeps this editor reachable until after the native call.
			GC.KeepAlive(this);
			return retVal;
		}


		public int InitCommandVersion(int nVersion) {
			// nVersion is ignored and 0 is always returned.
			return 0;
		}

		/// <summary>
		/// Regenerates the viewport view.
		/// </summary>
		public unsafe void Regen() {
			Module1.icedRegen(null);
			GC.KeepAlive(this);
		}


		/// <summary>
		/// Prompts user to indicate a selection set by selecting all visible objects.
		/// </summary>
		/// <returns>Indicated selection set info.</returns>
		public PromptSelectionResult SelectAll() {
			return SelectAll(null);
		}

		/// <summary>
		/// Prompts user to indicate a selection set by indicating a crossing polygon.
		/// </summary>
		/// <param name="polygon">Coordinates of the crossing polygon selection set indication frame in WCS.</param>
		/// <returns>Indicated selection set info.</returns>
		public PromptSelectionResult SelectCrossingPolygon(Teigha.Geometry.Point3dCollection polygon) {
			return SelectCrossingPolygon(polygon, null);
		}

		/// <summary>
		/// Prompts user to indicate a selection set by indicating a crossing window.
		/// </summary>
		/// <param name="pt1">The first corner of the crossing window selection set indication frame in WCS.</param>
		/// <param name="pt2">The second corner of the crossing window selection set indication frame in WCS.</param>
		/// <param name="filter">Given filter for indicated entities.</param>
		/// <returns>Indicated selection set info.</returns>
		public PromptSelectionResult SelectCrossingWindow(Teigha.Geometry.Point3d pt1, Teigha.Geometry.Point3d pt2, SelectionFilter filter) {
			return SelectCrossingWindow(pt1, pt2, filter, false);
		}

		/// <summary>
		/// Prompts user to indicate a selection set by indicating a crossing window.
		/// </summary>
		/// <param name="pt1">The first corner of the crossing window selection set indication frame in WCS.</param>
		/// <param name="pt2">The second corner of the crossing window selection set indication frame in WCS.</param>
		/// <returns>Indicated selection set info.</returns>
		public PromptSelectionResult SelectCrossingWindow(Teigha.Geometry.Point3d pt1, Teigha.Geometry.Point3d pt2) {
			return SelectCrossingWindow(pt1, pt2, null, false);
		}

		/// <summary>
		/// Prompts user to indicate a selection set by indicating a fence.
		/// </summary>
		/// <param name="fence">Coordinates of the fence selection set indication frame in WCS.</param>
		/// <returns>Indicated selection set info.</returns>
		public PromptSelectionResult SelectFence(Teigha.Geometry.Point3dCollection fence) {
			return SelectFence(fence, null);
		}

		/// <summary>
		/// Prompts user to indicate a selection set by indicating a window.
		/// </summary>
		/// <param name="pt1">The first corner of the window selection set indication frame in WCS.</param>
		/// <param name="pt2">The second corner of the window selection set indication frame in WCS.</param>
		/// <returns>Indicated selection set info.</returns>
		public PromptSelectionResult SelectWindow(Teigha.Geometry.Point3d pt1, Teigha.Geometry.Point3d pt2) {
			return SelectWindow(pt1, pt2, null);
		}

		/// <summary>
		/// Prompts user to indicate a selection set by indicating a window polygon.
		/// </summary>
		/// <param name="polygon">Coordinates of the window polygon selection set indication frame in WCS.</param>
		/// <returns>Indicated selection set info.</returns>
		public PromptSelectionResult SelectWindowPolygon(Teigha.Geometry.Point3dCollection polygon) {
			return SelectWindowPolygon(polygon, null);
		}

		/// <summary>
		/// Sets the viewport to be shown as current one unselecting former one.
		/// </summary>
		/// <param name="value">The new current view.</param>
		public unsafe void SetCurrentView(Teigha.DatabaseServices.ViewTableRecord value) {
			// A null value throws NullReferenceException before the native call; the record's
			// native pointer is passed as it is.
			Module1.icedSetCurrentView((OdDbViewTableRecord*)value.UnmanagedObject.ToPointer(), 0);
			GC.KeepAlive(this);
		}

		/// <overloads>
		/// This function enables Windows Presentation Foundation controls to get user input.
		/// </overloads>
		/// <summary>
		/// This function enables Windows Presentation Foundation windows to get user input.
		/// </summary>
		/// <param name="window">The Windows Presentation Foundation window passed by the application that may want to get user input.</param>
		/// <returns>EditorUserInteraction object.</returns>
		public EditorUserInteraction StartUserInteraction(Window window) {
			return new EditorUserInteraction(this, window);
		}

		/// <summary>
		/// StartUserInteraction.
		/// </summary>
		/// <param name="hwnd">Handle to the window.</param>
		public EditorUserInteraction StartUserInteraction(IntPtr hwnd) {
			return new EditorUserInteraction(this, hwnd);
		}

		/// <summary>
		/// This function switches database from paper space to model space.
		/// </summary>
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		public void SwitchToModelSpace() {
			try {
				Module1.icedMspace();
			} finally {
			}
			GC.KeepAlive(this);
		}

		/// <summary>
		/// This function switches database from model space to paper space.
		/// </summary>
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		public void SwitchToPaperSpace() {
			try {
				Module1.icedPspace();
			} finally {
			}
			GC.KeepAlive(this);
		}


		/// <summary>
		/// This function forces a database redraw.
		/// </summary>
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		public void UpdateScreen() {
			try {
				Module1.icedUpdateDisplay();
			} finally {
			}
			GC.KeepAlive(this);
		}


		/// <summary>
		/// Not implemented
		/// </summary>
		public void UpdateTiledViewportsFromDatabase() {
			return;
		}


		/// <summary>
		/// Notapplicable
		/// </summary>
		public void UpdateTiledViewportsInDatabase() {
			return;
		}

		//------------------------------
		// properties
		//------------------------------
		public _ApplicationServices.Document Document {
			get {
				return mobjDocument;
			}
		}


		public bool IsDragging {
			// Marshals the bool as a single byte.
			[return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.U1)]
			get {
				// Any non-zero native value counts as dragging.
				bool retValue = Module1.IsJigDragging() != 0;
				GC.KeepAlive(this);
				return retValue;
			}
		}



		//------------------------------
		// other methods
		//------------------------------

		/// <summary>
		/// Releases the managed resources when disposing.
		/// </summary>
		protected void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
			// Holders go in the order selection, monitor, filter, then the document reference;
			// with disposing false nothing is released.
			if (disposing) {
				/* Dispose managed resources */
				RemoveReactorsSelection();
				RemoveReactorsMonitor();
				RemoveReactorsFilter();
				// Counts and handler lists are not reset, so a handler added after Dispose builds
				// a new holder.
				CleanUp();
			}
		}

		/// <summary>
		/// This method is used to dispose the object.
		/// </summary>
		public void Dispose() {
			// Repeat calls are harmless, because each Remove finds its field already null.
			Dispose(true);
			GC.SuppressFinalize(this);
		}

	}
}
