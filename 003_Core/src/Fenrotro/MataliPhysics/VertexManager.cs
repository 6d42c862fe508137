using System;

using OpenTK;

namespace Fenrotro.MataliPhysics
{
	/// <summary>
	/// Public wrapper that mirrors the vertex source's items as Vertex objects, keeping one wrapper
	/// per item at the same index.
	/// </summary>
	public sealed class VertexManager
	{
		//
		// internal
		//

		internal Core.VertexSource source;
		internal PhysicsEngine engine;
		internal PhysicsScene scene;
		internal TriangleMeshRegion region;

		internal Core.ItemList<Fenrotro.MataliPhysics.Vertex> vertexList;
		internal Core.ItemPool<Fenrotro.MataliPhysics.Vertex> vertexPool;

		//
		// internal: constructor
		//
		internal VertexManager( PhysicsEngine physicsEngine, PhysicsScene physicsScene, TriangleMeshRegion meshRegion, Core.VertexSource vertexSource )
		{
			source = vertexSource;
			engine = physicsEngine;
			scene = physicsScene;
			region = meshRegion;

			vertexList = new Core.ItemList<Vertex>();
			vertexPool = new Core.ItemPool<Vertex>( Core.Defaults.PoolCapacity );

			// Handlers are hooked before the existing items are copied, so items added later reach
			// the list through AddFromHandle.
			source.ItemAdded = new Core.ObjectBinding.ItemAddedHandler( AddFromHandle );
			source.ItemRemoved = new Core.ObjectBinding.ItemRemovedHandler( RemoveFromHandle );

			// Items already in the source get wrappers now, in source order, so wrapper index
			// equals item index.
			for( int i = 0; i < source.Items.Count(); i++ )
			{
				AddFromHandle( source.Items.Get( i ) );
			}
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
		/// Gets the triangle mesh region.
		/// </summary>
		public TriangleMeshRegion TriangleMeshRegion
		{
			get
			{
				return region;
			}
		}

		/// <summary>
		/// Gets a value determining whether it is wrapping or not.
		/// </summary>
		public bool IsEnveloped
		{
			get
			{
				return source == null ? false : true;
			}
		}

		/// <summary>
		/// Gets the number of vertexes being used in the VertexManager.
		/// </summary>
		public int Count
		{
			get
			{
				// Counts the source items, which equals the wrapper count while the two lists stay
				// in step.
				return source.Items.Count();
			}
		}

		/// <summary>
		/// Gets the metadata for the manager of the vertex specified by index.
		/// </summary>
		public Fenrotro.MataliPhysics.Vertex Get( int index )
		{
			return vertexList.Get( index );
		}

		/// <summary>
		/// Creates a new vertex in the VertexManager.
		/// </summary>
		public Fenrotro.MataliPhysics.Vertex Create( string name )
		{
			Core.SceneObject item = source.Create( name );
			// The new item's Index selects its wrapper, which the ItemAdded handler has already
			// appended.
			return vertexList.Get( item.Index );
		}

		/// <summary>
		/// Gets a value determining whether exist a vertex in the VertexManager.
		/// </summary>
		public bool Contains( string name )
		{
			return source.Find( name ) == null ? false : true;
		}

		/// <summary>
		/// Gets a value determining whether exist a vertex in the VertexManager.
		/// </summary>
		public bool Contains( Fenrotro.MataliPhysics.Vertex vertex )
		{
			// Compares by the wrapped data, so any wrapper around the same data is found.
			return source.IndexOf( vertex.Data ) == -1 ? false : true;
		}

		/// <summary>
		/// Finds and gets the vertex by name.
		/// </summary>
		public Fenrotro.MataliPhysics.Vertex Find( string name )
		{
			Core.SceneObject item = source.Find( name );
			if( item == null ) return null;
			return vertexList.Get( item.Index );
		}

		/// <summary>
		/// Finds and gets the vertex by index.
		/// </summary>
		public Fenrotro.MataliPhysics.Vertex Find( int index )
		{
			Core.SceneObject item = source.Find( index );
			if( item == null ) return null;
			return vertexList.Get( item.Index );
		}

		/// <summary>
		/// Removes the vertex by name.
		/// </summary>
		public void Remove( string name )
		{
			source.Remove( name );
		}

		/// <summary>
		/// Removes the vertex by index.
		/// </summary>
		public void Remove( int index )
		{
			source.Remove( index );
		}

		/// <summary>
		/// Removes the vertex by vertex.
		/// </summary>
		public void Remove( Fenrotro.MataliPhysics.Vertex vertex )
		{
			source.Remove( vertex.Data );
		}

		/// <summary>
		/// Removes the all verteies.
		/// </summary>
		public void RemoveAll()
		{
			source.RemoveAll();
		}

		//
		// internal
		//

		internal void Bind( PhysicsEngine physicsEngine, PhysicsScene physicsScene, TriangleMeshRegion meshRegion, Core.VertexSource vertexSource )
		{
			source = vertexSource;
			engine = physicsEngine;
			scene = physicsScene;
			region = meshRegion;
		}

		/// <summary>
		/// Wrappers are taken from the pool when one is available and reinitialized, so repeated
		/// add and remove avoids new allocations.
		/// </summary>
		internal void AddFromHandle( Core.SceneObject item )
		{
			Fenrotro.MataliPhysics.Vertex vertex = vertexPool.Take();
			if( vertex == null )
			{
				vertex = new Fenrotro.MataliPhysics.Vertex( engine, scene, region, item as Core.VertexData );
			}
			else
			{
				vertex.Reinitialize( engine, scene, region, item as Core.VertexData );
			}
			vertexList.Add( vertex );
		}

		/// <summary>
		/// The wrapper is found by the item's index before it is removed, then returned to the pool
		/// for reuse.
		/// </summary>
		internal void RemoveFromHandle( Core.SceneObject item )
		{
			int index = item.Index;
			Fenrotro.MataliPhysics.Vertex vertex = vertexList.Get( index );
			vertexList.RemoveAt( index );
			vertexPool.Return( vertex );
		}
	}
}
