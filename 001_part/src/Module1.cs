/*
 * Exposes fields of native-layout structures (a 4x4 matrix, camera, light, animation keys, node
 * and mesh animation channels, animation and face) to callers that hold them only as untyped void
 * pointers. Each scalar field gets a setter and getter pair that casts the pointer to a byte
 * pointer, adds a fixed byte offset and stores or loads a value of the field's width.
 * Struct-valued fields return a pointer into the owning object rather than a copy. Setters skip
 * the write when the pointer is null, but getters dereference without any check. Destroy functions
 * pass the same block to delete, directly or through a deleting destructor with flag 1u, so
 * interior pointers share that block's lifetime.
 */
using System;

internal partial class Module1{
    /// <summary>
    /// Matrix offsets follow one formula: letter index times 16 plus (digit minus 1) times 4. For
    /// b2 that is 1*16 + 1*4 = 20, so this loads the float at byte 20. There is no null check, so a
    /// null jarg1 faults on the read instead of returning a default.
    /// </summary>
    internal static unsafe float CSharp_aiMatrix4x4_b2_get(void* jarg1)
    {
        aiMatrix4x4* a;
        float result;
        result = *(float*)((byte*)(a = (global::aiMatrix4x4*)jarg1) + 20);
        return result;
    }

    /// <summary>
    /// Stores jarg2 at byte 24 (b3: 1*16 + 2*4). As in every setter in this class, a null pointer
    /// makes the call a silent no-op, so the caller cannot tell a skipped write from a completed
    /// one.
    /// </summary>
    internal static unsafe void CSharp_aiMatrix4x4_b3_set(void* jarg1, float jarg2)
    {
        aiMatrix4x4* a;
        a = (global::aiMatrix4x4*)jarg1;
        global::System.Single c = jarg2;
        if (((global::aiMatrix4x4*)a != null))
        {
            *(float*)((byte*)((global::aiMatrix4x4*)a) + 24) = ((global::System.Single)c);
        }
    }

    /// <summary>
    /// Reads the same byte 24 the setter above writes. Unlike the setter it has no null guard, so
    /// the caller must pass a live matrix.
    /// </summary>
    internal static unsafe float CSharp_aiMatrix4x4_b3_get(void* jarg1)
    {
        aiMatrix4x4* a;
        float result;
        result = *(float*)((byte*)(a = (global::aiMatrix4x4*)jarg1) + 24);
        return result;
    }

    /// <summary>
    /// b4 is the last column of the b letter: 1*16 + 3*4 = 28, the final float before the c fields
    /// begin at 32.
    /// </summary>
    internal static unsafe void CSharp_aiMatrix4x4_b4_set(void* jarg1, float jarg2)
    {
        aiMatrix4x4* a;
        a = (global::aiMatrix4x4*)jarg1;
        global::System.Single c = jarg2;
        if (((global::aiMatrix4x4*)a != null))
        {
            *(float*)((byte*)((global::aiMatrix4x4*)a) + 28) = ((global::System.Single)c);
        }
    }

    /// <summary>
    /// Mirrors the b4 setter at offset 28. A null pointer is dereferenced here rather than ignored.
    /// </summary>
    internal static unsafe float CSharp_aiMatrix4x4_b4_get(void* jarg1)
    {
        aiMatrix4x4* a;
        float result;
        result = *(float*)((byte*)(a = (global::aiMatrix4x4*)jarg1) + 28);
        return result;
    }

    /// <summary>
    /// The c letter starts 16 bytes after b: 2*16 + 0*4 = 32.
    /// </summary>
    internal static unsafe void CSharp_aiMatrix4x4_c1_set(void* jarg1, float jarg2)
    {
        aiMatrix4x4* a;
        a = (global::aiMatrix4x4*)jarg1;
        global::System.Single c = jarg2;
        if (((global::aiMatrix4x4*)a != null))
        {
            *(float*)((byte*)((global::aiMatrix4x4*)a) + 32) = ((global::System.Single)c);
        }
    }

    /// <summary>
    /// Reads offset 32, matching the c1 setter.
    /// </summary>
    internal static unsafe float CSharp_aiMatrix4x4_c1_get(void* jarg1)
    {
        aiMatrix4x4* a;
        float result;
        result = *(float*)((byte*)(a = (global::aiMatrix4x4*)jarg1) + 32);
        return result;
    }

    /// <summary>
    /// c2 at 2*16 + 1*4 = 36.
    /// </summary>
    internal static unsafe void CSharp_aiMatrix4x4_c2_set(void* jarg1, float jarg2)
    {
        aiMatrix4x4* a;
        a = (global::aiMatrix4x4*)jarg1;
        global::System.Single c = jarg2;
        if (((global::aiMatrix4x4*)a != null))
        {
            *(float*)((byte*)((global::aiMatrix4x4*)a) + 36) = ((global::System.Single)c);
        }
    }

    /// <summary>
    /// Reads offset 36. The getter and setter must keep identical offsets, or writes and reads
    /// would touch different floats.
    /// </summary>
    internal static unsafe float CSharp_aiMatrix4x4_c2_get(void* jarg1)
    {
        aiMatrix4x4* a;
        float result;
        result = *(float*)((byte*)(a = (global::aiMatrix4x4*)jarg1) + 36);
        return result;
    }

    /// <summary>
    /// c3 at 2*16 + 2*4 = 40.
    /// </summary>
    internal static unsafe void CSharp_aiMatrix4x4_c3_set(void* jarg1, float jarg2)
    {
        aiMatrix4x4* a;
        a = (global::aiMatrix4x4*)jarg1;
        global::System.Single c = jarg2;
        if (((global::aiMatrix4x4*)a != null))
        {
            *(float*)((byte*)((global::aiMatrix4x4*)a) + 40) = ((global::System.Single)c);
        }
    }

    /// <summary>
    /// Reads offset 40.
    /// </summary>
    internal static unsafe float CSharp_aiMatrix4x4_c3_get(void* jarg1)
    {
        aiMatrix4x4* a;
        float result;
        result = *(float*)((byte*)(a = (global::aiMatrix4x4*)jarg1) + 40);
        return result;
    }

    /// <summary>
    /// c4 at 2*16 + 3*4 = 44.
    /// </summary>
    internal static unsafe void CSharp_aiMatrix4x4_c4_set(void* jarg1, float jarg2)
    {
        aiMatrix4x4* a;
        a = (global::aiMatrix4x4*)jarg1;
        global::System.Single c = jarg2;
        if (((global::aiMatrix4x4*)a != null))
        {
            *(float*)((byte*)((global::aiMatrix4x4*)a) + 44) = ((global::System.Single)c);
        }
    }

    /// <summary>
    /// Reads offset 44.
    /// </summary>
    internal static unsafe float CSharp_aiMatrix4x4_c4_get(void* jarg1)
    {
        aiMatrix4x4* a;
        float result;
        result = *(float*)((byte*)(a = (global::aiMatrix4x4*)jarg1) + 44);
        return result;
    }

    /// <summary>
    /// The d letter begins at 3*16 = 48.
    /// </summary>
    internal static unsafe void CSharp_aiMatrix4x4_d1_set(void* jarg1, float jarg2)
    {
        aiMatrix4x4* a;
        a = (global::aiMatrix4x4*)jarg1;
        global::System.Single c = jarg2;
        if (((global::aiMatrix4x4*)a != null))
        {
            *(float*)((byte*)((global::aiMatrix4x4*)a) + 48) = ((global::System.Single)c);
        }
    }

    /// <summary>
    /// Reads offset 48.
    /// </summary>
    internal static unsafe float CSharp_aiMatrix4x4_d1_get(void* jarg1)
    {
        aiMatrix4x4* a;
        float result;
        result = *(float*)((byte*)(a = (global::aiMatrix4x4*)jarg1) + 48);
        return result;
    }

    /// <summary>
    /// d2 at 3*16 + 1*4 = 52.
    /// </summary>
    internal static unsafe void CSharp_aiMatrix4x4_d2_set(void* jarg1, float jarg2)
    {
        aiMatrix4x4* a;
        a = (global::aiMatrix4x4*)jarg1;
        global::System.Single c = jarg2;
        if (((global::aiMatrix4x4*)a != null))
        {
            *(float*)((byte*)((global::aiMatrix4x4*)a) + 52) = ((global::System.Single)c);
        }
    }

    /// <summary>
    /// Reads offset 52.
    /// </summary>
    internal static unsafe float CSharp_aiMatrix4x4_d2_get(void* jarg1)
    {
        aiMatrix4x4* a;
        float result;
        result = *(float*)((byte*)(a = (global::aiMatrix4x4*)jarg1) + 52);
        return result;
    }

    /// <summary>
    /// d3 at 3*16 + 2*4 = 56.
    /// </summary>
    internal static unsafe void CSharp_aiMatrix4x4_d3_set(void* jarg1, float jarg2)
    {
        aiMatrix4x4* a;
        a = (global::aiMatrix4x4*)jarg1;
        global::System.Single c = jarg2;
        if (((global::aiMatrix4x4*)a != null))
        {
            *(float*)((byte*)((global::aiMatrix4x4*)a) + 56) = ((global::System.Single)c);
        }
    }

    /// <summary>
    /// Reads offset 56.
    /// </summary>
    internal static unsafe float CSharp_aiMatrix4x4_d3_get(void* jarg1)
    {
        aiMatrix4x4* a;
        float result;
        result = *(float*)((byte*)(a = (global::aiMatrix4x4*)jarg1) + 56);
        return result;
    }

    /// <summary>
    /// d4 at 3*16 + 3*4 = 60 is the highest offset any matrix accessor writes. It covers the last 4
    /// bytes of a 64-byte span.
    /// </summary>
    internal static unsafe void CSharp_aiMatrix4x4_d4_set(void* jarg1, float jarg2)
    {
        aiMatrix4x4* a;
        a = (global::aiMatrix4x4*)jarg1;
        global::System.Single c = jarg2;
        if (((global::aiMatrix4x4*)a != null))
        {
            *(float*)((byte*)((global::aiMatrix4x4*)a) + 60) = ((global::System.Single)c);
        }
    }

    /// <summary>
    /// Reads offset 60, the final float of the 64-byte span.
    /// </summary>
    internal static unsafe float CSharp_aiMatrix4x4_d4_get(void* jarg1)
    {
        aiMatrix4x4* a;
        float result;
        result = *(float*)((byte*)(a = (global::aiMatrix4x4*)jarg1) + 60);
        return result;
    }

    /// <summary>
    /// Hands the pointer straight to delete with no null check and no destructor step. The
    /// aiNodeAnim, aiMeshAnim, aiAnimation and aiFace destroyers below do both.
    /// </summary>
    internal static unsafe void CSharp_delete_aiMatrix4x4(void* jarg1)
    {
        delete((void*)((global::aiMatrix4x4*)jarg1));
    }

    /// <summary>
    /// The name sits at offset 0, so this simply retypes the camera pointer as aiString*. The
    /// result aliases the camera itself: writing through it changes the camera's name, and it is
    /// usable only while the camera block is.
    /// </summary>
    internal static unsafe void* CSharp_aiCamera_mName_get(void* jarg1)
    {
        global::aiString* a;
        a = (global::aiString*)((global::aiCamera*)jarg1);
        return (void*)a;
    }

    /// <summary>
    /// Position begins at 1028, the first byte after the name region, since no camera accessor
    /// touches bytes below that. A null camera is not caught. The pointer arithmetic yields address
    /// 1028 instead of throwing, and the fault appears only when the caller dereferences it.
    /// </summary>
    internal static unsafe void* CSharp_aiCamera_mPosition_get(void* jarg1)
    {
        global::aiVector3D* a;
        a = (global::aiVector3D*)((byte*)((global::aiCamera*)jarg1) + 1028);
        return (void*)a;
    }

    /// <summary>
    /// Up is at 1040, 12 bytes after position. These offsets treat each aiVector3D as occupying 12
    /// bytes: 1028, 1040 and 1052.
    /// </summary>
    internal static unsafe void* CSharp_aiCamera_mUp_get(void* jarg1)
    {
        global::aiVector3D* a;
        a = (global::aiVector3D*)((byte*)((global::aiCamera*)jarg1) + 1040);
        return (void*)a;
    }

    /// <summary>
    /// LookAt occupies 1052 to 1063, so the float fields start right after it at 1064.
    /// </summary>
    internal static unsafe void* CSharp_aiCamera_mLookAt_get(void* jarg1)
    {
        global::aiVector3D* a;
        a = (global::aiVector3D*)((byte*)((global::aiCamera*)jarg1) + 1052);
        return (void*)a;
    }

    /// <summary>
    /// Horizontal field of view is stored at 1064. The write is skipped when the camera pointer is
    /// null.
    /// </summary>
    internal static unsafe void CSharp_aiCamera_mHorizontalFOV_set(void* jarg1, float jarg2)
    {
        aiCamera* a;
        a = (global::aiCamera*)jarg1;
        global::System.Single c = jarg2;
        if (((global::aiCamera*)a != null))
        {
            *(float*)((byte*)((global::aiCamera*)a) + 1064) = ((global::System.Single)c);
        }
    }

    /// <summary>
    /// Reads offset 1064 without a null check.
    /// </summary>
    internal static unsafe float CSharp_aiCamera_mHorizontalFOV_get(void* jarg1)
    {
        aiCamera* a;
        float result;
        result = *(float*)((byte*)(a = (global::aiCamera*)jarg1) + 1064);
        return result;
    }

    /// <summary>
    /// Near clip distance at 1068, 4 bytes after the field of view.
    /// </summary>
    internal static unsafe void CSharp_aiCamera_mClipPlaneNear_set(void* jarg1, float jarg2)
    {
        aiCamera* a;
        a = (global::aiCamera*)jarg1;
        global::System.Single c = jarg2;
        if (((global::aiCamera*)a != null))
        {
            *(float*)((byte*)((global::aiCamera*)a) + 1068) = ((global::System.Single)c);
        }
    }

    /// <summary>
    /// Reads offset 1068.
    /// </summary>
    internal static unsafe float CSharp_aiCamera_mClipPlaneNear_get(void* jarg1)
    {
        aiCamera* a;
        float result;
        result = *(float*)((byte*)(a = (global::aiCamera*)jarg1) + 1068);
        return result;
    }

    /// <summary>
    /// Far clip distance at 1072. Nothing here checks that it is greater than the near value.
    /// </summary>
    internal static unsafe void CSharp_aiCamera_mClipPlaneFar_set(void* jarg1, float jarg2)
    {
        aiCamera* a;
        a = (global::aiCamera*)jarg1;
        global::System.Single c = jarg2;
        if (((global::aiCamera*)a != null))
        {
            *(float*)((byte*)((global::aiCamera*)a) + 1072) = ((global::System.Single)c);
        }
    }

    /// <summary>
    /// Reads offset 1072.
    /// </summary>
    internal static unsafe float CSharp_aiCamera_mClipPlaneFar_get(void* jarg1)
    {
        aiCamera* a;
        float result;
        result = *(float*)((byte*)(a = (global::aiCamera*)jarg1) + 1072);
        return result;
    }

    /// <summary>
    /// Aspect ratio at 1076, the last camera field these accessors reach.
    /// </summary>
    internal static unsafe void CSharp_aiCamera_mAspect_set(void* jarg1, float jarg2)
    {
        aiCamera* a;
        a = (global::aiCamera*)jarg1;
        global::System.Single c = jarg2;
        if (((global::aiCamera*)a != null))
        {
            *(float*)((byte*)((global::aiCamera*)a) + 1076) = ((global::System.Single)c);
        }
    }

    /// <summary>
    /// Reads offset 1076.
    /// </summary>
    internal static unsafe float CSharp_aiCamera_mAspect_get(void* jarg1)
    {
        aiCamera* a;
        float result;
        result = *(float*)((byte*)(a = (global::aiCamera*)jarg1) + 1076);
        return result;
    }

    /// <summary>
    /// Like the matrix destroyer, this passes the pointer directly to delete without a null guard.
    /// </summary>
    internal static unsafe void CSharp_delete_aiCamera(void* jarg1)
    {
        delete((void*)((global::aiCamera*)jarg1));
    }

    /// <summary>
    /// The light's name is also at offset 0, so the returned aiString* is the light pointer itself.
    /// </summary>
    internal static unsafe void* CSharp_aiLight_mName_get(void* jarg1)
    {
        global::aiString* a;
        a = (global::aiString*)((global::aiLight*)jarg1);
        return (void*)a;
    }

    /// <summary>
    /// The int is cast to aiLightSourceType and back to int before the store. Enum casts do not
    /// validate, so any int, including one with no named member, lands unchanged at offset 1028.
    /// </summary>
    internal static unsafe void CSharp_aiLight_mType_set(void* jarg1, int jarg2)
    {
        aiLight* a;
        a = (global::aiLight*)jarg1;
        global::aiLightSourceType c = (global::aiLightSourceType)jarg2;
        if (((global::aiLight*)a != null))
        {
            *(int*)((byte*)((global::aiLight*)a) + 1028) = (int)((global::aiLightSourceType)c);
        }
    }

    /// <summary>
    /// Returns the raw int at 1028. Converting it to aiLightSourceType is left to the caller, and
    /// the value may not match any member.
    /// </summary>
    internal static unsafe int CSharp_aiLight_mType_get(void* jarg1)
    {
        aiLight* a;
        int result;
        result = *(int*)((byte*)(a = (global::aiLight*)jarg1) + 1028);
        return result;
    }

    /// <summary>
    /// Light position is at 1032, 4 bytes later than the camera's position, because mType takes
    /// bytes 1028 to 1031 here.
    /// </summary>
    internal static unsafe void* CSharp_aiLight_mPosition_get(void* jarg1)
    {
        global::aiVector3D* a;
        a = (global::aiVector3D*)((byte*)((global::aiLight*)jarg1) + 1032);
        return (void*)a;
    }

    /// <summary>
    /// Direction follows at 1044, 12 bytes after position.
    /// </summary>
    internal static unsafe void* CSharp_aiLight_mDirection_get(void* jarg1)
    {
        global::aiVector3D* a;
        a = (global::aiVector3D*)((byte*)((global::aiLight*)jarg1) + 1044);
        return (void*)a;
    }

    /// <summary>
    /// The three attenuation floats occupy 1056, 1060 and 1064, one after another.
    /// </summary>
    internal static unsafe void CSharp_aiLight_mAttenuationConstant_set(void* jarg1, float jarg2)
    {
        aiLight* a;
        a = (global::aiLight*)jarg1;
        global::System.Single c = jarg2;
        if (((global::aiLight*)a != null))
        {
            *(float*)((byte*)((global::aiLight*)a) + 1056) = ((global::System.Single)c);
        }
    }

    /// <summary>
    /// Reads the constant term at 1056.
    /// </summary>
    internal static unsafe float CSharp_aiLight_mAttenuationConstant_get(void* jarg1)
    {
        aiLight* a;
        float result;
        result = *(float*)((byte*)(a = (global::aiLight*)jarg1) + 1056);
        return result;
    }

    /// <summary>
    /// Linear term at 1060.
    /// </summary>
    internal static unsafe void CSharp_aiLight_mAttenuationLinear_set(void* jarg1, float jarg2)
    {
        aiLight* a;
        a = (global::aiLight*)jarg1;
        global::System.Single c = jarg2;
        if (((global::aiLight*)a != null))
        {
            *(float*)((byte*)((global::aiLight*)a) + 1060) = ((global::System.Single)c);
        }
    }

    /// <summary>
    /// Reads offset 1060.
    /// </summary>
    internal static unsafe float CSharp_aiLight_mAttenuationLinear_get(void* jarg1)
    {
        aiLight* a;
        float result;
        result = *(float*)((byte*)(a = (global::aiLight*)jarg1) + 1060);
        return result;
    }

    /// <summary>
    /// Quadratic term at 1064, directly before the colour block.
    /// </summary>
    internal static unsafe void CSharp_aiLight_mAttenuationQuadratic_set(void* jarg1, float jarg2)
    {
        aiLight* a;
        a = (global::aiLight*)jarg1;
        global::System.Single c = jarg2;
        if (((global::aiLight*)a != null))
        {
            *(float*)((byte*)((global::aiLight*)a) + 1064) = ((global::System.Single)c);
        }
    }

    /// <summary>
    /// Reads offset 1064.
    /// </summary>
    internal static unsafe float CSharp_aiLight_mAttenuationQuadratic_get(void* jarg1)
    {
        aiLight* a;
        float result;
        result = *(float*)((byte*)(a = (global::aiLight*)jarg1) + 1064);
        return result;
    }

    /// <summary>
    /// The diffuse colour starts at 1068 and is returned as an interior pointer. Colours are spaced
    /// 12 bytes apart: 1068, 1080 and 1092.
    /// </summary>
    internal static unsafe void* CSharp_aiLight_mColorDiffuse_get(void* jarg1)
    {
        global::aiColor3D* a;
        a = (global::aiColor3D*)((byte*)((global::aiLight*)jarg1) + 1068);
        return (void*)a;
    }

    /// <summary>
    /// Specular colour at 1080.
    /// </summary>
    internal static unsafe void* CSharp_aiLight_mColorSpecular_get(void* jarg1)
    {
        global::aiColor3D* a;
        a = (global::aiColor3D*)((byte*)((global::aiLight*)jarg1) + 1080);
        return (void*)a;
    }

    /// <summary>
    /// Ambient colour at 1092, ending at 1103 just before the cone angles.
    /// </summary>
    internal static unsafe void* CSharp_aiLight_mColorAmbient_get(void* jarg1)
    {
        global::aiColor3D* a;
        a = (global::aiColor3D*)((byte*)((global::aiLight*)jarg1) + 1092);
        return (void*)a;
    }

    /// <summary>
    /// Inner cone angle at 1104. Nothing here relates it to the outer angle.
    /// </summary>
    internal static unsafe void CSharp_aiLight_mAngleInnerCone_set(void* jarg1, float jarg2)
    {
        aiLight* a;
        a = (global::aiLight*)jarg1;
        global::System.Single c = jarg2;
        if (((global::aiLight*)a != null))
        {
            *(float*)((byte*)((global::aiLight*)a) + 1104) = ((global::System.Single)c);
        }
    }

    /// <summary>
    /// Reads offset 1104.
    /// </summary>
    internal static unsafe float CSharp_aiLight_mAngleInnerCone_get(void* jarg1)
    {
        aiLight* a;
        float result;
        result = *(float*)((byte*)(a = (global::aiLight*)jarg1) + 1104);
        return result;
    }

    /// <summary>
    /// Outer cone angle at 1108, the highest light offset in this class.
    /// </summary>
    internal static unsafe void CSharp_aiLight_mAngleOuterCone_set(void* jarg1, float jarg2)
    {
        aiLight* a;
        a = (global::aiLight*)jarg1;
        global::System.Single c = jarg2;
        if (((global::aiLight*)a != null))
        {
            *(float*)((byte*)((global::aiLight*)a) + 1108) = ((global::System.Single)c);
        }
    }

    /// <summary>
    /// Reads offset 1108.
    /// </summary>
    internal static unsafe float CSharp_aiLight_mAngleOuterCone_get(void* jarg1)
    {
        aiLight* a;
        float result;
        result = *(float*)((byte*)(a = (global::aiLight*)jarg1) + 1108);
        return result;
    }

    /// <summary>
    /// Deletes the light directly, with no null check and no destructor call.
    /// </summary>
    internal static unsafe void CSharp_delete_aiLight(void* jarg1)
    {
        delete((void*)((global::aiLight*)jarg1));
    }

    /// <summary>
    /// Time is a double at offset 0, so the whole 8-byte slot at the start of the key is
    /// overwritten.
    /// </summary>
    internal static unsafe void CSharp_aiVectorKey_mTime_set(void* jarg1, double jarg2)
    {
        aiVectorKey* a;
        a = (global::aiVectorKey*)jarg1;
        global::System.Double c = jarg2;
        if (((global::aiVectorKey*)a != null))
        {
            *(double*)((byte*)((global::aiVectorKey*)a)) = ((global::System.Double)c);
        }
    }

    /// <summary>
    /// Reads the 8-byte double at offset 0.
    /// </summary>
    internal static unsafe double CSharp_aiVectorKey_mTime_get(void* jarg1)
    {
        aiVectorKey* a;
        double result;
        result = *(double*)((byte*)(a = (global::aiVectorKey*)jarg1));
        return result;
    }

    /// <summary>
    /// The value vector starts at byte 8, immediately after the double time. The result is a
    /// pointer into the key, not a copy.
    /// </summary>
    internal static unsafe void* CSharp_aiVectorKey_mValue_get(void* jarg1)
    {
        global::aiVector3D* a;
        a = (global::aiVector3D*)((byte*)((global::aiVectorKey*)jarg1) + 8);
        return (void*)a;
    }

    /// <summary>
    /// Frees the key directly, with no null check.
    /// </summary>
    internal static unsafe void CSharp_delete_aiVectorKey(void* jarg1)
    {
        delete((void*)((global::aiVectorKey*)jarg1));
    }

    /// <summary>
    /// The quaternion key uses the same leading layout: a double time at offset 0.
    /// </summary>
    internal static unsafe void CSharp_aiQuatKey_mTime_set(void* jarg1, double jarg2)
    {
        aiQuatKey* a;
        a = (global::aiQuatKey*)jarg1;
        global::System.Double c = jarg2;
        if (((global::aiQuatKey*)a != null))
        {
            *(double*)((byte*)((global::aiQuatKey*)a)) = ((global::System.Double)c);
        }
    }

    /// <summary>
    /// Reads the double at offset 0.
    /// </summary>
    internal static unsafe double CSharp_aiQuatKey_mTime_get(void* jarg1)
    {
        aiQuatKey* a;
        double result;
        result = *(double*)((byte*)(a = (global::aiQuatKey*)jarg1));
        return result;
    }

    /// <summary>
    /// Like the vector key, the value sits at byte 8, but it is typed as aiQuaternion.
    /// </summary>
    internal static unsafe void* CSharp_aiQuatKey_mValue_get(void* jarg1)
    {
        global::aiQuaternion* a;
        a = (global::aiQuaternion*)((byte*)((global::aiQuatKey*)jarg1) + 8);
        return (void*)a;
    }

    /// <summary>
    /// Frees the key directly.
    /// </summary>
    internal static unsafe void CSharp_delete_aiQuatKey(void* jarg1)
    {
        delete((void*)((global::aiQuatKey*)jarg1));
    }

    /// <summary>
    /// The mesh key also begins with a double time at offset 0.
    /// </summary>
    internal static unsafe void CSharp_aiMeshKey_mTime_set(void* jarg1, double jarg2)
    {
        aiMeshKey* a;
        a = (global::aiMeshKey*)jarg1;
        global::System.Double c = jarg2;
        if (((global::aiMeshKey*)a != null))
        {
            *(double*)((byte*)((global::aiMeshKey*)a)) = ((global::System.Double)c);
        }
    }

    /// <summary>
    /// Reads the double at offset 0.
    /// </summary>
    internal static unsafe double CSharp_aiMeshKey_mTime_get(void* jarg1)
    {
        aiMeshKey* a;
        double result;
        result = *(double*)((byte*)(a = (global::aiMeshKey*)jarg1));
        return result;
    }

    /// <summary>
    /// Unlike the other key types, the value at byte 8 is a plain 32-bit unsigned integer, so it
    /// has a setter instead of a pointer getter.
    /// </summary>
    internal static unsafe void CSharp_aiMeshKey_mValue_set(void* jarg1, uint jarg2)
    {
        aiMeshKey* a;
        a = (global::aiMeshKey*)jarg1;
        global::System.UInt32 c = jarg2;
        if (((global::aiMeshKey*)a != null))
        {
            *(uint*)((byte*)((global::aiMeshKey*)a) + 8) = ((global::System.UInt32)c);
        }
    }

    /// <summary>
    /// Reads the uint at offset 8.
    /// </summary>
    internal static unsafe uint CSharp_aiMeshKey_mValue_get(void* jarg1)
    {
        aiMeshKey* a;
        uint result;
        result = *(uint*)((byte*)(a = (global::aiMeshKey*)jarg1) + 8);
        return result;
    }

    /// <summary>
    /// Frees the mesh key directly.
    /// </summary>
    internal static unsafe void CSharp_delete_aiMeshKey(void* jarg1)
    {
        delete((void*)((global::aiMeshKey*)jarg1));
    }

    /// <summary>
    /// The node name is at offset 0, so the returned pointer aliases the channel.
    /// </summary>
    internal static unsafe void* CSharp_aiNodeAnim_mNodeName_get(void* jarg1)
    {
        global::aiString* a;
        a = (global::aiString*)((global::aiNodeAnim*)jarg1);
        return (void*)a;
    }

    /// <summary>
    /// Sets the position key count at 1028. This changes only this uint and does not touch the
    /// storage returned by CSharp_aiNodeAnim_GetmPositionKeys.
    /// </summary>
    internal static unsafe void CSharp_aiNodeAnim_mNumPositionKeys_set(void* jarg1, uint jarg2)
    {
        aiNodeAnim* a;
        a = (global::aiNodeAnim*)jarg1;
        global::System.UInt32 c = jarg2;
        if (((global::aiNodeAnim*)a != null))
        {
            *(uint*)((byte*)((global::aiNodeAnim*)a) + 1028) = ((global::System.UInt32)c);
        }
    }

    /// <summary>
    /// Reads the position key count without a null check.
    /// </summary>
    internal static unsafe uint CSharp_aiNodeAnim_mNumPositionKeys_get(void* jarg1)
    {
        aiNodeAnim* a;
        uint result;
        result = *(uint*)((byte*)(a = (global::aiNodeAnim*)jarg1) + 1028);
        return result;
    }

    /// <summary>
    /// The rotation count is at 1036, 8 bytes after the position count, so bytes 1032 to 1035 lie
    /// between them untouched by these accessors.
    /// </summary>
    internal static unsafe void CSharp_aiNodeAnim_mNumRotationKeys_set(void* jarg1, uint jarg2)
    {
        aiNodeAnim* a;
        a = (global::aiNodeAnim*)jarg1;
        global::System.UInt32 c = jarg2;
        if (((global::aiNodeAnim*)a != null))
        {
            *(uint*)((byte*)((global::aiNodeAnim*)a) + 1036) = ((global::System.UInt32)c);
        }
    }

    /// <summary>
    /// Reads offset 1036.
    /// </summary>
    internal static unsafe uint CSharp_aiNodeAnim_mNumRotationKeys_get(void* jarg1)
    {
        aiNodeAnim* a;
        uint result;
        result = *(uint*)((byte*)(a = (global::aiNodeAnim*)jarg1) + 1036);
        return result;
    }

    /// <summary>
    /// The scaling count is at 1044, again 8 bytes on, which leaves bytes 1040 to 1043 untouched
    /// here.
    /// </summary>
    internal static unsafe void CSharp_aiNodeAnim_mNumScalingKeys_set(void* jarg1, uint jarg2)
    {
        aiNodeAnim* a;
        a = (global::aiNodeAnim*)jarg1;
        global::System.UInt32 c = jarg2;
        if (((global::aiNodeAnim*)a != null))
        {
            *(uint*)((byte*)((global::aiNodeAnim*)a) + 1044) = ((global::System.UInt32)c);
        }
    }

    /// <summary>
    /// Reads offset 1044.
    /// </summary>
    internal static unsafe uint CSharp_aiNodeAnim_mNumScalingKeys_get(void* jarg1)
    {
        aiNodeAnim* a;
        uint result;
        result = *(uint*)((byte*)(a = (global::aiNodeAnim*)jarg1) + 1044);
        return result;
    }

    /// <summary>
    /// The behaviour before the first key is stored as an int at 1052. The enum round-trip cast
    /// does not reject out-of-range values.
    /// </summary>
    internal static unsafe void CSharp_aiNodeAnim_mPreState_set(void* jarg1, int jarg2)
    {
        aiNodeAnim* a;
        a = (global::aiNodeAnim*)jarg1;
        global::aiAnimBehaviour c = (global::aiAnimBehaviour)jarg2;
        if (((global::aiNodeAnim*)a != null))
        {
            *(int*)((byte*)((global::aiNodeAnim*)a) + 1052) = (int)((global::aiAnimBehaviour)c);
        }
    }

    /// <summary>
    /// Returns the raw int at 1052. The caller converts it to aiAnimBehaviour.
    /// </summary>
    internal static unsafe int CSharp_aiNodeAnim_mPreState_get(void* jarg1)
    {
        aiNodeAnim* a;
        int result;
        result = *(int*)((byte*)(a = (global::aiNodeAnim*)jarg1) + 1052);
        return result;
    }

    /// <summary>
    /// The behaviour after the last key is at 1056, directly after the pre-state.
    /// </summary>
    internal static unsafe void CSharp_aiNodeAnim_mPostState_set(void* jarg1, int jarg2)
    {
        aiNodeAnim* a;
        a = (global::aiNodeAnim*)jarg1;
        global::aiAnimBehaviour c = (global::aiAnimBehaviour)jarg2;
        if (((global::aiNodeAnim*)a != null))
        {
            *(int*)((byte*)((global::aiNodeAnim*)a) + 1056) = (int)((global::aiAnimBehaviour)c);
        }
    }

    /// <summary>
    /// Reads offset 1056.
    /// </summary>
    internal static unsafe int CSharp_aiNodeAnim_mPostState_get(void* jarg1)
    {
        aiNodeAnim* a;
        int result;
        result = *(int*)((byte*)(a = (global::aiNodeAnim*)jarg1) + 1056);
        return result;
    }

    /// <summary>
    /// Unlike the plain destroyers above, this ignores null and goes through
    /// aiNodeAnim_DeletingDestructor. The flag 1u is the bit that, in aiFace_DeletingDestructor
    /// below, also frees the memory.
    /// </summary>
    internal static unsafe void CSharp_delete_aiNodeAnim(void* jarg1)
    {
        aiNodeAnim* a;
        a = (global::aiNodeAnim*)jarg1;
        if (((global::aiNodeAnim*)a != null))
        {
            aiNodeAnim_DeletingDestructor(a, 1u);
        }
    }

    /// <summary>
    /// Forwards to aiNodeAnim_GetmPositionKeys and returns its result untyped. There is no null
    /// check at this level.
    /// </summary>
    internal static unsafe void* CSharp_aiNodeAnim_GetmPositionKeys(void* jarg1)
    {
        std.aiVectorKeyVector* a;
        a = (global::std.aiVectorKeyVector*)aiNodeAnim_GetmPositionKeys((global::aiNodeAnim*)jarg1);
        return (void*)a;
    }

    /// <summary>
    /// Rotation keys come back as an aiQuatKeyVector, matching aiQuatKey.
    /// </summary>
    internal static unsafe void* CSharp_aiNodeAnim_GetmRotationKeys(void* jarg1)
    {
        std.aiQuatKeyVector* a;
        a = (global::std.aiQuatKeyVector*)aiNodeAnim_GetmRotationKeys((global::aiNodeAnim*)jarg1);
        return (void*)a;
    }

    /// <summary>
    /// Scaling keys use the same aiVectorKeyVector type as position keys, since both hold
    /// aiVectorKey entries.
    /// </summary>
    internal static unsafe void* CSharp_aiNodeAnim_GetmScalingKeys(void* jarg1)
    {
        std.aiVectorKeyVector* a;
        a = (global::std.aiVectorKeyVector*)aiNodeAnim_GetmScalingKeys((global::aiNodeAnim*)jarg1);
        return (void*)a;
    }

    /// <summary>
    /// The mesh channel's name is at offset 0, so the pointer aliases the channel.
    /// </summary>
    internal static unsafe void* CSharp_aiMeshAnim_mName_get(void* jarg1)
    {
        global::aiString* a;
        a = (global::aiString*)((global::aiMeshAnim*)jarg1);
        return (void*)a;
    }

    /// <summary>
    /// The key count is at 1028, directly after the name region. Writing it does not resize the
    /// vector returned by CSharp_aiMeshAnim_GetmKeys.
    /// </summary>
    internal static unsafe void CSharp_aiMeshAnim_mNumKeys_set(void* jarg1, uint jarg2)
    {
        aiMeshAnim* a;
        a = (global::aiMeshAnim*)jarg1;
        global::System.UInt32 c = jarg2;
        if (((global::aiMeshAnim*)a != null))
        {
            *(uint*)((byte*)((global::aiMeshAnim*)a) + 1028) = ((global::System.UInt32)c);
        }
    }

    /// <summary>
    /// Reads offset 1028.
    /// </summary>
    internal static unsafe uint CSharp_aiMeshAnim_mNumKeys_get(void* jarg1)
    {
        aiMeshAnim* a;
        uint result;
        result = *(uint*)((byte*)(a = (global::aiMeshAnim*)jarg1) + 1028);
        return result;
    }

    /// <summary>
    /// Null-guarded, and the channel is destroyed through its deleting destructor with flag 1u, the
    /// same pattern as aiNodeAnim.
    /// </summary>
    internal static unsafe void CSharp_delete_aiMeshAnim(void* jarg1)
    {
        aiMeshAnim* a;
        a = (global::aiMeshAnim*)jarg1;
        if (((global::aiMeshAnim*)a != null))
        {
            aiMeshAnim_DeletingDestructor(a, 1u);
        }
    }

    /// <summary>
    /// Forwards to aiMeshAnim_GetmKeys and returns the aiMeshKeyVector pointer untyped.
    /// </summary>
    internal static unsafe void* CSharp_aiMeshAnim_GetmKeys(void* jarg1)
    {
        std.aiMeshKeyVector* a;
        a = (global::std.aiMeshKeyVector*)aiMeshAnim_GetmKeys((global::aiMeshAnim*)jarg1);
        return (void*)a;
    }

    /// <summary>
    /// The animation name is at offset 0, so the pointer aliases the animation.
    /// </summary>
    internal static unsafe void* CSharp_aiAnimation_mName_get(void* jarg1)
    {
        global::aiString* a;
        a = (global::aiString*)((global::aiAnimation*)jarg1);
        return (void*)a;
    }

    /// <summary>
    /// Duration is a double at 1032, not 1028, so bytes 1028 to 1031 after the name are untouched
    /// here. Both double offsets, 1032 and 1040, are multiples of 8.
    /// </summary>
    internal static unsafe void CSharp_aiAnimation_mDuration_set(void* jarg1, double jarg2)
    {
        aiAnimation* a;
        a = (global::aiAnimation*)jarg1;
        global::System.Double c = jarg2;
        if (((global::aiAnimation*)a != null))
        {
            *(double*)((byte*)((global::aiAnimation*)a) + 1032) = ((global::System.Double)c);
        }
    }

    /// <summary>
    /// Reads the double at 1032.
    /// </summary>
    internal static unsafe double CSharp_aiAnimation_mDuration_get(void* jarg1)
    {
        aiAnimation* a;
        double result;
        result = *(double*)((byte*)(a = (global::aiAnimation*)jarg1) + 1032);
        return result;
    }

    /// <summary>
    /// Ticks per second at 1040. Nothing here guards against zero.
    /// </summary>
    internal static unsafe void CSharp_aiAnimation_mTicksPerSecond_set(void* jarg1, double jarg2)
    {
        aiAnimation* a;
        a = (global::aiAnimation*)jarg1;
        global::System.Double c = jarg2;
        if (((global::aiAnimation*)a != null))
        {
            *(double*)((byte*)((global::aiAnimation*)a) + 1040) = ((global::System.Double)c);
        }
    }

    /// <summary>
    /// Reads offset 1040.
    /// </summary>
    internal static unsafe double CSharp_aiAnimation_mTicksPerSecond_get(void* jarg1)
    {
        aiAnimation* a;
        double result;
        result = *(double*)((byte*)(a = (global::aiAnimation*)jarg1) + 1040);
        return result;
    }

    /// <summary>
    /// The channel count is at 1048. Like the other counts, setting it leaves the vector from
    /// CSharp_aiAnimation_GetmChannels unchanged.
    /// </summary>
    internal static unsafe void CSharp_aiAnimation_mNumChannels_set(void* jarg1, uint jarg2)
    {
        aiAnimation* a;
        a = (global::aiAnimation*)jarg1;
        global::System.UInt32 c = jarg2;
        if (((global::aiAnimation*)a != null))
        {
            *(uint*)((byte*)((global::aiAnimation*)a) + 1048) = ((global::System.UInt32)c);
        }
    }

    /// <summary>
    /// Reads offset 1048.
    /// </summary>
    internal static unsafe uint CSharp_aiAnimation_mNumChannels_get(void* jarg1)
    {
        aiAnimation* a;
        uint result;
        result = *(uint*)((byte*)(a = (global::aiAnimation*)jarg1) + 1048);
        return result;
    }

    /// <summary>
    /// The mesh channel count is at 1056, 8 bytes after the channel count.
    /// </summary>
    internal static unsafe void CSharp_aiAnimation_mNumMeshChannels_set(void* jarg1, uint jarg2)
    {
        aiAnimation* a;
        a = (global::aiAnimation*)jarg1;
        global::System.UInt32 c = jarg2;
        if (((global::aiAnimation*)a != null))
        {
            *(uint*)((byte*)((global::aiAnimation*)a) + 1056) = ((global::System.UInt32)c);
        }
    }

    /// <summary>
    /// Reads offset 1056.
    /// </summary>
    internal static unsafe uint CSharp_aiAnimation_mNumMeshChannels_get(void* jarg1)
    {
        aiAnimation* a;
        uint result;
        result = *(uint*)((byte*)(a = (global::aiAnimation*)jarg1) + 1056);
        return result;
    }

    /// <summary>
    /// Null-guarded destruction through the deleting destructor with flag 1u.
    /// </summary>
    internal static unsafe void CSharp_delete_aiAnimation(void* jarg1)
    {
        aiAnimation* a;
        a = (global::aiAnimation*)jarg1;
        if (((global::aiAnimation*)a != null))
        {
            aiAnimation_DeletingDestructor(a, 1u);
        }
    }

    /// <summary>
    /// Returns the aiNodeAnimPtrVector from aiAnimation_GetmChannels. Its elements are pointers to
    /// channels, not channel values.
    /// </summary>
    internal static unsafe void* CSharp_aiAnimation_GetmChannels(void* jarg1)
    {
        std.aiNodeAnimPtrVector* a;
        a = (global::std.aiNodeAnimPtrVector*)aiAnimation_GetmChannels((global::aiAnimation*)jarg1);
        return (void*)a;
    }

    /// <summary>
    /// Same as above for mesh channels, as an aiMeshAnimPtrVector.
    /// </summary>
    internal static unsafe void* CSharp_aiAnimation_GetmMeshChannels(void* jarg1)
    {
        std.aiMeshAnimPtrVector* a;
        a = (global::std.aiMeshAnimPtrVector*)aiAnimation_GetmMeshChannels((global::aiAnimation*)jarg1);
        return (void*)a;
    }

    /// <summary>
    /// Returns the fixed value 32767, the largest Int16, with no native lookup.
    /// </summary>
    internal static int CSharp_AI_MAX_FACE_INDICES_get()
    {
        System.Int32 result;
        result = 32767;
        return result;
    }

    /// <summary>
    /// 2147483647 equals int.MaxValue, so no int count can exceed this limit. The vertex and face
    /// limits below return the same value.
    /// </summary>
    internal static int CSharp_AI_MAX_BONE_WEIGHTS_get()
    {
        int result;
        result = 2147483647;
        return result;
    }

    /// <summary>
    /// Same int.MaxValue limit as the bone weights.
    /// </summary>
    internal static int CSharp_AI_MAX_VERTICES_get()
    {
        int result;
        result = 2147483647;
        return result;
    }

    /// <summary>
    /// Same int.MaxValue limit again.
    /// </summary>
    internal static int CSharp_AI_MAX_FACES_get()
    {
        int result;
        result = 2147483647;
        return result;
    }

    /// <summary>
    /// Fixed at 4. The texture coordinate limit below returns the same number.
    /// </summary>
    internal static int CSharp_AI_MAX_NUMBER_OF_COLOR_SETS_get()
    {
        int result;
        result = 4;
        return result;
    }

    /// <summary>
    /// Fixed at 4.
    /// </summary>
    internal static int CSharp_AI_MAX_NUMBER_OF_TEXTURECOORDS_get()
    {
        int result;
        result = 4;
        return result;
    }

    /// <summary>
    /// The index count is a uint at offset 0 of the face.
    /// </summary>
    internal static unsafe void CSharp_aiFace_mNumIndices_set(void* jarg1, uint jarg2)
    {
        aiFace* a;
        a = (global::aiFace*)jarg1;
        global::System.UInt32 c = jarg2;
        if (((global::aiFace*)a != null))
        {
            *(uint*)((byte*)((global::aiFace*)a)) = ((global::System.UInt32)c);
        }
    }

    /// <summary>
    /// Reads the uint at offset 0 without a null check.
    /// </summary>
    internal static unsafe uint CSharp_aiFace_mNumIndices_get(void* jarg1)
    {
        aiFace* a;
        uint result;
        result = *(uint*)((byte*)(a = (global::aiFace*)jarg1));
        return result;
    }

    /// <summary>
    /// Ignores null, then runs aiFace_DeletingDestructor with 1u, which destroys the face and frees
    /// its memory.
    /// </summary>
    internal static unsafe void CSharp_delete_aiFace(void* jarg1)
    {
        aiFace* a;
        a = (global::aiFace*)jarg1;
        if (((global::aiFace*)a != null))
        {
            aiFace_DeletingDestructor(a, 1u);
        }
    }

    /// <summary>
    /// Always runs aiFace_Destructor first, then frees the block only if bit 0 of flags is set. A
    /// flag of 0 would destroy the face but keep its memory. It returns p unchanged in both cases,
    /// and CSharp_delete_aiFace ignores that value.
    /// </summary>
    internal static unsafe void* aiFace_DeletingDestructor(aiFace* p, uint flags)
    {
        aiFace_Destructor(p);
        if ((flags & 1u) != 0u)
            Module1.delete((void*)p);

        return (void*)p;
    }

    /// <summary>
    /// Forwards to aiFace_GetmIndices and returns the uintVector pointer untyped. Changing
    /// mNumIndices does not alter this vector.
    /// </summary>
    internal static unsafe void* CSharp_aiFace_GetmIndices(void* jarg1)
    {
        std.uintVector* a;
        a = (global::std.uintVector*)aiFace_GetmIndices((global::aiFace*)jarg1);
        return (void*)a;
    }
}
