using System;
using OpenTK;

namespace Fenrotro.MataliPhysics
{
    /// <summary>
    /// Represents a water controller. This class cannot be inherited.
    /// </summary>
    public sealed class WaterController
    {
        /// <summary>
        /// Represents the internal water object that this controller
        /// encapsulates.
        /// </summary>
        internal Core.WaterSurface Surface;

        /// <summary>
        /// Internal constructor prohibits from further creation.
        /// </summary>
        /// <param name="surface">The water object to be encapsulated by this
        /// controller.</param>
        internal WaterController(Core.WaterSurface surface)
        {
            this.Surface = surface;
        }

        /// <summary>
        /// Reads the state of this controller encapsulating a water within it.
        /// </summary>
        public bool IsEnveloped
        {
            // Every other member reads through Surface without a null check, so this flag shows
            // whether those calls can be made.
            get { return !(this.Surface == null); }
        }

        /// <summary>
        /// Gets or sets the presence of this water.
        /// </summary>
        public bool Enabled
        {
            get { return this.Surface.IsEnabled(); }
            set { this.Surface.SetEnabled(value); }
        }

        /// <summary>
        /// Reads the water cell count per x-axis of the grid mesh. 
        /// </summary>
        public int CellCountX
        {
            get { return this.Surface.GetCellCountX(); }
        }

        /// <summary>
        /// Reads the water cell count per z-axis of the grid mesh.
        /// </summary>
        public int CellCountZ
        {
            get { return this.Surface.GetCellCountZ(); }
        }

        /// <summary>
        /// Reads the total water mesh triangle count.
        /// </summary>
        public int TriangleCount
        {
            get { return this.Surface.GetTriangleCount(); }
        }

        /// <summary>
        /// Reads the total water mesh triangle vertex count.
        /// </summary>
        public int TriangleVertexCount
        {
            get { return this.Surface.GetTriangleVertexCount(); }
        }

        /// <summary>
        /// Reads the total water mesh vertex count.
        /// </summary>
        public int VertexCount
        {
            get { return this.Surface.GetVertexCount(); }
        }

        /// <summary>
        /// Reads the total water mesh index count.
        /// </summary>
        public int IndexCount
        {
            get { return this.Surface.GetIndexCount(); }
        }

        /// <summary>
        /// Reads the water density.
        /// </summary>
        public float Density
        {
            get { return this.Surface.Density; }
        }

        /// <summary>
        /// Reads the linear damping of the water area.
        /// </summary>
        public float LinearDamping
        {
            get { return this.Surface.LinearDamping; }
        }

        /// <summary>
        /// Reads angular damping of the water area.
        /// </summary>
        public float AngularDamping
        {
            get { return this.Surface.AngularDamping; }
        }

        /// <summary>
        /// Reads linear damping of the water surface.
        /// </summary>
        public float SurfaceDamping
        {
            get { return this.Surface.SurfaceDamping; }
        }

        /// <summary>
        /// Reads the complete velocity multiplication factor used for surface and 
        /// perturbation velocity computation for the rigid bodies in the local
        /// water area.
        /// </summary>
        public float SurfaceVelocityFactor
        {
            get { return this.Surface.SurfaceVelocityFactor; }
        }

        /// <summary>
        /// Reads the perturbation amplitude factor used velocity computation. 
        /// This value is the factor where the height difference between the 
        /// water surface point and rigid body is multiplied with.
        /// </summary>
        public float SurfaceAmplitudeFactor
        {
            get { return this.Surface.SurfaceAmplitudeFactor; }
        }

        /// <summary>
        /// Reads the minimum amplitude for surface velocity computation.
        /// It limits amplitude downwards in character.
        /// </summary>
        public float MinSurfaceAmplitude
        {
            get { return this.Surface.MinSurfaceAmplitude; }
        }

        /// <summary>
        /// Reads the maximum amplitude for surface velocity computation.
        /// It limits amplitude upwards in character.
        /// </summary>
        public float MaxSurfaceAmplitude
        {
            get { return this.Surface.MaxSurfaceAmplitude; }
        }
        
        /// <summary>
        /// Reads whether the water is a dynamic water or not (static).
        /// </summary>
        public bool DynamicSurface
        {
            get { return this.Surface.DynamicSurface; }
        }

        /// <summary>
        /// Reads whether the dynamic water surface is updated or not at each 
        /// dynamic frame (for proper usage).
        /// </summary>
        public bool DynamicSurfaceUpdate
        {
            get { return this.Surface.DynamicSurfaceUpdate; }
        }
        
        /// <summary>
        /// Gets the water bounding box center position.
        /// </summary>
        /// <param name="position">Position of the bounding box center.</param>
        public void GetPosition(ref Vector3 position)
        {
            Core.FloatVector3 vector;
            // The vector is zeroed first so that a definitely assigned value goes in by ref.
            vector.X = vector.Y = vector.Z = Core.Defaults.ZeroValue;
            this.Surface.GetPosition(ref vector);
            position.X = vector.X;
            position.Y = vector.Y;
            position.Z = vector.Z;
        }

        /// <summary>
        /// Sets the position of this water.
        /// </summary>
        /// <param name="position">The new position of this water.</param>
        public void SetPosition(ref Vector3 position)
        {
            Core.FloatVector3 vector;
            vector.X = position.X;
            vector.Y = position.Y;
            vector.Z = position.Z;
            this.Surface.SetPosition(ref vector);
        }

        /// <summary>
        /// Sets the position of this water.
        /// </summary>
        /// <param name="position">The new position of this water.</param>
        public void SetPosition(Vector3 position)
        {
            Core.FloatVector3 vector;
            vector.X = position.X;
            vector.Y = position.Y;
            vector.Z = position.Z;
            this.Surface.SetPosition(ref vector);
        }

        /// <summary>
        /// Sets the position of this water.
        /// </summary>
        /// <param name="x">The position x-coordinate of this water.</param>
        /// <param name="y">The position y-coordinate of this water.</param>
        /// <param name="z">The position z-coordinate of this water.</param>
        public void SetPosition(float x, float y, float z)
        {
            Core.FloatVector3 vector;
            vector.X = x;
            vector.Y = y;
            vector.Z = z;
            this.Surface.SetPosition(ref vector);
        }

        /// <summary>
        /// Adds the translation to water position.
        /// </summary>
        /// <param name="translation">The translation vector.</param>
        public void Move(ref Vector3 translation)
        {
            Core.FloatVector3 vector;
            vector.X = translation.X;
            vector.Y = translation.Y;
            vector.Z = translation.Z;
            this.Surface.Move(ref vector);
        }

        /// <summary>
        /// Adds the translation to water position.
        /// </summary>
        /// <param name="translation">The translation vector.</param>
        public void Move(Vector3 translation)
        {
            Core.FloatVector3 vector;
            vector.X = translation.X;
            vector.Y = translation.Y;
            vector.Z = translation.Z;
            this.Surface.Move(ref vector);
        }

        /// <summary>
        /// Adds the translation to water position.
        /// </summary>
        /// <param name="x">The translation x-coordinate value.</param>
        /// <param name="y">The translation y-coordinate value.</param>
        /// <param name="z">The translation z-coordinate value.</param>
        public void Move(float x, float y, float z)
        {
            Core.FloatVector3 vector;
            vector.X = x;
            vector.Y = y;
            vector.Z = z;
            this.Surface.Move(ref vector);
        }

        /// <summary>
        /// Gets the surface normal.
        /// </summary>
        /// <param name="normal">The surface normal.</param>
        public void GetNormal(ref Vector3 normal)
        {
            Core.FloatVector3 vector;
            vector.X = vector.Y = vector.Z = Core.Defaults.ZeroValue;
            this.Surface.GetNormal(ref vector);
            normal.X = vector.X;
            normal.Y = vector.Y;
            normal.Z = vector.Z;
        }

        /// <summary>
        /// Gets the bounding box size.
        /// </summary>
        /// <param name="size">The bounding box size.</param>
        public void GetSize(ref Vector3 size)
        {
            Core.FloatVector3 vector;
            vector.X = vector.Y = vector.Z = Core.Defaults.ZeroValue;
            this.Surface.GetSize(ref vector);
            size.X = vector.X;
            size.Y = vector.Y;
            size.Z = vector.Z;
        }

        /// <summary>
        /// Gets the bounding box.
        /// </summary>
        /// <param name="boundingBox">The bounding box.</param>
        public void GetBoundingBox(ref BoundingBox boundingBox)
        {
            // The box is zeroed before it is passed by ref, so all six fields are set even if the
            // surface fills only some of them.
            Core.AxisAlignedBox box = new Core.AxisAlignedBox();
            box.Min.X = box.Min.Y = box.Min.Z = box.Max.X = box.Max.Y = box.Max.Z = Core.Defaults.ZeroValue;
            this.Surface.GetBoundingBox(ref box);
            boundingBox.Min.X = box.Min.X;
            boundingBox.Min.Y = box.Min.Y;
            boundingBox.Min.Z = box.Min.Z;
            boundingBox.Max.X = box.Max.X;
            boundingBox.Max.Y = box.Max.Y;
            boundingBox.Max.Z = box.Max.Z;
        }

        /// <summary>
        /// Creates a static water.
        /// </summary>
        /// <param name="position">The surface position.</param>
        /// <param name="normal">The surface normal.</param>
        /// <param name="size">The water bounding box size.</param>
        /// <param name="cellCountX">Total grid cell count in x-axis.</param>
        /// <param name="cellCountZ">Total grid cell count in z-axis.</param>
        /// <param name="density">The water's density.</param>
        /// <param name="linearDamping">The water's linear damping coefficient.</param>
        /// <param name="angularDamping">The water's angular damping coefficient.</param>
        /// <param name="surfaceDamping">The surface linear damping factor.</param>
        public void CreateStatic(Vector3 position, Vector3 normal, Vector3 size,
            int cellCountX, int cellCountZ, float density, float linearDamping, 
            float angularDamping, float surfaceDamping)
        {
            Core.FloatVector3 positionVector;
            positionVector.X = position.X;
            positionVector.Y = position.Y;
            positionVector.Z = position.Z;
            Core.FloatVector3 normalVector;
            normalVector.X = normal.X;
            normalVector.Y = normal.Y;
            normalVector.Z = normal.Z;
            Core.FloatVector3 sizeVector;
            sizeVector.X = size.X;
            sizeVector.Y = size.Y;
            sizeVector.Z = size.Z;
            // The value given after the cell counts is always Defaults.ZeroValue, not a caller
            // value.
            this.Surface.CreateStatic(ref positionVector, ref normalVector, ref sizeVector, cellCountX, cellCountZ, Core.Defaults.ZeroValue,
                density, linearDamping, angularDamping, surfaceDamping);
        }

        /// <summary>
        /// Creates a new water (surface uses animation).
        /// </summary>
        /// <param name="position">The center position of water.</param>
        /// <param name="size">The size of water volume (tetragonal prism).</param>
        /// <param name="cellCountX">Total grid cell count in x-axis.</param>
        /// <param name="cellCountZ">Total grid cell count in z-axis.</param>
        /// <param name="density">The density of water volume.</param>
        /// <param name="linearDamping">The linear damping value of water volume.</param>
        /// <param name="angularDamping">The angular damping value of water volume.</param>
        /// <param name="surfaceDamping">The damping value of water surface.</param>
        /// <param name="surfaceVelocityFactor">The complete velocity multiplication 
        /// factor.</param>
        /// <param name="surfaceAmplitudeFactor">The perturbation amplitude factor 
        /// for velocity computation.</param>
        /// <param name="minSurfaceAmplitude">The minimum amplitude for surface
        /// velocity computation.</param>
        /// <param name="maxSurfaceAmplitude">The maximum amplitude for surface
        /// velocity computation.</param>
        public void CreateDynamic(Vector3 position, Vector3 size,
            int cellCountX, int cellCountZ, float density, float linearDamping,
            float angularDamping, float surfaceDamping, float surfaceVelocityFactor,
            float surfaceAmplitudeFactor, float minSurfaceAmplitude, float maxSurfaceAmplitude)
        {
            Core.FloatVector3 positionVector;
            positionVector.X = position.X;
            positionVector.Y = position.Y;
            positionVector.Z = position.Z;
            Core.FloatVector3 sizeVector;
            sizeVector.X = size.X;
            sizeVector.Y = size.Y;
            sizeVector.Z = size.Z;
            // As with CreateStatic, the argument after the cell counts is fixed at
            // Defaults.ZeroValue. A dynamic surface takes no normal.
            this.Surface.CreateDynamic(ref positionVector, ref sizeVector, cellCountX, cellCountZ, Core.Defaults.ZeroValue,
                density, linearDamping, angularDamping, surfaceDamping,
                surfaceVelocityFactor, surfaceAmplitudeFactor,
                minSurfaceAmplitude, maxSurfaceAmplitude);
        }

        /// <summary>
        /// Initiates a new sin perturbation. World position of the perturbation
        /// center and world amplitude displacement of the center and world 
        /// radius around the center.
        /// </summary>
        /// <param name="positionX">World position x-coordinate of the 
        /// perturbation center.</param>
        /// <param name="positionZ">World position z-coordinate of the 
        /// perturbation center.</param>
        /// <param name="amplitude">The strength of the perturbation.</param>
        /// <param name="radius">The radius of the perturbation.</param>
        public void CreateSinPerturbation(float positionX, float positionZ,
            float amplitude, float radius)
        {
            this.Surface.CreateSinPerturbation(positionX, positionZ, amplitude, radius);
        }

        /// <summary>
        /// Initiates a new cos perturbation. World position of the perturbation
        /// center and world amplitude displacement of the center and world 
        /// radius around the center.
        /// </summary>
        /// <param name="positionX">World position x-coordinate of the 
        /// perturbation center.</param>
        /// <param name="positionZ">World position z-coordinate of the 
        /// perturbation center.</param>
        /// <param name="amplitude">The strength of the perturbation.</param>
        /// <param name="radius">The radius of the perturbation.</param>
        public void CreateCosPerturbation(float positionX, float positionZ,
            float amplitude, float radius)
        {
            this.Surface.CreateCosPerturbation(positionX, positionZ, amplitude, radius);
        }

        /// <summary>
        /// Sets the texture coordinate scale for u and v texture 
        /// coordinates.
        /// </summary>
        /// <param name="textureScale">The texture scale coefficients for u and v
        /// texture coordinates together.</param>
        public void UpdateTextureScale(ref Vector2 textureScale)
        {
            this.Surface.SetTextureScale(textureScale.X, textureScale.Y);
        }

        /// <summary>
        /// Gets water mesh vertex, normal and uv component list in 
        /// triangle vertex individuality in
        /// local space of this water.
        /// </summary>
        /// <param name="waterSurfaceVertices">Water mesh vertex, normal and uv 
        /// component array.
        /// </param>
        public void GetMesh(VertexPositionNormalTexture[] waterSurfaceVertices)
        {
            if (waterSurfaceVertices == null)
            {
                return;
            }
            // The output holds one vertex per triangle corner. Shared grid vertices repeat, which
            // lets each triangle carry its own copy. The array must hold cellCountX times
            // cellCountZ times TriangleIndices.Length entries; with the 6 indices set in the
            // WaterSurface constructor, a 4 by 3 grid needs 72.
            Core.FloatVector3 position, normal, bottomLeft, topLeft, bottomRight, topRight,
                bottomLeftNormal, topLeftNormal, bottomRightNormal, topRightNormal; // Positions and normals.
            Core.TextureCoord texCoord, bottomLeftUv, topLeftUv, bottomRightUv, topRightUv; // UVs.
            int rowStart, nextRowStart, bottomLeftIndex, topLeftIndex, bottomRightIndex, topRightIndex, quadIndex, outputIndex;
            int triangleIndexCount, rowLength, cellCountX, cellCountZ;
            VertexPositionNormalTexture vertex;
            vertex.Position = vertex.Normal = Vector3.Zero;
            vertex.TextureCoordinate = Vector2.Zero;
            cellCountX = this.Surface.GetCellCountX();
            cellCountZ = this.Surface.GetCellCountZ();
            int rowCount = cellCountX;
            // Each row has cellCountZ plus VertexOffset vertices. The right-hand corner at column
            // + 1 reads the extra vertex on the last column, so VertexOffset must be at least 1.
            rowLength = cellCountZ + Core.Defaults.VertexOffset;
            int[] triangleIndices = this.Surface.TriangleIndices;
            float[] xPositions, yPositions, zPositions, xNormals, yNormals, zNormals, uCoords, vCoords;
            // These four-element scratch buffers belong to the surface and are overwritten for
            // every quad. Two calls running at once on the same surface would corrupt each other's
            // output.
            Core.FloatVector3[] quadPositions = this.Surface.Positions;
            Core.FloatVector3[] quadNormals = this.Surface.Normals;
            Core.TextureCoord[] quadTexCoords = this.Surface.TexCoords;
            triangleIndexCount = triangleIndices.Length;
            xPositions = this.Surface.XPositions;
            yPositions = this.Surface.YPositions;
            zPositions = this.Surface.ZPositions;
            xNormals = this.Surface.XNormals;
            yNormals = this.Surface.YNormals;
            zNormals = this.Surface.ZNormals;
            uCoords = this.Surface.UCoords;
            vCoords = this.Surface.VCoords;

            outputIndex = 0;
            for (int row = 0; row < rowCount; row++)
            {
                rowStart = row * rowLength;
                nextRowStart = rowStart + rowLength;
                for (int column = 0; column < cellCountZ; column++)
                {
                    bottomLeftIndex = rowStart + column; // Bottom left vertex index.
                    topLeftIndex = nextRowStart + column; // Top left vertex index.
                    bottomRightIndex = rowStart + column + 1; // Bottom right vertex index.
                    topRightIndex = nextRowStart + column + 1; // Top right vertex index.
                    // Quad vertex and normals.
                    bottomLeft.X = xPositions[bottomLeftIndex];
                    bottomLeft.Y = yPositions[bottomLeftIndex];
                    bottomLeft.Z = zPositions[bottomLeftIndex];
                    topLeft.X = xPositions[topLeftIndex];
                    topLeft.Y = yPositions[topLeftIndex];
                    topLeft.Z = zPositions[topLeftIndex];
                    bottomRight.X = xPositions[bottomRightIndex];
                    bottomRight.Y = yPositions[bottomRightIndex];
                    bottomRight.Z = zPositions[bottomRightIndex];
                    topRight.X = xPositions[topRightIndex];
                    topRight.Y = yPositions[topRightIndex];
                    topRight.Z = zPositions[topRightIndex];
                    bottomLeftNormal.X = xNormals[bottomLeftIndex];
                    bottomLeftNormal.Y = yNormals[bottomLeftIndex];
                    bottomLeftNormal.Z = zNormals[bottomLeftIndex];
                    topLeftNormal.X = xNormals[topLeftIndex];
                    topLeftNormal.Y = yNormals[topLeftIndex];
                    topLeftNormal.Z = zNormals[topLeftIndex];
                    bottomRightNormal.X = xNormals[bottomRightIndex];
                    bottomRightNormal.Y = yNormals[bottomRightIndex];
                    bottomRightNormal.Z = zNormals[bottomRightIndex];
                    topRightNormal.X = xNormals[topRightIndex];
                    topRightNormal.Y = yNormals[topRightIndex];
                    topRightNormal.Z = zNormals[topRightIndex];
                    // Quad vertex uvs.
                    bottomLeftUv.U = uCoords[bottomLeftIndex];
                    bottomLeftUv.V = vCoords[bottomLeftIndex];
                    topLeftUv.U = uCoords[topLeftIndex];
                    topLeftUv.V = vCoords[topLeftIndex];
                    bottomRightUv.U = uCoords[bottomRightIndex];
                    bottomRightUv.V = vCoords[bottomRightIndex];
                    topRightUv.U = uCoords[topRightIndex];
                    topRightUv.V = vCoords[topRightIndex];
                    // Store the vertices of a quad in a triangle individual vertex structure.
                    quadPositions[0] = bottomLeft;
                    quadPositions[1] = topLeft;
                    quadPositions[2] = bottomRight;
                    quadPositions[3] = topRight;
                    quadNormals[0] = bottomLeftNormal;
                    quadNormals[1] = topLeftNormal;
                    quadNormals[2] = bottomRightNormal;
                    quadNormals[3] = topRightNormal;
                    quadTexCoords[0] = bottomLeftUv;
                    quadTexCoords[1] = topLeftUv;
                    quadTexCoords[2] = bottomRightUv;
                    quadTexCoords[3] = topRightUv;
                    // Retrieve the vertex data from triangle storage and return to caller.
                    for (int i = 0; i < triangleIndexCount; i++)
                    {
                        quadIndex = triangleIndices[i];
                        position = quadPositions[quadIndex];
                        normal = quadNormals[quadIndex];
                        texCoord = quadTexCoords[quadIndex];
                        vertex.Position.X = position.X;
                        vertex.Position.Y = position.Y;
                        vertex.Position.Z = position.Z;
                        vertex.Normal.X = normal.X;
                        vertex.Normal.Y = normal.Y;
                        vertex.Normal.Z = normal.Z;
                        vertex.TextureCoordinate.X = texCoord.U;
                        vertex.TextureCoordinate.Y = texCoord.V;
                        waterSurfaceVertices[outputIndex++] = vertex;
                    }
                }
            }
        }

        /// <summary>
        /// Gets water mesh vertex, normal and uv component list in 
        /// non-triangle individuality in
        /// local space of this water.
        /// </summary>
        /// <param name="waterSurfaceVertices">Water mesh vertex, normal and uv 
        /// component array.
        /// </param>
        public void GetMeshVertices(VertexPositionNormalTexture[] waterSurfaceVertices)
        {
            if (waterSurfaceVertices == null)
            {
                return;
            }
            Core.FloatVector3 position, normal;
            Core.TextureCoord texCoord;
            int vertexCount, rowCount, rowLength, cellCountX, cellCountZ;
            VertexPositionNormalTexture vertex;
            vertex.Position = vertex.Normal = Vector3.Zero;
            vertex.TextureCoordinate = Vector2.Zero;
            cellCountX = this.Surface.GetCellCountX();
            cellCountZ = this.Surface.GetCellCountZ();
            // There is one more vertex than cells along each axis. For example, 4 by 3 cells with
            // VertexOffset 1 gives 5 times 4, which is 20 vertices. The array must be at least
            // that long.
            rowCount = cellCountX + Core.Defaults.VertexOffset;
            rowLength = cellCountZ + Core.Defaults.VertexOffset;
            vertexCount = rowCount * rowLength;
            float[] xPositions = this.Surface.XPositions;
            float[] yPositions = this.Surface.YPositions;
            float[] zPositions = this.Surface.ZPositions;
            float[] xNormals = this.Surface.XNormals;
            float[] yNormals = this.Surface.YNormals;
            float[] zNormals = this.Surface.ZNormals;
            float[] uCoords = this.Surface.UCoords;
            float[] vCoords = this.Surface.VCoords;
            for (int i = 0; i < vertexCount; i++)
            {
                position.X = xPositions[i];
                position.Y = yPositions[i];
                position.Z = zPositions[i];
                normal.X = xNormals[i];
                normal.Y = yNormals[i];
                normal.Z = zNormals[i];
                texCoord.U = uCoords[i];
                texCoord.V = vCoords[i];
                vertex.Position.X = position.X;
                vertex.Position.Y = position.Y;
                vertex.Position.Z = position.Z;
                vertex.Normal.X = normal.X;
                vertex.Normal.Y = normal.Y;
                vertex.Normal.Z = normal.Z;
                vertex.TextureCoordinate.X = texCoord.U;
                vertex.TextureCoordinate.Y = texCoord.V;
                waterSurfaceVertices[i] = vertex;
            }
        }

        /// <summary>
        /// Gets water mesh index list in local space of this water.
        /// </summary>
        /// <param name="waterSurfaceIndices">Water mesh index array.</param>
        public void GetMeshIndices(ushort[] waterSurfaceIndices)
        {
            // The output must hold cellCountX times cellCountZ times TriangleIndices.Length
            // entries.
            if (waterSurfaceIndices == null)
            {
                return;
            }
            int rowStart, nextRowStart, bottomLeft, topLeft, bottomRight, topRight, outputIndex, triangleIndexCount, rowLength;
            int cellCountX = this.Surface.GetCellCountX();
            int cellCountZ = this.Surface.GetCellCountZ();
            rowLength = cellCountZ + Core.Defaults.VertexOffset;
            ushort index;
            int[] triangleIndices = this.Surface.TriangleIndices;
            int[] quadIndices = this.Surface.QuadIndices;
            triangleIndexCount = triangleIndices.Length;
            outputIndex = 0;
            for (int row = 0; row < cellCountX; row++)
            {
                rowStart = row * rowLength; // Index of the first vertex of the row.
                nextRowStart = rowStart + rowLength; // Index of the first vertex of the next row.
                for (int column = 0; column < cellCountZ; column++)
                {
                    bottomLeft = rowStart + column; // Bottom left vertex index.
                    topLeft = nextRowStart + column; // Top left vertex index.
                    bottomRight = rowStart + column + 1; // Bottom right vertex index.
                    topRight = nextRowStart + column + 1; // Top right vertex index.
                    // QuadIndices is a shared scratch buffer on the surface, so concurrent calls
                    // on the same surface interfere.
                    quadIndices[0] = bottomLeft;
                    quadIndices[1] = topLeft;
                    quadIndices[2] = bottomRight;
                    quadIndices[3] = topRight;
                    for (int i = 0; i < triangleIndexCount; i++)
                    {
                        // The cast to ushort keeps only the low 16 bits. Grids with more than
                        // 65536 vertices need the int overload.
                        index = (ushort)quadIndices[triangleIndices[i]];
                        waterSurfaceIndices[outputIndex++] = index;
                    }
                }
            }
        }

        /// <summary>
        /// Gets water mesh index list in local space of this water.
        /// </summary>
        /// <param name="waterSurfaceIndices">Water mesh index array.</param>
        public void GetMeshIndices(int[] waterSurfaceIndices)
        {
            if (waterSurfaceIndices == null)
            {
                return;
            }
            int rowStart, nextRowStart, bottomLeft, topLeft, bottomRight, topRight, index, outputIndex, triangleIndexCount, rowLength;
            int cellCountX = this.Surface.GetCellCountX();
            int cellCountZ = this.Surface.GetCellCountZ();
            rowLength = cellCountZ + Core.Defaults.VertexOffset;
            int[] triangleIndices = this.Surface.TriangleIndices;
            int[] quadIndices = this.Surface.QuadIndices;
            triangleIndexCount = triangleIndices.Length;
            outputIndex = 0;
            for (int row = 0; row < cellCountX; row++)
            {
                rowStart = row * rowLength; // Index of the first vertex of the row.
                nextRowStart = rowStart + rowLength; // Index of the first vertex of the next row.
                for (int column = 0; column < cellCountZ; column++)
                {
                    bottomLeft = rowStart + column; // Bottom left vertex index.
                    topLeft = nextRowStart + column; // Top left vertex index.
                    bottomRight = rowStart + column + 1; // Bottom right vertex index.
                    topRight = nextRowStart + column + 1; // Top right vertex index.
                    quadIndices[0] = bottomLeft;
                    quadIndices[1] = topLeft;
                    quadIndices[2] = bottomRight;
                    quadIndices[3] = topRight;
                    for (int i = 0; i < triangleIndexCount; i++)
                    {
                        index = quadIndices[triangleIndices[i]];
                        waterSurfaceIndices[outputIndex++] = index;
                    }
                }
            }
        }

        /// <summary>
        /// Sets the internal water object that this object encapsulates.
        /// </summary>
        /// <param name="surface">The water object to be encapsulated by this
        /// controller.</param>
        internal void SetSurface(Core.WaterSurface surface)
        {
            this.Surface = surface;
        }
    }
}
