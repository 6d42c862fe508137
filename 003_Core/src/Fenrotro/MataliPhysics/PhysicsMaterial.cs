/*
 * Wraps a native Core.MaterialData and exposes it through properties and colour accessors. Scalar
 * properties read and write fields of Data directly, except that the restitution and friction
 * setters pass the value to methods on Data. Four colours (ambient, diffuse, emission and
 * specular) are stored as Core.Color42 values in bxw, bxx, bxy and bxz. For each colour there are
 * getters and setters for OpenTK Vector4, Vector3 and Color4, and setters for loose floats, all
 * copying channel by channel to and from im, io, ip and iq. Nothing is cached, so every call goes
 * straight to Data, and AttachData can swap the material underneath the wrapper.
 */
namespace Fenrotro.MataliPhysics
{
    public sealed class PhysicsMaterial
    {
        internal Core.MaterialData Data;

        /// <summary>
        /// Stores the native material as given, null included. IsEnveloped reports whether one is
        /// bound; every other member dereferences Data, so they need a bound material.
        /// </summary>
        internal PhysicsMaterial(Core.MaterialData nativeIPhysicsMaterial)
        {
            this.Data = nativeIPhysicsMaterial;
        }

        #region GET_ONLY - PROPERTY

        public bool IsEnveloped
        {
            get { return (this.Data != null); }
        }

        #endregion

        #region GET/SET - PROPERTY

        public bool RigidGroup
        {
            get { return this.Data.bxv; }

            set { this.Data.bxv = value; }
        }

        public float SpecularPower
        {
            get { return this.Data.bya; }

            set { this.Data.bya = value; }
        }

        public float TransparencyFactor
        {
            get { return this.Data.byb; }

            set { this.Data.byb = value; }
        }

        public float TransparencyStepFactor
        {
            get { return this.Data.byc; }

            set { this.Data.byc = value; }
        }

        public bool TransparencyRigidGroupSorting
        {
            get { return this.Data.byd; }

            set { this.Data.byd = value; }
        }

        public float MinBreakRigidGroupVelocity
        {
            get { return this.Data.bye; }

            set { this.Data.bye = value; }
        }

        /// <summary>
        /// Reads byf but writes through byn(value) rather than assigning byf, so a value read back
        /// is whatever byn leaves in byf.
        /// </summary>
        public float Restitution
        {
            get { return this.Data.byf; }

            set { this.Data.byn(value); }
        }

        /// <summary>
        /// Same split as Restitution: read from byg, written through byl.
        /// </summary>
        public float StaticFriction
        {
            get { return this.Data.byg; }

            set { this.Data.byl(value); }
        }

        /// <summary>
        /// Read from byh, written through bym.
        /// </summary>
        public float DynamicFriction
        {
            get { return this.Data.byh; }

            set { this.Data.bym(value); }
        }

        /// <summary>
        /// UserTagObj, UserTagStr and UserTagInt are stored on Data and read by no other member
        /// here.
        /// </summary>
        public object UserTagObj
        {
            get { return this.Data.byk; }

            set { this.Data.byk = value; }
        }

        public string UserTagStr
        {
            get { return this.Data.byj; }

            set { this.Data.byj = value; }
        }

        public int UserTagInt
        {
            get { return this.Data.byi; }

            set { this.Data.byi = value; }
        }

        #endregion GET/SET - PROPERTY

        #region FUNCTION

        //Converters

        public void GetAmbient(ref OpenTK.Vector4 ambient)
        {
            // Copies the stored colour struct once, then writes all four channels into the
            // caller's vector: im to X, io to Y, ip to Z and iq to W. Because this is a ref
            // parameter, the caller must have assigned the vector beforehand.
            Core.Color42 resultAmbient = this.Data.bxw;

            ambient.X = resultAmbient.im;
            ambient.Y = resultAmbient.io;
            ambient.Z = resultAmbient.ip;
            ambient.W = resultAmbient.iq;
        }

        /// <summary>
        /// The ref overload avoids copying the 16-byte Vector4 argument; the by-value and
        /// four-float overloads below store the same result.
        /// </summary>
        public void SetAmbient(ref OpenTK.Vector4 ambient)
        {
            // Declared without an initialiser, so all four fields must be set before the store.
            // That also means Color42 has no other field that could keep a value from the previous
            // colour.
            Core.Color42 resultAmbient;

            resultAmbient.im = ambient.X;
            resultAmbient.io = ambient.Y;
            resultAmbient.ip = ambient.Z;
            resultAmbient.iq = ambient.W;

            // The whole colour is written back in one assignment rather than field by field on
            // Data.
            this.Data.bxw = resultAmbient;
        }

        public void SetAmbient(OpenTK.Vector4 ambient)
        {
            Core.Color42 resultAmbient;

            resultAmbient.im = ambient.X;
            resultAmbient.io = ambient.Y;
            resultAmbient.ip = ambient.Z;
            resultAmbient.iq = ambient.W;

            this.Data.bxw = resultAmbient;
        }

        public void SetAmbient(float x, float y, float z, float w)
        {
            Core.Color42 resultAmbient;

            resultAmbient.im = x;
            resultAmbient.io = y;
            resultAmbient.ip = z;
            resultAmbient.iq = w;

            // Example: SetAmbient(0.2f, 0.3f, 0.4f, 1f) stores im 0.2, io 0.3, ip 0.4 and iq 1.
            this.Data.bxw = resultAmbient;
        }

        public void GetDiffuse(ref OpenTK.Vector4 diffuse)
        {
            // Diffuse uses the same channel order as ambient but lives in bxx.
            Core.Color42 resultDiffuse = this.Data.bxx;

            diffuse.X = resultDiffuse.im;
            diffuse.Y = resultDiffuse.io;
            diffuse.Z = resultDiffuse.ip;
            diffuse.W = resultDiffuse.iq;
        }

        public void SetDiffuse(ref OpenTK.Vector4 diffuse)
        {
            Core.Color42 resultDiffuse;

            resultDiffuse.im = diffuse.X;
            resultDiffuse.io = diffuse.Y;
            resultDiffuse.ip = diffuse.Z;
            resultDiffuse.iq = diffuse.W;

            this.Data.bxx = resultDiffuse;
        }

        public void SetDiffuse(OpenTK.Vector4 diffuse)
        {
            Core.Color42 resultDiffuse;

            resultDiffuse.im = diffuse.X;
            resultDiffuse.io = diffuse.Y;
            resultDiffuse.ip = diffuse.Z;
            resultDiffuse.iq = diffuse.W;

            this.Data.bxx = resultDiffuse;
        }

        public void SetDiffuse(float x, float y, float z, float w)
        {
            Core.Color42 resultDiffuse;

            resultDiffuse.im = x;
            resultDiffuse.io = y;
            resultDiffuse.ip = z;
            resultDiffuse.iq = w;

            this.Data.bxx = resultDiffuse;
        }

        public void GetEmission(ref OpenTK.Vector4 emission)
        {
            // Emission follows the same mapping, stored in bxy.
            Core.Color42 resultEmission = this.Data.bxy;

            emission.X = resultEmission.im;
            emission.Y = resultEmission.io;
            emission.Z = resultEmission.ip;
            emission.W = resultEmission.iq;
        }

        public void SetEmission(ref OpenTK.Vector4 emission)
        {
            Core.Color42 resultEmission;

            resultEmission.im = emission.X;
            resultEmission.io = emission.Y;
            resultEmission.ip = emission.Z;
            resultEmission.iq = emission.W;

            this.Data.bxy = resultEmission;
        }

        public void SetEmission(OpenTK.Vector4 emission)
        {
            Core.Color42 resultEmission;

            resultEmission.im = emission.X;
            resultEmission.io = emission.Y;
            resultEmission.ip = emission.Z;
            resultEmission.iq = emission.W;

            this.Data.bxy = resultEmission;
        }

        public void SetEmission(float x, float y, float z, float w)
        {
            Core.Color42 resultEmission;

            resultEmission.im = x;
            resultEmission.io = y;
            resultEmission.ip = z;
            resultEmission.iq = w;

            this.Data.bxy = resultEmission;
        }

        public void GetSpecular(ref OpenTK.Vector4 specular)
        {
            // Specular follows the same mapping, stored in bxz.
            Core.Color42 resultSpecular = this.Data.bxz;

            specular.X = resultSpecular.im;
            specular.Y = resultSpecular.io;
            specular.Z = resultSpecular.ip;
            specular.W = resultSpecular.iq;
        }

        public void SetSpecular(ref OpenTK.Vector4 specular)
        {
            Core.Color42 resultSpecular;

            resultSpecular.im = specular.X;
            resultSpecular.io = specular.Y;
            resultSpecular.ip = specular.Z;
            resultSpecular.iq = specular.W;

            this.Data.bxz = resultSpecular;
        }

        public void SetSpecular(OpenTK.Vector4 specular)
        {
            Core.Color42 resultSpecular;

            resultSpecular.im = specular.X;
            resultSpecular.io = specular.Y;
            resultSpecular.ip = specular.Z;
            resultSpecular.iq = specular.W;

            this.Data.bxz = resultSpecular;
        }

        public void SetSpecular(float x, float y, float z, float w)
        {
            Core.Color42 resultSpecular;

            resultSpecular.im = x;
            resultSpecular.io = y;
            resultSpecular.ip = z;
            resultSpecular.iq = w;

            this.Data.bxz = resultSpecular;
        }

        /// <summary>
        /// Only im, io and ip are read, so iq is dropped. A Vector3 setter called afterwards
        /// replaces iq with Core.Defaults.bci rather than restoring it.
        /// </summary>
        public void GetAmbient(ref OpenTK.Vector3 ambient)
        {
            Core.Color42 resultAmbient = this.Data.bxw;

            ambient.X = resultAmbient.im;
            ambient.Y = resultAmbient.io;
            ambient.Z = resultAmbient.ip;
        }

        public void SetAmbient(ref OpenTK.Vector3 ambient)
        {
            Core.Color42 resultAmbient;

            resultAmbient.im = ambient.X;
            resultAmbient.io = ambient.Y;
            resultAmbient.ip = ambient.Z;
            // The fourth channel comes from Core.Defaults.bci, not from the colour already stored,
            // so every three-component set overwrites iq.
            resultAmbient.iq = Core.Defaults.bci;

            this.Data.bxw = resultAmbient;
        }

        public void SetAmbient(OpenTK.Vector3 ambient)
        {
            Core.Color42 resultAmbient;

            resultAmbient.im = ambient.X;
            resultAmbient.io = ambient.Y;
            resultAmbient.ip = ambient.Z;
            resultAmbient.iq = Core.Defaults.bci;

            this.Data.bxw = resultAmbient;
        }

        public void SetAmbient(float x, float y, float z)
        {
            Core.Color42 resultAmbient;

            resultAmbient.im = x;
            resultAmbient.io = y;
            resultAmbient.ip = z;
            resultAmbient.iq = Core.Defaults.bci;

            // Example: SetAmbient(1f, 0f, 0f) stores im 1, io 0, ip 0, and iq equal to
            // Core.Defaults.bci.
            this.Data.bxw = resultAmbient;
        }

        public void GetDiffuse(ref OpenTK.Vector3 diffuse)
        {
            Core.Color42 resultDiffuse = this.Data.bxx;

            diffuse.X = resultDiffuse.im;
            diffuse.Y = resultDiffuse.io;
            diffuse.Z = resultDiffuse.ip;
        }

        public void SetDiffuse(ref OpenTK.Vector3 diffuse)
        {
            Core.Color42 resultDiffuse;

            resultDiffuse.im = diffuse.X;
            resultDiffuse.io = diffuse.Y;
            resultDiffuse.ip = diffuse.Z;
            // As with ambient, a three-component diffuse set also resets iq to Core.Defaults.bci.
            resultDiffuse.iq = Core.Defaults.bci;

            this.Data.bxx = resultDiffuse;
        }

        public void SetDiffuse(OpenTK.Vector3 diffuse)
        {
            Core.Color42 resultDiffuse;

            resultDiffuse.im = diffuse.X;
            resultDiffuse.io = diffuse.Y;
            resultDiffuse.ip = diffuse.Z;
            resultDiffuse.iq = Core.Defaults.bci;

            this.Data.bxx = resultDiffuse;
        }

        public void SetDiffuse(float x, float y, float z)
        {
            Core.Color42 resultDiffuse;

            resultDiffuse.im = x;
            resultDiffuse.io = y;
            resultDiffuse.ip = z;
            resultDiffuse.iq = Core.Defaults.bci;

            this.Data.bxx = resultDiffuse;
        }

        public void GetEmission(ref OpenTK.Vector3 emission)
        {
            Core.Color42 resultEmission = this.Data.bxy;

            emission.X = resultEmission.im;
            emission.Y = resultEmission.io;
            emission.Z = resultEmission.ip;
        }

        public void SetEmission(ref OpenTK.Vector3 emission)
        {
            Core.Color42 resultEmission;

            resultEmission.im = emission.X;
            resultEmission.io = emission.Y;
            resultEmission.ip = emission.Z;
            // Emission set from three components resets iq the same way.
            resultEmission.iq = Core.Defaults.bci;

            this.Data.bxy = resultEmission;
        }

        public void SetEmission(OpenTK.Vector3 emission)
        {
            Core.Color42 resultEmission;

            resultEmission.im = emission.X;
            resultEmission.io = emission.Y;
            resultEmission.ip = emission.Z;
            resultEmission.iq = Core.Defaults.bci;

            this.Data.bxy = resultEmission;
        }

        public void SetEmission(float x, float y, float z)
        {
            Core.Color42 resultEmission;

            resultEmission.im = x;
            resultEmission.io = y;
            resultEmission.ip = z;
            resultEmission.iq = Core.Defaults.bci;

            this.Data.bxy = resultEmission;
        }

        public void GetSpecular(ref OpenTK.Vector3 specular)
        {
            Core.Color42 resultSpecular = this.Data.bxz;

            specular.X = resultSpecular.im;
            specular.Y = resultSpecular.io;
            specular.Z = resultSpecular.ip;
        }

        public void SetSpecular(ref OpenTK.Vector3 specular)
        {
            Core.Color42 resultSpecular;

            resultSpecular.im = specular.X;
            resultSpecular.io = specular.Y;
            resultSpecular.ip = specular.Z;
            // Specular set from three components resets iq the same way.
            resultSpecular.iq = Core.Defaults.bci;

            this.Data.bxz = resultSpecular;
        }

        public void SetSpecular(OpenTK.Vector3 specular)
        {
            Core.Color42 resultSpecular;

            resultSpecular.im = specular.X;
            resultSpecular.io = specular.Y;
            resultSpecular.ip = specular.Z;
            resultSpecular.iq = Core.Defaults.bci;

            this.Data.bxz = resultSpecular;
        }

        public void SetSpecular(float x, float y, float z)
        {
            Core.Color42 resultSpecular;

            resultSpecular.im = x;
            resultSpecular.io = y;
            resultSpecular.ip = z;
            resultSpecular.iq = Core.Defaults.bci;

            this.Data.bxz = resultSpecular;
        }

        /// <summary>
        /// Color4 maps R, G, B and A onto im, io, ip and iq, the same slots that X, Y, Z and W use.
        /// A colour set as Color4 therefore reads back through the Vector4 getter with identical
        /// values.
        /// </summary>
        public void GetAmbient(ref OpenTK.Graphics.Color4 ambient)
        {
            Core.Color42 resultAmbient = this.Data.bxw;

            ambient.R = resultAmbient.im;
            ambient.G = resultAmbient.io;
            ambient.B = resultAmbient.ip;
            ambient.A = resultAmbient.iq;
        }

        /// <summary>
        /// No float overload exists for Color4; the ref and by-value forms store the same colour.
        /// </summary>
        public void SetAmbient(ref OpenTK.Graphics.Color4 ambient)
        {
            Core.Color42 resultAmbient;

            resultAmbient.im = ambient.R;
            resultAmbient.io = ambient.G;
            resultAmbient.ip = ambient.B;
            resultAmbient.iq = ambient.A;

            this.Data.bxw = resultAmbient;
        }

        public void SetAmbient(OpenTK.Graphics.Color4 ambient)
        {
            Core.Color42 resultAmbient;

            resultAmbient.im = ambient.R;
            resultAmbient.io = ambient.G;
            resultAmbient.ip = ambient.B;
            resultAmbient.iq = ambient.A;

            this.Data.bxw = resultAmbient;
        }

        public void GetDiffuse(ref OpenTK.Graphics.Color4 diffuse)
        {
            Core.Color42 resultDiffuse = this.Data.bxx;

            diffuse.R = resultDiffuse.im;
            diffuse.G = resultDiffuse.io;
            diffuse.B = resultDiffuse.ip;
            diffuse.A = resultDiffuse.iq;
        }

        public void SetDiffuse(ref OpenTK.Graphics.Color4 diffuse)
        {
            Core.Color42 resultDiffuse;

            resultDiffuse.im = diffuse.R;
            resultDiffuse.io = diffuse.G;
            resultDiffuse.ip = diffuse.B;
            resultDiffuse.iq = diffuse.A;

            this.Data.bxx = resultDiffuse;
        }

        public void SetDiffuse(OpenTK.Graphics.Color4 diffuse)
        {
            Core.Color42 resultDiffuse;

            resultDiffuse.im = diffuse.R;
            resultDiffuse.io = diffuse.G;
            resultDiffuse.ip = diffuse.B;
            resultDiffuse.iq = diffuse.A;

            this.Data.bxx = resultDiffuse;
        }

        public void GetEmission(ref OpenTK.Graphics.Color4 emission)
        {
            Core.Color42 resultEmission = this.Data.bxy;

            emission.R = resultEmission.im;
            emission.G = resultEmission.io;
            emission.B = resultEmission.ip;
            emission.A = resultEmission.iq;
        }

        public void SetEmission(ref OpenTK.Graphics.Color4 emission)
        {
            Core.Color42 resultEmission;

            resultEmission.im = emission.R;
            resultEmission.io = emission.G;
            resultEmission.ip = emission.B;
            resultEmission.iq = emission.A;

            this.Data.bxy = resultEmission;
        }

        public void SetEmission(OpenTK.Graphics.Color4 emission)
        {
            Core.Color42 resultEmission;

            resultEmission.im = emission.R;
            resultEmission.io = emission.G;
            resultEmission.ip = emission.B;
            resultEmission.iq = emission.A;

            this.Data.bxy = resultEmission;
        }

        public void GetSpecular(ref OpenTK.Graphics.Color4 specular)
        {
            Core.Color42 resultSpecular = this.Data.bxz;

            specular.R = resultSpecular.im;
            specular.G = resultSpecular.io;
            specular.B = resultSpecular.ip;
            specular.A = resultSpecular.iq;
        }

        public void SetSpecular(ref OpenTK.Graphics.Color4 specular)
        {
            Core.Color42 resultSpecular;

            resultSpecular.im = specular.R;
            resultSpecular.io = specular.G;
            resultSpecular.ip = specular.B;
            resultSpecular.iq = specular.A;

            this.Data.bxz = resultSpecular;
        }

        public void SetSpecular(OpenTK.Graphics.Color4 specular)
        {
            Core.Color42 resultSpecular;

            resultSpecular.im = specular.R;
            resultSpecular.io = specular.G;
            resultSpecular.ip = specular.B;
            resultSpecular.iq = specular.A;

            this.Data.bxz = resultSpecular;
        }

        #endregion

        #region INTERNAL_FUNCTION

        /// <summary>
        /// Rebinds the wrapper to another native material. Every later property and colour call
        /// reads and writes the new one, and null makes IsEnveloped false.
        /// </summary>
        internal void AttachData(Core.MaterialData nativeIPhysicsMaterial)
        {
            this.Data = nativeIPhysicsMaterial;
        }

        #endregion
    }
}
