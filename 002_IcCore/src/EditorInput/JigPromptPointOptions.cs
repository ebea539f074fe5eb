/*
 * Point prompt options for jigs: the default is stored boxed as a Point3d in DefaultValueWorker.
 * The constructors pass their strings straight to JigPromptGeometryOptions, which sets the
 * rubber-band defaults.
 */
using Teigha.Geometry;

namespace LanlaZa.EditorInput
{
    public sealed class JigPromptPointOptions : JigPromptGeometryOptions
    {
        private void Cleanup()
        {
        }


        public JigPromptPointOptions(string messageAndKeywords, string globalKeywords)
            : base(messageAndKeywords, globalKeywords)
        {
        }


        public JigPromptPointOptions(string message)
            : base((message))
        {
        }


        public JigPromptPointOptions()
        {
        }

        public Point3d DefaultValue
        {
            get
            {
                // The unboxing cast throws when no default is set, or when the stored value is not
                // a Point3d.
                return (Point3d)this.DefaultValueWorker;
            }
            set
            {
                this.DefaultValueWorker = value;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    this.Cleanup();
                }
                finally
                {
                    base.Dispose((true));
                }
            }
            else
            {
                base.Dispose((false));
            }
        }
    }
}
