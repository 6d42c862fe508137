/*
 * Pointer-level helpers on a partial Module1 class, covering native arrays of scene element
 * pointers, uint, float and std-style values. Most methods are thin shims. Range and copy helpers
 * derive an iterator-tag value from their pointer arguments and hand it to a same-named
 * four-argument overload, so the tag's static type picks the overload that runs. Identity helpers
 * return their argument unchanged, and allocator-style helpers drop their first parameter and
 * forward the rest. The only methods with logic of their own are the inward pair walks, the linear
 * value searches and the negated comparison tests. No fields are declared, so every method works
 * only on its arguments and the calls it makes.
 */
using Microsoft.VisualC;
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// Returns the pointer it receives without reading through it, so a null or dangling _Val comes
    /// back exactly as passed.
    /// </summary>
    internal unsafe static aiMeshKey** erz(aiMeshKey** _Val)
    {
        aiMeshKey** ptr = _Val;
        return ptr;
    }

    /// <summary>
    /// Copy-style shim over the source range [_First, _Last) with a destination: it derives a tag
    /// and lets the four-argument esb overload do the work.
    /// </summary>
    internal unsafe static aiMeshKey** esb(aiMeshKey** _First, aiMeshKey** _Last, aiMeshKey** _Dest)
    {
        aiMeshKey** result;
        // The tag is computed from _First and _Dest, the source start and the destination, not
        // from _Last; its declared type, _Scalar_ptr_iterator_tag, is what C# overload resolution
        // uses to bind the call below.
        std._Scalar_ptr_iterator_tag __unnamed002 = fow(_First, _Dest);
        // This is a different overload, not recursion, because the extra tag argument cannot match
        // the three-parameter signature; its result pointer is returned untouched.
        result = esb(_First, _Last, _Dest, __unnamed002);
        return result;
    }

    /// <summary>
    /// Returns a and never reads c, so any c, including null, gives the same result.
    /// </summary>
    internal unsafe static std.pg* esc(std.pg* a, std.lx* c) => a;

    /// <summary>
    /// Range-with-allocator shim for aiNodeAnim pointer arrays: the range ends, _Al and a derived
    /// tag go to the four-argument ese overload.
    /// </summary>
    internal unsafe static void ese(aiNodeAnim** _First, aiNodeAnim** _Last, std.ma* _Al)
    {
        // Unlike the copy shims, this tag comes from _First and _Last, the two ends of the same
        // range.
        std._Scalar_ptr_iterator_tag __unnamed002 = fpc(_First, _Last);
        ese(_First, _Last, _Al, __unnamed002);
    }

    /// <summary>
    /// Identity helper: the aiNodeAnim pointer slot address is returned as given.
    /// </summary>
    internal unsafe static aiNodeAnim** esf(aiNodeAnim** _Val)
    {
        aiNodeAnim** ptr = _Val;
        return ptr;
    }

    /// <summary>
    /// Same copy shape as esb: tag from (_First, _Dest), then the tagged esh overload, whose result
    /// is returned as received.
    /// </summary>
    internal unsafe static aiNodeAnim** esh(aiNodeAnim** _First, aiNodeAnim** _Last, aiNodeAnim** _Dest)
    {
        aiNodeAnim** result;
        std._Scalar_ptr_iterator_tag __unnamed002 = fpc(_First, _Dest);
        result = esh(_First, _Last, _Dest, __unnamed002);
        return result;
    }

    /// <summary>
    /// a is returned and c is never read.
    /// </summary>
    internal unsafe static std.pg* esi(std.pg* a, std.ma* c) => a;

    /// <summary>
    /// aiMeshAnim variant of the range-with-allocator shim; the tag is built from the range ends
    /// through fpi.
    /// </summary>
    internal unsafe static void esk(aiMeshAnim** _First, aiMeshAnim** _Last, std.md* _Al)
    {
        std._Scalar_ptr_iterator_tag __unnamed002 = fpi(_First, _Last);
        esk(_First, _Last, _Al, __unnamed002);
    }

    internal unsafe static aiMeshAnim** esl(aiMeshAnim** _Val)
    {
        aiMeshAnim** ptr = _Val;
        return ptr;
    }

    /// <summary>
    /// aiMeshAnim copy shim; fpi receives the source start and the destination, matching the esb
    /// pattern.
    /// </summary>
    internal unsafe static aiMeshAnim** esn(aiMeshAnim** _First, aiMeshAnim** _Last, aiMeshAnim** _Dest)
    {
        aiMeshAnim** result;
        std._Scalar_ptr_iterator_tag __unnamed002 = fpi(_First, _Dest);
        result = esn(_First, _Last, _Dest, __unnamed002);
        return result;
    }

    internal unsafe static std.pg* eso(std.pg* a, std.md* c) => a;

    /// <summary>
    /// Same range shim over a plain uint array, so the elements here are values rather than pointer
    /// slots.
    /// </summary>
    internal unsafe static void esq(uint* _First, uint* _Last, std.mg* _Al)
    {
        std._Scalar_ptr_iterator_tag __unnamed002 = fpo(_First, _Last);
        esq(_First, _Last, _Al, __unnamed002);
    }

    internal unsafe static uint* esr(uint* _Val)
    {
        uint* ptr = _Val;
        return ptr;
    }

    /// <summary>
    /// uint copy shim; the tag again comes from _First and _Dest via fpo.
    /// </summary>
    internal unsafe static uint* est(uint* _First, uint* _Last, uint* _Dest)
    {
        uint* result;
        std._Scalar_ptr_iterator_tag __unnamed002 = fpo(_First, _Dest);
        result = est(_First, _Last, _Dest, __unnamed002);
        return result;
    }

    internal unsafe static std.pg* esu(std.pg* a, std.mg* c) => a;

    /// <summary>
    /// aiVertexWeight pointer range shim, built like ese with fpu supplying the tag.
    /// </summary>
    internal unsafe static void esw(aiVertexWeight** _First, aiVertexWeight** _Last, std.mj* _Al)
    {
        std._Scalar_ptr_iterator_tag __unnamed002 = fpu(_First, _Last);
        esw(_First, _Last, _Al, __unnamed002);
    }

    internal unsafe static aiVertexWeight** esx(aiVertexWeight** _Val)
    {
        aiVertexWeight** ptr = _Val;
        return ptr;
    }

    /// <summary>
    /// aiVertexWeight copy shim; the tag comes from fpu(_First, _Dest).
    /// </summary>
    internal unsafe static aiVertexWeight** esz(aiVertexWeight** _First, aiVertexWeight** _Last, aiVertexWeight** _Dest)
    {
        aiVertexWeight** result;
        std._Scalar_ptr_iterator_tag __unnamed002 = fpu(_First, _Dest);
        result = esz(_First, _Last, _Dest, __unnamed002);
        return result;
    }

    internal unsafe static std.pg* eta(std.pg* a, std.mj* c) => a;

    /// <summary>
    /// aiAnimMesh pointer range shim using fqa for the tag.
    /// </summary>
    internal unsafe static void etc(aiAnimMesh** _First, aiAnimMesh** _Last, std.mm* _Al)
    {
        std._Scalar_ptr_iterator_tag __unnamed002 = fqa(_First, _Last);
        etc(_First, _Last, _Al, __unnamed002);
    }

    internal unsafe static aiAnimMesh** etd(aiAnimMesh** _Val)
    {
        aiAnimMesh** ptr = _Val;
        return ptr;
    }

    /// <summary>
    /// aiAnimMesh copy shim; the result of the tagged etf overload is returned unchanged.
    /// </summary>
    internal unsafe static aiAnimMesh** etf(aiAnimMesh** _First, aiAnimMesh** _Last, aiAnimMesh** _Dest)
    {
        aiAnimMesh** result;
        std._Scalar_ptr_iterator_tag __unnamed002 = fqa(_First, _Dest);
        result = etf(_First, _Last, _Dest, __unnamed002);
        return result;
    }

    internal unsafe static std.pg* etg(std.pg* a, std.mm* c) => a;

    /// <summary>
    /// The bool is marshaled to native callers as a single byte instead of the default four-byte
    /// Win32 BOOL.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool eti(std.mp* _Left, std.mp* _Right)
    {
        int num;
        // num becomes 1 only when fuj returns false. The comparison with 0 then maps 1 to true and
        // 0 to false, so fuj false gives num 1 and a true result, and fuj true gives false.
        if (!fuj(_Left, _Right))
        {
            num = 1;
        }
        else
        {
            num = 0;
        }
        bool result = num != 0;
        return result;
    }

    /// <summary>
    /// Identity helper for aiVector3D pointer slots; exa passes _Src through it, so ifn sees the
    /// same address.
    /// </summary>
    internal unsafe static aiVector3D** etj(aiVector3D** _Arg)
    {
        aiVector3D** ptr = _Arg;
        return ptr;
    }

    /// <summary>
    /// aiVector3D pointer range shim with the tag from fqc(_First, _Last).
    /// </summary>
    internal unsafe static void etk(aiVector3D** _First, aiVector3D** _Last, std.mp* _Al)
    {
        std._Scalar_ptr_iterator_tag __unnamed002 = fqc(_First, _Last);
        etk(_First, _Last, _Al, __unnamed002);
    }

    internal unsafe static aiVector3D** etl(aiVector3D** _Val)
    {
        aiVector3D** ptr = _Val;
        return ptr;
    }

    /// <summary>
    /// aiVector3D copy shim; fqc receives the source start and the destination.
    /// </summary>
    internal unsafe static aiVector3D** etn(aiVector3D** _First, aiVector3D** _Last, aiVector3D** _Dest)
    {
        aiVector3D** result;
        std._Scalar_ptr_iterator_tag __unnamed002 = fqc(_First, _Dest);
        result = etn(_First, _Last, _Dest, __unnamed002);
        return result;
    }

    internal unsafe static std.pg* eto(std.pg* a, std.mp* c) => a;

    /// <summary>
    /// aiBone pointer range shim; fqn supplies the tag from the two range ends.
    /// </summary>
    internal unsafe static void etq(aiBone** _First, aiBone** _Last, std.ms* _Al)
    {
        std._Scalar_ptr_iterator_tag __unnamed002 = fqn(_First, _Last);
        etq(_First, _Last, _Al, __unnamed002);
    }

    internal unsafe static aiBone** etr(aiBone** _Val)
    {
        aiBone** ptr = _Val;
        return ptr;
    }

    /// <summary>
    /// aiBone copy shim, following the same tag-then-overload order as esb.
    /// </summary>
    internal unsafe static aiBone** ett(aiBone** _First, aiBone** _Last, aiBone** _Dest)
    {
        aiBone** result;
        std._Scalar_ptr_iterator_tag __unnamed002 = fqn(_First, _Dest);
        result = ett(_First, _Last, _Dest, __unnamed002);
        return result;
    }

    internal unsafe static std.pg* etu(std.pg* a, std.ms* c) => a;

    /// <summary>
    /// For std.hk elements the tag is a _Nonscalar_ptr_iterator_tag, so overload resolution binds
    /// the four-argument etw that takes that tag type, not a scalar-tag one.
    /// </summary>
    internal unsafe static void etw(std.hk* _First, std.hk* _Last, std.mv* _Al)
    {
        std._Nonscalar_ptr_iterator_tag __unnamed002 = fqt(_First, _Last);
        etw(_First, _Last, _Al, __unnamed002);
    }

    internal unsafe static std.hk* etx(std.hk* _Val)
    {
        std.hk* ptr = _Val;
        return ptr;
    }

    /// <summary>
    /// Non-scalar counterpart of the copy shim: the tag from fqt(_First, _Dest) has the _Nonscalar
    /// type and selects that etz overload.
    /// </summary>
    internal unsafe static std.hk* etz(std.hk* _First, std.hk* _Last, std.hk* _Dest)
    {
        std.hk* result;
        std._Nonscalar_ptr_iterator_tag __unnamed002 = fqt(_First, _Dest);
        result = etz(_First, _Last, _Dest, __unnamed002);
        return result;
    }

    internal unsafe static std.pg* eua(std.pg* a, std.mv* c) => a;

    /// <summary>
    /// Single-byte bool return, as for eti.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool euc(std.my* _Left, std.my* _Right)
    {
        int num;
        if (!fut(_Left, _Right))
        {
            num = 1;
        }
        else
        {
            num = 0;
        }
        bool result = num != 0;
        return result;
    }

    /// <summary>
    /// Identity helper used by exe, so ifp receives _Src unchanged.
    /// </summary>
    internal unsafe static aiColor4D** eud(aiColor4D** _Arg)
    {
        aiColor4D** ptr = _Arg;
        return ptr;
    }

    /// <summary>
    /// aiColor4D pointer range shim with the tag from fqv.
    /// </summary>
    internal unsafe static void eue(aiColor4D** _First, aiColor4D** _Last, std.my* _Al)
    {
        std._Scalar_ptr_iterator_tag __unnamed002 = fqv(_First, _Last);
        eue(_First, _Last, _Al, __unnamed002);
    }

    internal unsafe static aiColor4D** euf(aiColor4D** _Val)
    {
        aiColor4D** ptr = _Val;
        return ptr;
    }

    /// <summary>
    /// aiColor4D copy shim; the tag is derived from the source start and the destination.
    /// </summary>
    internal unsafe static aiColor4D** euh(aiColor4D** _First, aiColor4D** _Last, aiColor4D** _Dest)
    {
        aiColor4D** result;
        std._Scalar_ptr_iterator_tag __unnamed002 = fqv(_First, _Dest);
        result = euh(_First, _Last, _Dest, __unnamed002);
        return result;
    }

    internal unsafe static std.pg* eui(std.pg* a, std.my* c) => a;

    /// <summary>
    /// aiFace pointer range shim; frg supplies the tag.
    /// </summary>
    internal unsafe static void euk(aiFace** _First, aiFace** _Last, std.nb* _Al)
    {
        std._Scalar_ptr_iterator_tag __unnamed002 = frg(_First, _Last);
        euk(_First, _Last, _Al, __unnamed002);
    }

    internal unsafe static aiFace** eul(aiFace** _Val)
    {
        aiFace** ptr = _Val;
        return ptr;
    }

    /// <summary>
    /// aiFace copy shim following the esb pattern.
    /// </summary>
    internal unsafe static aiFace** eun(aiFace** _First, aiFace** _Last, aiFace** _Dest)
    {
        aiFace** result;
        std._Scalar_ptr_iterator_tag __unnamed002 = frg(_First, _Dest);
        result = eun(_First, _Last, _Dest, __unnamed002);
        return result;
    }

    internal unsafe static std.pg* euo(std.pg* a, std.nb* c) => a;

    /// <summary>
    /// std.ft elements take the non-scalar tag path, like std.hk in etw.
    /// </summary>
    internal unsafe static void euq(std.ft* _First, std.ft* _Last, std.ne* _Al)
    {
        std._Nonscalar_ptr_iterator_tag __unnamed002 = frm(_First, _Last);
        euq(_First, _Last, _Al, __unnamed002);
    }

    internal unsafe static std.ft* eur(std.ft* _Val)
    {
        std.ft* ptr = _Val;
        return ptr;
    }

    /// <summary>
    /// Non-scalar copy shim for std.ft; frm(_First, _Dest) yields a _Nonscalar_ptr_iterator_tag.
    /// </summary>
    internal unsafe static std.ft* eut(std.ft* _First, std.ft* _Last, std.ft* _Dest)
    {
        std.ft* result;
        std._Nonscalar_ptr_iterator_tag __unnamed002 = frm(_First, _Dest);
        result = eut(_First, _Last, _Dest, __unnamed002);
        return result;
    }

    internal unsafe static std.pg* euu(std.pg* a, std.ne* c) => a;

    /// <summary>
    /// aiNode pointer range shim; frs supplies the tag.
    /// </summary>
    internal unsafe static void euw(aiNode** _First, aiNode** _Last, std.nh* _Al)
    {
        std._Scalar_ptr_iterator_tag __unnamed002 = frs(_First, _Last);
        euw(_First, _Last, _Al, __unnamed002);
    }

    internal unsafe static aiNode** eux(aiNode** _Val)
    {
        aiNode** ptr = _Val;
        return ptr;
    }

    /// <summary>
    /// aiNode copy shim.
    /// </summary>
    internal unsafe static aiNode** euz(aiNode** _First, aiNode** _Last, aiNode** _Dest)
    {
        aiNode** result;
        std._Scalar_ptr_iterator_tag __unnamed002 = frs(_First, _Dest);
        result = euz(_First, _Last, _Dest, __unnamed002);
        return result;
    }

    internal unsafe static std.pg* eva(std.pg* a, std.nh* c) => a;

    /// <summary>
    /// aiAnimation pointer range shim using fry.
    /// </summary>
    internal unsafe static void evc(aiAnimation** _First, aiAnimation** _Last, std.nk* _Al)
    {
        std._Scalar_ptr_iterator_tag __unnamed002 = fry(_First, _Last);
        evc(_First, _Last, _Al, __unnamed002);
    }

    internal unsafe static aiAnimation** evd(aiAnimation** _Val)
    {
        aiAnimation** ptr = _Val;
        return ptr;
    }

    /// <summary>
    /// aiAnimation copy shim.
    /// </summary>
    internal unsafe static aiAnimation** evf(aiAnimation** _First, aiAnimation** _Last, aiAnimation** _Dest)
    {
        aiAnimation** result;
        std._Scalar_ptr_iterator_tag __unnamed002 = fry(_First, _Dest);
        result = evf(_First, _Last, _Dest, __unnamed002);
        return result;
    }

    internal unsafe static std.pg* evg(std.pg* a, std.nk* c) => a;

    /// <summary>
    /// aiCamera pointer range shim using fse.
    /// </summary>
    internal unsafe static void evi(aiCamera** _First, aiCamera** _Last, std.nn* _Al)
    {
        std._Scalar_ptr_iterator_tag __unnamed002 = fse(_First, _Last);
        evi(_First, _Last, _Al, __unnamed002);
    }

    internal unsafe static aiCamera** evj(aiCamera** _Val)
    {
        aiCamera** ptr = _Val;
        return ptr;
    }

    /// <summary>
    /// aiCamera copy shim.
    /// </summary>
    internal unsafe static aiCamera** evl(aiCamera** _First, aiCamera** _Last, aiCamera** _Dest)
    {
        aiCamera** result;
        std._Scalar_ptr_iterator_tag __unnamed002 = fse(_First, _Dest);
        result = evl(_First, _Last, _Dest, __unnamed002);
        return result;
    }

    internal unsafe static std.pg* evm(std.pg* a, std.nn* c) => a;

    /// <summary>
    /// aiLight pointer range shim using fsk.
    /// </summary>
    internal unsafe static void evo(aiLight** _First, aiLight** _Last, std.nq* _Al)
    {
        std._Scalar_ptr_iterator_tag __unnamed002 = fsk(_First, _Last);
        evo(_First, _Last, _Al, __unnamed002);
    }

    internal unsafe static aiLight** evp(aiLight** _Val)
    {
        aiLight** ptr = _Val;
        return ptr;
    }

    /// <summary>
    /// aiLight copy shim.
    /// </summary>
    internal unsafe static aiLight** evr(aiLight** _First, aiLight** _Last, aiLight** _Dest)
    {
        aiLight** result;
        std._Scalar_ptr_iterator_tag __unnamed002 = fsk(_First, _Dest);
        result = evr(_First, _Last, _Dest, __unnamed002);
        return result;
    }

    internal unsafe static std.pg* evs(std.pg* a, std.nq* c) => a;

    /// <summary>
    /// aiMaterial pointer range shim using fsq.
    /// </summary>
    internal unsafe static void evu(aiMaterial** _First, aiMaterial** _Last, std.nt* _Al)
    {
        std._Scalar_ptr_iterator_tag __unnamed002 = fsq(_First, _Last);
        evu(_First, _Last, _Al, __unnamed002);
    }

    internal unsafe static aiMaterial** evv(aiMaterial** _Val)
    {
        aiMaterial** ptr = _Val;
        return ptr;
    }

    /// <summary>
    /// aiMaterial copy shim.
    /// </summary>
    internal unsafe static aiMaterial** evx(aiMaterial** _First, aiMaterial** _Last, aiMaterial** _Dest)
    {
        aiMaterial** result;
        std._Scalar_ptr_iterator_tag __unnamed002 = fsq(_First, _Dest);
        result = evx(_First, _Last, _Dest, __unnamed002);
        return result;
    }

    internal unsafe static std.pg* evy(std.pg* a, std.nt* c) => a;

    /// <summary>
    /// aiMesh pointer range shim using fsw.
    /// </summary>
    internal unsafe static void ewa(aiMesh** _First, aiMesh** _Last, std.nw* _Al)
    {
        std._Scalar_ptr_iterator_tag __unnamed002 = fsw(_First, _Last);
        ewa(_First, _Last, _Al, __unnamed002);
    }

    internal unsafe static aiMesh** ewb(aiMesh** _Val)
    {
        aiMesh** ptr = _Val;
        return ptr;
    }

    /// <summary>
    /// aiMesh copy shim.
    /// </summary>
    internal unsafe static aiMesh** ewd(aiMesh** _First, aiMesh** _Last, aiMesh** _Dest)
    {
        aiMesh** result;
        std._Scalar_ptr_iterator_tag __unnamed002 = fsw(_First, _Dest);
        result = ewd(_First, _Last, _Dest, __unnamed002);
        return result;
    }

    internal unsafe static std.pg* ewe(std.pg* a, std.nw* c) => a;

    /// <summary>
    /// aiTexture pointer range shim using ftc.
    /// </summary>
    internal unsafe static void ewg(aiTexture** _First, aiTexture** _Last, std.nz* _Al)
    {
        std._Scalar_ptr_iterator_tag __unnamed002 = ftc(_First, _Last);
        ewg(_First, _Last, _Al, __unnamed002);
    }

    internal unsafe static aiTexture** ewh(aiTexture** _Val)
    {
        aiTexture** ptr = _Val;
        return ptr;
    }

    /// <summary>
    /// aiTexture copy shim.
    /// </summary>
    internal unsafe static aiTexture** ewj(aiTexture** _First, aiTexture** _Last, aiTexture** _Dest)
    {
        aiTexture** result;
        std._Scalar_ptr_iterator_tag __unnamed002 = ftc(_First, _Dest);
        result = ewj(_First, _Last, _Dest, __unnamed002);
        return result;
    }

    internal unsafe static std.pg* ewk(std.pg* a, std.nz* c) => a;

    /// <summary>
    /// float range shim; as with uint, the elements are values, not pointer slots.
    /// </summary>
    internal unsafe static void ewm(float* _First, float* _Last, std.oc* _Al)
    {
        std._Scalar_ptr_iterator_tag __unnamed002 = fti(_First, _Last);
        ewm(_First, _Last, _Al, __unnamed002);
    }

    internal unsafe static float* ewn(float* _Val)
    {
        float* ptr = _Val;
        return ptr;
    }

    /// <summary>
    /// float copy shim; the tag comes from fti(_First, _Dest).
    /// </summary>
    internal unsafe static float* ewp(float* _First, float* _Last, float* _Dest)
    {
        float* result;
        std._Scalar_ptr_iterator_tag __unnamed002 = fti(_First, _Dest);
        result = ewp(_First, _Last, _Dest, __unnamed002);
        return result;
    }

    internal unsafe static std.pg* ewq(std.pg* a, std.oc* c) => a;

    /// <summary>
    /// Count-based shim: it takes a start pointer and an element count instead of an end pointer,
    /// and forwards them with _Pval, _Al, fwb(_First) and a tag to fwc.
    /// </summary>
    internal unsafe static void ews(aiVectorKey** _First, uint _Count, aiVectorKey** _Pval, std.lr* _Al)
    {
        // Both tag arguments are _First because there is neither an end pointer nor a destination
        // to pair it with.
        std._Scalar_ptr_iterator_tag __unnamed002 = foj(_First, _First);
        // C# evaluates arguments left to right, so fwb(_First) runs before fwc is entered. Nothing
        // here checks _Count, so a count of zero still reaches fwc.
        fwc(_First, _Count, _Pval, _Al, fwb(_First), __unnamed002);
    }

    /// <summary>
    /// Same count-based shape for aiQuatKey pointer slots, with fop for the tag and fwd feeding
    /// fwe.
    /// </summary>
    internal unsafe static void ewt(aiQuatKey** _First, uint _Count, aiQuatKey** _Pval, std.lu* _Al)
    {
        std._Scalar_ptr_iterator_tag __unnamed002 = fop(_First, _First);
        fwe(_First, _Count, _Pval, _Al, fwd(_First), __unnamed002);
    }

    internal unsafe static void ewu(aiMeshKey** _First, uint _Count, aiMeshKey** _Pval, std.lx* _Al)
    {
        std._Scalar_ptr_iterator_tag __unnamed002 = fow(_First, _First);
        fwg(_First, _Count, _Pval, _Al, fwf(_First), __unnamed002);
    }

    internal unsafe static void ewv(aiNodeAnim** _First, uint _Count, aiNodeAnim** _Pval, std.ma* _Al)
    {
        std._Scalar_ptr_iterator_tag __unnamed002 = fpc(_First, _First);
        fwi(_First, _Count, _Pval, _Al, fwh(_First), __unnamed002);
    }

    internal unsafe static void eww(aiMeshAnim** _First, uint _Count, aiMeshAnim** _Pval, std.md* _Al)
    {
        std._Scalar_ptr_iterator_tag __unnamed002 = fpi(_First, _First);
        fwk(_First, _Count, _Pval, _Al, fwj(_First), __unnamed002);
    }

    /// <summary>
    /// uint version of the count-based shim; _Pval points at a uint value, not a pointer slot.
    /// </summary>
    internal unsafe static void ewx(uint* _First, uint _Count, uint* _Pval, std.mg* _Al)
    {
        std._Scalar_ptr_iterator_tag __unnamed002 = fpo(_First, _First);
        fwm(_First, _Count, _Pval, _Al, fwl(_First), __unnamed002);
    }

    internal unsafe static void ewy(aiVertexWeight** _First, uint _Count, aiVertexWeight** _Pval, std.mj* _Al)
    {
        std._Scalar_ptr_iterator_tag __unnamed002 = fpu(_First, _First);
        fwo(_First, _Count, _Pval, _Al, fwn(_First), __unnamed002);
    }

    internal unsafe static void ewz(aiAnimMesh** _First, uint _Count, aiAnimMesh** _Pval, std.mm* _Al)
    {
        std._Scalar_ptr_iterator_tag __unnamed002 = fqa(_First, _First);
        fwq(_First, _Count, _Pval, _Al, fwp(_First), __unnamed002);
    }

    /// <summary>
    /// Passes _Src through etj, which returns it unchanged, so ifn gets the original _Alval, _Pdest
    /// and _Src.
    /// </summary>
    internal unsafe static void exa(std.mp* _Alval, aiVector3D** _Pdest, aiVector3D** _Src)
    {
        ifn(_Alval, _Pdest, etj(_Src));
    }

    internal unsafe static void exb(aiVector3D** _First, uint _Count, aiVector3D** _Pval, std.mp* _Al)
    {
        std._Scalar_ptr_iterator_tag __unnamed002 = fqc(_First, _First);
        fws(_First, _Count, _Pval, _Al, fwr(_First), __unnamed002);
    }

    internal unsafe static void exc(aiBone** _First, uint _Count, aiBone** _Pval, std.ms* _Al)
    {
        std._Scalar_ptr_iterator_tag __unnamed002 = fqn(_First, _First);
        fwu(_First, _Count, _Pval, _Al, fwt(_First), __unnamed002);
    }

    /// <summary>
    /// Count-based shim on the non-scalar tag path for std.hk.
    /// </summary>
    internal unsafe static void exd(std.hk* _First, uint _Count, std.hk* _Pval, std.mv* _Al)
    {
        std._Nonscalar_ptr_iterator_tag __unnamed002 = fqt(_First, _First);
        fww(_First, _Count, _Pval, _Al, fwv(_First), __unnamed002);
    }

    /// <summary>
    /// Same pass-through as exa, with eud and ifp for aiColor4D pointer slots.
    /// </summary>
    internal unsafe static void exe(std.my* _Alval, aiColor4D** _Pdest, aiColor4D** _Src)
    {
        ifp(_Alval, _Pdest, eud(_Src));
    }

    internal unsafe static void exf(aiColor4D** _First, uint _Count, aiColor4D** _Pval, std.my* _Al)
    {
        std._Scalar_ptr_iterator_tag __unnamed002 = fqv(_First, _First);
        fwy(_First, _Count, _Pval, _Al, fwx(_First), __unnamed002);
    }

    internal unsafe static void exg(aiFace** _First, uint _Count, aiFace** _Pval, std.nb* _Al)
    {
        std._Scalar_ptr_iterator_tag __unnamed002 = frg(_First, _First);
        fxa(_First, _Count, _Pval, _Al, fwz(_First), __unnamed002);
    }

    /// <summary>
    /// Count-based shim on the non-scalar tag path for std.ft.
    /// </summary>
    internal unsafe static void exh(std.ft* _First, uint _Count, std.ft* _Pval, std.ne* _Al)
    {
        std._Nonscalar_ptr_iterator_tag __unnamed002 = frm(_First, _First);
        fxc(_First, _Count, _Pval, _Al, fxb(_First), __unnamed002);
    }

    internal unsafe static void exi(aiNode** _First, uint _Count, aiNode** _Pval, std.nh* _Al)
    {
        std._Scalar_ptr_iterator_tag __unnamed002 = frs(_First, _First);
        fxe(_First, _Count, _Pval, _Al, fxd(_First), __unnamed002);
    }

    internal unsafe static void exj(aiAnimation** _First, uint _Count, aiAnimation** _Pval, std.nk* _Al)
    {
        std._Scalar_ptr_iterator_tag __unnamed002 = fry(_First, _First);
        fxg(_First, _Count, _Pval, _Al, fxf(_First), __unnamed002);
    }

    internal unsafe static void exk(aiCamera** _First, uint _Count, aiCamera** _Pval, std.nn* _Al)
    {
        std._Scalar_ptr_iterator_tag __unnamed002 = fse(_First, _First);
        fxi(_First, _Count, _Pval, _Al, fxh(_First), __unnamed002);
    }

    internal unsafe static void exl(aiLight** _First, uint _Count, aiLight** _Pval, std.nq* _Al)
    {
        std._Scalar_ptr_iterator_tag __unnamed002 = fsk(_First, _First);
        fxk(_First, _Count, _Pval, _Al, fxj(_First), __unnamed002);
    }

    internal unsafe static void exm(aiMaterial** _First, uint _Count, aiMaterial** _Pval, std.nt* _Al)
    {
        std._Scalar_ptr_iterator_tag __unnamed002 = fsq(_First, _First);
        fxm(_First, _Count, _Pval, _Al, fxl(_First), __unnamed002);
    }

    internal unsafe static void exn(aiMesh** _First, uint _Count, aiMesh** _Pval, std.nw* _Al)
    {
        std._Scalar_ptr_iterator_tag __unnamed002 = fsw(_First, _First);
        fxo(_First, _Count, _Pval, _Al, fxn(_First), __unnamed002);
    }

    internal unsafe static void exo(aiTexture** _First, uint _Count, aiTexture** _Pval, std.nz* _Al)
    {
        std._Scalar_ptr_iterator_tag __unnamed002 = ftc(_First, _First);
        fxq(_First, _Count, _Pval, _Al, fxp(_First), __unnamed002);
    }

    /// <summary>
    /// float count-based shim; fxr(_First) is evaluated before fxs is called.
    /// </summary>
    internal unsafe static void exp(float* _First, uint _Count, float* _Pval, std.oc* _Al)
    {
        std._Scalar_ptr_iterator_tag __unnamed002 = fti(_First, _First);
        fxs(_First, _Count, _Pval, _Al, fxr(_First), __unnamed002);
    }

    /// <summary>
    /// The first parameter is never read; only _Ptr and _Val reach fxt, in that order. The same
    /// holds for every one-line forwarder down to eyo.
    /// </summary>
    internal unsafe static void ext(std.lr* a, aiVectorKey** _Ptr, aiVectorKey** _Val) => fxt(_Ptr, _Val);

    internal unsafe static void exu(std.lu* a, aiQuatKey** _Ptr, aiQuatKey** _Val) => fxu(_Ptr, _Val);

    internal unsafe static void exv(std.lx* a, aiMeshKey** _Ptr, aiMeshKey** _Val) => fxv(_Ptr, _Val);

    internal unsafe static void exw(std.ma* a, aiNodeAnim** _Ptr, aiNodeAnim** _Val) => fxw(_Ptr, _Val);

    internal unsafe static void exx(std.md* a, aiMeshAnim** _Ptr, aiMeshAnim** _Val) => fxx(_Ptr, _Val);

    /// <summary>
    /// uint forwarder; fxy receives the two uint pointers unchanged.
    /// </summary>
    internal unsafe static void exy(std.mg* a, uint* _Ptr, uint* _Val) => fxy(_Ptr, _Val);

    internal unsafe static void exz(std.mj* a, aiVertexWeight** _Ptr, aiVertexWeight** _Val) => fxz(_Ptr, _Val);

    internal unsafe static void eya(std.mm* a, aiAnimMesh** _Ptr, aiAnimMesh** _Val) => fya(_Ptr, _Val);

    internal unsafe static void eyb(std.mp* a, aiVector3D** _Ptr, aiVector3D** _Val) => fyb(_Ptr, _Val);

    internal unsafe static void eyc(std.ms* a, aiBone** _Ptr, aiBone** _Val) => fyc(_Ptr, _Val);

    /// <summary>
    /// Non-scalar forwarder; std.hk pointers go to fyd as given.
    /// </summary>
    internal unsafe static void eyd(std.mv* a, std.hk* _Ptr, std.hk* _Val) => fyd(_Ptr, _Val);

    internal unsafe static void eye(std.my* a, aiColor4D** _Ptr, aiColor4D** _Val) => fye(_Ptr, _Val);

    internal unsafe static void eyf(std.nb* a, aiFace** _Ptr, aiFace** _Val) => fyf(_Ptr, _Val);

    internal unsafe static void eyg(std.ne* a, std.ft* _Ptr, std.ft* _Val) => fyg(_Ptr, _Val);

    internal unsafe static void eyh(std.nh* a, aiNode** _Ptr, aiNode** _Val) => fyh(_Ptr, _Val);

    internal unsafe static void eyi(std.nk* a, aiAnimation** _Ptr, aiAnimation** _Val) => fyi(_Ptr, _Val);

    internal unsafe static void eyj(std.nn* a, aiCamera** _Ptr, aiCamera** _Val) => fyj(_Ptr, _Val);

    internal unsafe static void eyk(std.nq* a, aiLight** _Ptr, aiLight** _Val) => fyk(_Ptr, _Val);

    internal unsafe static void eyl(std.nt* a, aiMaterial** _Ptr, aiMaterial** _Val) => fyl(_Ptr, _Val);

    internal unsafe static void eym(std.nw* a, aiMesh** _Ptr, aiMesh** _Val) => fym(_Ptr, _Val);

    internal unsafe static void eyn(std.nz* a, aiTexture** _Ptr, aiTexture** _Val) => fyn(_Ptr, _Val);

    internal unsafe static void eyo(std.oc* a, float* _Ptr, float* _Val) => fyo(_Ptr, _Val);

    /// <summary>
    /// Drops a and passes only the container-proxy pointer on to fyp.
    /// </summary>
    internal unsafe static void ezk(std.pg* a, std._Container_proxy* _Ptr) => fyp(_Ptr);

    /// <summary>
    /// Identity helper for float pointers.
    /// </summary>
    internal unsafe static float* ezl(float* _Arg)
    {
        float* ptr = _Arg;
        return ptr;
    }

    /// <summary>
    /// Walks two pointers inward over [_First, _Last) and calls gkj on each mirrored pair of
    /// positions. _First must not lie after _Last in the same array, because the loop ends only
    /// when the pointers meet.
    /// </summary>
    internal unsafe static void ezs(float* _First, float* _Last, std.bidirectional_iterator_tag __unnamed002)
    {
        // An empty range skips the loop. With 4 floats the pairs are (0,3) then (1,2); _First then
        // reaches 2, which equals _Last, and the while condition ends the walk.
        while (_First != _Last)
        {
            // _Last starts one past the final element, so it is stepped back before use.
            _Last--;
            // This exit handles odd lengths: for 5 floats the pairs are (0,4) and (1,3), then both
            // pointers sit on index 2 and the middle element is never passed to gkj.
            if (_First == _Last)
            {
                break;
            }
            gkj(_First, _Last);
            _First++;
        }
    }

    internal unsafe static void ezu(std.gg* a, char* c, uint f) { }

    /// <summary>
    /// Calls btj on c first, then returns a unchanged; the returned pointer does not depend on btj.
    /// </summary>
    internal unsafe static std.ph* ezv(std.ph* a, std.gg* c)
    {
        btj(c);
        std.ph* ptr = a;
        return ptr;
    }

    /// <summary>
    /// Linear search: returns the first position in [_First, _Last) whose float equals *_Val, or
    /// _Last if none does. An empty range returns _First without reading _Val.
    /// </summary>
    internal unsafe static float* ezx(float* _First, float* _Last, float* _Val)
    {
        // This is float ==, so a NaN in *_Val never matches and the search returns _Last, while
        // 0.0f matches -0.0f. Searching {1.5, 2.0, 2.0} for 2.0 stops at index 1. *_Val is read
        // again on every step.
        while (_First != _Last && *_First != *_Val)
        {
            _First++;
        }
        float* ptr = _First;
        return ptr;
    }

    /// <summary>
    /// Forwards to gcm and returns its pointer as is.
    /// </summary>
    internal unsafe static std.gg* ezy(std.gg* _Iter, float* _Right)
    {
        std.gg* ptr = gcm(_Iter, _Right);
        return ptr;
    }

    /// <summary>
    /// Single-byte bool return for native callers.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool fad(std.gj* _Left, std.gj* _Right)
    {
        // The casts change only the static pointer types: gko reads the memory at the same two
        // addresses through std.gk without any conversion.
        return gko((std.gk*)_Left, (std.gk*)_Right);
    }

    /// <summary>
    /// Same inward pair walk as ezs over uint values, calling gkt for each pair; for 3 values only
    /// (0,2) is visited.
    /// </summary>
    internal unsafe static void fak(uint* _First, uint* _Last, std.bidirectional_iterator_tag __unnamed002)
    {
        while (_First != _Last)
        {
            _Last--;
            if (_First == _Last)
            {
                break;
            }
            gkt(_First, _Last);
            _First++;
        }
    }

    internal unsafe static void fam(std.gl* a, char* c, uint f) { }

    /// <summary>
    /// Calls bul on c, then returns a unchanged.
    /// </summary>
    internal unsafe static std.pi* fan(std.pi* a, std.gl* c)
    {
        bul(c);
        std.pi* ptr = a;
        return ptr;
    }

    /// <summary>
    /// uint linear search with exact integer equality: searching {7, 3, 3} for 3 returns the
    /// pointer to index 1, and a value that is not present gives _Last.
    /// </summary>
    internal unsafe static uint* fap(uint* _First, uint* _Last, uint* _Val)
    {
        while (_First != _Last && *_First != *_Val)
        {
            _First++;
        }
        uint* ptr = _First;
        return ptr;
    }

    /// <summary>
    /// Forwards to gcr and returns its result.
    /// </summary>
    internal unsafe static std.gl* faq(std.gl* _Iter, uint* _Right)
    {
        std.gl* ptr = gcr(_Iter, _Right);
        return ptr;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool fav(std.go* _Left, std.go* _Right)
    {
        // Reinterprets both pointers as std.gp for gky, with no change to the addresses.
        return gky((std.gp*)_Left, (std.gp*)_Right);
    }

    /// <summary>
    /// Inward pair walk over aiAnimation pointer slots. Only the slot addresses go to gld, and the
    /// animations are not dereferenced here.
    /// </summary>
    internal unsafe static void fbc(aiAnimation** _First, aiAnimation** _Last, std.bidirectional_iterator_tag __unnamed002)
    {
        while (_First != _Last)
        {
            _Last--;
            if (_First == _Last)
            {
                break;
            }
            gld(_First, _Last);
            _First++;
        }
    }

    internal unsafe static void fbe(std.gq* a, char* c, uint f) { }

    /// <summary>
    /// Calls bvn on c, then returns a.
    /// </summary>
    internal unsafe static std.pj* fbf(std.pj* a, std.gq* c)
    {
        bvn(c);
        std.pj* ptr = a;
        return ptr;
    }

    /// <summary>
    /// Compares aiAnimation* values, so a slot matches only when it holds the same address as
    /// *_Val. Two distinct animations with identical contents do not match.
    /// </summary>
    internal unsafe static aiAnimation** fbh(aiAnimation** _First, aiAnimation** _Last, aiAnimation** _Val)
    {
        while (_First != _Last && *_First != *_Val)
        {
            _First++;
        }
        aiAnimation** ptr = _First;
        return ptr;
    }

    /// <summary>
    /// Forwards to gcw and returns its result.
    /// </summary>
    internal unsafe static std.gq* fbi(std.gq* _Iter, aiAnimation** _Right)
    {
        std.gq* ptr = gcw(_Iter, _Right);
        return ptr;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool fbn(std.gt* _Left, std.gt* _Right)
    {
        // Casts to std.gu pointers for gli without changing the addresses.
        return gli((std.gu*)_Left, (std.gu*)_Right);
    }

    /// <summary>
    /// Inward pair walk over aiAnimMesh pointer slots, calling gln on each pair.
    /// </summary>
    internal unsafe static void fbu(aiAnimMesh** _First, aiAnimMesh** _Last, std.bidirectional_iterator_tag __unnamed002)
    {
        while (_First != _Last)
        {
            _Last--;
            if (_First == _Last)
            {
                break;
            }
            gln(_First, _Last);
            _First++;
        }
    }

    internal unsafe static void fbw(std.gv* a, char* c, uint f) { }

    /// <summary>
    /// Calls bwp on c, then returns a.
    /// </summary>
    internal unsafe static std.pk* fbx(std.pk* a, std.gv* c)
    {
        bwp(c);
        std.pk* ptr = a;
        return ptr;
    }

    /// <summary>
    /// Address-equality search over aiAnimMesh pointer slots; it returns _Last when no slot holds
    /// the pointer in *_Val.
    /// </summary>
    internal unsafe static aiAnimMesh** fbz(aiAnimMesh** _First, aiAnimMesh** _Last, aiAnimMesh** _Val)
    {
        while (_First != _Last && *_First != *_Val)
        {
            _First++;
        }
        aiAnimMesh** ptr = _First;
        return ptr;
    }

    /// <summary>
    /// Forwards to gdb and returns its result.
    /// </summary>
    internal unsafe static std.gv* fca(std.gv* _Iter, aiAnimMesh** _Right)
    {
        std.gv* ptr = gdb(_Iter, _Right);
        return ptr;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool fcf(std.gy* _Left, std.gy* _Right)
    {
        // Casts to std.gz pointers for gls; the bool it gets back is returned as is.
        return gls((std.gz*)_Left, (std.gz*)_Right);
    }
}
