namespace Fenrotro.MataliPhysics
{
    /// <summary>
    /// Controls a <see cref="Heightmap"/> instance.
    /// </summary>
    public sealed class HeightmapController
    {
        #region Class variables
        /// <summary>
        /// Null until a native heightmap is attached. IsEnveloped reports this. Every other member
        /// dereferences it without a check, so they throw NullReferenceException while it is null.
        /// </summary>
        internal Core.MeshBuffers nativeHeightmap;
        #endregion

        #region Class constructors
        /// <summary>
        /// The handle may be null here. SetNativeHandle can replace it later.
        /// </summary>
        internal HeightmapController(Core.MeshBuffers heightmapManager)
        {
            this.nativeHeightmap = heightmapManager;
        }
        #endregion

        #region Class properties
        /// <summary>
        /// Returns true if the collision object is enveloped by a <see cref="Heightmap"/> instance, otherwise false.
        /// </summary>
        public bool IsEnveloped
        {
            // This only tests the handle for null. It says nothing about whether a surface has
            // been created on it.
            get { return this.nativeHeightmap != null; }
        }

        /// <summary>
        /// Gets or sets whether the collision object is activated or not.
        /// </summary>
        public bool Enabled
        {
            // Like the members below, this has no null guard and needs IsEnveloped to be true.
            get { return this.nativeHeightmap.GetEnabled(); }
            set { this.nativeHeightmap.SetEnabled(value); }
        }

        /// <summary>
        /// Returns the number of mesh triangles.
        /// </summary>
        public int TriangleCount { get { return this.nativeHeightmap.yd(); } }

        /// <summary>
        /// Returns the number of mesh triangle vertices.
        /// </summary>
        public int TriangleVertexCount { get { return this.nativeHeightmap.ye(); } }

        /// <summary>
        /// Returns the number of mesh vertices.
        /// </summary>
        public int VertexCount { get { return this.nativeHeightmap.yf(); } }

        /// <summary>
        /// Returns the number of mesh indices.
        /// </summary>
        public int IndexCount { get { return this.nativeHeightmap.yg(); } }

        /// <summary>
        /// Returns the collision margin of the <see cref="Heightmap"/> instance.
        /// </summary>
        public float Margin { get { return this.nativeHeightmap.Radius; } }

        /// <summary>
        /// Returns the z-axis size of the <see cref="Heightmap"/> instance.
        /// </summary>
        public float SizeZ { get { return this.nativeHeightmap.BufferCount; } }

        /// <summary>
        /// Returns the x-axis size of the <see cref="Heightmap"/> instance.
        /// </summary>
        public float SizeX { get { return this.nativeHeightmap.VertexCount; } }

        /// <summary>
        /// Returns the height values of the <see cref="Heightmap"/> instance.
        /// </summary>
        public float[,] HeightmapHeights { get { return this.nativeHeightmap.Distances; } }

        /// <summary>
        /// Returns the friction values of the <see cref="Heightmap"/> instance.
        /// </summary>
        public float[,] HeightmapFrictions { get { return this.nativeHeightmap.Offsets; } }

        /// <summary>
        /// Returns the restitution values of the <see cref="Heightmap"/> instance.
        /// </summary>
        public float[,] HeightmapRestitutions { get { return this.nativeHeightmap.Coefficients; } }

        /// <summary>
        /// Returns true if the <see cref="Heightmap"/> instance is dynamic otherwise false.
        /// </summary>
        public bool DynamicSurface { get { return this.nativeHeightmap.IsClosed; } }

        /// <summary>
        /// Returns true if the <see cref="Heightmap"/> instance can be updated dynamically, otherwise false.
        /// </summary>
        public bool DynamicSurfaceUpdate { get { return this.nativeHeightmap.IsOpen; } }
        #endregion

        #region Class methods
        /// <summary>
        /// Returns the position of the <see cref="Heightmap"/> instance.
        /// </summary>
        /// <param name="position">The position of the <see cref="Heightmap"/> instance.</param>
        public void GetPosition(ref OpenTK.Vector3 position)
        {
            // C# requires a struct local to be definitely assigned before it is passed by ref, so
            // all three fields get Defaults.bch before the call.
            Core.FloatVector3 gv;
            gv.X = gv.Y = gv.Z = Core.Defaults.bch;
            this.nativeHeightmap.yd(ref gv);
            position.X = gv.X;
            position.Y = gv.Y;
            position.Z = gv.Z;
        }

        /// <summary>
        /// Sets the position of the <see cref="Heightmap"/> instance.
        /// </summary>
        /// <param name="position">The position of the <see cref="Heightmap"/> instance.</param>
        public void SetPosition(ref OpenTK.Vector3 position)
        {
            // The OpenTK vector is copied field by field into the engine's own vector type. The
            // three SetPosition overloads differ only in how the caller supplies the values.
            Core.FloatVector3 vh;
            vh.X = position.X;
            vh.Y = position.Y;
            vh.Z = position.Z;
            this.nativeHeightmap.ye(ref vh);
        }

        /// <summary>
        /// Sets the position of the <see cref="Heightmap"/> instance.
        /// </summary>
        /// <param name="position">The position of the <see cref="Heightmap"/> instance.</param>
        public void SetPosition(OpenTK.Vector3 position)
        {
            Core.FloatVector3 vh;
            vh.X = position.X;
            vh.Y = position.Y;
            vh.Z = position.Z;
            this.nativeHeightmap.ye(ref vh);
        }

        /// <summary>
        /// Sets the position of the <see cref="Heightmap"/> instance.
        /// </summary>
        /// <param name="x">The x-axis component of the position.</param>
        /// <param name="y">The y-axis component of the position.</param>
        /// <param name="z">The z-axis component of the position.</param>
        public void SetPosition(float x, float y, float z)
        {
            Core.FloatVector3 vh;
            vh.X = x;
            vh.Y = y;
            vh.Z = z;
            this.nativeHeightmap.ye(ref vh);
        }

        /// <summary>
        /// Moves the <see cref="Heightmap"/> instance.
        /// </summary>
        /// <param name="translation">The translation value.</param>
        public void Move(ref OpenTK.Vector3 translation)
        {
            // Move passes its value to yf, while SetPosition passes its value to ye. Both copy the
            // components the same way.
            Core.FloatVector3 vh;
            vh.X = translation.X;
            vh.Y = translation.Y;
            vh.Z = translation.Z;
            this.nativeHeightmap.yf(ref vh);
        }

        /// <summary>
        /// Moves the <see cref="Heightmap"/> instance.
        /// </summary>
        /// <param name="translation">The translation value.</param>
        public void Move(OpenTK.Vector3 translation)
        {
            Core.FloatVector3 vh;
            vh.X = translation.X;
            vh.Y = translation.Y;
            vh.Z = translation.Z;
            this.nativeHeightmap.yf(ref vh);
        }

        /// <summary>
        /// Moves the <see cref="Heightmap"/> instance.
        /// </summary>
        /// <param name="x">The x-axis component of the translation value.</param>
        /// <param name="y">The y-axis component of the translation value.</param>
        /// <param name="z">The z-axis component of the translation value.</param>
        public void Move(float x, float y, float z)
        {
            Core.FloatVector3 vh;
            vh.X = x;
            vh.Y = y;
            vh.Z = z;
            this.nativeHeightmap.yf(ref vh);
        }

        /// <summary>
        /// Returns the scale of the <see cref="Heightmap"/> instance.
        /// </summary>
        /// <param name="scale">The scale of the <see cref="Heightmap"/> instance.</param>
        public void GetScale(ref OpenTK.Vector3 scale)
        {
            // This is the same definite-assignment fill as in GetPosition.
            Core.FloatVector3 gu;
            gu.X = gu.Y = gu.Z = Core.Defaults.bch;
            this.nativeHeightmap.yg(ref gu);
            scale.X = gu.X;
            scale.Y = gu.Y;
            scale.Z = gu.Z;
        }

        /// <summary>
        /// Gets the bounding box of the <see cref="Heightmap"/> instance.
        /// </summary>
        /// <param name="boundingBox">The bounding box of the <see cref="Heightmap"/> instance.</param>
        public void GetBoundingBox(ref BoundingBox boundingBox)
        {
            // default makes both corner vectors assigned. The chained fill then sets every
            // component to Defaults.bch before the ref call.
            Core.AxisAlignedBox gt = default(Core.AxisAlignedBox);
            gt.ccc.X = gt.ccc.Y = gt.ccc.Z = gt.ccd.X = gt.ccd.Y = gt.ccd.Z = Core.Defaults.bch;
            this.nativeHeightmap.yd(ref gt);
            boundingBox.Min.X = gt.ccc.X;
            boundingBox.Min.Y = gt.ccc.Y;
            boundingBox.Min.Z = gt.ccc.Z;
            boundingBox.Max.X = gt.ccd.X;
            boundingBox.Max.Y = gt.ccd.Y;
            boundingBox.Max.Z = gt.ccd.Z;
        }

        /// <summary>
        /// Creates a new <see cref="Heightmap"/> instance.
        /// </summary>
        /// <param name="position">The position of the <see cref="Heightmap"/> instance.</param>
        /// <param name="scale">The width, height, and length scale of the <see cref="Heightmap"/> instance.</param>
        /// <param name="margin">The length between the social and collision boundary of the <see cref="Heightmap"/> instance.</param>
        /// <param name="heightmapHeights">The height values of the <see cref="Heightmap"/> instance.</param>
        /// <param name="heightmapFrictions">The friction values of the <see cref="Heightmap"/> instance.</param>
        /// <param name="heightmapRestitutions">The restitution values of the <see cref="Heightmap"/> instance.</param>
        /// <param name="dynamicSurface">If true, the <see cref="Heightmap"/> instance can be updated dynamically after it is created, otherwise false.</param>
        public void Create(OpenTK.Vector3 position, OpenTK.Vector3 scale, float margin, float[,] heightmapHeights, float[,] heightmapFrictions, float[,] heightmapRestitutions, bool dynamicSurface)
        {
            // The three grids go to yd as given, so heights are used without the rescaling that
            // the Bitmap overload applies.
            Core.FloatVector3 vh, vi;

            vh.X = position.X;
            vh.Y = position.Y;
            vh.Z = position.Z;

            vi.X = scale.X;
            vi.Y = scale.Y;
            vi.Z = scale.Z;

            this.nativeHeightmap.yd(ref vh, ref vi, margin, heightmapHeights, heightmapFrictions, heightmapRestitutions, dynamicSurface);
        }

        /// <summary>
        /// Builds the three grids from images and then makes the same native call as the array
        /// overload. Only the red channel of each pixel is read, so the images are expected to be
        /// greyscale.
        /// </summary>
        public void Create(OpenTK.Vector3 position, OpenTK.Vector3 scale, float margin, System.Drawing.Bitmap heightmapHeights, System.Drawing.Bitmap heightmapFrictions, System.Drawing.Bitmap heightmapRestitutions, bool dynamicSurface)
        {
            Core.FloatVector3 vh, vi;

            vh.X = position.X;
            vh.Y = position.Y;
            vh.Z = position.Z;

            vi.X = scale.X;
            vi.Y = scale.Y;
            vi.Z = scale.Z;

            // The heights image alone sets the grid size. The friction and restitution images are
            // read at the same coordinates, so each must be at least this wide and tall, or
            // GetPixel throws ArgumentOutOfRangeException.
            int width = heightmapHeights.Width;
            int height = heightmapHeights.Height;

            // Grids are indexed [x, z], with x running across the image width and z down the image
            // height.
            float[,] fheightmapHeights = new float[width, height];
            float[,] fheightmapFrictions = new float[width, height];
            float[,] fheightmapRestitutions = new float[width, height];

            // These are running extremes for the second pass. They start from Defaults.bdv and
            // Defaults.bdw, so those seeds take part in the range too.
            float minHeight = Core.Defaults.bdv;
            float maxHeight = Core.Defaults.bdw;
            // Friction and restitution share this one factor, so both scale the red value the same
            // way.
            float normalizedFriction = Core.Defaults.bci / Core.Defaults.bdn;

            int x, z;
            for (x = 0; x < width; x++)
            {
                for (z = 0; z < height; z++)
                {
                    // Color.R is a byte, so raw heights lie in 0 to 255 before rescaling.
                    fheightmapHeights[x, z] = heightmapHeights.GetPixel(x, z).R;
                    fheightmapFrictions[x, z] = heightmapFrictions.GetPixel(x, z).R * normalizedFriction;
                    fheightmapRestitutions[x, z] = heightmapRestitutions.GetPixel(x, z).R * normalizedFriction;

                    // The extremes must be complete before any height is rescaled, which is why
                    // rescaling is a separate second pass.
                    if (fheightmapHeights[x, z] < minHeight)
                        minHeight = fheightmapHeights[x, z];
                    if (fheightmapHeights[x, z] > maxHeight)
                        maxHeight = fheightmapHeights[x, z];
                }
            }

            // Maps heights linearly to 0 to 1 over the found range. With red values from 50 to 250
            // and neither seed outside them, 50 becomes 0, 150 becomes 0.5 and 250 becomes 1. If
            // maxHeight equals minHeight, the float division yields NaN for every cell.
            for (x = 0; x < width; x++)
                for (z = 0; z < height; z++)
                    fheightmapHeights[x, z] = (fheightmapHeights[x, z] - minHeight) / (maxHeight - minHeight);


            this.nativeHeightmap.yd(ref vh, ref vi, margin, fheightmapHeights, fheightmapFrictions, fheightmapRestitutions, dynamicSurface);
        }

        /// <summary>
        /// Gets the local position to the world position in the <see cref="Heightmap"/> instance.
        /// </summary>
        /// <param name="heightmapPositionX">The x-axis component of the local position in the <see cref="Heightmap"/> instance.</param>
        /// <param name="heightmapPositionZ">The z-axis component of the local position in the <see cref="Heightmap"/> instance.</param>
        /// <param name="position">The world position in the <see cref="Heightmap"/> instance.</param>
        public void GetHeightmapPosition(int heightmapPositionX, int heightmapPositionZ, ref OpenTK.Vector3 position)
        {
            // Grid indices go in and a world position comes out. The float overload below goes the
            // other way.
            Core.FloatVector3 gv;
            gv.X = gv.Y = gv.Z = Core.Defaults.bch;
            this.nativeHeightmap.yh(heightmapPositionX, heightmapPositionZ, ref gv);
            position.X = gv.X;
            position.Y = gv.Y;
            position.Z = gv.Z;

        }

        /// <summary>
        /// Gets the world position of the local position in the <see cref="Heightmap"/> instance.
        /// </summary>
        /// <param name="positionX">The x-axis component of the world position in the <see cref="Heightmap"/> instance.</param>
        /// <param name="positionZ">The z-axis component of the world position in the <see cref="Heightmap"/> instance.</param>
        /// <param name="heightmapPositionX">The x-axis component of the local position in the <see cref="Heightmap"/> instance.</param>
        /// <param name="heightmapPositionZ">The z-axis component of the local position in the <see cref="Heightmap"/> instance.</param>
        public void GetHeightmapPosition(float positionX, float positionZ, ref int heightmapPositionX, ref int heightmapPositionZ)
        {
            // World X and Z go in. The grid indices come back through the two ref arguments.
            this.nativeHeightmap.yj(positionX, positionZ, ref heightmapPositionX, ref heightmapPositionZ);
        }

        /// <summary>
        /// Gets the world position of the nearest local position in the <see cref="Heightmap"/> instance.
        /// </summary>
        /// <param name="positionX">The x-axis component of the world position in the <see cref="Heightmap"/> instance.</param>
        /// <param name="positionZ">The z-axis component of the world position in the <see cref="Heightmap"/> instance.</param>
        /// <param name="heightmapPositionX">The x-axis component of the nearest local position in the <see cref="Heightmap"/> instance.</param>
        /// <param name="heightmapPositionZ">The z-axis component of the nearest local position in the <see cref="Heightmap"/> instance.</param>
        public void GetHeightmapNearestPosition(float positionX, float positionZ, ref int heightmapPositionX, ref int heightmapPositionZ)
        {
            this.nativeHeightmap.yk(positionX, positionZ, ref heightmapPositionX, ref heightmapPositionZ);
        }

        /// <summary>
        /// Gets the height value of the world position in the <see cref="Heightmap"/> instance.
        /// </summary>
        /// <param name="positionX">The x-axis component of the world position in the <see cref="Heightmap"/> instance.</param>
        /// <param name="positionZ">The z-axis component of the world position in the <see cref="Heightmap"/> instance.</param>
        /// <returns>The height value.</returns>
        public float GetHeight(float positionX, float positionZ)
        {
            // Overload resolution picks the addressing. Float arguments select the world-point
            // lookup and int arguments the grid-cell lookup, so a call with integer literals reads
            // a grid cell, not a world point.
            return this.nativeHeightmap.yd(positionX, positionZ);
        }

        /// <summary>
        /// Gets the height value of the local position in the <see cref="Heightmap"/> instance.
        /// </summary>
        /// <param name="heightmapPositionX">The x-axis component of the local position in the <see cref="Heightmap"/> instance.</param>
        /// <param name="heightmapPositionZ">The z-axis component of the local position in the <see cref="Heightmap"/> instance.</param>
        /// <returns>The height value.</returns>
        public float GetHeight(int heightmapPositionX, int heightmapPositionZ)
        {
            return this.nativeHeightmap.ye(heightmapPositionX, heightmapPositionZ);
        }

        /// <summary>
        /// Sets the height value in the world position to the <see cref="Heightmap"/> instance.
        /// </summary>
        /// <param name="positionX">The x-axis component of the world position in the <see cref="Heightmap"/> instance.</param>
        /// <param name="positionZ">The z-axis component of the world position in the <see cref="Heightmap"/> instance.</param>
        /// <param name="height">The height value.</param>
        public void SetHeight(float positionX, float positionZ, float height)
        {
            // As with GetHeight, the argument types decide between world and grid addressing. The
            // same holds for every Set and Add method below.
            this.nativeHeightmap.yd(positionX, positionZ, height);
        }

        /// <summary>
        /// Sets the height value in the local position to the <see cref="Heightmap"/> instance.
        /// </summary>
        /// <param name="heightmapPositionX">The x-axis component of the local position in the <see cref="Heightmap"/> instance.</param>
        /// <param name="heightmapPositionZ">The z-axis component of the local position in the <see cref="Heightmap"/> instance.</param>
        /// <param name="height">The height.</param>
        public void SetHeight(int heightmapPositionX, int heightmapPositionZ, float height)
        {
            this.nativeHeightmap.ye(heightmapPositionX, heightmapPositionZ, height);
        }

        /// <summary>
        /// Adds the height value in the world position to the <see cref="Heightmap"/> instance.
        /// </summary>
        /// <param name="positionX">The x-axis component of the world position in the <see cref="Heightmap"/> instance.</param>
        /// <param name="positionZ">The z-axis component of the world position in the <see cref="Heightmap"/> instance.</param>
        /// <param name="height">The height value.</param>
        public void AddHeight(float positionX, float positionZ, float height)
        {
            this.nativeHeightmap.yf(positionX, positionZ, height);
        }

        /// <summary>
        /// Adds the height value in the local position to the <see cref="Heightmap"/> instance.
        /// </summary>
        /// <param name="heightmapPositionX">The x-axis component of the local position in the <see cref="Heightmap"/> instance.</param>
        /// <param name="heightmapPositionZ">The z-axis component of the local position in the <see cref="Heightmap"/> instance.</param>
        /// <param name="height">The height value.</param>
        public void AddHeight(int heightmapPositionX, int heightmapPositionZ, float height)
        {
            this.nativeHeightmap.yg(heightmapPositionX, heightmapPositionZ, height);
        }

        /// <summary>
        /// Gets the friction value in the world position to the <see cref="Heightmap"/> instance.
        /// </summary>
        /// <param name="positionX">The x-axis component of the world position in the <see cref="Heightmap"/> instance.</param>
        /// <param name="positionZ">The z-axis component of the world position in the <see cref="Heightmap"/> instance.</param>
        /// <returns>The frictino value.</returns>
        public float GetFriction(float positionX, float positionZ)
        {
            // The friction and restitution getters follow the same float-versus-int rule as
            // GetHeight.
            return this.nativeHeightmap.yf(positionX, positionZ);
        }

        /// <summary>
        /// Gets the friction value in the local position to the <see cref="Heightmap"/> instance.
        /// </summary>
        /// <param name="heightmapPositionX">The x-axis component of the local position in the <see cref="Heightmap"/> instance.</param>
        /// <param name="heightmapPositionZ">The z-axis component of the local position in the <see cref="Heightmap"/> instance.</param>
        /// <returns>The friction value.</returns>
        public float GetFriction(int heightmapPositionX, int heightmapPositionZ)
        {
            return this.nativeHeightmap.yg(heightmapPositionX, heightmapPositionZ);
        }

        /// <summary>
        /// Sets the friction value in the world position to the <see cref="Heightmap"/> instance.
        /// </summary>
        /// <param name="positionX">The x-axis component of the world position in the <see cref="Heightmap"/> instance.</param>
        /// <param name="positionZ">The z-axis component of the world position in the <see cref="Heightmap"/> instance.</param>
        /// <param name="friction">The friction value.</param>
        public void SetFriction(float positionX, float positionZ, float friction)
        {
            this.nativeHeightmap.yh(positionX, positionZ, friction);
        }

        /// <summary>
        /// Sets the friction value in the local position to the <see cref="Heightmap"/> instance.
        /// </summary>
        /// <param name="heightmapPositionX">The x-axis component of the local position in the <see cref="Heightmap"/> instance.</param>
        /// <param name="heightmapPositionZ">The z-axis component of the local position in the <see cref="Heightmap"/> instance.</param>
        /// <param name="friction">The friction value.</param>
        public void SetFriction(int heightmapPositionX, int heightmapPositionZ, float friction)
        {
            this.nativeHeightmap.yi(heightmapPositionX, heightmapPositionZ, friction);
        }

        /// <summary>
        /// Adds the friction value in the world position to the <see cref="Heightmap"/> instance.
        /// </summary>
        /// <param name="positionX">The x-axis component of the world position in the <see cref="Heightmap"/> instance.</param>
        /// <param name="positionZ">The z-axis component of the world position in the <see cref="Heightmap"/> instance.</param>
        /// <param name="friction">The friction value.</param>
        public void AddFriction(float positionX, float positionZ, float friction)
        {
            this.nativeHeightmap.yj(positionX, positionZ, friction);
        }

        /// <summary>
        /// Adds the friction value in the local position to the <see cref="Heightmap"/> instance.
        /// </summary>
        /// <param name="heightmapPositionX">The x-axis component of the local position in the <see cref="Heightmap"/> instance.</param>
        /// <param name="heightmapPositionZ">The z-axis component of the local position in the <see cref="Heightmap"/> instance.</param>
        /// <param name="friction">The friction value.</param>
        public void AddFriction(int heightmapPositionX, int heightmapPositionZ, float friction)
        {
            this.nativeHeightmap.yk(heightmapPositionX, heightmapPositionZ, friction);
        }

        /// <summary>
        /// Gets the restitution value in the world position to the <see cref="Heightmap"/> instance.
        /// </summary>
        /// <param name="positionX">The x-axis component of the world position in the <see cref="Heightmap"/> instance.</param>
        /// <param name="positionZ">The z-axis component of the world position in the <see cref="Heightmap"/> instance.</param>
        /// <returns>The restitution value.</returns>
        public float GetRestitution(float positionX, float positionZ)
        {
            return this.nativeHeightmap.cfw(positionX, positionZ);
        }

        /// <summary>
        /// Gets the restitution value in the local position to the <see cref="Heightmap"/> instance.
        /// </summary>
        /// <param name="heightmapPositionX">The x-axis component of the local position in the <see cref="Heightmap"/> instance.</param>
        /// <param name="heightmapPositionZ">The z-axis component of the local position in the <see cref="Heightmap"/> instance.</param>
        /// <returns>The restitution value.</returns>
        public float GetRestitution(int heightmapPositionX, int heightmapPositionZ)
        {
            return this.nativeHeightmap.yi(heightmapPositionX, heightmapPositionZ);
        }

        /// <summary>
        /// Sets the restitution value in the world position to the <see cref="Heightmap"/> instance.
        /// </summary>
        /// <param name="positionX">The x-axis component of the world position in the <see cref="Heightmap"/> instance.</param>
        /// <param name="positionZ">The z-axis component of the world position in the <see cref="Heightmap"/> instance.</param>
        /// <param name="restitution">The restitution value.</param>
        public void SetRestitution(float positionX, float positionZ, float restitution)
        {
            this.nativeHeightmap.yl(positionX, positionZ, restitution);
        }

        /// <summary>
        /// Sets the restitution value in the local position to the <see cref="Heightmap"/> instance.
        /// </summary>
        /// <param name="heightmapPositionX">The x-axis component of the local position in the <see cref="Heightmap"/> instance.</param>
        /// <param name="heightmapPositionZ">The z-axis component of the local position in the <see cref="Heightmap"/> instance.</param>
        /// <param name="restitution">The restitution value.</param>
        public void SetRestitution(int heightmapPositionX, int heightmapPositionZ, float restitution)
        {
            this.nativeHeightmap.ym(heightmapPositionX, heightmapPositionZ, restitution);
        }

        /// <summary>
        /// Adds the restitution value in the world position to the <see cref="Heightmap"/> instance.
        /// </summary>
        /// <param name="positionX">The x-axis component of the world position in the <see cref="Heightmap"/> instance.</param>
        /// <param name="positionZ">The z-axis component of the world position in the <see cref="Heightmap"/> instance.</param>
        /// <param name="restitution">The restitution value.</param>
        public void AddRestitution(float positionX, float positionZ, float restitution)
        {
            this.nativeHeightmap.yn(positionX, positionZ, restitution);
        }

        /// <summary>
        /// Adds the restitution value in the local position to the <see cref="Heightmap"/> instance.
        /// </summary>
        /// <param name="heightmapPositionX">The x-axis component of the local position in the <see cref="Heightmap"/> instance.</param>
        /// <param name="heightmapPositionZ">The z-axis component of the local position in the <see cref="Heightmap"/> instance.</param>
        /// <param name="restitution">The restitution value.</param>
        public void AddRestitution(int heightmapPositionX, int heightmapPositionZ, float restitution)
        {
            this.nativeHeightmap.yo(heightmapPositionX, heightmapPositionZ, restitution);
        }

        /// <summary>
        /// Gets the normal of the world position in the <see cref="Heightmap"/> instance.
        /// </summary>
        /// <param name="positionX">The x-axis component of the world position in the <see cref="Heightmap"/> instance.</param>
        /// <param name="positionZ">The z-axis component of the world position in the <see cref="Heightmap"/> instance.</param>
        /// <param name="normal">The normal of the world position.</param>
        public void GetNormal(float positionX, float positionZ, ref OpenTK.Vector3 normal)
        {
            // This uses the same definite-assignment fill as GetPosition before the ref call.
            Core.FloatVector3 gv;
            gv.X = gv.Y = gv.Z = Core.Defaults.bch;
            this.nativeHeightmap.yi(positionX, positionZ, ref gv);
            normal.X = gv.X;
            normal.Y = gv.Y;
            normal.Z = gv.Z;

        }

        /// <summary>
        /// Updates the texture scale of the <see cref="Heightmap"/> instance.
        /// </summary>
        /// <param name="textureScale">The texture scale.</param>
        public void UpdateTextureScale(ref OpenTK.Vector2 textureScale)
        {
            // The vector is taken by ref but only read here. Its X and Y are passed as two
            // separate values.
            this.nativeHeightmap.yh(textureScale.X, textureScale.Y);
        }

        /// <summary>
        /// Returns the surface mesh of the <see cref="Heightmap"/> instance.
        /// </summary>
        /// <param name="heightmapSurfaceVertices">The array of surface mesh vertices of the <see cref="Heightmap"/> instance.</param>
        public void GetMesh(VertexPositionNormalTexture[] heightmapSurfaceVertices)
        {

            // A null array is ignored silently, and nothing is written.
            if (heightmapSurfaceVertices == null)
                return;

            Core.FloatVector3 v1, v2;
            Core.TextureCoord v3;

            int i, index = 0;
            int sizeX, sizeZ, widthSize, heightSize, indicesSize;

            // A struct local must be fully assigned before it can be copied into the array, so
            // every field starts at zero. Each vertex then overwrites all of them.
            VertexPositionNormalTexture vertexTN;
            vertexTN.Position = vertexTN.Normal = OpenTK.Vector3.Zero;
            vertexTN.TextureCoordinate = OpenTK.Vector2.Zero;


            sizeX = this.nativeHeightmap.VertexCount;
            sizeZ = this.nativeHeightmap.BufferCount;

            // These are cell counts per axis. The loops read x + 1 and z + 1, so these counts must
            // leave one grid row and column beyond the last cell.
            widthSize = sizeX - Core.Defaults.bfd;
            heightSize = sizeZ - Core.Defaults.bfd;

            // Each entry of Indices must pick one of the four corners filled below. Positions,
            // Normals and TexCoords are scratch arrays of the native object, refilled for every
            // cell. They need at least four elements, and their contents change with each call.
            int[] faceIndices = this.nativeHeightmap.Indices;
            Core.FloatVector3[] vertices = this.nativeHeightmap.Positions;
            Core.FloatVector3[] normals = this.nativeHeightmap.Normals;
            Core.TextureCoord[] texCoords = this.nativeHeightmap.TexCoords;


            // One vertex is written per face index per cell, widthSize × heightSize × indicesSize
            // in total. For example, 4 × 3 cells with six face indices need 72 entries. A shorter
            // array throws IndexOutOfRangeException partway through, after earlier vertices are
            // already written.
            indicesSize = faceIndices.Length;

            Core.FloatVector3[,] ps = this.nativeHeightmap.GridPositions;
            Core.FloatVector3[,] pn = this.nativeHeightmap.GridNormals;
            Core.TextureCoord[,] pt = this.nativeHeightmap.GridTexCoords;

            index = 0;
            int k, x, z;
            for (x = 0; x < widthSize; x++)
            {
                for (z = 0; z < heightSize; z++)
                {
                    // Corner order is 0: (x, z), 1: (x+1, z), 2: (x, z+1), 3: (x+1, z+1).
                    // GetMeshIndices builds its four indices in the same order, so faceIndices
                    // means the same in both places.
                    vertices[0] = ps[x, z];
                    vertices[1] = ps[x + 1, z];
                    vertices[2] = ps[x, z + 1];
                    vertices[3] = ps[x + 1, z + 1];
                    normals[0] = pn[x, z];
                    normals[1] = pn[x + 1, z];
                    normals[2] = pn[x, z + 1];
                    normals[3] = pn[x + 1, z + 1];
                    texCoords[0] = pt[x, z];
                    texCoords[1] = pt[x + 1, z];
                    texCoords[2] = pt[x, z + 1];
                    texCoords[3] = pt[x + 1, z + 1];

                    // Corners shared with neighbouring cells are written again for each cell, so
                    // the output is an unindexed vertex list.
                    for (i = 0; i < indicesSize; i++)
                    {
                        k = faceIndices[i];

                        v1 = vertices[k];
                        v2 = normals[k];
                        v3 = texCoords[k];

                        vertexTN.Position.X = v1.X;
                        vertexTN.Position.Y = v1.Y;
                        vertexTN.Position.Z = v1.Z;

                        vertexTN.Normal.X = v2.X;
                        vertexTN.Normal.Y = v2.Y;
                        vertexTN.Normal.Z = v2.Z;

                        vertexTN.TextureCoordinate.X = v3.U;
                        vertexTN.TextureCoordinate.Y = v3.V;

                        heightmapSurfaceVertices[index++] = vertexTN;
                    }
                }
            }
        }

        /// <summary>
        /// Returns the surface mesh vertices of the <see cref="Heightmap"/> instance.
        /// </summary>
        /// <param name="heightmapSurfaceVertices">The array of surface mesh vertices of the <see cref="Heightmap"/> instance.</param>
        public void GetMeshVertices(VertexPositionNormalTexture[] heightmapSurfaceVertices)
        {

            // A null array is ignored silently.
            if (heightmapSurfaceVertices == null)
                return;

            Core.FloatVector3 v1, v2;
            Core.TextureCoord v3;

            int index = 0;
            int sizeX, sizeZ;

            // This is the same full assignment as in GetMesh, so the struct can be copied into the
            // array.
            VertexPositionNormalTexture vertexTN;
            vertexTN.Position = vertexTN.Normal = OpenTK.Vector3.Zero;
            vertexTN.TextureCoordinate = OpenTK.Vector2.Zero;


            // The array needs at least VertexCount × BufferCount entries. For example, a 5 × 4
            // grid fills 20.
            sizeX = this.nativeHeightmap.VertexCount;
            sizeZ = this.nativeHeightmap.BufferCount;

            Core.FloatVector3[,] ps = this.nativeHeightmap.GridPositions;
            Core.FloatVector3[,] pn = this.nativeHeightmap.GridNormals;
            Core.TextureCoord[,] pt = this.nativeHeightmap.GridTexCoords;

            index = 0;
            int x, z;
            // x is the outer loop, so grid point (x, z) lands at x × sizeZ + z. GetMeshIndices
            // relies on this layout, so the loop order here and the offsets there must change
            // together.
            for (x = 0; x < sizeX; x++)
            {
                for (z = 0; z < sizeZ; z++)
                {

                    v1 = ps[x, z];
                    v2 = pn[x, z];
                    v3 = pt[x, z];

                    vertexTN.Position.X = v1.X;
                    vertexTN.Position.Y = v1.Y;
                    vertexTN.Position.Z = v1.Z;

                    vertexTN.Normal.X = v2.X;
                    vertexTN.Normal.Y = v2.Y;
                    vertexTN.Normal.Z = v2.Z;

                    vertexTN.TextureCoordinate.X = v3.U;
                    vertexTN.TextureCoordinate.Y = v3.V;

                    heightmapSurfaceVertices[index++] = vertexTN;

                }
            }
        }

        /// <summary>
        /// Returns the surface mesh indices of the <see cref="Heightmap"/> instance.
        /// </summary>
        /// <param name="heightmapSurfaceIndices">The array of surface mesh indices of the <see cref="Heightmap"/> instance.</param>
        public void GetMeshIndices(ushort[] heightmapSurfaceIndices)
        {

            // A null array is ignored. Otherwise it must hold widthSize × heightSize ×
            // faceIndices.Length entries.
            if (heightmapSurfaceIndices == null)
                return;

            int offset1, offset2, offset3, offset4, k, index, faceIndicesSize, sizeX, sizeZ, widthSize, heightSize;
            ushort vi;

            sizeX = this.nativeHeightmap.VertexCount;
            sizeZ = this.nativeHeightmap.BufferCount;

            // These are the same cell counts as in GetMesh.
            widthSize = sizeX - Core.Defaults.bfd;
            heightSize = sizeZ - Core.Defaults.bfd;

            // SourceIndices is a scratch array of the native object, overwritten for every cell,
            // so it needs at least four entries.
            int[] faceIndices = this.nativeHeightmap.Indices;
            int[] indices = this.nativeHeightmap.SourceIndices;


            faceIndicesSize = faceIndices.Length;

            index = 0;

            int x, z;
            for (x = 0; x < widthSize; x++)
            {
                // These are the start of column x and of column x + 1 in the layout written by
                // GetMeshVertices.
                offset1 = x * sizeZ;
                offset2 = offset1 + sizeZ;

                for (z = 0; z < heightSize; z++)
                {
                    // For example, with sizeZ 5, x 2 and z 3, offset3 is 13 and offset4 is 18,
                    // which gives corners 13, 18, 14 and 19.
                    offset3 = offset1 + z;
                    offset4 = offset2 + z;

                    indices[0] = offset3;
                    indices[1] = offset4;
                    indices[2] = offset3 + 1;
                    indices[3] = offset4 + 1;
                    for (k = 0; k < faceIndicesSize; k++)
                    {
                        // In an unchecked context the cast keeps only the low 16 bits, so this
                        // overload covers grids of at most 65536 vertices. Larger grids need the
                        // int overload.
                        vi = (ushort)indices[faceIndices[k]];
                        heightmapSurfaceIndices[index++] = vi;
                    }


                }
            }
        }

        /// <summary>
        /// Returns the surface mesh indices of the <see cref="Heightmap"/> instance.
        /// </summary>
        /// <param name="heightmapSurfaceIndices">The array of surface mesh indices of the <see cref="Heightmap"/> instance.</param>
        public void GetMeshIndices(int[] heightmapSurfaceIndices)
        {

            if (heightmapSurfaceIndices == null)
                return;

            int offset1, offset2, offset3, offset4, k, index, faceIndicesSize, sizeX, sizeZ, widthSize, heightSize;

            sizeX = this.nativeHeightmap.VertexCount;
            sizeZ = this.nativeHeightmap.BufferCount;

            widthSize = sizeX - Core.Defaults.bfd;
            heightSize = sizeZ - Core.Defaults.bfd;

            int[] faceIndices = this.nativeHeightmap.Indices;
            int[] indices = this.nativeHeightmap.SourceIndices;


            faceIndicesSize = faceIndices.Length;

            index = 0;

            int x, z;
            // The layout and corner order are the same as in the ushort overload, but without the
            // 16-bit limit.
            for (x = 0; x < widthSize; x++)
            {
                offset1 = x * sizeZ;
                offset2 = offset1 + sizeZ;

                for (z = 0; z < heightSize; z++)
                {
                    offset3 = offset1 + z;
                    offset4 = offset2 + z;

                    indices[0] = offset3;
                    indices[1] = offset4;
                    indices[2] = offset3 + 1;
                    indices[3] = offset4 + 1;
                    for (k = 0; k < faceIndicesSize; k++)
                    {
                        heightmapSurfaceIndices[index++] = indices[faceIndices[k]];
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Replaces the native object. Passing null makes IsEnveloped false, and the other members
        /// then throw.
        /// </summary>
        internal void SetNativeHandle(Core.MeshBuffers heightmap)
        {
            nativeHeightmap = heightmap;
        }
    }
}
