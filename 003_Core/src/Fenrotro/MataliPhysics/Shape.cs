/*
 * Wraps one core group record as a public shape: a single primitive with its transform and margin,
 * plus a list of member shapes, each with its own transform, margin and compound type. Matrices
 * are copied field by field between the OpenTK row form and the core's Matrix4Data, with Row0
 * mapping to M11..M14 through Row3 mapping to M41..M44. Wrappers for primitives and members are
 * not kept here; they are looked up by index through the scene factory's managers. Member edits
 * read an entry, change it locally and write it back. GetMesh turns the record's pooled mesh lists
 * into a vertex array.
 */
using OpenTK;
using System;

namespace Fenrotro.MataliPhysics
{
    public sealed class Shape
    {
        /// <summary>
        /// The wrapped record; when it is null, IsEnveloped is false. Most members read through it,
        /// so they need it set.
        /// </summary>
        internal Core.RigidGroupObject Record;

        internal PhysicsEngine OwnerEngine;

        internal PhysicsScene OwnerScene;

        internal Shape(PhysicsEngine engine, PhysicsScene scene, Core.RigidGroupObject shape)
        {
            Record = shape;
            OwnerEngine = engine;
            OwnerScene = scene;
        }

        public PhysicsEngine Engine
        {
            get
            {
                return OwnerEngine;
            }
        }

        public PhysicsScene Scene
        {
            get
            {
                return OwnerScene;
            }
        }

        public bool IsEnveloped
        {
            get
            {
                return (Record != null);
            }
        }

        public string Name
        {
            get
            {
                return Record.GetName();
            }

            set
            {
                // Renaming goes through the record's binding, with the record itself passed along,
                // rather than being set on the record directly.
                Record.Binding.SetName(Record, value);
            }
        }

        public int Index
        {
            get
            {
                // The record's own index, the same key the factory managers use to find wrappers.
                return Record.Index;
            }
        }

        public ShapePrimitive ShapePrimitive
        {
            get
            {
                // A shape without primitive info yields null. Otherwise the wrapper is fetched
                // from the scene factory by the info's index, which depends on OwnerScene being
                // set.
                if (Record.Info == null)
                {
                    return null;
                }

                return OwnerScene.Factory.ShapePrimitiveManager.Get(Record.Info.Index);
            }

            set
            {
                // Stores the primitive's record, not its wrapper; assigning null clears the
                // primitive.
                Record.Info = (value != null) ? value.Record : null;
            }
        }

        public float ShapePrimitiveMargin
        {
            get
            {
                // The primitive margin is kept in the record's Threshold field.
                return Record.Threshold;
            }

            set
            {
                Record.Threshold = value;
            }
        }

        public int ShapeCount
        {
            get
            {
                // Counts member shapes only; the primitive is not included.
                return Record.Members.Count();
            }
        }

        public void GetShapePrimitiveTransformMatrix(ref Matrix4 shapePrimitiveTransformMatrix)
        {
            Core.Matrix4Data transformMatrix;

            // Matrix4Data must be fully assigned before it is passed by ref, so every element is
            // zeroed first; GetMatrix then writes the record's transform into it.
            transformMatrix.M11 = transformMatrix.M12 = transformMatrix.M13 = transformMatrix.M14 = transformMatrix.M21 = transformMatrix.M22 = transformMatrix.M23 = transformMatrix.M24 = transformMatrix.M31 = transformMatrix.M32 = transformMatrix.M33 = transformMatrix.M34 = transformMatrix.M41 = transformMatrix.M42 = transformMatrix.M43 = transformMatrix.M44 = Core.Defaults.Zero;

            Record.State.GetMatrix(ref transformMatrix);

            // Copies M11..M44 row by row into Row0..Row3; for example, M23 lands in Row1.Z and M41
            // in Row3.X.
            shapePrimitiveTransformMatrix.Row0.X = transformMatrix.M11;
            shapePrimitiveTransformMatrix.Row0.Y = transformMatrix.M12;
            shapePrimitiveTransformMatrix.Row0.Z = transformMatrix.M13;
            shapePrimitiveTransformMatrix.Row0.W = transformMatrix.M14;

            shapePrimitiveTransformMatrix.Row1.X = transformMatrix.M21;
            shapePrimitiveTransformMatrix.Row1.Y = transformMatrix.M22;
            shapePrimitiveTransformMatrix.Row1.Z = transformMatrix.M23;
            shapePrimitiveTransformMatrix.Row1.W = transformMatrix.M24;

            shapePrimitiveTransformMatrix.Row2.X = transformMatrix.M31;
            shapePrimitiveTransformMatrix.Row2.Y = transformMatrix.M32;
            shapePrimitiveTransformMatrix.Row2.Z = transformMatrix.M33;
            shapePrimitiveTransformMatrix.Row2.W = transformMatrix.M34;

            shapePrimitiveTransformMatrix.Row3.X = transformMatrix.M41;
            shapePrimitiveTransformMatrix.Row3.Y = transformMatrix.M42;
            shapePrimitiveTransformMatrix.Row3.Z = transformMatrix.M43;
            shapePrimitiveTransformMatrix.Row3.W = transformMatrix.M44;
        }

        public void SetShapePrimitiveTransformMatrix(ref Matrix4 shapePrimitiveTransformMatrix)
        {
            Core.Matrix4Data transformMatrix;
            // The mapping mirrors the getter above: Row0 fills M11..M14 and Row3 fills M41..M44.
            transformMatrix.M11 = shapePrimitiveTransformMatrix.Row0.X;
            transformMatrix.M12 = shapePrimitiveTransformMatrix.Row0.Y;
            transformMatrix.M13 = shapePrimitiveTransformMatrix.Row0.Z;
            transformMatrix.M14 = shapePrimitiveTransformMatrix.Row0.W;

            transformMatrix.M21 = shapePrimitiveTransformMatrix.Row1.X;
            transformMatrix.M22 = shapePrimitiveTransformMatrix.Row1.Y;
            transformMatrix.M23 = shapePrimitiveTransformMatrix.Row1.Z;
            transformMatrix.M24 = shapePrimitiveTransformMatrix.Row1.W;

            transformMatrix.M31 = shapePrimitiveTransformMatrix.Row2.X;
            transformMatrix.M32 = shapePrimitiveTransformMatrix.Row2.Y;
            transformMatrix.M33 = shapePrimitiveTransformMatrix.Row2.Z;
            transformMatrix.M34 = shapePrimitiveTransformMatrix.Row2.W;

            transformMatrix.M41 = shapePrimitiveTransformMatrix.Row3.X;
            transformMatrix.M42 = shapePrimitiveTransformMatrix.Row3.Y;
            transformMatrix.M43 = shapePrimitiveTransformMatrix.Row3.Z;
            transformMatrix.M44 = shapePrimitiveTransformMatrix.Row3.W;

            Core.GroupState matrix, inverse;
            // Both start from GroupState.Create; matrix is then loaded from the copied values, and
            // inverse is the target of Invert.
            matrix = inverse = Core.GroupState.Create();

            matrix.SetMatrix(ref transformMatrix);

            // The record takes the new state before the inversion runs, and IsBroken receives the
            // bool that Invert returns.
            Record.State = matrix;
            Record.IsBroken = Core.GroupState.Invert(ref matrix, ref inverse);
        }

        public void SetShapePrimitiveTransformMatrix(Matrix4 shapePrimitiveTransformMatrix)
        {
            // Same conversion and state update as the ref overload; here the argument is already
            // the caller's copy.
            Core.Matrix4Data transformMatrix;
            transformMatrix.M11 = shapePrimitiveTransformMatrix.Row0.X;
            transformMatrix.M12 = shapePrimitiveTransformMatrix.Row0.Y;
            transformMatrix.M13 = shapePrimitiveTransformMatrix.Row0.Z;
            transformMatrix.M14 = shapePrimitiveTransformMatrix.Row0.W;

            transformMatrix.M21 = shapePrimitiveTransformMatrix.Row1.X;
            transformMatrix.M22 = shapePrimitiveTransformMatrix.Row1.Y;
            transformMatrix.M23 = shapePrimitiveTransformMatrix.Row1.Z;
            transformMatrix.M24 = shapePrimitiveTransformMatrix.Row1.W;

            transformMatrix.M31 = shapePrimitiveTransformMatrix.Row2.X;
            transformMatrix.M32 = shapePrimitiveTransformMatrix.Row2.Y;
            transformMatrix.M33 = shapePrimitiveTransformMatrix.Row2.Z;
            transformMatrix.M34 = shapePrimitiveTransformMatrix.Row2.W;

            transformMatrix.M41 = shapePrimitiveTransformMatrix.Row3.X;
            transformMatrix.M42 = shapePrimitiveTransformMatrix.Row3.Y;
            transformMatrix.M43 = shapePrimitiveTransformMatrix.Row3.Z;
            transformMatrix.M44 = shapePrimitiveTransformMatrix.Row3.W;

            Core.GroupState matrix, inverse;
            matrix = inverse = Core.GroupState.Create();

            matrix.SetMatrix(ref transformMatrix);

            Record.State = matrix;
            Record.IsBroken = Core.GroupState.Invert(ref matrix, ref inverse);
        }

        public void Set(ShapePrimitive shapePrimitive, ref Matrix4 shapePrimitiveTransformMatrix, float shapePrimitiveMargin)
        {
            // Sets the primitive, transform and margin in that order through the public members,
            // so each step applies the same conversions as a direct call.
            ShapePrimitive = shapePrimitive;

            SetShapePrimitiveTransformMatrix(ref shapePrimitiveTransformMatrix);
            ShapePrimitiveMargin = shapePrimitiveMargin;
        }

        public void Set(ShapePrimitive shapePrimitive, Matrix4 shapePrimitiveTransformMatrix, float shapePrimitiveMargin)
        {
            ShapePrimitive = shapePrimitive;

            // The by-value matrix is a local copy, so passing it by ref cannot change the caller's
            // matrix.
            SetShapePrimitiveTransformMatrix(ref shapePrimitiveTransformMatrix);
            ShapePrimitiveMargin = shapePrimitiveMargin;
        }

        public void Add(Shape shape, ref Matrix4 shapeTransformMatrix, float shapeMargin, ShapeCompoundType shapeCompoundType)
        {
            // Only MinkowskiSum maps to FirstIndex; every other compound type is stored as
            // UnsetIndex, so GetShapeCompoundType later reports it as ConvexHull.
            int compoundType = Core.SharedConstants.UnsetIndex;

            if (shapeCompoundType == ShapeCompoundType.MinkowskiSum)
            {
                compoundType = Core.SharedConstants.FirstIndex;
            }

            Core.Matrix4Data transformMatrix;

            transformMatrix.M11 = shapeTransformMatrix.Row0.X;
            transformMatrix.M12 = shapeTransformMatrix.Row0.Y;
            transformMatrix.M13 = shapeTransformMatrix.Row0.Z;
            transformMatrix.M14 = shapeTransformMatrix.Row0.W;

            transformMatrix.M21 = shapeTransformMatrix.Row1.X;
            transformMatrix.M22 = shapeTransformMatrix.Row1.Y;
            transformMatrix.M23 = shapeTransformMatrix.Row1.Z;
            transformMatrix.M24 = shapeTransformMatrix.Row1.W;

            transformMatrix.M31 = shapeTransformMatrix.Row2.X;
            transformMatrix.M32 = shapeTransformMatrix.Row2.Y;
            transformMatrix.M33 = shapeTransformMatrix.Row2.Z;
            transformMatrix.M34 = shapeTransformMatrix.Row2.W;

            transformMatrix.M41 = shapeTransformMatrix.Row3.X;
            transformMatrix.M42 = shapeTransformMatrix.Row3.Y;
            transformMatrix.M43 = shapeTransformMatrix.Row3.Z;
            transformMatrix.M44 = shapeTransformMatrix.Row3.W;

            // The member stores the other shape's record, not its wrapper, together with the
            // converted matrix, the margin and the compound code.
            Record.AddMember(shape.Record, ref transformMatrix, shapeMargin, compoundType);
        }

        public void Add(Shape shape, Matrix4 shapeTransformMatrix, float shapeMargin, ShapeCompoundType shapeCompoundType)
        {
            // Same compound-type mapping and matrix copy as the ref overload.
            int compoundType = Core.SharedConstants.UnsetIndex;

            if (shapeCompoundType == ShapeCompoundType.MinkowskiSum)
            {
                compoundType = Core.SharedConstants.FirstIndex;
            }

            Core.Matrix4Data transformMatrix;

            transformMatrix.M11 = shapeTransformMatrix.Row0.X;
            transformMatrix.M12 = shapeTransformMatrix.Row0.Y;
            transformMatrix.M13 = shapeTransformMatrix.Row0.Z;
            transformMatrix.M14 = shapeTransformMatrix.Row0.W;

            transformMatrix.M21 = shapeTransformMatrix.Row1.X;
            transformMatrix.M22 = shapeTransformMatrix.Row1.Y;
            transformMatrix.M23 = shapeTransformMatrix.Row1.Z;
            transformMatrix.M24 = shapeTransformMatrix.Row1.W;

            transformMatrix.M31 = shapeTransformMatrix.Row2.X;
            transformMatrix.M32 = shapeTransformMatrix.Row2.Y;
            transformMatrix.M33 = shapeTransformMatrix.Row2.Z;
            transformMatrix.M34 = shapeTransformMatrix.Row2.W;

            transformMatrix.M41 = shapeTransformMatrix.Row3.X;
            transformMatrix.M42 = shapeTransformMatrix.Row3.Y;
            transformMatrix.M43 = shapeTransformMatrix.Row3.Z;
            transformMatrix.M44 = shapeTransformMatrix.Row3.W;

            Record.AddMember(shape.Record, ref transformMatrix, shapeMargin, compoundType);
        }

        public Shape GetShape(int position)
        {
            // Takes the member's target record and returns the wrapper that the shape manager
            // holds for that record's index.
            return OwnerScene.Factory.ShapeManager.Get(Record.Members.Get(position).Target.Index);
        }

        public void SetShape(int position, Shape shape)
        {
            Core.GroupMember parameters;

            // Only the target is replaced; the member's transform, margin and compound type are
            // kept, and Set writes the changed entry back at the same position.
            parameters = Record.Members.Get(position);

            parameters.Target = shape.Record;

            Record.Members.Set(position, parameters);
        }

        public void GetShapeTransformMatrix(int position, ref Matrix4 shapeTransformMatrix)
        {
            Core.Matrix4Data transformMatrix;

            // Zeroed for definite assignment before GetMatrix fills it through ref.
            transformMatrix.M11 = transformMatrix.M12 = transformMatrix.M13 = transformMatrix.M14 = transformMatrix.M21 = transformMatrix.M22 = transformMatrix.M23 = transformMatrix.M24 = transformMatrix.M31 = transformMatrix.M32 = transformMatrix.M33 = transformMatrix.M34 = transformMatrix.M41 = transformMatrix.M42 = transformMatrix.M43 = transformMatrix.M44 = Core.Defaults.Zero;

            Core.GroupMember parameters = Record.Members.Get(position);

            // The member's stored transform supplies the matrix, which is copied out with the same
            // row mapping the primitive getter uses.
            parameters.Transform.GetMatrix(ref transformMatrix);

            shapeTransformMatrix.Row0.X = transformMatrix.M11;
            shapeTransformMatrix.Row0.Y = transformMatrix.M12;
            shapeTransformMatrix.Row0.Z = transformMatrix.M13;
            shapeTransformMatrix.Row0.W = transformMatrix.M14;

            shapeTransformMatrix.Row1.X = transformMatrix.M21;
            shapeTransformMatrix.Row1.Y = transformMatrix.M22;
            shapeTransformMatrix.Row1.Z = transformMatrix.M23;
            shapeTransformMatrix.Row1.W = transformMatrix.M24;

            shapeTransformMatrix.Row2.X = transformMatrix.M31;
            shapeTransformMatrix.Row2.Y = transformMatrix.M32;
            shapeTransformMatrix.Row2.Z = transformMatrix.M33;
            shapeTransformMatrix.Row2.W = transformMatrix.M34;

            shapeTransformMatrix.Row3.X = transformMatrix.M41;
            shapeTransformMatrix.Row3.Y = transformMatrix.M42;
            shapeTransformMatrix.Row3.Z = transformMatrix.M43;
            shapeTransformMatrix.Row3.W = transformMatrix.M44;
        }

        public void SetShapeTransformMatrix(int position, ref Matrix4 shapeTransformMatrix)
        {
            Core.Matrix4Data transformMatrix;
            transformMatrix.M11 = shapeTransformMatrix.Row0.X;
            transformMatrix.M12 = shapeTransformMatrix.Row0.Y;
            transformMatrix.M13 = shapeTransformMatrix.Row0.Z;
            transformMatrix.M14 = shapeTransformMatrix.Row0.W;

            transformMatrix.M21 = shapeTransformMatrix.Row1.X;
            transformMatrix.M22 = shapeTransformMatrix.Row1.Y;
            transformMatrix.M23 = shapeTransformMatrix.Row1.Z;
            transformMatrix.M24 = shapeTransformMatrix.Row1.W;

            transformMatrix.M31 = shapeTransformMatrix.Row2.X;
            transformMatrix.M32 = shapeTransformMatrix.Row2.Y;
            transformMatrix.M33 = shapeTransformMatrix.Row2.Z;
            transformMatrix.M34 = shapeTransformMatrix.Row2.W;

            transformMatrix.M41 = shapeTransformMatrix.Row3.X;
            transformMatrix.M42 = shapeTransformMatrix.Row3.Y;
            transformMatrix.M43 = shapeTransformMatrix.Row3.Z;
            transformMatrix.M44 = shapeTransformMatrix.Row3.W;

            Core.GroupMember parameters;

            parameters = Record.Members.Get(position);

            // SetTransform updates the local entry and Set stores it back; the target, margin and
            // compound type are left unchanged.
            parameters.SetTransform(ref transformMatrix);

            Record.Members.Set(position, parameters);
        }

        public void SetShapeTransformMatrix(int position, Matrix4 shapeTransformMatrix)
        {
            Core.Matrix4Data transformMatrix;
            transformMatrix.M11 = shapeTransformMatrix.Row0.X;
            transformMatrix.M12 = shapeTransformMatrix.Row0.Y;
            transformMatrix.M13 = shapeTransformMatrix.Row0.Z;
            transformMatrix.M14 = shapeTransformMatrix.Row0.W;

            transformMatrix.M21 = shapeTransformMatrix.Row1.X;
            transformMatrix.M22 = shapeTransformMatrix.Row1.Y;
            transformMatrix.M23 = shapeTransformMatrix.Row1.Z;
            transformMatrix.M24 = shapeTransformMatrix.Row1.W;

            transformMatrix.M31 = shapeTransformMatrix.Row2.X;
            transformMatrix.M32 = shapeTransformMatrix.Row2.Y;
            transformMatrix.M33 = shapeTransformMatrix.Row2.Z;
            transformMatrix.M34 = shapeTransformMatrix.Row2.W;

            transformMatrix.M41 = shapeTransformMatrix.Row3.X;
            transformMatrix.M42 = shapeTransformMatrix.Row3.Y;
            transformMatrix.M43 = shapeTransformMatrix.Row3.Z;
            transformMatrix.M44 = shapeTransformMatrix.Row3.W;

            Core.GroupMember parameters;

            parameters = Record.Members.Get(position);

            parameters.SetTransform(ref transformMatrix);

            // Same read, change and write-back sequence as the ref overload.
            Record.Members.Set(position, parameters);
        }

        public float GetShapeMargin(int position)
        {
            // Reads the margin stored with the member, not the shape's own primitive margin.
            return Record.Members.Get(position).Margin;
        }

        public void SetShapeMargin(int position, float shapeMargin)
        {
            Core.GroupMember parameters;

            // Read, change and write back at the same position; only the margin differs
            // afterwards.
            parameters = Record.Members.Get(position);

            parameters.Margin = shapeMargin;

            Record.Members.Set(position, parameters);
        }

        public ShapeCompoundType GetShapeCompoundType(int position)
        {
            // FirstIndex means MinkowskiSum; any other code, including UnsetIndex, is reported as
            // ConvexHull.
            int compoundType = Record.Members.Get(position).CompoundType;

            if (compoundType == Core.SharedConstants.FirstIndex)
            {
                return ShapeCompoundType.MinkowskiSum;
            }

            return ShapeCompoundType.ConvexHull;
        }

        public void SetShapeCompoundType(int position, ShapeCompoundType shapeCompoundType)
        {
            // Same mapping as Add: MinkowskiSum becomes FirstIndex and everything else becomes
            // UnsetIndex.
            int compoundType = Core.SharedConstants.UnsetIndex;

            if (shapeCompoundType == ShapeCompoundType.MinkowskiSum)
            {
                compoundType = Core.SharedConstants.FirstIndex;
            }

            Core.GroupMember parameters;

            parameters = Record.Members.Get(position);

            parameters.CompoundType = compoundType;

            Record.Members.Set(position, parameters);
        }

        public Shape FindShape(string name)
        {
            // A linear scan in member order that returns the first match. string.Compare without
            // options compares case-sensitively under the current culture. Null is returned when
            // nothing matches.
            for (int i = 0; i < Record.Members.Count(); i++)
            {
                Core.GroupMember parameters;

                parameters = Record.Members.Get(i);

                if (string.Compare(parameters.Target.GetName(), name) == 0)
                {
                    return OwnerScene.Factory.ShapeManager.Get(parameters.Target.Index);
                }
            }

            return null;
        }

        public Shape FindShape(int index)
        {
            // Matches on the target record's index and returns the first hit; the wrapper comes
            // from the shape manager by that same index.
            for (int i = 0; i < Record.Members.Count(); i++)
            {
                Core.GroupMember parameters;

                parameters = Record.Members.Get(i);

                if (parameters.Target.Index == index)
                {
                    return OwnerScene.Factory.ShapeManager.Get(parameters.Target.Index);
                }
            }

            return null;
        }

        public bool FindShape(Shape shape)
        {
            for (int i = 0; i < Record.Members.Count(); i++)
            {
                // The object casts force a reference comparison, so only the given shape's own
                // record counts as a match.
                if ((object)Record.Members.Get(i).Target == (object)shape.Record)
                {
                    return true;
                }
            }

            return false;
        }

        public void RemoveShape(string name)
        {
            // -1 marks no match. The loop does not stop at a hit, so position ends at the last
            // matching member and only that member is removed; with names A, B, A the entry at
            // position 2 goes and the first A stays.
            int position = -1;

            for (int i = 0; i < Record.Members.Count(); i++)
            {
                if (string.Compare(Record.Members.Get(i).Target.GetName(), name) == 0)
                {
                    position = i;
                }
            }

            if (position != -1)
            {
                Record.Members.RemoveAt(position);
            }
        }

        public void RemoveShape(int index)
        {
            // As with names, only the last member whose target has this index is removed.
            int position = -1;

            for (int i = 0; i < Record.Members.Count(); i++)
            {
                if (Record.Members.Get(i).Target.Index == index)
                {
                    position = i;
                }
            }

            if (position != -1)
            {
                Record.Members.RemoveAt(position);
            }
        }

        public void RemoveShape(Shape shape)
        {
            // Uses the same reference match as FindShape(Shape); only the last matching member is
            // removed.
            int position = -1;

            for (int i = 0; i < Record.Members.Count(); i++)
            {
                if ((object)Record.Members.Get(i).Target == (object)shape.Record)
                {
                    position = i;
                }
            }

            if (position != -1)
            {
                Record.Members.RemoveAt(position);
            }
        }

        public void RemoveAllShapes()
        {
            // Empties the member list; the primitive, its transform and its margin are left as
            // they were.
            Record.Members.Clear();
        }

        public bool GetMesh(Vector2 textureScale, bool flipTriangles, bool flipNormals, bool smoothNormals, out VertexPositionNormalTexture[] shapeVertices)
        {
            shapeVertices = null;

            Core.TextureCoord textureCoordinateScale;
            Core.ItemList<Core.FloatVector3> triangles = null, normals = null;
            Core.ItemList<Core.TextureCoord> textureCoordinates = null;

            // Negative scales are made positive before the mesh is built; for example, (-2, 3)
            // becomes (2, 3).
            textureCoordinateScale.U = Math.Abs(textureScale.X);
            textureCoordinateScale.V = Math.Abs(textureScale.Y);

            // BuildMesh fills the three lists through ref, with Zero as its fifth argument; on
            // false the method returns with shapeVertices still null.
            if (!Record.BuildMesh(ref textureCoordinateScale, flipTriangles, flipNormals, smoothNormals, Core.Defaults.Zero, ref triangles, ref normals, ref textureCoordinates))
            {
                return false;
            }

            // One vertex per entry of the point list. Normals and texture coordinates are read at
            // the same index, so the three lists are used as parallel lists of equal length.
            shapeVertices = new VertexPositionNormalTexture[triangles.Count()];

            // One struct is reused. Assigning it into the array stores a copy, so filling it for
            // the next vertex leaves earlier entries intact.
            VertexPositionNormalTexture vertex = default(VertexPositionNormalTexture);

            for (int i = 0; i < triangles.Count(); i++)
            {
                Core.FloatVector3 triangle = triangles.Get(i);
                Core.FloatVector3 normal = normals.Get(i);
                Core.TextureCoord textureCoordinate = textureCoordinates.Get(i);

                vertex.Position.X = triangle.X;
                vertex.Position.Y = triangle.Y;
                vertex.Position.Z = triangle.Z;

                vertex.Normal.X = normal.X;
                vertex.Normal.Y = normal.Y;
                vertex.Normal.Z = normal.Z;

                vertex.TextureCoordinate.X = textureCoordinate.U;
                vertex.TextureCoordinate.Y = textureCoordinate.V;

                shapeVertices[i] = vertex;
            }

            // The lists go back to the record's pools only after every value has been copied out,
            // so the returned array does not depend on them.
            Record.Policy.Pools.VectorLists.Release(triangles);
            Record.Policy.Pools.VectorLists.Release(normals);
            Record.Policy.Pools.TextureCoordLists.Release(textureCoordinates);

            return true;
        }

        internal void Attach(PhysicsEngine engine, PhysicsScene scene, Core.RigidGroupObject shape)
        {
            // Points this wrapper at another record, engine and scene; nothing is done with the
            // previous record.
            Record = shape;
            OwnerEngine = engine;
            OwnerScene = scene;
        }
    }
}
