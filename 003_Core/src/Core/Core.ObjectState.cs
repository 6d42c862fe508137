/*
 * Per-object state record with five Color42 fields, friction, restitution, six parameters,
 * priority, label and tag; the constructor assigns nothing itself and leaves initialisation to
 * chv.
 */
using System;

namespace Core
{
	internal sealed partial class ObjectState
	{
		public bool IsFrozen;
		public int Flags;
		public Color42 Parent;
		public Color42 Child;
		public Color42 Sibling;
		public Color42 Previous;
		public Color42 Next;
		public float Friction;
		public float Restitution;
		public float Param1;
		public float Param2;
		public float Param3;
		public float Param4;
		public float Param5;
		public float Param6;
		public int Priority;
		public string Label;
		public object Tag;

		// Constructor
		public ObjectState()
		{
			chv();
		}
	}
}
