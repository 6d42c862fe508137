/*
 * Presents a triangle-mesh core through OpenTK types: each method converts vectors, triangles or
 * vertex arrays into the core's FloatVector3 and DispatchItem forms and forwards the call.
 * Enabled, Margin and MaxTrianglesForPartition read or set the core directly. The Create overloads
 * share the position, partition size, margin, friction and restitution parameters and differ only
 * in how the geometry is given. AttachCore switches the wrapper to another core.
 */
using Core;
using OpenTK;

namespace Fenrotro.MataliPhysics
{
    public sealed class TriangleMeshController
    {
        /// <summary>
        /// Inside this class the name Core refers to this field, not the namespace, so core types
        /// are used unqualified through the using directive.
        /// </summary>
        internal TriangleMeshCore Core;

        internal TriangleMeshController(TriangleMeshCore triangleMeshController)
        {
            Core = triangleMeshController;
        }

        public bool IsEnveloped
        {
            get
            {
                // False when no core is attached; all other members except AttachCore go through
                // this field.
                return (Core != null);
            }
        }

        public bool Enabled
        {
            get
            {
                return Core.IsEnabled();
            }

            set
            {
                Core.SetEnabled(value);
            }
        }

        public float Margin
        {
            get
            {
                return Core.Margin;
            }
        }

        public int MaxTrianglesForPartition
        {
            get
            {
                return Core.MaxTrianglesForPartition;
            }
        }

        public void GetPosition(ref Vector3 position)
        {
            FloatVector3 translation;

            // Zeroed because a struct passed by ref must be definitely assigned; the core then
            // writes its position into it before it is copied into the caller's vector.
            translation.X = translation.Y = translation.Z = Defaults.Zero;

            Core.GetPosition(ref translation);

            position.X = translation.X;
            position.Y = translation.Y;
            position.Z = translation.Z;
        }

        public void SetPosition(ref Vector3 position)
        {
            FloatVector3 translation;

            translation.X = position.X;
            translation.Y = position.Y;
            translation.Z = position.Z;

            // The three SetPosition overloads differ only in how the caller supplies the
            // coordinates; all forward one FloatVector3.
            Core.SetPosition(ref translation);
        }

        public void SetPosition(Vector3 position)
        {
            FloatVector3 translation;

            translation.X = position.X;
            translation.Y = position.Y;
            translation.Z = position.Z;

            Core.SetPosition(ref translation);
        }

        public void SetPosition(float x, float y, float z)
        {
            FloatVector3 translation;

            translation.X = x;
            translation.Y = y;
            translation.Z = z;

            Core.SetPosition(ref translation);
        }

        public void Move(ref Vector3 translation)
        {
            FloatVector3 shapeTranslation;

            shapeTranslation.X = translation.X;
            shapeTranslation.Y = translation.Y;
            shapeTranslation.Z = translation.Z;

            // Converted the same way as SetPosition, but forwarded to Core.Move.
            Core.Move(ref shapeTranslation);
        }

        public void Move(Vector3 translation)
        {
            FloatVector3 shapeTranslation;

            shapeTranslation.X = translation.X;
            shapeTranslation.Y = translation.Y;
            shapeTranslation.Z = translation.Z;

            Core.Move(ref shapeTranslation);
        }

        public void Move(float x, float y, float z)
        {
            FloatVector3 shapeTranslation;

            shapeTranslation.X = x;
            shapeTranslation.Y = y;
            shapeTranslation.Z = z;

            Core.Move(ref shapeTranslation);
        }

        // TriangleMesh
        public void Create(Vector3 position, int maxTrianglesForPartition, float margin, float[] frictions, float[] restitutions, TriangleMesh triangleMesh)
        {
            FloatVector3 translation;

            translation.X = position.X;
            translation.Y = position.Y;
            translation.Z = position.Z;

            // Passes the mesh's data as it is; every Create overload forwards the friction and
            // restitution arrays unchanged.
            Core.Create(ref translation, maxTrianglesForPartition, margin, frictions, restitutions, triangleMesh.data);
        }

        public void Create(Vector3 position, int maxTrianglesForPartition, float margin, float[] frictions, float[] restitutions, Triangle[] triangles)
        {
            FloatVector3 translation;

            translation.X = position.X;
            translation.Y = position.Y;
            translation.Z = position.Z;

            // Collects each triangle's Data into a new array of the same length, so the core
            // receives its own array rather than the caller's.
            DispatchItem[] trianglesArray = new DispatchItem[triangles.Length];
            for (int i = 0; i < triangles.Length; i++)
            {
                trianglesArray[i] = triangles[i].Data;
            }

            Core.Create(ref translation, maxTrianglesForPartition, margin, frictions, restitutions, trianglesArray);
        }

        // mesh
        // we only use the vertices, that is it

        public void Create(Vector3 position, int maxTrianglesForPartition, float margin, float[] frictions, float[] restitutions, Vector3[] triangles)
        {
            Vector3 trianglePoint;

            FloatVector3 translation;

            translation.X = position.X;
            translation.Y = position.Y;
            translation.Z = position.Z;

            FloatVector3 trianglePointTranslation;

            // One FloatVector3 per input vector, in input order; for example, 9 vectors give a
            // 9-point array.
            FloatVector3[] trianglesArray = new FloatVector3[triangles.Length];
            for (int i = 0; i < triangles.Length; i++)
            {
                trianglePoint = triangles[i];

                trianglePointTranslation.X = trianglePoint.X;
                trianglePointTranslation.Y = trianglePoint.Y;
                trianglePointTranslation.Z = trianglePoint.Z;

                trianglesArray[i] = trianglePointTranslation;
            }

            Core.Create(ref translation, maxTrianglesForPartition, margin, frictions, restitutions, trianglesArray);
        }

        // we only use the vertices, that is it

        public void Create(Vector3 position, int maxTrianglesForPartition, float margin, float[] frictions, float[] restitutions, VertexPositionNormalTexture[] triangles)
        {
            Vector3 trianglePoint;

            FloatVector3 translation;

            translation.X = position.X;
            translation.Y = position.Y;
            translation.Z = position.Z;

            FloatVector3 trianglePointTranslation;

            // Only Position is copied from each vertex, so the normal and texture coordinate of
            // every vertex are dropped.
            FloatVector3[] trianglesArray = new FloatVector3[triangles.Length];
            for (int i = 0; i < triangles.Length; i++)
            {
                trianglePoint = triangles[i].Position;

                trianglePointTranslation.X = trianglePoint.X;
                trianglePointTranslation.Y = trianglePoint.Y;
                trianglePointTranslation.Z = trianglePoint.Z;

                trianglesArray[i] = trianglePointTranslation;
            }

            Core.Create(ref translation, maxTrianglesForPartition, margin, frictions, restitutions, trianglesArray);
        }

        // Triangle

        public void AddTriangle(ref Vector3 point1, ref Vector3 point2, ref Vector3 point3, float friction, float restitution)
        {
            FloatVector3 translation1;

            translation1.X = point1.X;
            translation1.Y = point1.Y;
            translation1.Z = point1.Z;

            FloatVector3 translation2;

            translation2.X = point2.X;
            translation2.Y = point2.Y;
            translation2.Z = point2.Z;

            FloatVector3 translation3;

            translation3.X = point3.X;
            translation3.Y = point3.Y;
            translation3.Z = point3.Z;

            // The three points are converted separately and passed with the final flag set to
            // true, which all three AddTriangle overloads here do.
            Core.AddTriangle(ref translation1, ref translation2, ref translation3, friction, restitution, true);
        }

        public void AddTriangle(Vector3 point1, Vector3 point2, Vector3 point3, float friction, float restitution)
        {
            FloatVector3 translation1;

            translation1.X = point1.X;
            translation1.Y = point1.Y;
            translation1.Z = point1.Z;

            FloatVector3 translation2;

            translation2.X = point2.X;
            translation2.Y = point2.Y;
            translation2.Z = point2.Z;

            FloatVector3 translation3;

            translation3.X = point3.X;
            translation3.Y = point3.Y;
            translation3.Z = point3.Z;

            // Same conversion as the ref overload, working on the caller's copies.
            Core.AddTriangle(ref translation1, ref translation2, ref translation3, friction, restitution, true);
        }

        // triangle

        public void AddTriangle(Triangle triangle, float friction, float restitution)
        {
            // The triangle's Data is forwarded directly, with the same true flag.
            Core.AddTriangle(triangle.Data, friction, restitution, true);
        }

        internal void AttachCore(TriangleMeshCore triangleMeshController)
        {
            // Replaces the wrapped core; passing null makes IsEnveloped false.
            Core = triangleMeshController;
        }
    }
}
