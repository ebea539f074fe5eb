/*
 * Base for jigs that own one native jig object. CreateImp builds it on first need through the
 * subclass's CreateImpJig and returns the same pointer afterwards, GetImpObj reads it without
 * building it, and Dispose releases it through Module1. Prompts is built lazily, once per jig.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.DatabaseServices;

namespace LanlaZa.EditorInput
{
    public abstract class Jig : IDisposable
    {
        private unsafe void Cleanup()
        {
            // Clearing the pointer after release makes a second Dispose a no-op and lets a later
            // CreateImp build a new native jig.
            if (this.m_pImp != null)
                Module1.ReleaseJigWrapper(this.m_pImp);
            this.m_pImp = null;
        }

        protected unsafe Jig()
        {
            this.m_pImp = null;
            this.m_prompts = null;
        }
        protected virtual DynamicDimensionDataCollection GetDynamicDimensionData(double dimScale)
        {
            return null;
        }

        internal unsafe IcEdJig* GetImpObj()
        {
            return this.m_pImp;
        }

        // Editor.Drag(Jig): the unmanaged jig, made at the first drag.
        internal unsafe IcEdJig* CreateImp()
        {
            if (this.m_pImp == null)
                this.m_pImp = this.CreateImpJig();
            return this.m_pImp;
        }

        internal JigPrompts Prompts
        {
            get
            {
                if (this.m_prompts == null)
                {
                    this.m_prompts = new JigPrompts(this);
                }
                return this.m_prompts;
            }
        }

        protected unsafe virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Dispose(false) does nothing here; the native jig is released through Cleanup on the
            // disposing path.
            if (disposing)
            {
                this.Cleanup();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected internal abstract SamplerStatus Sampler(JigPrompts prompts);

        protected abstract unsafe IcEdJig* CreateImpJig();

        private unsafe IcEdJig* m_pImp;

        private JigPrompts m_prompts;
    }
}
