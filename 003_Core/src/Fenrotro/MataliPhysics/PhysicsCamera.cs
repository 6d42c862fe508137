using System;
using OpenTK;

namespace Fenrotro.MataliPhysics
{
	/// <summary>
	/// Public camera wrapper; view, projection and frustum each wrap one part of the core body.
	/// </summary>
	public sealed class PhysicsCamera
	{
		//
		// internal
		//

		internal Core.PhysicsBodyCore data;
		internal PhysicsEngine engine;
		internal PhysicsScene scene;
		internal View view;
		internal Projection projection;
		internal Frustum frustum;

		//
		// internal: constructor
		//
		internal PhysicsCamera( PhysicsEngine physicsEngine, PhysicsScene physicsScene, Core.PhysicsBodyCore cameraData )
		{
			data = cameraData;
			engine = physicsEngine;
			scene = physicsScene;
			view = new View( data.Motion );
			projection = new Projection( data.Constraints );
			frustum = new Frustum( physicsEngine, physicsScene, data.Shapes );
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
		/// Gets the view.
		/// </summary>
		public View View
		{
			get
			{
				return view;
			}
		}

		/// <summary>
		/// Gets the projection.
		/// </summary>
		public Projection Projection
		{
			get
			{
				return projection;
			}
		}

		/// <summary>
		/// Gets the frustum.
		/// </summary>
		public Frustum Frustum
		{
			get
			{
				return frustum;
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
		/// Enabled maps to the core IsDirty flag rather than IsEnabled; Active is the one that maps
		/// to IsEnabled.
		/// </summary>
		public bool Enabled
		{
			get
			{
				return data.IsDirty;
			}
			set
			{
				data.IsDirty = value;
			}
		}

		public bool Active
		{
			get
			{
				return data.IsEnabled;
			}
			set
			{
				data.IsEnabled = value;
			}
		}

		/// <summary>
		/// This property reads and writes the core IsSleeping flag.
		/// </summary>
		public bool EnableControl
		{
			get
			{
				return data.IsSleeping;
			}
			set
			{
				data.IsSleeping = value;
			}
		}

		public object UserTagObj
		{
			get
			{
				return data.Tag;
			}
			set
			{
				data.Tag = value;
			}
		}

		public string UserTagStr
		{
			get
			{
				return data.Label;
			}
			set
			{
				data.Label = value;
			}
		}

		/// <summary>
		/// The integer tag is stored in the core Generation field.
		/// </summary>
		public int UserTagInt
		{
			get
			{
				return data.Generation;
			}
			set
			{
				data.Generation = value;
			}
		}

		/// <summary>
		/// Visible, draw and transparent counts read the current, previous and pending contact
		/// lists, in that order.
		/// </summary>
		public int VisiblePhysicsObjectCount
		{
			get
			{
				return data.Contacts.Count();
			}
		}

		public int DrawPhysicsObjectCount
		{
			get
			{
				return data.PreviousContacts.Count();
			}
		}

		public int TransparentPhysicsObjectCount
		{
			get
			{
				return data.PendingContacts.Count();
			}
		}

		/// <summary>
		/// Gets the euler of the camera.
		/// </summary>
		public void GetEuler( ref OpenTK.Vector3 euler )
		{
			// The Euler angles are stored in the core Position field.
			Core.FloatVector3 vector = data.Position;
			euler.X = vector.X;
			euler.Y = vector.Y;
			euler.Z = vector.Z;
		}

		/// <summary>
		/// Sets the euler of the camera.
		/// </summary>
		public void SetEuler( ref OpenTK.Vector3 euler )
		{
			Core.FloatVector3 vector;
			vector.X = euler.X;
			vector.Y = euler.Y;
			vector.Z = euler.Z;
			data.Position = vector;
		}

		/// <summary>
		/// Sets the euler of the camera.
		/// </summary>
		public void SetEuler( OpenTK.Vector3 euler )
		{
			Core.FloatVector3 vector;
			vector.X = euler.X;
			vector.Y = euler.Y;
			vector.Z = euler.Z;
			data.Position = vector;
		}

		/// <summary>
		/// Sets the euler of the camera.
		/// </summary>
		public void SetEuler( float x, float y, float z )
		{
			Core.FloatVector3 vector;
			vector.X = x;
			vector.Y = y;
			vector.Z = z;
			data.Position = vector;
		}

		/// <summary>
		/// Gets the orientation of the camera.
		/// </summary>
		public void GetOrientation( ref OpenTK.Quaternion orientation )
		{
			// The orientation is stored in the core Sleep field.
			Core.QuaternionData quaternion = data.Sleep;
			orientation.X = quaternion.X;
			orientation.Y = quaternion.Y;
			orientation.Z = quaternion.Z;
			orientation.W = quaternion.W;
		}

		/// <summary>
		/// Sets the orientation of the camera.
		/// </summary>
		public void SetOrientation( ref OpenTK.Quaternion orientation )
		{
			Core.QuaternionData quaternion;
			quaternion.X = orientation.X;
			quaternion.Y = orientation.Y;
			quaternion.Z = orientation.Z;
			quaternion.W = orientation.W;
			data.Sleep = quaternion;
		}

		/// <summary>
		/// Sets the orientation of the camera.
		/// </summary>
		public void SetOrientation( OpenTK.Quaternion orientation )
		{
			Core.QuaternionData quaternion;
			quaternion.X = orientation.X;
			quaternion.Y = orientation.Y;
			quaternion.Z = orientation.Z;
			quaternion.W = orientation.W;
			data.Sleep = quaternion;
		}

		/// <summary>
		/// Sets the orientation of the camera.
		/// </summary>
		public void SetOrientation( float x, float y, float z, float w )
		{
			Core.QuaternionData quaternion;
			quaternion.X = x;
			quaternion.Y = y;
			quaternion.Z = z;
			quaternion.W = w;
			data.Sleep = quaternion;
		}

		/// <summary>
		/// Gets the rotate 4x4 matrix of the camera.
		/// </summary>
		public void GetRotation( ref OpenTK.Matrix4 rotation )
		{
			Core.Matrix3x3 matrix = data.Matrix;
			rotation.Row0.X = matrix.M11;
			rotation.Row0.Y = matrix.M12;
			rotation.Row0.Z = matrix.M13;
			// Only the 3x3 rotation is copied; translation is zero and W is 1, giving an affine
			// rotation matrix.
			rotation.Row0.W = 0;
			rotation.Row1.X = matrix.M21;
			rotation.Row1.Y = matrix.M22;
			rotation.Row1.Z = matrix.M23;
			rotation.Row1.W = 0;
			rotation.Row2.X = matrix.M31;
			rotation.Row2.Y = matrix.M32;
			rotation.Row2.Z = matrix.M33;
			rotation.Row2.W = 0;
			rotation.Row3.X = 0;
			rotation.Row3.Y = 0;
			rotation.Row3.Z = 0;
			rotation.Row3.W = 1;
		}

		/// <summary>
		/// Gets the transpose rotate 4x4 matrix of the camera.
		/// </summary>
		public void GetTransposeRotation( ref OpenTK.Matrix4 rotation )
		{
			// Rows and columns are swapped while copying; for a pure rotation this equals the
			// inverse rotation.
			Core.Matrix3x3 matrix = data.Matrix;
			rotation.Row0.X = matrix.M11;
			rotation.Row1.X = matrix.M12;
			rotation.Row2.X = matrix.M13;
			rotation.Row0.W = 0;
			rotation.Row0.Y = matrix.M21;
			rotation.Row1.Y = matrix.M22;
			rotation.Row2.Y = matrix.M23;
			rotation.Row1.W = 0;
			rotation.Row0.Z = matrix.M31;
			rotation.Row1.Z = matrix.M32;
			rotation.Row2.Z = matrix.M33;
			rotation.Row2.W = 0;
			rotation.Row3.X = 0;
			rotation.Row3.Y = 0;
			rotation.Row3.Z = 0;
			rotation.Row3.W = 1;
		}

		/// <summary>
		/// Sets the rotate 4x4 matrix of the camera.
		/// </summary>
		public void SetRotation( ref OpenTK.Matrix4 rotation )
		{
			// Only the upper-left 3x3 block is read; the fourth row and column of the input are
			// ignored.
			Core.Matrix3x3 matrix;
			matrix.M11 = rotation.Row0.X;
			matrix.M12 = rotation.Row0.Y;
			matrix.M13 = rotation.Row0.Z;
			matrix.M21 = rotation.Row1.X;
			matrix.M22 = rotation.Row1.Y;
			matrix.M23 = rotation.Row1.Z;
			matrix.M31 = rotation.Row2.X;
			matrix.M32 = rotation.Row2.Y;
			matrix.M33 = rotation.Row2.Z;
			data.Matrix = matrix;
		}

		/// <summary>
		/// Sets the rotate 4x4 matrix of the camera.
		/// </summary>
		public void SetRotation( OpenTK.Matrix4 rotation )
		{
			Core.Matrix3x3 matrix;
			matrix.M11 = rotation.Row0.X;
			matrix.M12 = rotation.Row0.Y;
			matrix.M13 = rotation.Row0.Z;
			matrix.M21 = rotation.Row1.X;
			matrix.M22 = rotation.Row1.Y;
			matrix.M23 = rotation.Row1.Z;
			matrix.M31 = rotation.Row2.X;
			matrix.M32 = rotation.Row2.Y;
			matrix.M33 = rotation.Row2.Z;
			data.Matrix = matrix;
		}

		/// <summary>
		/// Sets the transpose rotate 4x4 matrix of the camera.
		/// </summary>
		public void SetTransposeRotation( ref OpenTK.Matrix4 rotation )
		{
			// The transposed input is stored, so passing the result of GetTransposeRotation
			// restores the original matrix.
			Core.Matrix3x3 matrix;
			matrix.M11 = rotation.Row0.X;
			matrix.M21 = rotation.Row0.Y;
			matrix.M31 = rotation.Row0.Z;
			matrix.M12 = rotation.Row1.X;
			matrix.M22 = rotation.Row1.Y;
			matrix.M32 = rotation.Row1.Z;
			matrix.M13 = rotation.Row2.X;
			matrix.M23 = rotation.Row2.Y;
			matrix.M33 = rotation.Row2.Z;
			data.Matrix = matrix;
		}

		/// <summary>
		/// Sets the transpose rotate 4x4 matrix of the camera.
		/// </summary>
		public void SetTransposeRotation( OpenTK.Matrix4 rotation )
		{
			Core.Matrix3x3 matrix;
			matrix.M11 = rotation.Row0.X;
			matrix.M21 = rotation.Row0.Y;
			matrix.M31 = rotation.Row0.Z;
			matrix.M12 = rotation.Row1.X;
			matrix.M22 = rotation.Row1.Y;
			matrix.M32 = rotation.Row1.Z;
			matrix.M13 = rotation.Row2.X;
			matrix.M23 = rotation.Row2.Y;
			matrix.M33 = rotation.Row2.Z;
			data.Matrix = matrix;
		}

		/// <summary>
		/// Sets the euler of the camera.
		/// </summary>
		public void SetEuler( ref OpenTK.Quaternion orientation )
		{
			Core.QuaternionData quaternion;
			quaternion.X = orientation.X;
			quaternion.Y = orientation.Y;
			quaternion.Z = orientation.Z;
			quaternion.W = orientation.W;
			// Unlike SetOrientation, this passes the quaternion to ApplyEuler instead of storing
			// it in Sleep.
			data.ApplyEuler( ref quaternion );
		}

		/// <summary>
		/// Sets the euler of the camera.
		/// </summary>
		public void SetEuler( OpenTK.Quaternion orientation )
		{
			Core.QuaternionData quaternion;
			quaternion.X = orientation.X;
			quaternion.Y = orientation.Y;
			quaternion.Z = orientation.Z;
			quaternion.W = orientation.W;
			data.ApplyEuler( ref quaternion );
		}

		/// <summary>
		/// Sets the euler of the camera.
		/// </summary>
		public void SetEuler( float x, float y, float z, float w )
		{
			Core.QuaternionData quaternion;
			quaternion.X = x;
			quaternion.Y = y;
			quaternion.Z = z;
			quaternion.W = w;
			data.ApplyEuler( ref quaternion );
		}

		/// <summary>
		/// Sets the euler of the camera.
		/// </summary>
		public void SetEuler( ref OpenTK.Matrix4 rotation )
		{
			// The matrix goes to ApplyEuler instead of replacing Matrix as SetRotation does.
			Core.Matrix3x3 matrix;
			matrix.M11 = rotation.Row0.X;
			matrix.M12 = rotation.Row0.Y;
			matrix.M13 = rotation.Row0.Z;
			matrix.M21 = rotation.Row1.X;
			matrix.M22 = rotation.Row1.Y;
			matrix.M23 = rotation.Row1.Z;
			matrix.M31 = rotation.Row2.X;
			matrix.M32 = rotation.Row2.Y;
			matrix.M33 = rotation.Row2.Z;
			data.ApplyEuler( ref matrix );
		}

		/// <summary>
		/// Sets the euler of the camera.
		/// </summary>
		public void SetEuler( OpenTK.Matrix4 rotation )
		{
			Core.Matrix3x3 matrix;
			matrix.M11 = rotation.Row0.X;
			matrix.M12 = rotation.Row0.Y;
			matrix.M13 = rotation.Row0.Z;
			matrix.M21 = rotation.Row1.X;
			matrix.M22 = rotation.Row1.Y;
			matrix.M23 = rotation.Row1.Z;
			matrix.M31 = rotation.Row2.X;
			matrix.M32 = rotation.Row2.Y;
			matrix.M33 = rotation.Row2.Z;
			data.ApplyEuler( ref matrix );
		}

		/// <summary>
		/// Updates the frustum.
		/// </summary>
		public void UpdateFrustum()
		{
			data.UpdateFrustum();
		}

		/// <summary>
		/// Updates the result data for rendering by draw priority.
		/// </summary>
		public void UpdateByDrawPriority()
		{
			data.UpdateByDrawPriority();
		}

		/// <summary>
		/// Updates the result data for rendering by post draw priority.
		/// </summary>
		public void UpdateByPostDrawPriority()
		{
			data.UpdateByPostDrawPriority();
		}

		/// <summary>
		/// Gets the visible physics object.
		/// </summary>
		public PhysicsObject GetVisiblePhysicsObject( int position )
		{
			// The contact's Index is used as the position in the scene's physics object manager,
			// so both must stay in step.
			return scene.Root.PhysicsObjectManager.Get( data.Contacts.Get( position ).Index );
		}

		/// <summary>
		/// Gets the draw physics object.
		/// </summary>
		public PhysicsObject GetDrawPhysicsObject( int position )
		{
			return scene.Root.PhysicsObjectManager.Get( data.PreviousContacts.Get( position ).Index );
		}

		/// <summary>
		/// Gets the transparent physics object.
		/// </summary>
		public PhysicsObject GetTransparentPhysicsObject( int position )
		{
			return scene.Root.PhysicsObjectManager.Get( data.PendingContacts.Get( position ).Index );
		}

		//
		// internal
		//
		internal void ResetFrustum()
		{
			frustum.Reset();
		}

		/// <summary>
		/// Sub-objects are rebound in place rather than rebuilt, keeping references that callers
		/// already hold valid.
		/// </summary>
		internal void Reinitialize( PhysicsEngine physicsEngine, PhysicsScene physicsScene, Core.PhysicsBodyCore cameraData )
		{
			data = cameraData;
			engine = physicsEngine;
			scene = physicsScene;
			view.Reinitialize( data.Motion );
			projection.Reinitialize( data.Constraints );
			frustum.Reinitialize( physicsEngine, physicsScene, data.Shapes );
		}
	}
}
