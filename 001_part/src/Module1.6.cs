/*
 * Implements range helpers over raw arrays, one group per element type: backward block copies,
 * fills, identity returns, element walks that hand each item to another helper, and count-based
 * forwards, plus a set of typed assignment wrappers. Arrays of pointers and floats are treated as
 * 4-byte slots and moved with memmove. hk and ft ranges are treated as 20-byte records and handled
 * one at a time through ifi, iff, gvx and gwe. The assignment wrappers reinterpret both operands
 * as another type, pass them to the next helper in a chain, and return the target.
 */
using std;

internal partial class Module1
{
	/// <summary>
	/// Copies the 4-byte slots of [_First, _Last) so that they end just before _Dest, and returns
	/// the start of the copied block. For example, _First = 0x100 and _Last = 0x10C span 12 bytes,
	/// so num = 3; 12 bytes land at _Dest - 12, and _Dest - 12 is returned. memmove gives the
	/// correct result when source and destination overlap. An empty range moves nothing and returns
	/// _Dest.
	/// </summary>
	internal unsafe static aiVertexWeight** esz(aiVertexWeight** _First, aiVertexWeight** _Last, aiVertexWeight** _Dest, _Scalar_ptr_iterator_tag tag)
	{
		// The byte distance is shifted right by 2 to count 4-byte slots, so _Last must be at or
		// after _First in the same array.
		int num = (int)((byte*)_Last - (byte*)_First >> 2);
		memmove((void*)((byte*)_Dest - num * 4), (void*)_First, (uint)(num * 4));
		aiVertexWeight** result = (aiVertexWeight**)((byte*)_Dest - num * 4);
		return result;
	}

	/// <summary>
	/// The body is empty, so calling it leaves both the aiAnimMesh* slots and the allocator
	/// untouched.
	/// </summary>
	internal unsafe static void etc(aiAnimMesh** _First, aiAnimMesh** _Last, mm* _Al, _Scalar_ptr_iterator_tag tag)
	{
	}

	/// <summary>
	/// Returns _Src unchanged, so no address adjustment happens for this element type.
	/// </summary>
	internal unsafe static aiAnimMesh** fuh(aiAnimMesh** _Src)
	{
		aiAnimMesh** result = _Src;
		return result;
	}

	/// <summary>
	/// Assigns the value at _Val to every slot from _First up to, but not including, _Last. Each
	/// write copies 4 bytes read as int, which matches the 4-byte stride used to advance. When
	/// _First equals _Last, nothing is written.
	/// </summary>
	internal unsafe static void fui(aiAnimMesh** _First, aiAnimMesh** _Last, aiAnimMesh** _Val)
	{
		while (_First != _Last)
		{
			*(int*)_First = *(int*)_Val;
			// _Last must be reachable from _First in 4-byte steps; otherwise the inequality test
			// never ends the loop.
			_First = (aiAnimMesh**)((byte*)_First + 4);
		}
	}

	/// <summary>
	/// Performs the same backward block copy as esz, applied to aiAnimMesh* slots.
	/// </summary>
	internal unsafe static aiAnimMesh** etf(aiAnimMesh** _First, aiAnimMesh** _Last, aiAnimMesh** _Dest, _Scalar_ptr_iterator_tag tag)
	{
		int num = (int)((byte*)_Last - (byte*)_First >> 2);
		memmove((void*)((byte*)_Dest - num * 4), (void*)_First, (uint)(num * 4));
		aiAnimMesh** result = (aiAnimMesh**)((byte*)_Dest - num * 4);
		return result;
	}

	/// <summary>
	/// Reports any two mp allocators as equal without reading either one. U1 marshals the bool as a
	/// single byte.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool fuj(mp* left, mp* right)
	{
		return true;
	}

	/// <summary>
	/// The body is empty, so the aiVector3D* range and the mp allocator are left unchanged.
	/// </summary>
	internal unsafe static void etk(aiVector3D** _First, aiVector3D** _Last, mp* _Al, _Scalar_ptr_iterator_tag tag)
	{
	}

	internal unsafe static aiVector3D** ful(aiVector3D** _Src)
	{
		aiVector3D** result = _Src;
		return result;
	}

	/// <summary>
	/// Fills aiVector3D* slots with the 4 bytes at _Val, in the same way as fui.
	/// </summary>
	internal unsafe static void fum(aiVector3D** _First, aiVector3D** _Last, aiVector3D** _Val)
	{
		while (_First != _Last)
		{
			*(int*)_First = *(int*)_Val;
			_First = (aiVector3D**)((byte*)_First + 4);
		}
	}

	/// <summary>
	/// Backward block copy of aiVector3D* slots: the return value is the new start of the block
	/// that ends at _Dest.
	/// </summary>
	internal unsafe static aiVector3D** etn(aiVector3D** _First, aiVector3D** _Last, aiVector3D** _Dest, _Scalar_ptr_iterator_tag tag)
	{
		int num = (int)((byte*)_Last - (byte*)_First >> 2);
		memmove((void*)((byte*)_Dest - num * 4), (void*)_First, (uint)(num * 4));
		aiVector3D** result = (aiVector3D**)((byte*)_Dest - num * 4);
		return result;
	}

	internal unsafe static void etq(aiBone** _First, aiBone** _Last, ms* _Al, _Scalar_ptr_iterator_tag tag)
	{
	}

	internal unsafe static aiBone** fuo(aiBone** _Src)
	{
		aiBone** result = _Src;
		return result;
	}

	/// <summary>
	/// Fills aiBone* slots with the 4 bytes at _Val, one 4-byte step at a time.
	/// </summary>
	internal unsafe static void fup(aiBone** _First, aiBone** _Last, aiBone** _Val)
	{
		while (_First != _Last)
		{
			*(int*)_First = *(int*)_Val;
			_First = (aiBone**)((byte*)_First + 4);
		}
	}

	/// <summary>
	/// Backward block copy of aiBone* slots. With 2 slots the result is _Dest - 8.
	/// </summary>
	internal unsafe static aiBone** ett(aiBone** _First, aiBone** _Last, aiBone** _Dest, _Scalar_ptr_iterator_tag tag)
	{
		int num = (int)((byte*)_Last - (byte*)_First >> 2);
		memmove((void*)((byte*)_Dest - num * 4), (void*)_First, (uint)(num * 4));
		aiBone** result = (aiBone**)((byte*)_Dest - num * 4);
		return result;
	}

	/// <summary>
	/// Visits each 20-byte hk record in [_First, _Last) and passes it to gvx along with the
	/// allocator _Al. The records are handled one at a time rather than block-copied, so gvx runs
	/// once per record: a 40-byte range produces two calls. An empty range makes no calls.
	/// </summary>
	internal unsafe static void etw(hk* _First, hk* _Last, mv* _Al, _Nonscalar_ptr_iterator_tag tag)
	{
		while (_First != _Last)
		{
			gvx(_Al, _First);
			// The stride of 20 must match the size of an hk record. If the range length is not a
			// multiple of 20, the cursor steps past _Last and the loop does not stop.
			_First = (hk*)((byte*)_First + 20);
		}
	}

	internal unsafe static hk* fur(hk* _Src)
	{
		hk* result = _Src;
		return result;
	}

	/// <summary>
	/// Writes *_Val into each hk record by calling ifi(record, _Val) on every 20-byte record in
	/// order.
	/// </summary>
	internal unsafe static void fus(hk* _First, hk* _Last, hk* _Val)
	{
		while (_First != _Last)
		{
			ifi(_First, _Val);
			_First = (hk*)((byte*)_First + 20);
		}
	}

	/// <summary>
	/// Copies hk records backward so that the block ends at _Dest, working from the last record
	/// toward the first. Each step moves both _Dest and _Last back 20 bytes, then calls
	/// ifi(destination, source). With two records and _Dest = 0x200, the first write goes to 0x1EC
	/// and the second to 0x1D8, and 0x1D8 is returned. Copying last to first keeps the records
	/// intact when the destination overlaps the source at a higher address.
	/// </summary>
	internal unsafe static hk* etz(hk* _First, hk* _Last, hk* _Dest, _Nonscalar_ptr_iterator_tag tag)
	{
		while (_First != _Last)
		{
			// _Last serves as the moving source cursor, so the loop ends when it meets _First.
			// Because the parameter is passed by value, the caller's pointer does not change.
			ifi(_Dest = (hk*)((byte*)_Dest - 20), _Last = (hk*)((byte*)_Last - 20));
		}
		hk* result = _Dest;
		return result;
	}

	/// <summary>
	/// Reports any two my allocators as equal without reading either one.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool fut(my* left, my* right)
	{
		return true;
	}

	internal unsafe static void eue(aiColor4D** _First, aiColor4D** _Last, my* _Al, _Scalar_ptr_iterator_tag tag)
	{
	}

	internal unsafe static aiColor4D** fuv(aiColor4D** _Src)
	{
		aiColor4D** result = _Src;
		return result;
	}

	/// <summary>
	/// Fills aiColor4D* slots with the 4 bytes at _Val.
	/// </summary>
	internal unsafe static void fuw(aiColor4D** _First, aiColor4D** _Last, aiColor4D** _Val)
	{
		while (_First != _Last)
		{
			*(int*)_First = *(int*)_Val;
			_First = (aiColor4D**)((byte*)_First + 4);
		}
	}

	/// <summary>
	/// Backward block copy of aiColor4D* slots, returning _Dest minus the copied byte count.
	/// </summary>
	internal unsafe static aiColor4D** euh(aiColor4D** _First, aiColor4D** _Last, aiColor4D** _Dest, _Scalar_ptr_iterator_tag tag)
	{
		int num = (int)((byte*)_Last - (byte*)_First >> 2);
		memmove((void*)((byte*)_Dest - num * 4), (void*)_First, (uint)(num * 4));
		aiColor4D** result = (aiColor4D**)((byte*)_Dest - num * 4);
		return result;
	}

	internal unsafe static void euk(aiFace** _First, aiFace** _Last, nb* _Al, _Scalar_ptr_iterator_tag tag)
	{
	}

	internal unsafe static aiFace** fuy(aiFace** _Src)
	{
		aiFace** result = _Src;
		return result;
	}

	internal unsafe static void fuz(aiFace** _First, aiFace** _Last, aiFace** _Val)
	{
		while (_First != _Last)
		{
			*(int*)_First = *(int*)_Val;
			_First = (aiFace**)((byte*)_First + 4);
		}
	}

	/// <summary>
	/// Backward block copy of aiFace* slots; an empty range returns _Dest itself.
	/// </summary>
	internal unsafe static aiFace** eun(aiFace** _First, aiFace** _Last, aiFace** _Dest, _Scalar_ptr_iterator_tag tag)
	{
		int num = (int)((byte*)_Last - (byte*)_First >> 2);
		memmove((void*)((byte*)_Dest - num * 4), (void*)_First, (uint)(num * 4));
		aiFace** result = (aiFace**)((byte*)_Dest - num * 4);
		return result;
	}

	/// <summary>
	/// Performs the same walk as etw over 20-byte ft records, passing each one to gwe together with
	/// _Al.
	/// </summary>
	internal unsafe static void euq(ft* _First, ft* _Last, ne* _Al, _Nonscalar_ptr_iterator_tag tag)
	{
		while (_First != _Last)
		{
			gwe(_Al, _First);
			_First = (ft*)((byte*)_First + 20);
		}
	}

	internal unsafe static ft* fvb(ft* _Src)
	{
		ft* result = _Src;
		return result;
	}

	/// <summary>
	/// Fills ft records by calling iff(record, _Val), advancing 20 bytes at a time.
	/// </summary>
	internal unsafe static void fvc(ft* _First, ft* _Last, ft* _Val)
	{
		while (_First != _Last)
		{
			iff(_First, _Val);
			_First = (ft*)((byte*)_First + 20);
		}
	}

	/// <summary>
	/// Backward element-by-element copy of ft records through iff, mirroring etz. It returns the
	/// lowest destination address written, or _Dest when the range is empty.
	/// </summary>
	internal unsafe static ft* eut(ft* _First, ft* _Last, ft* _Dest, _Nonscalar_ptr_iterator_tag tag)
	{
		while (_First != _Last)
		{
			iff(_Dest = (ft*)((byte*)_Dest - 20), _Last = (ft*)((byte*)_Last - 20));
		}
		ft* result = _Dest;
		return result;
	}

	internal unsafe static void euw(aiNode** _First, aiNode** _Last, nh* _Al, _Scalar_ptr_iterator_tag tag)
	{
	}

	internal unsafe static aiNode** fve(aiNode** _Src)
	{
		aiNode** result = _Src;
		return result;
	}

	internal unsafe static void fvf(aiNode** _First, aiNode** _Last, aiNode** _Val)
	{
		while (_First != _Last)
		{
			*(int*)_First = *(int*)_Val;
			_First = (aiNode**)((byte*)_First + 4);
		}
	}

	/// <summary>
	/// Backward block copy of aiNode* slots.
	/// </summary>
	internal unsafe static aiNode** euz(aiNode** _First, aiNode** _Last, aiNode** _Dest, _Scalar_ptr_iterator_tag tag)
	{
		int num = (int)((byte*)_Last - (byte*)_First >> 2);
		memmove((void*)((byte*)_Dest - num * 4), (void*)_First, (uint)(num * 4));
		aiNode** result = (aiNode**)((byte*)_Dest - num * 4);
		return result;
	}

	internal unsafe static void evc(aiAnimation** _First, aiAnimation** _Last, nk* _Al, _Scalar_ptr_iterator_tag tag)
	{
	}

	internal unsafe static aiAnimation** fvh(aiAnimation** _Src)
	{
		aiAnimation** result = _Src;
		return result;
	}

	internal unsafe static void fvi(aiAnimation** _First, aiAnimation** _Last, aiAnimation** _Val)
	{
		while (_First != _Last)
		{
			*(int*)_First = *(int*)_Val;
			_First = (aiAnimation**)((byte*)_First + 4);
		}
	}

	/// <summary>
	/// Backward block copy of aiAnimation* slots.
	/// </summary>
	internal unsafe static aiAnimation** evf(aiAnimation** _First, aiAnimation** _Last, aiAnimation** _Dest, _Scalar_ptr_iterator_tag tag)
	{
		int num = (int)((byte*)_Last - (byte*)_First >> 2);
		memmove((void*)((byte*)_Dest - num * 4), (void*)_First, (uint)(num * 4));
		aiAnimation** result = (aiAnimation**)((byte*)_Dest - num * 4);
		return result;
	}

	internal unsafe static void evi(aiCamera** _First, aiCamera** _Last, nn* _Al, _Scalar_ptr_iterator_tag tag)
	{
	}

	internal unsafe static aiCamera** fvk(aiCamera** _Src)
	{
		aiCamera** result = _Src;
		return result;
	}

	internal unsafe static void fvl(aiCamera** _First, aiCamera** _Last, aiCamera** _Val)
	{
		while (_First != _Last)
		{
			*(int*)_First = *(int*)_Val;
			_First = (aiCamera**)((byte*)_First + 4);
		}
	}

	/// <summary>
	/// Backward block copy of aiCamera* slots.
	/// </summary>
	internal unsafe static aiCamera** evl(aiCamera** _First, aiCamera** _Last, aiCamera** _Dest, _Scalar_ptr_iterator_tag tag)
	{
		int num = (int)((byte*)_Last - (byte*)_First >> 2);
		memmove((void*)((byte*)_Dest - num * 4), (void*)_First, (uint)(num * 4));
		aiCamera** result = (aiCamera**)((byte*)_Dest - num * 4);
		return result;
	}

	internal unsafe static void evo(aiLight** _First, aiLight** _Last, nq* _Al, _Scalar_ptr_iterator_tag tag)
	{
	}

	internal unsafe static aiLight** fvn(aiLight** _Src)
	{
		aiLight** result = _Src;
		return result;
	}

	internal unsafe static void fvo(aiLight** _First, aiLight** _Last, aiLight** _Val)
	{
		while (_First != _Last)
		{
			*(int*)_First = *(int*)_Val;
			_First = (aiLight**)((byte*)_First + 4);
		}
	}

	/// <summary>
	/// Backward block copy of aiLight* slots.
	/// </summary>
	internal unsafe static aiLight** evr(aiLight** _First, aiLight** _Last, aiLight** _Dest, _Scalar_ptr_iterator_tag tag)
	{
		int num = (int)((byte*)_Last - (byte*)_First >> 2);
		memmove((void*)((byte*)_Dest - num * 4), (void*)_First, (uint)(num * 4));
		aiLight** result = (aiLight**)((byte*)_Dest - num * 4);
		return result;
	}

	internal unsafe static void evu(aiMaterial** _First, aiMaterial** _Last, nt* _Al, _Scalar_ptr_iterator_tag tag)
	{
	}

	internal unsafe static aiMaterial** fvq(aiMaterial** _Src)
	{
		aiMaterial** result = _Src;
		return result;
	}

	internal unsafe static void fvr(aiMaterial** _First, aiMaterial** _Last, aiMaterial** _Val)
	{
		while (_First != _Last)
		{
			*(int*)_First = *(int*)_Val;
			_First = (aiMaterial**)((byte*)_First + 4);
		}
	}

	/// <summary>
	/// Backward block copy of aiMaterial* slots.
	/// </summary>
	internal unsafe static aiMaterial** evx(aiMaterial** _First, aiMaterial** _Last, aiMaterial** _Dest, _Scalar_ptr_iterator_tag tag)
	{
		int num = (int)((byte*)_Last - (byte*)_First >> 2);
		memmove((void*)((byte*)_Dest - num * 4), (void*)_First, (uint)(num * 4));
		aiMaterial** result = (aiMaterial**)((byte*)_Dest - num * 4);
		return result;
	}

	internal unsafe static void ewa(aiMesh** _First, aiMesh** _Last, nw* _Al, _Scalar_ptr_iterator_tag tag)
	{
	}

	internal unsafe static aiMesh** fvt(aiMesh** _Src)
	{
		aiMesh** result = _Src;
		return result;
	}

	internal unsafe static void fvu(aiMesh** _First, aiMesh** _Last, aiMesh** _Val)
	{
		while (_First != _Last)
		{
			*(int*)_First = *(int*)_Val;
			_First = (aiMesh**)((byte*)_First + 4);
		}
	}

	/// <summary>
	/// Backward block copy of aiMesh* slots.
	/// </summary>
	internal unsafe static aiMesh** ewd(aiMesh** _First, aiMesh** _Last, aiMesh** _Dest, _Scalar_ptr_iterator_tag tag)
	{
		int num = (int)((byte*)_Last - (byte*)_First >> 2);
		memmove((void*)((byte*)_Dest - num * 4), (void*)_First, (uint)(num * 4));
		aiMesh** result = (aiMesh**)((byte*)_Dest - num * 4);
		return result;
	}

	internal unsafe static void ewg(aiTexture** _First, aiTexture** _Last, nz* _Al, _Scalar_ptr_iterator_tag tag)
	{
	}

	internal unsafe static aiTexture** fvw(aiTexture** _Src)
	{
		aiTexture** result = _Src;
		return result;
	}

	internal unsafe static void fvx(aiTexture** _First, aiTexture** _Last, aiTexture** _Val)
	{
		while (_First != _Last)
		{
			*(int*)_First = *(int*)_Val;
			_First = (aiTexture**)((byte*)_First + 4);
		}
	}

	/// <summary>
	/// Backward block copy of aiTexture* slots.
	/// </summary>
	internal unsafe static aiTexture** ewj(aiTexture** _First, aiTexture** _Last, aiTexture** _Dest, _Scalar_ptr_iterator_tag tag)
	{
		int num = (int)((byte*)_Last - (byte*)_First >> 2);
		memmove((void*)((byte*)_Dest - num * 4), (void*)_First, (uint)(num * 4));
		aiTexture** result = (aiTexture**)((byte*)_Dest - num * 4);
		return result;
	}

	internal unsafe static void ewm(float* _First, float* _Last, oc* _Al, _Scalar_ptr_iterator_tag tag)
	{
	}

	internal unsafe static float* fvz(float* _Src)
	{
		float* result = _Src;
		return result;
	}

	/// <summary>
	/// Float version of the fill: assigns the float at _Val directly to each element, stepping 4
	/// bytes, the size of a float.
	/// </summary>
	internal unsafe static void fwa(float* _First, float* _Last, float* _Val)
	{
		while (_First != _Last)
		{
			*_First = *_Val;
			_First = (float*)((byte*)_First + 4);
		}
	}

	/// <summary>
	/// Backward block copy of floats. For example, 5 floats (20 bytes) are placed so that they end
	/// at _Dest, and _Dest - 20 is returned.
	/// </summary>
	internal unsafe static float* ewp(float* _First, float* _Last, float* _Dest, _Scalar_ptr_iterator_tag tag)
	{
		int num = (int)((byte*)_Last - (byte*)_First >> 2);
		memmove((void*)((byte*)_Dest - num * 4), (void*)_First, (uint)(num * 4));
		float* result = (float*)((byte*)_Dest - num * 4);
		return result;
	}

	/// <summary>
	/// Returns null whatever ptr holds, so callers receive no address from it.
	/// </summary>
	internal unsafe static aiVectorKey** fwb(aiVectorKey** ptr)
	{
		return null;
	}

	/// <summary>
	/// Passes the start pointer, count and fill value to gwx. The allocator, value-type and tag
	/// arguments are not forwarded.
	/// </summary>
	internal unsafe static void fwc(aiVectorKey** _First, uint _Count, aiVectorKey** _Pval, lr* allocator, aiVectorKey** valueType, _Scalar_ptr_iterator_tag tag)
	{
		gwx(_First, _Count, _Pval);
	}

	internal unsafe static aiQuatKey** fwd(aiQuatKey** ptr)
	{
		return null;
	}

	/// <summary>
	/// Passes _First, _Count and _Pval for aiQuatKey* slots to gwy.
	/// </summary>
	internal unsafe static void fwe(aiQuatKey** _First, uint _Count, aiQuatKey** _Pval, lu* allocator, aiQuatKey** valueType, _Scalar_ptr_iterator_tag tag)
	{
		gwy(_First, _Count, _Pval);
	}

	internal unsafe static aiMeshKey** fwf(aiMeshKey** ptr)
	{
		return null;
	}

	/// <summary>
	/// Passes _First, _Count and _Pval for aiMeshKey* slots to gwz.
	/// </summary>
	internal unsafe static void fwg(aiMeshKey** _First, uint _Count, aiMeshKey** _Pval, lx* allocator, aiMeshKey** valueType, _Scalar_ptr_iterator_tag tag)
	{
		gwz(_First, _Count, _Pval);
	}

	internal unsafe static aiNodeAnim** fwh(aiNodeAnim** ptr)
	{
		return null;
	}

	internal unsafe static void fwi(aiNodeAnim** _First, uint _Count, aiNodeAnim** _Pval, ma* allocator, aiNodeAnim** valueType, _Scalar_ptr_iterator_tag tag)
	{
		gxa(_First, _Count, _Pval);
	}

	internal unsafe static aiMeshAnim** fwj(aiMeshAnim** ptr)
	{
		return null;
	}

	internal unsafe static void fwk(aiMeshAnim** _First, uint _Count, aiMeshAnim** _Pval, md* allocator, aiMeshAnim** valueType, _Scalar_ptr_iterator_tag tag)
	{
		gxb(_First, _Count, _Pval);
	}

	internal unsafe static uint* fwl(uint* ptr)
	{
		return null;
	}

	/// <summary>
	/// Passes the uint range start, count and value pointer to gxc.
	/// </summary>
	internal unsafe static void fwm(uint* _First, uint _Count, uint* _Pval, mg* allocator, uint* valueType, _Scalar_ptr_iterator_tag tag)
	{
		gxc(_First, _Count, _Pval);
	}

	internal unsafe static aiVertexWeight** fwn(aiVertexWeight** ptr)
	{
		return null;
	}

	internal unsafe static void fwo(aiVertexWeight** _First, uint _Count, aiVertexWeight** _Pval, mj* allocator, aiVertexWeight** valueType, _Scalar_ptr_iterator_tag tag)
	{
		gxd(_First, _Count, _Pval);
	}

	internal unsafe static aiAnimMesh** fwp(aiAnimMesh** ptr)
	{
		return null;
	}

	internal unsafe static void fwq(aiAnimMesh** _First, uint _Count, aiAnimMesh** _Pval, mm* allocator, aiAnimMesh** valueType, _Scalar_ptr_iterator_tag tag)
	{
		gxe(_First, _Count, _Pval);
	}

	internal unsafe static aiVector3D** fwr(aiVector3D** ptr)
	{
		return null;
	}

	internal unsafe static void fws(aiVector3D** _First, uint _Count, aiVector3D** _Pval, mp* allocator, aiVector3D** valueType, _Scalar_ptr_iterator_tag tag)
	{
		gxf(_First, _Count, _Pval);
	}

	internal unsafe static aiBone** fwt(aiBone** ptr)
	{
		return null;
	}

	internal unsafe static void fwu(aiBone** _First, uint _Count, aiBone** _Pval, ms* allocator, aiBone** valueType, _Scalar_ptr_iterator_tag tag)
	{
		gxg(_First, _Count, _Pval);
	}

	/// <summary>
	/// Returns null for any hk pointer, like the other single-argument helpers in this group.
	/// </summary>
	internal unsafe static hk* fwv(hk* ptr)
	{
		return null;
	}

	internal unsafe static aiColor4D** fwx(aiColor4D** ptr)
	{
		return null;
	}

	internal unsafe static void fwy(aiColor4D** _First, uint _Count, aiColor4D** _Pval, my* allocator, aiColor4D** valueType, _Scalar_ptr_iterator_tag tag)
	{
		gxh(_First, _Count, _Pval);
	}

	internal unsafe static aiFace** fwz(aiFace** ptr)
	{
		return null;
	}

	internal unsafe static void fxa(aiFace** _First, uint _Count, aiFace** _Pval, nb* allocator, aiFace** valueType, _Scalar_ptr_iterator_tag tag)
	{
		gxi(_First, _Count, _Pval);
	}

	/// <summary>
	/// Returns null for any ft pointer.
	/// </summary>
	internal unsafe static ft* fxb(ft* ptr)
	{
		return null;
	}

	internal unsafe static aiNode** fxd(aiNode** ptr)
	{
		return null;
	}

	internal unsafe static void fxe(aiNode** _First, uint _Count, aiNode** _Pval, nh* allocator, aiNode** valueType, _Scalar_ptr_iterator_tag tag)
	{
		gxj(_First, _Count, _Pval);
	}

	internal unsafe static aiAnimation** fxf(aiAnimation** ptr)
	{
		return null;
	}

	internal unsafe static void fxg(aiAnimation** _First, uint _Count, aiAnimation** _Pval, nk* allocator, aiAnimation** valueType, _Scalar_ptr_iterator_tag tag)
	{
		gxk(_First, _Count, _Pval);
	}

	internal unsafe static aiCamera** fxh(aiCamera** ptr)
	{
		return null;
	}

	internal unsafe static void fxi(aiCamera** _First, uint _Count, aiCamera** _Pval, nn* allocator, aiCamera** valueType, _Scalar_ptr_iterator_tag tag)
	{
		gxl(_First, _Count, _Pval);
	}

	internal unsafe static aiLight** fxj(aiLight** ptr)
	{
		return null;
	}

	internal unsafe static void fxk(aiLight** _First, uint _Count, aiLight** _Pval, nq* allocator, aiLight** valueType, _Scalar_ptr_iterator_tag tag)
	{
		gxm(_First, _Count, _Pval);
	}

	internal unsafe static aiMaterial** fxl(aiMaterial** ptr)
	{
		return null;
	}

	internal unsafe static void fxm(aiMaterial** _First, uint _Count, aiMaterial** _Pval, nt* allocator, aiMaterial** valueType, _Scalar_ptr_iterator_tag tag)
	{
		gxn(_First, _Count, _Pval);
	}

	internal unsafe static aiMesh** fxn(aiMesh** ptr)
	{
		return null;
	}

	/// <summary>
	/// Passes _First, _Count and _Pval for aiMesh* slots to gxo.
	/// </summary>
	internal unsafe static void fxo(aiMesh** _First, uint _Count, aiMesh** _Pval, nw* allocator, aiMesh** valueType, _Scalar_ptr_iterator_tag tag)
	{
		gxo(_First, _Count, _Pval);
	}

	internal unsafe static aiTexture** fxp(aiTexture** ptr)
	{
		return null;
	}

	internal unsafe static void fxq(aiTexture** _First, uint _Count, aiTexture** _Pval, nz* allocator, aiTexture** valueType, _Scalar_ptr_iterator_tag tag)
	{
		gxp(_First, _Count, _Pval);
	}

	internal unsafe static float* fxr(float* ptr)
	{
		return null;
	}

	/// <summary>
	/// Float counterpart of fwc: passes _First, _Count and _Pval to gxq.
	/// </summary>
	internal unsafe static void fxs(float* _First, uint _Count, float* _Pval, oc* allocator, float* valueType, _Scalar_ptr_iterator_tag tag)
	{
		gxq(_First, _Count, _Pval);
	}

	/// <summary>
	/// The body is empty, so the container proxy passed in is neither read nor changed.
	/// </summary>
	internal unsafe static void fyp(_Container_proxy* _Ptr)
	{
	}

	/// <summary>
	/// Assigns source to target by viewing both as gk and calling fzk, which in turn views them as
	/// gg and calls gae. The casts reinterpret the same addresses, so both pointers must refer to
	/// storage laid out for these types. Returning target allows calls to nest, as an assignment
	/// expression does.
	/// </summary>
	internal unsafe static gj* fyq(gj* target, gj* source)
	{
		fzk((gk*)target, (gk*)source);
		return target;
	}

	/// <summary>
	/// Same pattern as fyq: views both operands as gp, delegates to fzl, and returns target.
	/// </summary>
	internal unsafe static go* fyr(go* target, go* source)
	{
		fzl((gp*)target, (gp*)source);
		return target;
	}

	internal unsafe static gt* fys(gt* target, gt* source)
	{
		fzm((gu*)target, (gu*)source);
		return target;
	}

	internal unsafe static gy* fyt(gy* target, gy* source)
	{
		fzn((gz*)target, (gz*)source);
		return target;
	}

	internal unsafe static hd* fyu(hd* target, hd* source)
	{
		fzo((he*)target, (he*)source);
		return target;
	}

	internal unsafe static hi* fyv(hi* target, hi* source)
	{
		fzp((hj*)target, (hj*)source);
		return target;
	}

	internal unsafe static hr* fyw(hr* target, hr* source)
	{
		fzq((hs*)target, (hs*)source);
		return target;
	}

	internal unsafe static hw* fyx(hw* target, hw* source)
	{
		fzr((hx*)target, (hx*)source);
		return target;
	}

	internal unsafe static ib* fyy(ib* target, ib* source)
	{
		fzs((ic*)target, (ic*)source);
		return target;
	}

	internal unsafe static ii* fyz(ii* target, ii* source)
	{
		fzt((ij*)target, (ij*)source);
		return target;
	}

	/// <summary>
	/// Views both io operands as ip, delegates to fzu, and returns target.
	/// </summary>
	internal unsafe static io* fza(io* target, io* source)
	{
		fzu((ip*)target, (ip*)source);
		return target;
	}

	internal unsafe static iu* fzb(iu* target, iu* source)
	{
		fzv((iv*)target, (iv*)source);
		return target;
	}

	internal unsafe static iz* fzc(iz* target, iz* source)
	{
		fzw((ja*)target, (ja*)source);
		return target;
	}

	internal unsafe static je* fzd(je* target, je* source)
	{
		fzx((jf*)target, (jf*)source);
		return target;
	}

	internal unsafe static jj* fze(jj* target, jj* source)
	{
		fzy((jk*)target, (jk*)source);
		return target;
	}

	internal unsafe static jo* fzf(jo* target, jo* source)
	{
		fzz((jp*)target, (jp*)source);
		return target;
	}

	/// <summary>
	/// Views both operands as ju and delegates to gaa, which adds one more cast to jq before
	/// calling gau.
	/// </summary>
	internal unsafe static jt* fzg(jt* target, jt* source)
	{
		gaa((ju*)target, (ju*)source);
		return target;
	}

	internal unsafe static jy* fzh(jy* target, jy* source)
	{
		gab((jz*)target, (jz*)source);
		return target;
	}

	internal unsafe static kg* fzi(kg* target, kg* source)
	{
		gac((kh*)target, (kh*)source);
		return target;
	}

	internal unsafe static kl* fzj(kl* target, kl* source)
	{
		gad((km*)target, (km*)source);
		return target;
	}

	/// <summary>
	/// Second step of the fyq chain: views both operands as gg, delegates to gae, then returns
	/// target.
	/// </summary>
	internal unsafe static gk* fzk(gk* target, gk* source)
	{
		gae((gg*)target, (gg*)source);
		return target;
	}

	internal unsafe static gp* fzl(gp* target, gp* source)
	{
		gaf((gl*)target, (gl*)source);
		return target;
	}

	internal unsafe static gu* fzm(gu* target, gu* source)
	{
		gag((gq*)target, (gq*)source);
		return target;
	}

	internal unsafe static gz* fzn(gz* target, gz* source)
	{
		gah((gv*)target, (gv*)source);
		return target;
	}

	internal unsafe static he* fzo(he* target, he* source)
	{
		gai((ha*)target, (ha*)source);
		return target;
	}

	internal unsafe static hj* fzp(hj* target, hj* source)
	{
		gaj((hf*)target, (hf*)source);
		return target;
	}

	internal unsafe static hs* fzq(hs* target, hs* source)
	{
		gak((ho*)target, (ho*)source);
		return target;
	}

	internal unsafe static hx* fzr(hx* target, hx* source)
	{
		gal((ht*)target, (ht*)source);
		return target;
	}

	/// <summary>
	/// Second step for the ib chain: casts both operands to hy and calls gam.
	/// </summary>
	internal unsafe static ic* fzs(ic* target, ic* source)
	{
		gam((hy*)target, (hy*)source);
		return target;
	}

	internal unsafe static ij* fzt(ij* target, ij* source)
	{
		gan((ie*)target, (ie*)source);
		return target;
	}

	internal unsafe static ip* fzu(ip* target, ip* source)
	{
		gao((ik*)target, (ik*)source);
		return target;
	}

	internal unsafe static iv* fzv(iv* target, iv* source)
	{
		gap((iq*)target, (iq*)source);
		return target;
	}

	internal unsafe static ja* fzw(ja* target, ja* source)
	{
		gaq((iw*)target, (iw*)source);
		return target;
	}

	internal unsafe static jf* fzx(jf* target, jf* source)
	{
		gar((jb*)target, (jb*)source);
		return target;
	}

	internal unsafe static jk* fzy(jk* target, jk* source)
	{
		gas((jg*)target, (jg*)source);
		return target;
	}

	internal unsafe static jp* fzz(jp* target, jp* source)
	{
		gat((jl*)target, (jl*)source);
		return target;
	}

	/// <summary>
	/// Reached from fzg: views both operands as jq, calls gau, and returns target unchanged as the
	/// result.
	/// </summary>
	internal unsafe static ju* gaa(ju* target, ju* source)
	{
		gau((jq*)target, (jq*)source);
		return target;
	}
}
