/*
 * Spatial data owned by an ObjectData: the constructor seeds TimeStep and Gravity from Defaults,
 * builds two collision helpers, sets Bounds from cic, creates an empty int-keyed Index, then calls
 * bjt.
 */
using System;

namespace Core
{
	internal sealed partial class SpatialSource
	{
		public ObjectData Owner;
		public int Iterations;
		public float TimeStep;
		public float Gravity;
		public int Generation;
		public SpatialNode2 Bounds;
		public FloatVector3 clsRayEndPoint;
		public float clsCurrentFraction;
		private HitRay clsCollisionHelper;
		private SegmentData clsCollisionPointHelper;
		public OrderedHashMap<int, SpatialItem> Index;

		public SpatialSource(ObjectData owner)
		{
			Owner = owner;
			TimeStep = Defaults.bcn;
			Gravity = Defaults.bbi;
			clsCollisionHelper = HitRay.apf();
			clsCollisionPointHelper = SegmentData.cam();
			// Bounds is set to null before cic runs, so cic sees it unset.
			Bounds = null;
			Bounds = cic();
			Index = new OrderedHashMap<int, SpatialItem>();
			bjt();
		}
	}
}
