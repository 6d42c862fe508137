using OpenTK;

namespace Fenrotro.MataliPhysics
{
	/// <remarks>
	/// Physical object mass body abstraction.
	/// Provides the general information that a physical body should have,
	/// such as whether the body is static, the value of mass, inertia matrix, etc.
	/// </remarks>
	public sealed class Integral
	{
		/// <summary>
		/// Every member except IsEnveloped and SetBody reads through this field, so those members
		/// throw NullReferenceException while it is null.
		/// </summary>
		internal Core.Mover body;

		internal Integral(Core.Mover body)
		{
			this.body = body;
		}

		// Properties

		/// <summary>
		/// Returns true, if this instance is enveloped/encapsulated.
		/// </summary>
		public bool IsEnveloped
		{
			// Check this before using any other member, because all the others read through the
			// wrapped body.
			get { return body != null; }
		}

		/// <summary>
		/// Returns true, if this body is static. Static body is body that will not move by any force.
		/// </summary>
		public bool IsStatic
		{
			get { return body.ic(); }
		}

		/// <summary> Gets the density. </summary>
		public float Density
		{
			get { return body.Scale; }
		}

		/// <summary> Gets the mass. </summary>
		public float Mass
		{
			get { return body.Height; }
		}

		/// <summary> Gets the inv mass. </summary>
		public float InvMass
		{
			get { return body.Angle; }
		}

		/// <summary> Gets or sets the inertia scale factor. </summary>
		public float InertiaScaleFactor
		{
			get { return body.Width; }
			// Writes straight through to the wrapped body, with no range check in this wrapper.
			set { body.Width = value; }
		}

		/// <summary> Gets or sets a value indicating whether inertia is enabled. </summary>
		public bool EnableInertia
		{
			get { return body.isActive; }
			set { body.isActive = value; }
		}

		/// <summary> Gets or sets a value indicating whether to update mass center of this body into its rigid body group with and without inertia. </summary>
		public bool EnableUpdateMassCenterForRigidGroupWithAndWithoutInertia
		{
			get { return body.isPaused; }
			set { body.isPaused = value; }
		}

		// Methods

		/// <summary> Gets local inertia matrix. </summary>
		public void GetLocalInertia(ref Matrix4 localInertia)
		{
			// Matrix3x3 is a struct, so this is a snapshot; later changes to the body do not reach
			// the matrix filled in below.
			Core.Matrix3x3 innerLocalInertia = body.Origin;
			// The 3x3 block goes into Row0 to Row2, XYZ, in the same row and column order. The W
			// column and Row3 are set to identity, so diag(2,3,4) becomes diag(2,3,4,1).
			localInertia.Row0.X = innerLocalInertia.cap;
			localInertia.Row0.Y = innerLocalInertia.M12;
			localInertia.Row0.Z = innerLocalInertia.M13;
			localInertia.Row0.W = 0;
			localInertia.Row1.X = innerLocalInertia.M21;
			localInertia.Row1.Y = innerLocalInertia.M22;
			localInertia.Row1.Z = innerLocalInertia.M23;
			localInertia.Row1.W = 0;
			localInertia.Row2.X = innerLocalInertia.M31;
			localInertia.Row2.Y = innerLocalInertia.M32;
			localInertia.Row2.Z = innerLocalInertia.M33;
			localInertia.Row2.W = 0;
			localInertia.Row3.X = 0;
			localInertia.Row3.Y = 0;
			localInertia.Row3.Z = 0;
			localInertia.Row3.W = 1;
		}

		/// <summary> Gets world inertia matrix. </summary>
		public void GetWorldInertia(ref Matrix4 worldInertia)
		{
			// Same layout as GetLocalInertia; only the source matrix differs.
			Core.Matrix3x3 innerWorldInertia = body.Target;
			worldInertia.Row0.X = innerWorldInertia.cap;
			worldInertia.Row0.Y = innerWorldInertia.M12;
			worldInertia.Row0.Z = innerWorldInertia.M13;
			worldInertia.Row0.W = 0;
			worldInertia.Row1.X = innerWorldInertia.M21;
			worldInertia.Row1.Y = innerWorldInertia.M22;
			worldInertia.Row1.Z = innerWorldInertia.M23;
			worldInertia.Row1.W = 0;
			worldInertia.Row2.X = innerWorldInertia.M31;
			worldInertia.Row2.Y = innerWorldInertia.M32;
			worldInertia.Row2.Z = innerWorldInertia.M33;
			worldInertia.Row2.W = 0;
			worldInertia.Row3.X = 0;
			worldInertia.Row3.Y = 0;
			worldInertia.Row3.Z = 0;
			worldInertia.Row3.W = 1;
		}

		/// <summary> Gets inv local inertia matrix. </summary>
		public void GetInvLocalInertia(ref Matrix4 invLocalInertia)
		{
			// Same layout as GetLocalInertia; only the source matrix differs.
			Core.Matrix3x3 innerInvLocalInertia = body.Waypoint;
			invLocalInertia.Row0.X = innerInvLocalInertia.cap;
			invLocalInertia.Row0.Y = innerInvLocalInertia.M12;
			invLocalInertia.Row0.Z = innerInvLocalInertia.M13;
			invLocalInertia.Row0.W = 0;
			invLocalInertia.Row1.X = innerInvLocalInertia.M21;
			invLocalInertia.Row1.Y = innerInvLocalInertia.M22;
			invLocalInertia.Row1.Z = innerInvLocalInertia.M23;
			invLocalInertia.Row1.W = 0;
			invLocalInertia.Row2.X = innerInvLocalInertia.M31;
			invLocalInertia.Row2.Y = innerInvLocalInertia.M32;
			invLocalInertia.Row2.Z = innerInvLocalInertia.M33;
			invLocalInertia.Row2.W = 0;
			invLocalInertia.Row3.X = 0;
			invLocalInertia.Row3.Y = 0;
			invLocalInertia.Row3.Z = 0;
			invLocalInertia.Row3.W = 1;
		}

		/// <summary> Gets inv world inertia matrix. </summary>
		public void GetInvWorldInertia(ref Matrix4 invWorldInertia)
		{
			// Same layout as GetLocalInertia; only the source matrix differs.
			Core.Matrix3x3 innerInvWorldInertia = body.Destination;
			invWorldInertia.Row0.X = innerInvWorldInertia.cap;
			invWorldInertia.Row0.Y = innerInvWorldInertia.M12;
			invWorldInertia.Row0.Z = innerInvWorldInertia.M13;
			invWorldInertia.Row0.W = 0;
			invWorldInertia.Row1.X = innerInvWorldInertia.M21;
			invWorldInertia.Row1.Y = innerInvWorldInertia.M22;
			invWorldInertia.Row1.Z = innerInvWorldInertia.M23;
			invWorldInertia.Row1.W = 0;
			invWorldInertia.Row2.X = innerInvWorldInertia.M31;
			invWorldInertia.Row2.Y = innerInvWorldInertia.M32;
			invWorldInertia.Row2.Z = innerInvWorldInertia.M33;
			invWorldInertia.Row2.W = 0;
			invWorldInertia.Row3.X = 0;
			invWorldInertia.Row3.Y = 0;
			invWorldInertia.Row3.Z = 0;
			invWorldInertia.Row3.W = 1;
		}

		/// <summary>
		/// Set density of the body.
		/// </summary>
		public void SetDensity(float density)
		{
			// The value goes to the body unchanged; this wrapper does no validation.
			body.ic(density);
		}

		/// <summary>
		/// Sets mass.
		/// </summary>
		public void SetMass(float mass)
		{
			// The value goes to the body unchanged; this wrapper does no validation.
			body.id(mass);
		}

		/// <summary> Sets local and world inertia. </summary>
		public void SetInertia(ref Matrix4 localInertia, ref Matrix4 worldRotation)
		{
			// Only the upper-left 3x3 of each Matrix4 is used. The W column and Row3 are ignored,
			// so any translation in worldRotation has no effect.
			Core.Matrix3x3 innerLocalInertia;
			innerLocalInertia.cap = localInertia.Row0.X;
			innerLocalInertia.M12 = localInertia.Row0.Y;
			innerLocalInertia.M13 = localInertia.Row0.Z;
			innerLocalInertia.M21 = localInertia.Row1.X;
			innerLocalInertia.M22 = localInertia.Row1.Y;
			innerLocalInertia.M23 = localInertia.Row1.Z;
			innerLocalInertia.M31 = localInertia.Row2.X;
			innerLocalInertia.M32 = localInertia.Row2.Y;
			innerLocalInertia.M33 = localInertia.Row2.Z;
			Core.Matrix3x3 innerWorldRotation;
			innerWorldRotation.cap = worldRotation.Row0.X;
			innerWorldRotation.M12 = worldRotation.Row0.Y;
			innerWorldRotation.M13 = worldRotation.Row0.Z;
			innerWorldRotation.M21 = worldRotation.Row1.X;
			innerWorldRotation.M22 = worldRotation.Row1.Y;
			innerWorldRotation.M23 = worldRotation.Row1.Z;
			innerWorldRotation.M31 = worldRotation.Row2.X;
			innerWorldRotation.M32 = worldRotation.Row2.Y;
			innerWorldRotation.M33 = worldRotation.Row2.Z;
			// Locals are passed by ref, so nothing ih writes can reach the caller's matrices.
			body.ih(ref innerLocalInertia, ref innerWorldRotation);
		}

		/// <summary> Sets local and world inertia. </summary>
		public void SetInertia(Matrix4 localInertia, Matrix4 worldRotation)
		{
			// This by-value overload copies the same nine elements as the ref overload; keep the
			// two in step.
			Core.Matrix3x3 innerLocalInertia;
			innerLocalInertia.cap = localInertia.Row0.X;
			innerLocalInertia.M12 = localInertia.Row0.Y;
			innerLocalInertia.M13 = localInertia.Row0.Z;
			innerLocalInertia.M21 = localInertia.Row1.X;
			innerLocalInertia.M22 = localInertia.Row1.Y;
			innerLocalInertia.M23 = localInertia.Row1.Z;
			innerLocalInertia.M31 = localInertia.Row2.X;
			innerLocalInertia.M32 = localInertia.Row2.Y;
			innerLocalInertia.M33 = localInertia.Row2.Z;
			Core.Matrix3x3 innerWorldRotation;
			innerWorldRotation.cap = worldRotation.Row0.X;
			innerWorldRotation.M12 = worldRotation.Row0.Y;
			innerWorldRotation.M13 = worldRotation.Row0.Z;
			innerWorldRotation.M21 = worldRotation.Row1.X;
			innerWorldRotation.M22 = worldRotation.Row1.Y;
			innerWorldRotation.M23 = worldRotation.Row1.Z;
			innerWorldRotation.M31 = worldRotation.Row2.X;
			innerWorldRotation.M32 = worldRotation.Row2.Y;
			innerWorldRotation.M33 = worldRotation.Row2.Z;
			body.ih(ref innerLocalInertia, ref innerWorldRotation);
		}

		/// <summary> Sets mass and inertia to default. </summary>
		public void SetToDefault()
		{
			body.ceu();
		}

		/// <summary> Sets to default mass. </summary>
		public void SetToDefaultMass()
		{
			body.cev();
		}

		/// <summary> Sets to default inertia. </summary>
		public void SetToDefaultInertia()
		{
			body.cew();
		}

		/// <summary>
		/// Only the wrapped body is replaced; passing null makes IsEnveloped false.
		/// </summary>
		internal void SetBody(Core.Mover body)
		{
			this.body = body;
		}

	}

}
