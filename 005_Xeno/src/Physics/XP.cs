/*
 * Declares static bindings to functions exported by the native library XenoPhysX.dll, through
 * P/Invoke. Vectors and matrices cross the boundary as separate float arguments, and native
 * objects come back as IntPtr handles that other calls take back as arguments.
 */
using System;
using System.Runtime.InteropServices;

namespace Xeno.Physics
{
    public class XP
    {
        [DllImport("XenoPhysX.dll")]
        public static extern bool InitXP();
        [DllImport("XenoPhysX.dll")]
        public static extern System.IntPtr RayCast(out float ox, out float oy, out float oz, out float dx, out float dy, out float dz, out float dis, out float hx, out float hy, out float hz, out float nx, out float ny, out float nz, out bool hitBool);
        [DllImport("XenoPhysX.dll")]
        public static extern System.IntPtr ShapeCube(float x, float y, float z, float ox, float oy, float oz, bool isStatic);
        [DllImport("XenoPhysX.dll")]
        public static extern System.IntPtr ActorWithCollider(System.IntPtr col, bool isStatic, float px, float py, float pz, float m11, float m12, float m13, float m21, float m22, float m23, float m31, float m32, float m33);
        [DllImport("XenoPhysX.dll")]
        public static extern void SDKUpdate(float time);
        /// <summary>
        /// Writes twelve values in the same order that ActorWithCollider reads them, so a pose read
        /// back can be passed on unchanged.
        /// </summary>
        [DllImport("XenoPhysX.dll")]
        public static extern void ActorGetPose(System.IntPtr actor, out float px, out float py, out float pz, out float m11, out float m12, out float m13, out float m21, out float m22, out float m23, out float m31, out float m32, out float m33);
        /// <summary>
        /// The pointers carry no length, so the counts are passed separately, and the caller must
        /// keep the memory they point at valid for the call.
        /// </summary>
        [DllImport("XenoPhysX.dll")]
        public static extern System.IntPtr ShapeMesh(System.IntPtr vertices, System.IntPtr indices, int vertexCount, int indexCount);
        [DllImport("XenoPhysX.dll")]
        public static extern System.IntPtr GetActor(System.IntPtr col);
    }
}
