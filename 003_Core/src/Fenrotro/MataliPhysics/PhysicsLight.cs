using OpenTK;
using OpenTK.Graphics;

namespace Fenrotro.MataliPhysics
{
    /// <summary>
    /// Represents the physic light.
    /// </summary>
    public sealed class PhysicsLight
    {
        /// <summary>
        /// The light reuses a general object state whose fields carry other names. The mapping in
        /// each member below is the only record of which field holds which light value.
        /// </summary>
        internal Core.ObjectState lightData;
        internal PhysicsLight(Core.ObjectState core)
        {
            lightData = core;
        }
        
        /// <summary>
        /// Gets whether the PhysicsLight class included in an area.
        /// </summary>
        public bool IsEnveloped
        {
            get { return (lightData != null); }
        }

        #region [ Light Values ]

        /// <summary>
        /// Gets or sets the light is using or not.
        /// </summary>
        public bool Enabled
        {
            // Enabled maps straight onto IsFrozen with no inversion: setting Enabled to true sets
            // IsFrozen to true.
            get { return lightData.IsFrozen; }
            set { lightData.IsFrozen = value; }
        }

        /// <summary>
        /// Gets or sets the light type.
        /// </summary>
        public PhysicsLightType Type
        {
            get
            {
                // Alternate reads as Point and Extended reads as Spot. Default and any other flag
                // value read as Directional.
                if (lightData.Flags == Core.ShapeKind.Alternate) return PhysicsLightType.Point;
                if (lightData.Flags == Core.ShapeKind.Extended) return PhysicsLightType.Spot;
                return PhysicsLightType.Directional;
            }
            set
            {
                // Any value other than Point or Spot is stored as Default, so reading Type back
                // gives Directional.
                if (value == PhysicsLightType.Point) lightData.Flags = Core.ShapeKind.Alternate;
                else if (value == PhysicsLightType.Spot) lightData.Flags = Core.ShapeKind.Extended;
                else lightData.Flags = Core.ShapeKind.Default;
            }
        }

        /// <summary>
        /// Gets or sets the light range.
        /// It is effective when type is PhysicsLightType.Point or PhysicsLightType.Spot.
        /// </summary>
        public float Range
        {
            // Range is stored in the Friction field.
            get { return lightData.Friction; }
            set { lightData.Friction = value; }
        }

        /// <summary>
        /// Gets or sets the light attenuation.
        /// It is effective when type is PhysicsLightType.Point or PhysicsLightType.Spot.
        /// </summary>
        public float Attenuation
        {
            // Attenuation is stored in the Restitution field. Attenuation1 and Attenuation2 have
            // fields of their own.
            get { return lightData.Restitution; }
            set { lightData.Restitution = value; }
        }

        /// <summary>
        /// Gets or sets the light attenuation value 1.
        /// It is effective when type is PhysicsLightType.Point or PhysicsLightType.Spot.
        /// </summary>
        public float Attenuation1
        {
            get { return lightData.Attenuation1; }
            set { lightData.Attenuation1 = value; }
        }

        /// <summary>
        /// Gets or sets the light attenuation value 2.
        /// It is effective when type is PhysicsLightType.Point or PhysicsLightType.Spot.
        /// </summary>
        public float Attenuation2
        {
            get { return lightData.Attenuation2; }
            set { lightData.Attenuation2 = value; }
        }

        /// <summary>
        /// Gets or sets the light spot inner radian angle.
        /// It is effective when the light type is PhysicsLightType.Spot.
        /// </summary>
        public float SpotInnerRadAngle
        {
            // The spot angles are stored as given, in radians. No conversion and no range check
            // happen here.
            get { return lightData.SpotInnerRadAngle; }
            set { lightData.SpotInnerRadAngle = value; }
        }

        /// <summary>
        /// Gets or sets the light spot outer radian angle.
        /// It is effective when the light type is PhysicsLightType.Spot.
        /// </summary>
        public float SpotOuterRadAngle
        {
            get { return lightData.SpotOuterRadAngle; }
            set { lightData.SpotOuterRadAngle = value; }
        }

        /// <summary>
        /// Gets or sets the light spot cutoff radian angle.
        /// It is effective when the light type is PhysicsLightType.Spot.
        /// </summary>
        public float SpotCutoffRadAngle
        {
            get { return lightData.SpotCutoffRadAngle; }
            set { lightData.SpotCutoffRadAngle = value; }
        }

        /// <summary>
        /// Gets or sets the light spot exponent.
        /// It is effective when the light type is PhysicsLightType.Spot.
        /// </summary>
        public float SpotExponent
        {
            get { return lightData.SpotExponent; }
            set { lightData.SpotExponent = value; }
        }

        /// <summary>
        /// Gets or sets the light user defined object.
        /// </summary>
        public object UserTagObj
        {
            // The three user tags live in Tag, Label and Priority, and no light member here reads
            // them.
            get { return lightData.Tag; }
            set { lightData.Tag = value; }
        }

        /// <summary>
        /// Gets or sets the light user defined string.
        /// </summary>
        public string UserTagStr
        {
            get { return lightData.Label; }
            set { lightData.Label = value; }
        }

        /// <summary>
        /// Gets or sets the light user defined integer.
        /// </summary>
        public int UserTagInt
        {
            get { return lightData.Priority; }
            set { lightData.Priority = value; }
        }

        #endregion

        #region [ Light Color Methods ]

        #region [ Vector4 ]

        /// <summary>
        /// Gets current ambient light color.
        /// </summary>
        /// <param name="ambient">Current light ambient value.</param>
        public void GetAmbient(ref Vector4 ambient)
        {
            // The ambient color is held in Parent. The getter copies all four components into the
            // caller's variable, which ref requires to be assigned before the call.
            Core.Color42 data = lightData.Parent;
            ambient.X = data.X;
            ambient.Y = data.Y;
            ambient.Z = data.Z;
            ambient.W = data.W;
        }

        /// <summary>
        /// Sets given ambient light color.
        /// </summary>
        /// <param name="ambient">Light ambient value.</param>
        public void SetAmbient(ref Vector4 ambient)
        {
            // Each setter builds a new Color42 and assigns it whole, so all four components change
            // together. The ref overload reads the caller's vector in place instead of copying it.
            Core.Color42 data = new Core.Color42();
            data.X = ambient.X;
            data.Y = ambient.Y;
            data.Z = ambient.Z;
            data.W = ambient.W;
            lightData.Parent = data;
        }

        /// <summary>
        /// Sets given ambient light color.
        /// </summary>
        /// <param name="ambient">Light ambient value.</param>
        public void SetAmbient(Vector4 ambient)
        {
            Core.Color42 data = new Core.Color42();
            data.X = ambient.X;
            data.Y = ambient.Y;
            data.Z = ambient.Z;
            data.W = ambient.W;
            lightData.Parent = data;
        }

        /// <summary>
        /// Sets given ambient light color.
        /// </summary>
        public void SetAmbient(float x, float y, float z, float w)
        {
            Core.Color42 data = new Core.Color42();
            data.X = x;
            data.Y = y;
            data.Z = z;
            data.W = w;
            lightData.Parent = data;
        }

        /// <summary>
        /// Gets current diffuse light color.
        /// </summary>
        /// <param name="diffuse">Current light diffuse value.</param>
        public void GetDiffuse(ref Vector4 diffuse)
        {
            // The diffuse color is held in Child.
            Core.Color42 data = lightData.Child;
            diffuse.X = data.X;
            diffuse.Y = data.Y;
            diffuse.Z = data.Z;
            diffuse.W = data.W;
        }

        /// <summary>
        /// Sets given diffuse light color.
        /// </summary>
        /// <param name="diffuse">Light diffuse value.</param>
        public void SetDiffuse(ref Vector4 diffuse)
        {
            Core.Color42 data = new Core.Color42();
            data.X = diffuse.X;
            data.Y = diffuse.Y;
            data.Z = diffuse.Z;
            data.W = diffuse.W;
            // Writing Child replaces the whole diffuse color; components that were set earlier are
            // not merged in.
            lightData.Child = data;
        }

        /// <summary>
        /// Sets given diffuse light color.
        /// </summary>
        /// <param name="diffuse">Light diffuse value.</param>
        public void SetDiffuse(Vector4 diffuse)
        {
            Core.Color42 data = new Core.Color42();
            data.X = diffuse.X;
            data.Y = diffuse.Y;
            data.Z = diffuse.Z;
            data.W = diffuse.W;
            lightData.Child = data;
        }

        /// <summary>
        /// Sets given diffuse light color.
        /// </summary>
        public void SetDiffuse(float x, float y, float z, float w)
        {
            Core.Color42 data = new Core.Color42();
            data.X = x;
            data.Y = y;
            data.Z = z;
            data.W = w;
            lightData.Child = data;
        }

        /// <summary>
        /// Gets current specular light color.
        /// </summary>
        /// <param name="specular">Current light specular value.</param>
        public void GetSpecular(ref Vector4 specular)
        {
            // The specular color is held in Sibling.
            Core.Color42 data = lightData.Sibling;
            specular.X = data.X;
            specular.Y = data.Y;
            specular.Z = data.Z;
            specular.W = data.W;
        }

        /// <summary>
        /// Sets given specular light color.
        /// </summary>
        /// <param name="specular">Light specular value.</param>
        public void SetSpecular(ref Vector4 specular)
        {
            Core.Color42 data = new Core.Color42();
            data.X = specular.X;
            data.Y = specular.Y;
            data.Z = specular.Z;
            data.W = specular.W;
            lightData.Sibling = data;
        }

        /// <summary>
        /// Sets given specular light color.
        /// </summary>
        /// <param name="specular">Light specular value.</param>
        public void SetSpecular(Vector4 specular)
        {
            Core.Color42 data = new Core.Color42();
            data.X = specular.X;
            data.Y = specular.Y;
            data.Z = specular.Z;
            data.W = specular.W;
            lightData.Sibling = data;
        }

        /// <summary>
        /// Sets given specular light color.
        /// </summary>
        public void SetSpecular(float x, float y, float z, float w)
        {
            Core.Color42 data = new Core.Color42();
            data.X = x;
            data.Y = y;
            data.Z = z;
            data.W = w;
            lightData.Sibling = data;
        }

        #endregion

        #region [ Vector3 ]

        /// <summary>
        /// Gets current ambient light color.
        /// </summary>
        /// <param name="ambient">Current light ambient value.</param>
        public void GetAmbient(ref Vector3 ambient)
        {
            // The Vector3 getters copy only X, Y and Z, and the stored W is left out.
            Core.Color42 data = lightData.Parent;
            ambient.X = data.X;
            ambient.Y = data.Y;
            ambient.Z = data.Z;
        }

        /// <summary>
        /// Sets given ambient light color.
        /// </summary>
        /// <param name="ambient">Light ambient value.</param>
        public void SetAmbient(ref Vector3 ambient)
        {
            Core.Color42 data = new Core.Color42();
            data.X = ambient.X;
            data.Y = ambient.Y;
            data.Z = ambient.Z;
            // A three-component setter cannot carry W, so W is filled from Defaults.DefaultW and
            // the old stored W is replaced, not kept. For example, SetAmbient(0.2f, 0.2f, 0.2f)
            // stores (0.2, 0.2, 0.2, DefaultW).
            data.W = Core.Defaults.DefaultW;
            lightData.Parent = data;
        }

        /// <summary>
        /// Sets given ambient light color.
        /// </summary>
        /// <param name="ambient">Light ambient value.</param>
        public void SetAmbient(Vector3 ambient)
        {
            Core.Color42 data = new Core.Color42();
            data.X = ambient.X;
            data.Y = ambient.Y;
            data.Z = ambient.Z;
            data.W = Core.Defaults.DefaultW;
            lightData.Parent = data;
        }

        /// <summary>
        /// Sets given ambient light color.
        /// </summary>
        public void SetAmbient(float x, float y, float z)
        {
            Core.Color42 data = new Core.Color42();
            data.X = x;
            data.Y = y;
            data.Z = z;
            data.W = Core.Defaults.DefaultW;
            lightData.Parent = data;
        }

        /// <summary>
        /// Gets current diffuse light color.
        /// </summary>
        /// <param name="diffuse">Current light diffuse value.</param>
        public void GetDiffuse(ref Vector3 diffuse)
        {
            // Like the ambient getter, this drops the stored W.
            Core.Color42 data = lightData.Child;
            diffuse.X = data.X;
            diffuse.Y = data.Y;
            diffuse.Z = data.Z;
        }

        /// <summary>
        /// Sets given diffuse light color.
        /// </summary>
        /// <param name="diffuse">Light diffuse value.</param>
        public void SetDiffuse(ref Vector3 diffuse)
        {
            Core.Color42 data = new Core.Color42();
            data.X = diffuse.X;
            data.Y = diffuse.Y;
            data.Z = diffuse.Z;
            data.W = Core.Defaults.DefaultW;
            lightData.Child = data;
        }

        /// <summary>
        /// Sets given diffuse light color.
        /// </summary>
        /// <param name="diffuse">Light diffuse value.</param>
        public void SetDiffuse(Vector3 diffuse)
        {
            Core.Color42 data = new Core.Color42();
            data.X = diffuse.X;
            data.Y = diffuse.Y;
            data.Z = diffuse.Z;
            data.W = Core.Defaults.DefaultW;
            lightData.Child = data;
        }

        /// <summary>
        /// Sets given diffuse light color.
        /// </summary>
        public void SetDiffuse(float x, float y, float z)
        {
            Core.Color42 data = new Core.Color42();
            data.X = x;
            data.Y = y;
            data.Z = z;
            // Here too W is overwritten with DefaultW, even if a four-component setter stored
            // another W earlier.
            data.W = Core.Defaults.DefaultW;
            lightData.Child = data;
        }

        /// <summary>
        /// Gets current specular light color.
        /// </summary>
        /// <param name="specular">Current light specular value.</param>
        public void GetSpecular(ref Vector3 specular)
        {
            Core.Color42 data = lightData.Sibling;
            specular.X = data.X;
            specular.Y = data.Y;
            specular.Z = data.Z;
        }

        /// <summary>
        /// Sets given specular light color.
        /// </summary>
        /// <param name="specular">Light specular value.</param>
        public void SetSpecular(ref Vector3 specular)
        {
            Core.Color42 data = new Core.Color42();
            data.X = specular.X;
            data.Y = specular.Y;
            data.Z = specular.Z;
            data.W = Core.Defaults.DefaultW;
            lightData.Sibling = data;
        }

        /// <summary>
        /// Sets given specular light color.
        /// </summary>
        /// <param name="specular">Light specular value.</param>
        public void SetSpecular(Vector3 specular)
        {
            Core.Color42 data = new Core.Color42();
            data.X = specular.X;
            data.Y = specular.Y;
            data.Z = specular.Z;
            data.W = Core.Defaults.DefaultW;
            lightData.Sibling = data;
        }

        /// <summary>
        /// Sets given specular light color.
        /// </summary>
        public void SetSpecular(float x, float y, float z)
        {
            Core.Color42 data = new Core.Color42();
            data.X = x;
            data.Y = y;
            data.Z = z;
            data.W = Core.Defaults.DefaultW;
            lightData.Sibling = data;
        }

        #endregion

        #region [ Color4 ]

        /// <summary>
        /// Gets current ambient light color.
        /// </summary>
        /// <param name="ambient">Current light ambient value.</param>
        public void GetAmbient(ref Color4 ambient)
        {
            Core.Color42 data = lightData.Parent;
            // Color4 maps R, G, B and A onto X, Y, Z and W. A color set through Vector4 and read
            // back as Color4 therefore matches component for component.
            ambient.R = data.X;
            ambient.G = data.Y;
            ambient.B = data.Z;
            ambient.A = data.W;
        }

        /// <summary>
        /// Sets given ambient light color.
        /// </summary>
        /// <param name="ambient">Light ambient value.</param>
        public void SetAmbient(ref Color4 ambient)
        {
            Core.Color42 data = new Core.Color42();
            data.X = ambient.R;
            data.Y = ambient.G;
            data.Z = ambient.B;
            data.W = ambient.A;
            lightData.Parent = data;
        }

        /// <summary>
        /// Sets given ambient light color.
        /// </summary>
        /// <param name="ambient">Light ambient value.</param>
        public void SetAmbient(Color4 ambient)
        {
            Core.Color42 data = new Core.Color42();
            data.X = ambient.R;
            data.Y = ambient.G;
            data.Z = ambient.B;
            data.W = ambient.A;
            lightData.Parent = data;
        }

        /// <summary>
        /// Gets current diffuse light color.
        /// </summary>
        /// <param name="diffuse">Current light diffuse value.</param>
        public void GetDiffuse(ref Color4 diffuse)
        {
            Core.Color42 data = lightData.Child;
            diffuse.R = data.X;
            diffuse.G = data.Y;
            diffuse.B = data.Z;
            diffuse.A = data.W;
        }

        /// <summary>
        /// Sets given diffuse light color.
        /// </summary>
        /// <param name="diffuse">Light diffuse value.</param>
        public void SetDiffuse(ref Color4 diffuse)
        {
            // A Color4 writes the same Child field as the Vector overloads, so the last setter
            // called wins, whichever type it used.
            Core.Color42 data = new Core.Color42();
            data.X = diffuse.R;
            data.Y = diffuse.G;
            data.Z = diffuse.B;
            data.W = diffuse.A;
            lightData.Child = data;
        }

        /// <summary>
        /// Sets given diffuse light color.
        /// </summary>
        /// <param name="diffuse">Light diffuse value.</param>
        public void SetDiffuse(Color4 diffuse)
        {
            Core.Color42 data = new Core.Color42();
            data.X = diffuse.R;
            data.Y = diffuse.G;
            data.Z = diffuse.B;
            data.W = diffuse.A;
            lightData.Child = data;
        }

        /// <summary>
        /// Gets current specular light color.
        /// </summary>
        /// <param name="specular">Current light specular value.</param>
        public void GetSpecular(ref Color4 specular)
        {
            Core.Color42 data = lightData.Sibling;
            specular.R = data.X;
            specular.G = data.Y;
            specular.B = data.Z;
            specular.A = data.W;
        }

        /// <summary>
        /// Sets given specular light color.
        /// </summary>
        /// <param name="specular">Light specular value.</param>
        public void SetSpecular(ref Color4 specular)
        {
            Core.Color42 data = new Core.Color42();
            data.X = specular.R;
            data.Y = specular.G;
            data.Z = specular.B;
            data.W = specular.A;
            lightData.Sibling = data;
        }

        /// <summary>
        /// Sets given specular light color.
        /// </summary>
        /// <param name="specular">Light specular value.</param>
        public void SetSpecular(Color4 specular)
        {
            Core.Color42 data = new Core.Color42();
            data.X = specular.R;
            data.Y = specular.G;
            data.Z = specular.B;
            data.W = specular.A;
            lightData.Sibling = data;
        }

        #endregion

        #region [ Vector4 ]

        /// <summary>
        /// Gets current light position.
        /// </summary>
        /// <param name="position">Current light position value.</param>
        public void GetPosition(ref Vector4 position)
        {
            // The position is held in Previous, with all four components including W.
            Core.Color42 data = lightData.Previous;
            position.X = data.X;
            position.Y = data.Y;
            position.Z = data.Z;
            position.W = data.W;
        }

        /// <summary>
        /// Sets given light position.
        /// </summary>
        /// <param name="position">Light position value.</param>
        public void SetPosition(ref Vector4 position)
        {
            Core.Color42 data = new Core.Color42();
            data.X = position.X;
            data.Y = position.Y;
            data.Z = position.Z;
            data.W = position.W;
            lightData.Previous = data;
        }

        /// <summary>
        /// Sets given light position.
        /// </summary>
        /// <param name="position">Light position value.</param>
        public void SetPosition(Vector4 position)
        {
            Core.Color42 data = new Core.Color42();
            data.X = position.X;
            data.Y = position.Y;
            data.Z = position.Z;
            data.W = position.W;
            lightData.Previous = data;
        }

        /// <summary>
        /// Sets given light position.
        /// </summary>
        public void SetPosition(float x, float y, float z, float w)
        {
            Core.Color42 data = new Core.Color42();
            data.X = x;
            data.Y = y;
            data.Z = z;
            data.W = w;
            lightData.Previous = data;
        }

        /// <summary>
        /// Gets current light direction.
        /// </summary>
        /// <param name="direction">Current light direction value.</param>
        public void GetDirection(ref Vector4 direction)
        {
            // The direction is held in Next, with all four components including W.
            Core.Color42 data = lightData.Next;
            direction.X = data.X;
            direction.Y = data.Y;
            direction.Z = data.Z;
            direction.W = data.W;
        }

        /// <summary>
        /// Sets given light direction.
        /// </summary>
        /// <param name="direction">Light direction value.</param>
        public void SetDirection(ref Vector4 direction)
        {
            Core.Color42 data = new Core.Color42();
            data.X = direction.X;
            data.Y = direction.Y;
            data.Z = direction.Z;
            data.W = direction.W;
            lightData.Next = data;
        }

        /// <summary>
        /// Sets given light direction.
        /// </summary>
        /// <param name="direction">Light direction value.</param>
        public void SetDirection(Vector4 direction)
        {
            Core.Color42 data = new Core.Color42();
            data.X = direction.X;
            data.Y = direction.Y;
            data.Z = direction.Z;
            data.W = direction.W;
            lightData.Next = data;
        }

        /// <summary>
        /// Sets given light direction.
        /// </summary>
        public void SetDirection(float x, float y, float z, float w)
        {
            Core.Color42 data = new Core.Color42();
            data.X = x;
            data.Y = y;
            data.Z = z;
            data.W = w;
            lightData.Next = data;
        }

        #endregion

        #region [ Vector3 ]

        /// <summary>
        /// Gets current light position.
        /// </summary>
        /// <param name="position">Current light position value.</param>
        public void GetPosition(ref Vector3 position)
        {
            // The stored W is not returned through a Vector3.
            Core.Color42 data = lightData.Previous;
            position.X = data.X;
            position.Y = data.Y;
            position.Z = data.Z;
        }

        /// <summary>
        /// Sets given light position.
        /// </summary>
        /// <param name="position">Light position value.</param>
        public void SetPosition(ref Vector3 position)
        {
            Core.Color42 data = new Core.Color42();
            data.X = position.X;
            data.Y = position.Y;
            data.Z = position.Z;
            // The Vector3 position setters fill W with DefaultW, the same constant the color
            // setters use.
            data.W = Core.Defaults.DefaultW;
            lightData.Previous = data;
        }

        /// <summary>
        /// Sets given light position.
        /// </summary>
        /// <param name="position">Light position value.</param>
        public void SetPosition(Vector3 position)
        {
            Core.Color42 data = new Core.Color42();
            data.X = position.X;
            data.Y = position.Y;
            data.Z = position.Z;
            data.W = Core.Defaults.DefaultW;
            lightData.Previous = data;
        }

        /// <summary>
        /// Sets given light position.
        /// </summary>
        public void SetPosition(float x, float y, float z)
        {
            Core.Color42 data = new Core.Color42();
            data.X = x;
            data.Y = y;
            data.Z = z;
            data.W = Core.Defaults.DefaultW;
            lightData.Previous = data;
        }

        /// <summary>
        /// Gets current light direction.
        /// </summary>
        /// <param name="direction">Current light direction value.</param>
        public void GetDirection(ref Vector3 direction)
        {
            // The Vector3 direction getter drops W as well.
            Core.Color42 data = lightData.Next;
            direction.X = data.X;
            direction.Y = data.Y;
            direction.Z = data.Z;
        }

        /// <summary>
        /// Sets given light direction.
        /// </summary>
        /// <param name="direction">Light direction value.</param>
        public void SetDirection(ref Vector3 direction)
        {
            Core.Color42 data = new Core.Color42();
            data.X = direction.X;
            data.Y = direction.Y;
            data.Z = direction.Z;
            // The Vector3 direction setters fill W with DirectionW, a separate constant from the
            // DefaultW used for positions. The same three numbers stored as a position and as a
            // direction can therefore differ in W.
            data.W = Core.Defaults.DirectionW;
            lightData.Next = data;
        }

        /// <summary>
        /// Sets given light direction.
        /// </summary>
        /// <param name="direction">Light direction value.</param>
        public void SetDirection(Vector3 direction)
        {
            Core.Color42 data = new Core.Color42();
            data.X = direction.X;
            data.Y = direction.Y;
            data.Z = direction.Z;
            data.W = Core.Defaults.DirectionW;
            lightData.Next = data;
        }

        /// <summary>
        /// Sets given light direction.
        /// </summary>
        public void SetDirection(float x, float y, float z)
        {
            Core.Color42 data = new Core.Color42();
            data.X = x;
            data.Y = y;
            data.Z = z;
            data.W = Core.Defaults.DirectionW;
            lightData.Next = data;
        }

        #endregion

        #endregion

        /// <summary>
        /// This swaps the backing state for the light, and every later get or set uses the new
        /// object.
        /// </summary>
        internal void SetData(Core.ObjectState core)
        {
            lightData = core;
        }
    }
}
