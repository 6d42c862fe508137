using System;

using OpenTK;

namespace Fenrotro.MataliPhysics
{
	/// <summary>
	/// Public wrapper over a raw mesh that converts OpenTK types to the core types and forwards
	/// each call.
	/// </summary>
	public sealed class TriangleMesh
	{
		//
		// internal
		//

		internal Core.RawMesh data;
		internal PhysicsEngine engine;
		internal PhysicsScene scene;
		internal TriangleMeshRegionManager regionManager;

		//
		// internal: contstructor
		//
		internal TriangleMesh( PhysicsEngine physicsEngine, PhysicsScene physicsScene, Core.RawMesh meshData )
		{
			data = meshData;
			// With null data the wrapper stays unbound: engine, scene and region manager remain
			// null and IsEnveloped reports false.
			if( data == null ) return;
			engine = physicsEngine;
			scene = physicsScene;
			regionManager = new TriangleMeshRegionManager( physicsEngine, physicsScene, this, data.GetKind() );
		}

		//
		// public
		//

		/// <summary>
		/// Gets the engine.
		/// </summary>
		public PhysicsEngine Engine
		{
			get
			{
				return engine;
			}
		}

		/// <summary>
		/// Gets the scene.
		/// </summary>
		public PhysicsScene Scene
		{
			get
			{
				return scene;
			}
		}

		/// <summary>
		/// Gets the triangle mesh region manager.
		/// </summary>
		public TriangleMeshRegionManager TriangleMeshRegionManager
		{
			get
			{
				return regionManager;
			}
		}

		/// <summary>
		/// Gets a value determining whether it is wrapping or not.
		/// </summary>
		public bool IsEnveloped
		{
			get
			{
				return data == null ? false : true;
			}
		}

		/// <summary>
		/// Gets or set the triangle mesh name.
		/// </summary>
		public string Name
		{
			get
			{
				return data.GetName();
			}
			set
			{
				data.Binding.Rename( data, value );
			}
		}

		/// <summary>
		/// Gets the triangle mesh index.
		/// </summary>
		public int Index
		{
			get
			{
				return data.Index;
			}
		}

		/// <summary>
		/// Gets the triangle mesh type.
		/// </summary>
		public Fenrotro.MataliPhysics.TriangleMeshType TriangleMeshType
		{
			get
			{
				// Any kind other than Convex or Concave maps to None.
				if( data.GetKind() == Core.MeshKind.None )
				{
					return Fenrotro.MataliPhysics.TriangleMeshType.None;
				}
				else if( data.GetKind() == Core.MeshKind.Convex )
				{
					return Fenrotro.MataliPhysics.TriangleMeshType.Convex;
				}
				else if( data.GetKind() == Core.MeshKind.Concave )
				{
					return Fenrotro.MataliPhysics.TriangleMeshType.Concave;
				}
				return Fenrotro.MataliPhysics.TriangleMeshType.None;
			}
		}

		/// <summary>
		/// Gets the center translation of this triangle mesh.
		/// </summary>
		public void GetCenterTranslation( ref OpenTK.Vector3 centerTranslation )
		{
			Core.FloatVector3 center = data.Center;
			centerTranslation.X = center.X;
			centerTranslation.Y = center.Y;
			centerTranslation.Z = center.Z;
		}

		/// <summary>
		/// Gets the count of triangles contained in this triangle mesh.
		/// </summary>
		public int GetTriangleCount()
		{
			return data.GetTriangleCount();
		}

		/// <summary>
		/// Move the origin point of the triangle mesh to the center point of itself.
		/// </summary>
		public void MoveToCenter()
		{
			data.MoveToCenter();
		}

		/// <summary>
		/// Move the vertices of the triangle mesh by distance.
		/// </summary>
		public void Move( ref OpenTK.Vector3 translation )
		{
			// Each Move overload copies the translation into a core vector because the core call
			// takes its own type by reference.
			Core.FloatVector3 offset;
			offset.X = translation.X;
			offset.Y = translation.Y;
			offset.Z = translation.Z;

			data.Move( ref offset );
		}

		/// <summary>
		/// Move the vertices of the triangle mesh by distance.
		/// </summary>
		public void Move( OpenTK.Vector3 translation )
		{
			Core.FloatVector3 offset;
			offset.X = translation.X;
			offset.Y = translation.Y;
			offset.Z = translation.Z;

			data.Move( ref offset );
		}

		/// <summary>
		/// Move the vertices of the triangle mesh by x, y, z.
		/// </summary>
		public void Move( float x, float y, float z )
		{
			Core.FloatVector3 offset;
			offset.X = x;
			offset.Y = y;
			offset.Z = z;

			data.Move( ref offset );
		}

		/// <summary>
		/// Transform the vertices of the triangle mesh by 4x4 matrix.
		/// </summary>
		public void Transform( ref OpenTK.Matrix4 transform )
		{
			// Copied row by row, so the core matrix keeps the same row layout as the OpenTK
			// matrix, including the fourth column and row.
			Core.Matrix4Data matrix;
			matrix.M11 = transform.Row0.X;
			matrix.M12 = transform.Row0.Y;
			matrix.M13 = transform.Row0.Z;
			matrix.M14 = transform.Row0.W;
			matrix.M21 = transform.Row1.X;
			matrix.M22 = transform.Row1.Y;
			matrix.M23 = transform.Row1.Z;
			matrix.M24 = transform.Row1.W;
			matrix.M31 = transform.Row2.X;
			matrix.M32 = transform.Row2.Y;
			matrix.M33 = transform.Row2.Z;
			matrix.M34 = transform.Row2.W;
			matrix.M41 = transform.Row3.X;
			matrix.M42 = transform.Row3.Y;
			matrix.M43 = transform.Row3.Z;
			matrix.M44 = transform.Row3.W;

			data.Transform( ref matrix );
		}

		/// <summary>
		/// Transform the vertices of the triangle mesh by 4x4 matrix.
		/// </summary>
		public void Transform( OpenTK.Matrix4 transform )
		{
			Core.Matrix4Data matrix;
			matrix.M11 = transform.Row0.X;
			matrix.M12 = transform.Row0.Y;
			matrix.M13 = transform.Row0.Z;
			matrix.M14 = transform.Row0.W;
			matrix.M21 = transform.Row1.X;
			matrix.M22 = transform.Row1.Y;
			matrix.M23 = transform.Row1.Z;
			matrix.M24 = transform.Row1.W;
			matrix.M31 = transform.Row2.X;
			matrix.M32 = transform.Row2.Y;
			matrix.M33 = transform.Row2.Z;
			matrix.M34 = transform.Row2.W;
			matrix.M41 = transform.Row3.X;
			matrix.M42 = transform.Row3.Y;
			matrix.M43 = transform.Row3.Z;
			matrix.M44 = transform.Row3.W;

			data.Transform( ref matrix );
		}

		/// <summary>
		/// Create the box.
		/// </summary>
		public void CreateBox( float halfEdge )
		{
			// One half-edge for all three axes gives a cube.
			data.CreateBox( halfEdge, halfEdge, halfEdge );
		}

		/// <summary>
		/// Create the box.
		/// </summary>
		public void CreateBox( float halfWidth, float halfHeight, float halfLength )
		{
			data.CreateBox( halfWidth, halfHeight, halfLength );
		}

		/// <summary>
		/// Create the sphere.
		/// </summary>
		public void CreateSphere( int stacks, int slices, float radius )
		{
			data.CreateSphere( stacks, slices, radius );
		}

		/// <summary>
		/// Create the hemisphere x.
		/// </summary>
		public void CreateHemisphereX( int stacks, int slices, float radius )
		{
			data.CreateHemisphereX( stacks, slices, radius );
		}

		/// <summary>
		/// Create the hemisphere y.
		/// </summary>
		public void CreateHemisphereY( int stacks, int slices, float radius )
		{
			data.CreateHemisphereY( stacks, slices, radius );
		}

		/// <summary>
		/// Create the hemisphere z.
		/// </summary>
		public void CreateHemisphereZ( int stacks, int slices, float radius )
		{
			data.CreateHemisphereZ( stacks, slices, radius );
		}

		/// <summary>
		/// Create the cylinder x.
		/// </summary>
		public void CreateCylinderX( int stacks, int slices, float length, float radius )
		{
			data.CreateCylinderX( stacks, slices, length, radius );
		}

		/// <summary>
		/// Create the cylinder y.
		/// </summary>
		public void CreateCylinderY( int stacks, int slices, float length, float radius )
		{
			data.CreateCylinderY( stacks, slices, length, radius );
		}

		/// <summary>
		/// Create the cylinder z.
		/// </summary>
		public void CreateCylinderZ( int stacks, int slices, float length, float radius )
		{
			data.CreateCylinderZ( stacks, slices, length, radius );
		}

		/// <summary>
		/// Create the cylinder2r x.
		/// </summary>
		public void CreateCylinder2RX( int stacks, int slices, float length, float radius1, float radius2 )
		{
			data.CreateCylinder2RX( stacks, slices, length, radius1, radius2 );
		}

		/// <summary>
		/// Create the cylinder2r y.
		/// </summary>
		public void CreateCylinder2RY( int stacks, int slices, float length, float radius1, float radius2 )
		{
			data.CreateCylinder2RY( stacks, slices, length, radius1, radius2 );
		}

		/// <summary>
		/// Create the cylinder2r z.
		/// </summary>
		public void CreateCylinder2RZ( int stacks, int slices, float length, float radius1, float radius2 )
		{
			data.CreateCylinder2RZ( stacks, slices, length, radius1, radius2 );
		}

		/// <summary>
		/// Create the cone x.
		/// </summary>
		public void CreateConeX( int stacks, int slices, float length, float radius )
		{
			data.CreateConeX( stacks, slices, length, radius );
		}

		/// <summary>
		/// Create the cone y.
		/// </summary>
		public void CreateConeY( int stacks, int slices, float length, float radius )
		{
			data.CreateConeY( stacks, slices, length, radius );
		}

		/// <summary>
		/// Create the cone z.
		/// </summary>
		public void CreateConeZ( int stacks, int slices, float length, float radius )
		{
			data.CreateConeZ( stacks, slices, length, radius );
		}

		/// <summary>
		/// Create the capsule x.
		/// </summary>
		public void CreateCapsuleX( int stacks, int slices, float length, float radius )
		{
			data.CreateCapsuleX( stacks, slices, length, radius );
		}

		/// <summary>
		/// Create the capsule y.
		/// </summary>
		public void CreateCapsuleY( int stacks, int slices, float length, float radius )
		{
			data.CreateCapsuleY( stacks, slices, length, radius );
		}

		/// <summary>
		/// Create the capsule z.
		/// </summary>
		public void CreateCapsuleZ( int stacks, int slices, float length, float radius )
		{
			data.CreateCapsuleZ( stacks, slices, length, radius );
		}

		/// <summary>
		/// Create the torus x.
		/// </summary>
		public void CreateTorusX( int stacks, int slices, float outerRadius, float innerRadius )
		{
			data.CreateTorusX( stacks, slices, outerRadius, innerRadius );
		}

		/// <summary>
		/// Create the torus y.
		/// </summary>
		public void CreateTorusY( int stacks, int slices, float outerRadius, float innerRadius )
		{
			data.CreateTorusY( stacks, slices, outerRadius, innerRadius );
		}

		/// <summary>
		/// Create the torus z.
		/// </summary>
		public void CreateTorusZ( int stacks, int slices, float outerRadius, float innerRadius )
		{
			data.CreateTorusZ( stacks, slices, outerRadius, innerRadius );
		}

		/// <summary>
		/// Create the tube x.
		/// </summary>
		public void CreateTubeX( int stacks, int slices, float length, float outerRadius1, float innerRadius1, float outerRadius2, float innerRadius2 )
		{
			data.CreateTubeX( stacks, slices, length, outerRadius1, innerRadius1, outerRadius2, innerRadius2 );
		}

		/// <summary>
		/// Create the tube y.
		/// </summary>
		public void CreateTubeY( int stacks, int slices, float length, float outerRadius1, float innerRadius1, float outerRadius2, float innerRadius2 )
		{
			data.CreateTubeY( stacks, slices, length, outerRadius1, innerRadius1, outerRadius2, innerRadius2 );
		}

		/// <summary>
		/// Create the tube z.
		/// </summary>
		public void CreateTubeZ( int stacks, int slices, float length, float outerRadius1, float innerRadius1, float outerRadius2, float innerRadius2 )
		{
			data.CreateTubeZ( stacks, slices, length, outerRadius1, innerRadius1, outerRadius2, innerRadius2 );
		}

		/// <summary>
		/// Create the wall.
		/// </summary>
		public void CreateWall( OpenTK.Vector3 position, OpenTK.Vector3 normal, float[] positionsX, float[] positionsY )
		{
			Core.FloatVector3 wallPosition;
			wallPosition.X = position.X;
			wallPosition.Y = position.Y;
			wallPosition.Z = position.Z;

			Core.FloatVector3 wallNormal;
			wallNormal.X = normal.X;
			wallNormal.Y = normal.Y;
			wallNormal.Z = normal.Z;

			data.CreateWall( ref wallPosition, ref wallNormal, positionsX, positionsY );
		}

		/// <summary>
		/// Create the triangle from one point, two point and three point.
		/// </summary>
		public void CreateTriangle( OpenTK.Vector3 point1, OpenTK.Vector3 point2, OpenTK.Vector3 point3 )
		{
			Core.FloatVector3 first;
			first.X = point1.X;
			first.Y = point1.Y;
			first.Z = point1.Z;

			Core.FloatVector3 second;
			second.X = point2.X;
			second.Y = point2.Y;
			second.Z = point2.Z;

			Core.FloatVector3 third;
			third.X = point3.X;
			third.Y = point3.Y;
			third.Z = point3.Z;

			data.CreateTriangle( ref first, ref second, ref third );
		}

		/// <summary>
		/// Gets the vertices, normals and texture coordinates of this mesh. Returns an array.
		/// </summary>
		public void GetMesh( OpenTK.Vector2 textureScale, bool flipTriangles, bool flipNormals, bool smoothNormals, out VertexPositionNormalTexture[] meshVertices )
		{
			Core.TextureCoord scale;
			// Negative texture scales are made positive, so they scale coordinates but never
			// mirror them.
			scale.U = (float)System.Math.Abs( textureScale.X );
			scale.V = (float)System.Math.Abs( textureScale.Y );

			Core.ItemList<Core.FloatVector3> positions = null;
			Core.ItemList<Core.FloatVector3> normals = null;
			Core.ItemList<Core.TextureCoord> textureCoords = null;

			// The core call fills these lists from pools; they are released at the end, so they
			// must not be kept after this method.
			data.GetMesh( ref scale, flipTriangles, flipNormals, smoothNormals, ref positions, ref normals, ref textureCoords );

			// The result has one element per position; normals and texture coordinates are read
			// with the same index, so the core must return lists of equal length.
			meshVertices = new VertexPositionNormalTexture[positions.Count()];

			// A single struct is reused; each array assignment copies it, so later changes do not
			// alter stored elements.
			VertexPositionNormalTexture vertex = new VertexPositionNormalTexture();

			for( int i = 0; i < positions.Count(); i++ )
			{
				Core.FloatVector3 position = positions.Get( i );
				Core.FloatVector3 normal = normals.Get( i );
				Core.TextureCoord textureCoord = textureCoords.Get( i );

				vertex.Position.X = position.X;
				vertex.Position.Y = position.Y;
				vertex.Position.Z = position.Z;

				vertex.Normal.X = normal.X;
				vertex.Normal.Y = normal.Y;
				vertex.Normal.Z = normal.Z;

				vertex.TextureCoordinate.X = textureCoord.U;
				vertex.TextureCoordinate.Y = textureCoord.V;

				meshVertices[i] = vertex;
			}

			// Releasing returns the lists to their pools only after all values are copied into the
			// array.
			data.Policy.Clock.Vector3ListPool.Release( positions );
			data.Policy.Clock.Vector3ListPool.Release( normals );
			data.Policy.Clock.TextureCoordListPool.Release( textureCoords );
		}

		/// <summary>
		/// Gets the vertices and normals of this mesh. Returns an array.
		/// </summary>
		public void GetMeshVertices( bool flipNormals, bool smoothNormals, out VertexPositionNormalTexture[] meshVertices )
		{
			Core.ItemList<Core.FloatVector3> positions = null;
			Core.ItemList<Core.FloatVector3> normals = null;
			Core.ItemList<Core.TextureCoord> textureCoords = null;

			data.GetMeshVertices( flipNormals, smoothNormals, ref positions, ref normals, ref textureCoords );

			meshVertices = new VertexPositionNormalTexture[positions.Count()];

			VertexPositionNormalTexture vertex = new VertexPositionNormalTexture();

			for( int i = 0; i < positions.Count(); i++ )
			{
				Core.FloatVector3 position = positions.Get( i );
				Core.FloatVector3 normal = normals.Get( i );
				Core.TextureCoord textureCoord = textureCoords.Get( i );

				vertex.Position.X = position.X;
				vertex.Position.Y = position.Y;
				vertex.Position.Z = position.Z;

				vertex.Normal.X = normal.X;
				vertex.Normal.Y = normal.Y;
				vertex.Normal.Z = normal.Z;

				vertex.TextureCoordinate.X = textureCoord.U;
				vertex.TextureCoordinate.Y = textureCoord.V;

				meshVertices[i] = vertex;
			}

			data.Policy.Clock.Vector3ListPool.Release( positions );
			data.Policy.Clock.Vector3ListPool.Release( normals );
			data.Policy.Clock.TextureCoordListPool.Release( textureCoords );
		}

		/// <summary>
		/// Gets the indices of this mesh. Returns an array.
		/// </summary>
		public void GetMeshIndices( bool flipTriangles, out ushort[] meshIndices )
		{
			Core.ItemList<int> indices = null;
			data.GetMeshIndices( flipTriangles, ref indices );

			// Each index is cast to ushort, which wraps values above 65535; for example 65536
			// becomes 0, so use the int overload for larger meshes.
			meshIndices = new ushort[indices.Count()];

			for( int i = 0; i < indices.Count(); i++ )
			{
				meshIndices[i] = (ushort)indices.Get( i );
			}

			data.Policy.Clock.IntListPool.Release( indices );
		}

		/// <summary>
		/// Gets the indices of this mesh. Returns an array.
		/// </summary>
		public void GetMeshIndices( bool flipTriangles, out int[] meshIndices )
		{
			Core.ItemList<int> indices = null;
			data.GetMeshIndices( flipTriangles, ref indices );

			meshIndices = new int[indices.Count()];

			for( int i = 0; i < indices.Count(); i++ )
			{
				meshIndices[i] = indices.Get( i );
			}

			data.Policy.Clock.IntListPool.Release( indices );
		}

		/// <summary>
		/// Gets the edges of this mesh. Returns an array.
		/// </summary>
		public void GetMeshEdges( out Fenrotro.MataliPhysics.Edge[] meshEdges )
		{
			Core.FloatVector3 start;
			Core.FloatVector3 end;

			Core.ItemList<Core.EdgeData> edges = null;
			data.GetMeshEdges( ref edges );

			// Elements are written in place through the array, which works because Edge is updated
			// by index rather than by copy.
			meshEdges = new Edge[edges.Count()];

			for( int i = 0; i < edges.Count(); i++ )
			{
				start = edges.Get( i ).Start;
				end = edges.Get( i ).End;

				meshEdges[i].Start.X = start.X;
				meshEdges[i].Start.Y = start.Y;
				meshEdges[i].Start.Z = start.Z;

				meshEdges[i].End.X = end.X;
				meshEdges[i].End.Y = end.Y;
				meshEdges[i].End.Z = end.Z;
			}

			// The edge list goes back to its pool after copying, like the vertex lists.
			data.Policy.Clock.EdgeListPool.Release( edges );
		}

		/// <summary>
		/// Update the triangles.
		/// </summary>
		public void Update( bool calculateVertexNormals, bool calculateTextures )
		{
			data.Update( calculateVertexNormals, calculateTextures );
		}

		//
		// internal
		//

		internal void Reinitialize( PhysicsEngine physicsEngine, PhysicsScene physicsScene, Core.RawMesh meshData )
		{
			// Unlike the constructor there is no null check, and the region manager must already
			// exist, so this assumes the first construction had data.
			data = meshData;
			engine = physicsEngine;
			scene = physicsScene;
			regionManager.Reinitialize( physicsEngine, physicsScene, this, data.GetKind() );
		}
	}
}
