// Own native objects of the Editor and the jigs (what ConstructSelectionFilterHolder, ConstructPointerMonitorHolder, ConstructDrawJigWrapper and ConstructEntityJigWrapper make): each derives from the host's class,
// holds the GCHandle slot of its managed object and routes the host's calls into the managed Fire*/Sampler/Update code.
using System;
using System.Runtime.InteropServices;
using Host;
using Teigha.Geometry;
using Teigha.GraphicsInterface;
using Teigha.Runtime;

namespace LanlaZa.EditorInput
{
	/// <summary>The selection-filter holder's reactor: told of drags and of the quiescent state; the slot holds the Editor.</summary>
	internal sealed unsafe class EditorInputReactor : EditorReactor
	{
		internal readonly EditorGCHandle* m_editor;

		internal EditorInputReactor(Editor editor)
		{
			// The 8-byte native slot holds a handle to the Editor, so every host callback looks
			// the Editor up through it.
			m_editor = Module1.SetEditorHandleTarget(Module1.AllocEditorHandle((EditorGCHandle*)Module1.@new(8)), editor);
		}

		private Editor Editor => Module1.GetEditorFromHandle(m_editor);

		public override void BeginDragSequence(string prompt) => Editor.FireDragging(new DraggingEventArgs(prompt));

		/// <summary>
		/// A missing pick point or drag offset stays null in the event args; otherwise it is boxed
		/// as Point3d or Vector3d.
		/// </summary>
		public override void EndDragSequence(int status, Point3? pickPoint, Point3? dragOffset) =>
			Editor.FireDraggingEnded(new DraggingEndedEventArgs((PromptStatus)status,
				pickPoint == null ? null : (ValueType)new Point3d(pickPoint.Value.X, pickPoint.Value.Y, pickPoint.Value.Z),
				dragOffset == null ? null : (ValueType)new Vector3d(dragOffset.Value.X, dragOffset.Value.Y, dragOffset.Value.Z)));

		public override void BeginQuiescentState() => Editor.FireEnteringQuiescentState(EventArgs.Empty);

		public override void EndQuiescentState() => Editor.FireLeavingQuiescentState(EventArgs.Empty);
	}

	/// <summary>The point-monitor holder's monitor: told of each input point; the slot holds the Editor.</summary>
	internal sealed unsafe class PointMonitorReactor : Host.InputPointMonitor
	{
		internal readonly EditorGCHandle* m_editor;

		internal PointMonitorReactor(Editor editor)
		{
			m_editor = Module1.SetEditorHandleTarget(Module1.AllocEditorHandle((EditorGCHandle*)Module1.@new(8)), editor);
		}

		public override void MonitorInputPoint(InputPoint input) =>
			Module1.OnInputPointMonitor((global::InputPointMonitor*)Pointer, (IcEdInputPoint*)input.Pointer, null);
	}

	/// <summary>
	/// IcMgDrawJig / IcMgEntityJig: the host's jig around a managed jig. Its block (made by AllocateJigWrapper) holds the GCHandle of this
	/// object at 0, the slot of the managed jig at 8 and, for an entity jig, the entity at 16.
	/// </summary>
	internal abstract unsafe class JigObject : DragJig
	{
		protected readonly byte* m_block;

		protected JigObject(void* block)
		{
			// Offset 0 of the block gets a GCHandle to this object, so the host can reach it from
			// the block and the object is kept from collection while the handle lives. The base
			// constructor runs first, so the jig slot at 8 is filled only after this.
			m_block = (byte*)block;
			*(IntPtr*)block = GCHandle.ToIntPtr(GCHandle.Alloc(this));
		}

		protected abstract Jig Jig { get; }

		public override int Sampler()
		{
			SamplerStatus status = Jig.Sampler(Jig.Prompts);
			// Only OK maps to Normal and only NoChange to NoChange; every other SamplerStatus is
			// reported to the host as Cancel.
			return status == SamplerStatus.OK ? Normal : status == SamplerStatus.NoChange ? NoChange : Cancel;
		}
	}

	internal sealed unsafe class DrawJigObject : JigObject
	{
		internal DrawJigObject(IcMgDrawJig* block, DrawJig jig)
			: base(block)
		{
			Module1.SetDrawJigTarget(Module1.AllocateDrawJigHandle((DrawJigGCHandle*)(m_block + 8)), jig);
		}

		protected override Jig Jig => Module1.GetDrawJigTarget((DrawJigGCHandle*)(m_block + 8));

		public override bool Update() => Module1.AlwaysTrueJig((IcMgDrawJig*)m_block);

		public override bool WorldDraw(RxObject worldDraw) =>
			Module1.GetDrawJigTarget((DrawJigGCHandle*)(m_block + 8)).WorldDraw((WorldDraw)RXObject.Create(worldDraw.Pointer, false));

		public override void ViewportDraw(RxObject viewportDraw) =>
			Module1.GetDrawJigTarget((DrawJigGCHandle*)(m_block + 8)).ViewportDraw((ViewportDraw)RXObject.Create(viewportDraw.Pointer, false));
	}

	internal sealed unsafe class EntityJigObject : JigObject
	{
		internal EntityJigObject(IcMgEntityJig* block, OdDbEntity* entity, EntityJig jig)
			: base(block)
		{
			// The jig's slot goes at offset 8 and the entity pointer at 16, as the block layout
			// requires.
			Module1.SetEntityJigTarget(Module1.AllocateEntityJigHandle((EntityJigGCHandle*)(m_block + 8)), jig);
			*(OdDbEntity**)(m_block + 16) = entity;
		}

		protected override Jig Jig => Module1.GetEntityJigTarget((EntityJigGCHandle*)(m_block + 8));

		public override bool Update() => Module1.GetEntityJigTarget((EntityJigGCHandle*)(m_block + 8)).Update();
	}
}
