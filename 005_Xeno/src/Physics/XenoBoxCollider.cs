/*
 * Builds a physics box for a node from its bounding box: the box's half-extents become the size of
 * a box primitive, and the box's centre becomes that primitive's offset inside the shape.
 */
using System.Collections.Generic;
using OpenTK;
using Xeno.Core;
using Xeno.Module;
using XenoMata;

namespace Xeno.Physics
{
	public class XenoBoxCollider : XenoCollider {
        public XenoBoxCollider(string name, XenoNode attached, bool autoFit) : base(name, attached) {
			List<XenoNode> nodes = attached.AllWithType(typeof(XenoMesh), null);
			XenoMesh mesh = nodes[0].Mesh;

			Vector3[] bounds = attached.BoundingBox;

            // A box with zero height (equal min and max Y) is given 0.1 of height so the shape
            // does not collapse flat.
            if (bounds[0].Y == bounds[1].Y)
                bounds[1].Y += 0.1f;

            List<XenoNode> mgrs = Attached.GraphOwner.RootNode.AllWithType(typeof(XenoPhysicsManager), null);
			var mgrnode = mgrs[0];

            BoundingBox = bounds;

            // Centre of the bounds on each axis; for example, X bounds of -1..3 give x = 1.
            float x = bounds[0].X + (bounds[1].X-bounds[0].X)/2f;
            float y = bounds[0].Y + (bounds[1].Y - bounds[0].Y) / 2f;
            float z = bounds[0].Z + (bounds[1].Z - bounds[0].Z) / 2f;

            SP = XenoPhysicsManager.Instance.PS.Factory.ShapePrimitiveManager.Create(attached.Name+"_BoxShadePrim");
			// CreateBox takes half-extents: X bounds of -1..3 give 2.
			SP.CreateBox((bounds[1].X - bounds[0].X) / 2f, (bounds[1].Y - bounds[0].Y) / 2f, (bounds[1].Z - bounds[0].Z) / 2f);
            S = XenoPhysicsManager.Instance.PS.Factory.ShapeManager.Create(attached.Name);
            S.Set(SP, Matrix4.Identity, 0f);
			S.SetShapePrimitiveTransformMatrix(Matrix4.CreateTranslation(x, y, z));

		}

	}
}
