/*
 * Holds a surface–surface intersection result as a value made of an intersection type, a dimension
 * and four per-side configurations, and separately wraps an unmanaged intersector pointer as an
 * entity. The struct's fields are internal, so only code in this assembly fills them. Outside code
 * reads them through get-only properties and compares values with Equals, == or !=, each of which
 * routes to IsEqualTo.
 */
using Teigha.Runtime;
using System;
using HandleArray = System.Collections.Generic.List<System.IntPtr>;

namespace Teigha.Geometry {
    public struct SurfaceSurfaceIntersectorConfigurations {
        internal Int32 dim;
        internal SurfaceSurfaceIntersectorType intType;
        /// <summary>
        /// Left and right configuration of each surface; the four are stored separately and each
        /// one is compared in IsEqualTo.
        /// </summary>
        internal SurfaceSurfaceIntersectorConfiguration surf1Left;
        internal SurfaceSurfaceIntersectorConfiguration surf1Right;
        internal SurfaceSurfaceIntersectorConfiguration surf2Left;
        internal SurfaceSurfaceIntersectorConfiguration surf2Right;

        public override bool Equals(Object obj) {
        // Any other type, and a null object, yields false; a boxed value of this struct passes and
        // is unboxed for comparison.
        if (!(obj is SurfaceSurfaceIntersectorConfigurations)) {
            return false;
        }
        SurfaceSurfaceIntersectorConfigurations item = (SurfaceSurfaceIntersectorConfigurations)obj;
        return IsEqualTo(item);
        }
        public override int GetHashCode() {
        return base.GetHashCode();
        }
        /// <summary>
        /// Equal only when all six fields match, so two default values with every field zeroed
        /// compare equal.
        /// </summary>
        public bool IsEqualTo(SurfaceSurfaceIntersectorConfigurations val)
        {
            return (this.surf1Left == val.surf1Left &&
                     this.surf1Right == val.surf1Right &&
                     this.surf2Left == val.surf2Left &&
                     this.surf2Right == val.surf2Right &&
                     this.intType == val.intType &&
                     this.dim == val.dim);
        }
        /// <summary>
        /// Being a struct, neither operand can be null, so IsEqualTo is called directly.
        /// </summary>
        public static bool operator ==(SurfaceSurfaceIntersectorConfigurations left, SurfaceSurfaceIntersectorConfigurations right) 
        {
            return left.IsEqualTo(right);
        }
        public static bool operator !=(SurfaceSurfaceIntersectorConfigurations left, SurfaceSurfaceIntersectorConfigurations right)
        {
            return !left.IsEqualTo(right);
        }
        public Int32 Dimension 
        {
            get { return this.dim; }
        }
        public SurfaceSurfaceIntersectorType IntersectionType
        {
            get { return this.intType; }
        }
        public SurfaceSurfaceIntersectorConfiguration Surface1Left 
        {
            get { return this.surf1Left; }
        }
        public SurfaceSurfaceIntersectorConfiguration Surface2Left
        {
            get { return this.surf2Left; }
        }
        public SurfaceSurfaceIntersectorConfiguration Surface1Right
        {
            get { return this.surf1Right; }
        }
        public SurfaceSurfaceIntersectorConfiguration Surface2Right
        {
            get { return this.surf2Right; }
        }
    }


    /// <summary>
    /// SurfaceSurfaceIntersector class
    /// </summary>
	[Wrapper("OdGeSurfSurfInt")]
	public class SurfaceSurfaceIntersector : Entity3d
    {
        unsafe internal OdGeSurfSurfInt* GetImpObj()
        {
            return (OdGeSurfSurfInt*)UnmanagedObject.ToPointer();
        }

		private SurfaceSurfaceIntersector(
			IntPtr unmanagedPointer, bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
        }

		/// <summary>
		/// The constructor is private, so outside code builds an intersector only through this
		/// factory from a raw pointer.
		/// </summary>
		static public SurfaceSurfaceIntersector Create(IntPtr unmanagedPointer, bool autoDelete)
		{
			return new SurfaceSurfaceIntersector(unmanagedPointer, autoDelete);
		}
	}
}
