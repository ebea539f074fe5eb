/*
 * Adds geometry settings used by the point and angle jig prompts: a base point with a flag to use
 * it, and rubber-band drawing with a color index. Every constructor turns the rubber band on with
 * color index 255 and leaves UseBasePoint false and BasePoint at its default. A throw during that
 * setup disposes the base before propagating, and Dispose forwards to the base in a finally so the
 * base is disposed even if Cleanup throws.
 */
using Teigha.Geometry;

namespace LanlaZa.EditorInput
{
    public abstract class JigPromptGeometryOptions : JigPromptOptions
    {
        private void Cleanup()
        {
        }

        private void Initialize()
        {
            this.m_useRubberBand = true;
            this.m_RubberBandColorIndex = 255;
        }

        protected internal JigPromptGeometryOptions(string messageAndKeywords, string globalKeywords)
            : base(messageAndKeywords, globalKeywords)
        {
            bool flag = false;
            try
            {
                this.m_useRubberBand = true;
                this.m_RubberBandColorIndex = 255;
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    base.Dispose(true);
                }
            }
        }

        protected internal JigPromptGeometryOptions(string message) : base((message))
        {
            bool flag = false;
            try
            {
                this.m_useRubberBand = true;
                this.m_RubberBandColorIndex = 255;
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    base.Dispose(true);
                }
            }
        }

        protected internal JigPromptGeometryOptions()
        {
            bool flag = false;
            try
            {
                this.m_useRubberBand = true;
                this.m_RubberBandColorIndex = 255;
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    base.Dispose(true);
                }
            }
        }

        public Point3d BasePoint
        {
            get
            {
                return this.m_basePoint;
            }
            set
            {
                this.m_basePoint = value;
            }
        }

        public bool UseBasePoint
        {
            get
            {
                return this.m_useBasePoint;
            }
            set
            {
                this.m_useBasePoint = value;
            }
        }

        public bool UseRubberBand
        {
            get
            {
                return this.m_useRubberBand;
            }
            set
            {
                this.m_useRubberBand = value;
            }
        }

        /// <summary>
        /// Any int is stored as given and read back unchanged.
        /// </summary>
        public int RubberBandColorIndex
        {
            get
            {
                return this.m_RubberBandColorIndex;
            }
            set
            {
                this.m_RubberBandColorIndex = value;
            }
        }

        /// <summary>
        /// With disposing false, Cleanup is skipped but false is still forwarded to the base.
        /// </summary>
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

        /// <summary>
        /// Holds the default Point3d until set, since no constructor assigns it.
        /// </summary>
        private Point3d m_basePoint;

        private bool m_useBasePoint;

        private bool m_useRubberBand;

        private int m_RubberBandColorIndex;
    }
}
