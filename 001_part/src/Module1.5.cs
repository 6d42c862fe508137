/*
 * Range helpers for arrays of 4-byte elements and for two 20-byte structure types. The 4-byte
 * elements are pointers to scene types named ai*, plus uint and float. Each wrapper, such as fpe,
 * first asks a tag function for a scalar or nonscalar iterator tag, which is always a default
 * value. It then forwards the range, destination and allocator, usually with a result from a
 * matching fw* call, to a g* routine. Copy bodies either memmove a whole range in one call,
 * forward from a start pointer or backward from an end pointer, or walk 20-byte elements one at a
 * time. Fill loops store one value into each slot, identity functions return their argument, and
 * the empty-bodied scalar routines leave the range as it was.
 */
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// Copies the pointers in [_First, _Last) to _Dest with one memmove and returns the slot just
    /// past the last one written; _Tag is never read. The count is the byte distance divided by 4,
    /// so First 0x1000 and Last 0x100C give 3 elements, 12 bytes moved, and a result of _Dest + 12.
    /// Equal pointers move 0 bytes and return _Dest unchanged. _First must not lie past _Last.
    /// </summary>
    internal unsafe static aiNodeAnim** emw(aiNodeAnim** _First, aiNodeAnim** _Last, aiNodeAnim** _Dest, std._Scalar_ptr_iterator_tag _Tag)
    {
        // The mask clears the sign bit of the quotient before the count is scaled back to a byte
        // length.
        int num = ((int)_Last - (int)_First) / 4 & 2147483647;
        // memmove rather than a plain copy, so the source and destination blocks may overlap.
        Module1.memmove(_Dest, (void*)_First, (uint)((ulong)((long)(num * 4))));
        // Advances by exactly the number of bytes moved, so the result lines up with the end of
        // the copied block.
        return (aiNodeAnim**)((byte*)_Dest + num * 4);
    }

    /// <summary>
    /// Gets a tag from fpi, whose value carries no data, and forwards the range, destination,
    /// allocator and fwj(_First) to gsz, returning gsz's result.
    /// </summary>
    internal unsafe static aiMeshAnim** fpe(aiMeshAnim** _First, aiMeshAnim** _Last, aiMeshAnim** _Dest, std.md* _Al)
    {
        // Only the tag's type matters, because fpi always yields a default instance.
        std._Scalar_ptr_iterator_tag tag = Module1.fpi((aiMeshAnim**)_First, (aiMeshAnim**)_Dest);
        return Module1.gsz((aiMeshAnim**)_First, (aiMeshAnim**)_Last, (aiMeshAnim**)_Dest, (std.md*)_Al, Module1.fwj((aiMeshAnim**)_First), tag);
    }

    /// <summary>
    /// Returns its argument unchanged, with no check or conversion.
    /// </summary>
    internal unsafe static aiMeshAnim** fpf(aiMeshAnim** _Arg)
    {
        return (aiMeshAnim**)_Arg;
    }

    /// <summary>
    /// Same pass-through as fpf.
    /// </summary>
    internal unsafe static aiMeshAnim** fph(aiMeshAnim** _Arg)
    {
        return (aiMeshAnim**)_Arg;
    }

    /// <summary>
    /// Ignores both pointers and returns a default scalar tag, so every aiMeshAnim** range goes
    /// down the scalar path.
    /// </summary>
    internal unsafe static std._Scalar_ptr_iterator_tag fpi(aiMeshAnim** _First, aiMeshAnim** _Dest)
    {
        std._Scalar_ptr_iterator_tag result = default(std._Scalar_ptr_iterator_tag);
        return result;
    }

    /// <summary>
    /// Same single-memmove forward copy as emw, for aiMeshAnim pointers: byte distance over 4 gives
    /// the count, and the result is _Dest plus that many 4-byte slots.
    /// </summary>
    internal unsafe static aiMeshAnim** enc(aiMeshAnim** _First, aiMeshAnim** _Last, aiMeshAnim** _Dest, std._Scalar_ptr_iterator_tag _Tag)
    {
        int num = ((int)_Last - (int)_First) / 4 & 2147483647;
        Module1.memmove(_Dest, (void*)_First, (uint)((ulong)((long)(num * 4))));
        return (aiMeshAnim**)((byte*)_Dest + num * 4);
    }

    /// <summary>
    /// Same wrapper shape as fpe for a uint range: fpo supplies the tag, and gtc receives
    /// fwl(_First) as the extra argument.
    /// </summary>
    internal unsafe static uint* fpk(uint* _First, uint* _Last, uint* _Dest, std.mg* _Al)
    {
        std._Scalar_ptr_iterator_tag tag = Module1.fpo((uint*)_First, (uint*)_Dest);
        return Module1.gtc((uint*)_First, (uint*)_Last, (uint*)_Dest, (std.mg*)_Al, Module1.fwl((uint*)_First), tag);
    }

    /// <summary>
    /// Identity for uint pointers.
    /// </summary>
    internal unsafe static uint* fpl(uint* _Arg)
    {
        return (uint*)_Arg;
    }

    /// <summary>
    /// Identity, same as fpl.
    /// </summary>
    internal unsafe static uint* fpn(uint* _Arg)
    {
        return (uint*)_Arg;
    }

    /// <summary>
    /// Always the scalar tag; neither argument is read.
    /// </summary>
    internal unsafe static std._Scalar_ptr_iterator_tag fpo(uint* _First, uint* _Dest)
    {
        std._Scalar_ptr_iterator_tag result = default(std._Scalar_ptr_iterator_tag);
        return result;
    }

    /// <summary>
    /// Forward memmove of uint values; 4 bytes per element matches the size of uint, so 5 values
    /// move 20 bytes and the result is _Dest + 20 bytes.
    /// </summary>
    internal unsafe static uint* eni(uint* _First, uint* _Last, uint* _Dest, std._Scalar_ptr_iterator_tag _Tag)
    {
        int num = ((int)_Last - (int)_First) / 4 & 2147483647;
        Module1.memmove(_Dest, (void*)_First, (uint)((ulong)((long)(num * 4))));
        return (uint*)((byte*)_Dest + num * 4);
    }

    /// <summary>
    /// Wrapper for aiVertexWeight** ranges: fpu gives the tag, and gtf does the work with
    /// fwn(_First) as an extra argument.
    /// </summary>
    internal unsafe static aiVertexWeight** fpq(aiVertexWeight** _First, aiVertexWeight** _Last, aiVertexWeight** _Dest, std.mj* _Al)
    {
        std._Scalar_ptr_iterator_tag tag = Module1.fpu((aiVertexWeight**)_First, (aiVertexWeight**)_Dest);
        return Module1.gtf((aiVertexWeight**)_First, (aiVertexWeight**)_Last, (aiVertexWeight**)_Dest, (std.mj*)_Al, Module1.fwn((aiVertexWeight**)_First), tag);
    }

    /// <summary>
    /// Identity for aiVertexWeight pointers.
    /// </summary>
    internal unsafe static aiVertexWeight** fpr(aiVertexWeight** _Arg)
    {
        return (aiVertexWeight**)_Arg;
    }

    internal unsafe static aiVertexWeight** fpt(aiVertexWeight** _Arg)
    {
        return (aiVertexWeight**)_Arg;
    }

    /// <summary>
    /// Default scalar tag, independent of the arguments.
    /// </summary>
    internal unsafe static std._Scalar_ptr_iterator_tag fpu(aiVertexWeight** _First, aiVertexWeight** _Dest)
    {
        std._Scalar_ptr_iterator_tag result = default(std._Scalar_ptr_iterator_tag);
        return result;
    }

    /// <summary>
    /// Forward copy of aiVertexWeight pointers in one memmove, returning the end of the written
    /// block.
    /// </summary>
    internal unsafe static aiVertexWeight** eno(aiVertexWeight** _First, aiVertexWeight** _Last, aiVertexWeight** _Dest, std._Scalar_ptr_iterator_tag _Tag)
    {
        int num = ((int)_Last - (int)_First) / 4 & 2147483647;
        Module1.memmove(_Dest, (void*)_First, (uint)((ulong)((long)(num * 4))));
        return (aiVertexWeight**)((byte*)_Dest + num * 4);
    }

    /// <summary>
    /// Wrapper for aiAnimMesh** ranges: the tag comes from fqa, and gti receives fwp(_First).
    /// </summary>
    internal unsafe static aiAnimMesh** fpw(aiAnimMesh** _First, aiAnimMesh** _Last, aiAnimMesh** _Dest, std.mm* _Al)
    {
        std._Scalar_ptr_iterator_tag tag = Module1.fqa((aiAnimMesh**)_First, (aiAnimMesh**)_Dest);
        return Module1.gti((aiAnimMesh**)_First, (aiAnimMesh**)_Last, (aiAnimMesh**)_Dest, (std.mm*)_Al, Module1.fwp((aiAnimMesh**)_First), tag);
    }

    /// <summary>
    /// Pass-through for aiAnimMesh pointers.
    /// </summary>
    internal unsafe static aiAnimMesh** fpx(aiAnimMesh** _Arg)
    {
        return (aiAnimMesh**)_Arg;
    }

    internal unsafe static aiAnimMesh** fpz(aiAnimMesh** _Arg)
    {
        return (aiAnimMesh**)_Arg;
    }

    /// <summary>
    /// Returns the scalar tag that selects the block-copy path for aiAnimMesh pointers.
    /// </summary>
    internal unsafe static std._Scalar_ptr_iterator_tag fqa(aiAnimMesh** _First, aiAnimMesh** _Dest)
    {
        std._Scalar_ptr_iterator_tag result = default(std._Scalar_ptr_iterator_tag);
        return result;
    }

    /// <summary>
    /// Forward memmove of aiAnimMesh pointers; an empty range returns _Dest.
    /// </summary>
    internal unsafe static aiAnimMesh** enu(aiAnimMesh** _First, aiAnimMesh** _Last, aiAnimMesh** _Dest, std._Scalar_ptr_iterator_tag _Tag)
    {
        int num = ((int)_Last - (int)_First) / 4 & 2147483647;
        Module1.memmove(_Dest, (void*)_First, (uint)((ulong)((long)(num * 4))));
        return (aiAnimMesh**)((byte*)_Dest + num * 4);
    }

    /// <summary>
    /// Tag source shared by both aiVector3D wrappers, fqd and fqe.
    /// </summary>
    internal unsafe static std._Scalar_ptr_iterator_tag fqc(aiVector3D** _First, aiVector3D** _Dest)
    {
        std._Scalar_ptr_iterator_tag result = default(std._Scalar_ptr_iterator_tag);
        return result;
    }

    /// <summary>
    /// Forward copy of aiVector3D pointers, byte distance over 4 slots.
    /// </summary>
    internal unsafe static aiVector3D** eny(aiVector3D** _First, aiVector3D** _Last, aiVector3D** _Dest, std._Scalar_ptr_iterator_tag _Tag)
    {
        int num = ((int)_Last - (int)_First) / 4 & 2147483647;
        Module1.memmove(_Dest, (void*)_First, (uint)((ulong)((long)(num * 4))));
        return (aiVector3D**)((byte*)_Dest + num * 4);
    }

    /// <summary>
    /// Unlike fqe, forwards to gtl without an extra argument derived from _First; both wrappers use
    /// fqc for the tag.
    /// </summary>
    internal unsafe static aiVector3D** fqd(aiVector3D** _First, aiVector3D** _Last, aiVector3D** _Dest, std.mp* _Al)
    {
        std._Scalar_ptr_iterator_tag tag = Module1.fqc((aiVector3D**)_First, (aiVector3D**)_Dest);
        return Module1.gtl((aiVector3D**)_First, (aiVector3D**)_Last, (aiVector3D**)_Dest, (std.mp*)_Al, tag);
    }

    /// <summary>
    /// Passes fwr(_First) to gtm as the extra argument, alongside the scalar tag.
    /// </summary>
    internal unsafe static aiVector3D** fqe(aiVector3D** _First, aiVector3D** _Last, aiVector3D** _Dest, std.mp* _Al)
    {
        std._Scalar_ptr_iterator_tag tag = Module1.fqc((aiVector3D**)_First, (aiVector3D**)_Dest);
        return Module1.gtm((aiVector3D**)_First, (aiVector3D**)_Last, (aiVector3D**)_Dest, (std.mp*)_Al, Module1.fwr((aiVector3D**)_First), tag);
    }

    /// <summary>
    /// Identity for aiVector3D pointers.
    /// </summary>
    internal unsafe static aiVector3D** fqf(aiVector3D** _Arg)
    {
        return (aiVector3D**)_Arg;
    }

    internal unsafe static aiVector3D** fqh(aiVector3D** _Arg)
    {
        return (aiVector3D**)_Arg;
    }

    /// <summary>
    /// A second forward copy for aiVector3D pointers, with a body identical to eny.
    /// </summary>
    internal unsafe static aiVector3D** eod(aiVector3D** _First, aiVector3D** _Last, aiVector3D** _Dest, std._Scalar_ptr_iterator_tag _Tag)
    {
        int num = ((int)_Last - (int)_First) / 4 & 2147483647;
        Module1.memmove(_Dest, (void*)_First, (uint)((ulong)((long)(num * 4))));
        return (aiVector3D**)((byte*)_Dest + num * 4);
    }

    /// <summary>
    /// Wrapper for aiBone** ranges: fqn supplies the tag, and gtp receives fwt(_First).
    /// </summary>
    internal unsafe static aiBone** fqj(aiBone** _First, aiBone** _Last, aiBone** _Dest, std.ms* _Al)
    {
        std._Scalar_ptr_iterator_tag tag = Module1.fqn((aiBone**)_First, (aiBone**)_Dest);
        return Module1.gtp((aiBone**)_First, (aiBone**)_Last, (aiBone**)_Dest, (std.ms*)_Al, Module1.fwt((aiBone**)_First), tag);
    }

    internal unsafe static aiBone** fqk(aiBone** _Arg)
    {
        return (aiBone**)_Arg;
    }

    internal unsafe static aiBone** fqm(aiBone** _Arg)
    {
        return (aiBone**)_Arg;
    }

    /// <summary>
    /// Default scalar tag for aiBone pointers.
    /// </summary>
    internal unsafe static std._Scalar_ptr_iterator_tag fqn(aiBone** _First, aiBone** _Dest)
    {
        std._Scalar_ptr_iterator_tag result = default(std._Scalar_ptr_iterator_tag);
        return result;
    }

    /// <summary>
    /// Forward memmove of aiBone pointers, returning _Dest advanced by the moved byte count.
    /// </summary>
    internal unsafe static aiBone** eoj(aiBone** _First, aiBone** _Last, aiBone** _Dest, std._Scalar_ptr_iterator_tag _Tag)
    {
        int num = ((int)_Last - (int)_First) / 4 & 2147483647;
        Module1.memmove(_Dest, (void*)_First, (uint)((ulong)((long)(num * 4))));
        return (aiBone**)((byte*)_Dest + num * 4);
    }

    /// <summary>
    /// Takes the nonscalar tag from fqt, so gts is reached with a different tag type than the
    /// pointer-array wrappers; fwv(_First) is passed on as well.
    /// </summary>
    internal unsafe static std.hk* fqp(std.hk* _First, std.hk* _Last, std.hk* _Dest, std.mv* _Al)
    {
        std._Nonscalar_ptr_iterator_tag tag = Module1.fqt((std.hk*)_First, (std.hk*)_Dest);
        return Module1.gts((std.hk*)_First, (std.hk*)_Last, (std.hk*)_Dest, (std.mv*)_Al, Module1.fwv((std.hk*)_First), tag);
    }

    /// <summary>
    /// Identity for std.hk pointers.
    /// </summary>
    internal unsafe static std.hk* fqq(std.hk* _Arg)
    {
        return (std.hk*)_Arg;
    }

    internal unsafe static std.hk* fqs(std.hk* _Arg)
    {
        return (std.hk*)_Arg;
    }

    /// <summary>
    /// Default nonscalar tag, whatever the arguments are.
    /// </summary>
    internal unsafe static std._Nonscalar_ptr_iterator_tag fqt(std.hk* _First, std.hk* _Dest)
    {
        std._Nonscalar_ptr_iterator_tag result = default(std._Nonscalar_ptr_iterator_tag);
        return result;
    }

    /// <summary>
    /// Copies element by element instead of with memmove. Each step calls cxo with the destination
    /// slot and gtt(_First), then moves both pointers by 20 bytes. Returns the slot after the last
    /// one written; an empty range returns _Dest unchanged.
    /// </summary>
    internal unsafe static std.hk* eop(std.hk* _First, std.hk* _Last, std.hk* _Dest, std._Nonscalar_ptr_iterator_tag _Tag)
    {
        // The loop stops only on an exact match, so _Last must be reachable from _First in whole
        // 20-byte steps.
        while (_First != (std.hk*)_Last)
        {
            Module1.cxo(_Dest, Module1.gtt(_First));
            // 20 is the stride of one std.hk element here; both pointers advance together, so
            // destination slot i always pairs with source slot i.
            _Dest = (std.hk*)((byte*)_Dest + 20);
            _First = (std.hk*)((byte*)_First + 20);
        }
        return _Dest;
    }

    /// <summary>
    /// Scalar tag shared by fqw and fqx.
    /// </summary>
    internal unsafe static std._Scalar_ptr_iterator_tag fqv(aiColor4D** _First, aiColor4D** _Dest)
    {
        std._Scalar_ptr_iterator_tag result = default(std._Scalar_ptr_iterator_tag);
        return result;
    }

    /// <summary>
    /// Forward memmove of aiColor4D pointers.
    /// </summary>
    internal unsafe static aiColor4D** eot(aiColor4D** _First, aiColor4D** _Last, aiColor4D** _Dest, std._Scalar_ptr_iterator_tag _Tag)
    {
        int num = ((int)_Last - (int)_First) / 4 & 2147483647;
        Module1.memmove(_Dest, (void*)_First, (uint)((ulong)((long)(num * 4))));
        return (aiColor4D**)((byte*)_Dest + num * 4);
    }

    /// <summary>
    /// Like fqd: gtw gets no extra argument, whereas fqx passes fwx(_First) to gtx.
    /// </summary>
    internal unsafe static aiColor4D** fqw(aiColor4D** _First, aiColor4D** _Last, aiColor4D** _Dest, std.my* _Al)
    {
        std._Scalar_ptr_iterator_tag tag = Module1.fqv((aiColor4D**)_First, (aiColor4D**)_Dest);
        return Module1.gtw((aiColor4D**)_First, (aiColor4D**)_Last, (aiColor4D**)_Dest, (std.my*)_Al, tag);
    }

    /// <summary>
    /// Forwards to gtx with fwx(_First) and the scalar tag.
    /// </summary>
    internal unsafe static aiColor4D** fqx(aiColor4D** _First, aiColor4D** _Last, aiColor4D** _Dest, std.my* _Al)
    {
        std._Scalar_ptr_iterator_tag tag = Module1.fqv((aiColor4D**)_First, (aiColor4D**)_Dest);
        return Module1.gtx((aiColor4D**)_First, (aiColor4D**)_Last, (aiColor4D**)_Dest, (std.my*)_Al, Module1.fwx((aiColor4D**)_First), tag);
    }

    /// <summary>
    /// Identity for aiColor4D pointers.
    /// </summary>
    internal unsafe static aiColor4D** fqy(aiColor4D** _Arg)
    {
        return (aiColor4D**)_Arg;
    }

    internal unsafe static aiColor4D** fra(aiColor4D** _Arg)
    {
        return (aiColor4D**)_Arg;
    }

    /// <summary>
    /// Second forward copy for aiColor4D pointers, with the same body as eot.
    /// </summary>
    internal unsafe static aiColor4D** eoy(aiColor4D** _First, aiColor4D** _Last, aiColor4D** _Dest, std._Scalar_ptr_iterator_tag _Tag)
    {
        int num = ((int)_Last - (int)_First) / 4 & 2147483647;
        Module1.memmove(_Dest, (void*)_First, (uint)((ulong)((long)(num * 4))));
        return (aiColor4D**)((byte*)_Dest + num * 4);
    }

    /// <summary>
    /// Wrapper for aiFace** ranges: frg supplies the tag, and gua receives fwz(_First).
    /// </summary>
    internal unsafe static aiFace** frc(aiFace** _First, aiFace** _Last, aiFace** _Dest, std.nb* _Al)
    {
        std._Scalar_ptr_iterator_tag tag = Module1.frg((aiFace**)_First, (aiFace**)_Dest);
        return Module1.gua((aiFace**)_First, (aiFace**)_Last, (aiFace**)_Dest, (std.nb*)_Al, Module1.fwz((aiFace**)_First), tag);
    }

    internal unsafe static aiFace** frd(aiFace** _Arg)
    {
        return (aiFace**)_Arg;
    }

    internal unsafe static aiFace** frf(aiFace** _Arg)
    {
        return (aiFace**)_Arg;
    }

    /// <summary>
    /// Scalar tag for aiFace pointers.
    /// </summary>
    internal unsafe static std._Scalar_ptr_iterator_tag frg(aiFace** _First, aiFace** _Dest)
    {
        std._Scalar_ptr_iterator_tag result = default(std._Scalar_ptr_iterator_tag);
        return result;
    }

    /// <summary>
    /// Forward memmove of aiFace pointers, returning the end of the copy.
    /// </summary>
    internal unsafe static aiFace** epe(aiFace** _First, aiFace** _Last, aiFace** _Dest, std._Scalar_ptr_iterator_tag _Tag)
    {
        int num = ((int)_Last - (int)_First) / 4 & 2147483647;
        Module1.memmove(_Dest, (void*)_First, (uint)((ulong)((long)(num * 4))));
        return (aiFace**)((byte*)_Dest + num * 4);
    }

    /// <summary>
    /// Nonscalar path for std.ft, mirroring fqp: frm provides the tag, fxb(_First) is passed, and
    /// gud does the work.
    /// </summary>
    internal unsafe static std.ft* fri(std.ft* _First, std.ft* _Last, std.ft* _Dest, std.ne* _Al)
    {
        std._Nonscalar_ptr_iterator_tag tag = Module1.frm((std.ft*)_First, (std.ft*)_Dest);
        return Module1.gud((std.ft*)_First, (std.ft*)_Last, (std.ft*)_Dest, (std.ne*)_Al, Module1.fxb((std.ft*)_First), tag);
    }

    internal unsafe static std.ft* frj(std.ft* _Arg)
    {
        return (std.ft*)_Arg;
    }

    internal unsafe static std.ft* frl(std.ft* _Arg)
    {
        return (std.ft*)_Arg;
    }

    /// <summary>
    /// Default nonscalar tag for std.ft ranges.
    /// </summary>
    internal unsafe static std._Nonscalar_ptr_iterator_tag frm(std.ft* _First, std.ft* _Dest)
    {
        std._Nonscalar_ptr_iterator_tag result = default(std._Nonscalar_ptr_iterator_tag);
        return result;
    }

    /// <summary>
    /// Same 20-byte walk as eop, but each destination slot is handled through cvz with gue(_First).
    /// Three elements from 0x3000 to 0x303C give three calls and return _Dest + 60.
    /// </summary>
    internal unsafe static std.ft* epk(std.ft* _First, std.ft* _Last, std.ft* _Dest, std._Nonscalar_ptr_iterator_tag _Tag)
    {
        while (_First != (std.ft*)_Last)
        {
            Module1.cvz(_Dest, Module1.gue(_First));
            _Dest = (std.ft*)((byte*)_Dest + 20);
            _First = (std.ft*)((byte*)_First + 20);
        }
        return _Dest;
    }

    /// <summary>
    /// Wrapper for aiNode** ranges: frs supplies the tag, and guh receives fxd(_First).
    /// </summary>
    internal unsafe static aiNode** fro(aiNode** _First, aiNode** _Last, aiNode** _Dest, std.nh* _Al)
    {
        std._Scalar_ptr_iterator_tag tag = Module1.frs((aiNode**)_First, (aiNode**)_Dest);
        return Module1.guh((aiNode**)_First, (aiNode**)_Last, (aiNode**)_Dest, (std.nh*)_Al, Module1.fxd((aiNode**)_First), tag);
    }

    internal unsafe static aiNode** frp(aiNode** _Arg)
    {
        return (aiNode**)_Arg;
    }

    internal unsafe static aiNode** frr(aiNode** _Arg)
    {
        return (aiNode**)_Arg;
    }

    /// <summary>
    /// Scalar tag for aiNode pointers.
    /// </summary>
    internal unsafe static std._Scalar_ptr_iterator_tag frs(aiNode** _First, aiNode** _Dest)
    {
        std._Scalar_ptr_iterator_tag result = default(std._Scalar_ptr_iterator_tag);
        return result;
    }

    /// <summary>
    /// Forward memmove of aiNode pointers.
    /// </summary>
    internal unsafe static aiNode** epq(aiNode** _First, aiNode** _Last, aiNode** _Dest, std._Scalar_ptr_iterator_tag _Tag)
    {
        int num = ((int)_Last - (int)_First) / 4 & 2147483647;
        Module1.memmove(_Dest, (void*)_First, (uint)((ulong)((long)(num * 4))));
        return (aiNode**)((byte*)_Dest + num * 4);
    }

    /// <summary>
    /// Wrapper for aiAnimation** ranges: fry supplies the tag, and guk receives fxf(_First).
    /// </summary>
    internal unsafe static aiAnimation** fru(aiAnimation** _First, aiAnimation** _Last, aiAnimation** _Dest, std.nk* _Al)
    {
        std._Scalar_ptr_iterator_tag tag = Module1.fry((aiAnimation**)_First, (aiAnimation**)_Dest);
        return Module1.guk((aiAnimation**)_First, (aiAnimation**)_Last, (aiAnimation**)_Dest, (std.nk*)_Al, Module1.fxf((aiAnimation**)_First), tag);
    }

    internal unsafe static aiAnimation** frv(aiAnimation** _Arg)
    {
        return (aiAnimation**)_Arg;
    }

    internal unsafe static aiAnimation** frx(aiAnimation** _Arg)
    {
        return (aiAnimation**)_Arg;
    }

    internal unsafe static std._Scalar_ptr_iterator_tag fry(aiAnimation** _First, aiAnimation** _Dest)
    {
        std._Scalar_ptr_iterator_tag result = default(std._Scalar_ptr_iterator_tag);
        return result;
    }

    /// <summary>
    /// Forward memmove of aiAnimation pointers.
    /// </summary>
    internal unsafe static aiAnimation** epw(aiAnimation** _First, aiAnimation** _Last, aiAnimation** _Dest, std._Scalar_ptr_iterator_tag _Tag)
    {
        int num = ((int)_Last - (int)_First) / 4 & 2147483647;
        Module1.memmove(_Dest, (void*)_First, (uint)((ulong)((long)(num * 4))));
        return (aiAnimation**)((byte*)_Dest + num * 4);
    }

    /// <summary>
    /// Wrapper for aiCamera** ranges: fse supplies the tag, and gun receives fxh(_First).
    /// </summary>
    internal unsafe static aiCamera** fsa(aiCamera** _First, aiCamera** _Last, aiCamera** _Dest, std.nn* _Al)
    {
        std._Scalar_ptr_iterator_tag tag = Module1.fse((aiCamera**)_First, (aiCamera**)_Dest);
        return Module1.gun((aiCamera**)_First, (aiCamera**)_Last, (aiCamera**)_Dest, (std.nn*)_Al, Module1.fxh((aiCamera**)_First), tag);
    }

    internal unsafe static aiCamera** fsb(aiCamera** _Arg)
    {
        return (aiCamera**)_Arg;
    }

    internal unsafe static aiCamera** fsd(aiCamera** _Arg)
    {
        return (aiCamera**)_Arg;
    }

    internal unsafe static std._Scalar_ptr_iterator_tag fse(aiCamera** _First, aiCamera** _Dest)
    {
        std._Scalar_ptr_iterator_tag result = default(std._Scalar_ptr_iterator_tag);
        return result;
    }

    /// <summary>
    /// Forward memmove of aiCamera pointers.
    /// </summary>
    internal unsafe static aiCamera** eqc(aiCamera** _First, aiCamera** _Last, aiCamera** _Dest, std._Scalar_ptr_iterator_tag _Tag)
    {
        int num = ((int)_Last - (int)_First) / 4 & 2147483647;
        Module1.memmove(_Dest, (void*)_First, (uint)((ulong)((long)(num * 4))));
        return (aiCamera**)((byte*)_Dest + num * 4);
    }

    /// <summary>
    /// Wrapper for aiLight** ranges: fsk supplies the tag, and guq receives fxj(_First).
    /// </summary>
    internal unsafe static aiLight** fsg(aiLight** _First, aiLight** _Last, aiLight** _Dest, std.nq* _Al)
    {
        std._Scalar_ptr_iterator_tag tag = Module1.fsk((aiLight**)_First, (aiLight**)_Dest);
        return Module1.guq((aiLight**)_First, (aiLight**)_Last, (aiLight**)_Dest, (std.nq*)_Al, Module1.fxj((aiLight**)_First), tag);
    }

    internal unsafe static aiLight** fsh(aiLight** _Arg)
    {
        return (aiLight**)_Arg;
    }

    internal unsafe static aiLight** fsj(aiLight** _Arg)
    {
        return (aiLight**)_Arg;
    }

    internal unsafe static std._Scalar_ptr_iterator_tag fsk(aiLight** _First, aiLight** _Dest)
    {
        std._Scalar_ptr_iterator_tag result = default(std._Scalar_ptr_iterator_tag);
        return result;
    }

    /// <summary>
    /// Forward memmove of aiLight pointers.
    /// </summary>
    internal unsafe static aiLight** eqi(aiLight** _First, aiLight** _Last, aiLight** _Dest, std._Scalar_ptr_iterator_tag _Tag)
    {
        int num = ((int)_Last - (int)_First) / 4 & 2147483647;
        Module1.memmove(_Dest, (void*)_First, (uint)((ulong)((long)(num * 4))));
        return (aiLight**)((byte*)_Dest + num * 4);
    }

    /// <summary>
    /// Wrapper for aiMaterial** ranges: fsq supplies the tag, and gut receives fxl(_First).
    /// </summary>
    internal unsafe static aiMaterial** fsm(aiMaterial** _First, aiMaterial** _Last, aiMaterial** _Dest, std.nt* _Al)
    {
        std._Scalar_ptr_iterator_tag tag = Module1.fsq((aiMaterial**)_First, (aiMaterial**)_Dest);
        return Module1.gut((aiMaterial**)_First, (aiMaterial**)_Last, (aiMaterial**)_Dest, (std.nt*)_Al, Module1.fxl((aiMaterial**)_First), tag);
    }

    internal unsafe static aiMaterial** fsn(aiMaterial** _Arg)
    {
        return (aiMaterial**)_Arg;
    }

    internal unsafe static aiMaterial** fsp(aiMaterial** _Arg)
    {
        return (aiMaterial**)_Arg;
    }

    internal unsafe static std._Scalar_ptr_iterator_tag fsq(aiMaterial** _First, aiMaterial** _Dest)
    {
        std._Scalar_ptr_iterator_tag result = default(std._Scalar_ptr_iterator_tag);
        return result;
    }

    /// <summary>
    /// Forward memmove of aiMaterial pointers.
    /// </summary>
    internal unsafe static aiMaterial** eqo(aiMaterial** _First, aiMaterial** _Last, aiMaterial** _Dest, std._Scalar_ptr_iterator_tag _Tag)
    {
        int num = ((int)_Last - (int)_First) / 4 & 2147483647;
        Module1.memmove(_Dest, (void*)_First, (uint)((ulong)((long)(num * 4))));
        return (aiMaterial**)((byte*)_Dest + num * 4);
    }

    /// <summary>
    /// Wrapper for aiMesh** ranges: fsw supplies the tag, and guw receives fxn(_First).
    /// </summary>
    internal unsafe static aiMesh** fss(aiMesh** _First, aiMesh** _Last, aiMesh** _Dest, std.nw* _Al)
    {
        std._Scalar_ptr_iterator_tag tag = Module1.fsw((aiMesh**)_First, (aiMesh**)_Dest);
        return Module1.guw((aiMesh**)_First, (aiMesh**)_Last, (aiMesh**)_Dest, (std.nw*)_Al, Module1.fxn((aiMesh**)_First), tag);
    }

    internal unsafe static aiMesh** fst(aiMesh** _Arg)
    {
        return (aiMesh**)_Arg;
    }

    internal unsafe static aiMesh** fsv(aiMesh** _Arg)
    {
        return (aiMesh**)_Arg;
    }

    internal unsafe static std._Scalar_ptr_iterator_tag fsw(aiMesh** _First, aiMesh** _Dest)
    {
        std._Scalar_ptr_iterator_tag result = default(std._Scalar_ptr_iterator_tag);
        return result;
    }

    /// <summary>
    /// Forward memmove of aiMesh pointers.
    /// </summary>
    internal unsafe static aiMesh** equ(aiMesh** _First, aiMesh** _Last, aiMesh** _Dest, std._Scalar_ptr_iterator_tag _Tag)
    {
        int num = ((int)_Last - (int)_First) / 4 & 2147483647;
        Module1.memmove(_Dest, (void*)_First, (uint)((ulong)((long)(num * 4))));
        return (aiMesh**)((byte*)_Dest + num * 4);
    }

    /// <summary>
    /// Wrapper for aiTexture** ranges: ftc supplies the tag, and guz receives fxp(_First).
    /// </summary>
    internal unsafe static aiTexture** fsy(aiTexture** _First, aiTexture** _Last, aiTexture** _Dest, std.nz* _Al)
    {
        std._Scalar_ptr_iterator_tag tag = Module1.ftc((aiTexture**)_First, (aiTexture**)_Dest);
        return Module1.guz((aiTexture**)_First, (aiTexture**)_Last, (aiTexture**)_Dest, (std.nz*)_Al, Module1.fxp((aiTexture**)_First), tag);
    }

    internal unsafe static aiTexture** fsz(aiTexture** _Arg)
    {
        return (aiTexture**)_Arg;
    }

    internal unsafe static aiTexture** ftb(aiTexture** _Arg)
    {
        return (aiTexture**)_Arg;
    }

    internal unsafe static std._Scalar_ptr_iterator_tag ftc(aiTexture** _First, aiTexture** _Dest)
    {
        std._Scalar_ptr_iterator_tag result = default(std._Scalar_ptr_iterator_tag);
        return result;
    }

    /// <summary>
    /// Forward memmove of aiTexture pointers.
    /// </summary>
    internal unsafe static aiTexture** era(aiTexture** _First, aiTexture** _Last, aiTexture** _Dest, std._Scalar_ptr_iterator_tag _Tag)
    {
        int num = ((int)_Last - (int)_First) / 4 & 2147483647;
        Module1.memmove(_Dest, (void*)_First, (uint)((ulong)((long)(num * 4))));
        return (aiTexture**)((byte*)_Dest + num * 4);
    }

    /// <summary>
    /// Wrapper for float ranges: fti supplies the tag, and gvc receives fxr(_First).
    /// </summary>
    internal unsafe static float* fte(float* _First, float* _Last, float* _Dest, std.oc* _Al)
    {
        std._Scalar_ptr_iterator_tag tag = Module1.fti((float*)_First, (float*)_Dest);
        return Module1.gvc((float*)_First, (float*)_Last, (float*)_Dest, (std.oc*)_Al, Module1.fxr((float*)_First), tag);
    }

    internal unsafe static float* ftf(float* _Arg)
    {
        return (float*)_Arg;
    }

    internal unsafe static float* fth(float* _Arg)
    {
        return (float*)_Arg;
    }

    internal unsafe static std._Scalar_ptr_iterator_tag fti(float* _First, float* _Dest)
    {
        std._Scalar_ptr_iterator_tag result = default(std._Scalar_ptr_iterator_tag);
        return result;
    }

    /// <summary>
    /// Forward memmove of floats; 4 bytes per slot is the size of float, so 2 floats move 8 bytes.
    /// </summary>
    internal unsafe static float* erg(float* _First, float* _Last, float* _Dest, std._Scalar_ptr_iterator_tag _Tag)
    {
        int num = ((int)_Last - (int)_First) / 4 & 2147483647;
        Module1.memmove(_Dest, (void*)_First, (uint)((ulong)((long)(num * 4))));
        return (float*)((byte*)_Dest + num * 4);
    }

    /// <summary>
    /// Reports the two objects as equal without reading either pointer. MarshalAs U1 makes the bool
    /// cross the interop boundary as a single byte.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool ftj(std.lj* _Left, std.lj* _Right)
    {
        return true;
    }

    /// <summary>
    /// Identity for container-proxy pointers.
    /// </summary>
    internal unsafe static std._Container_proxy* ftk(std._Container_proxy* _Arg)
    {
        return (std._Container_proxy*)_Arg;
    }

    /// <summary>
    /// Empty body: nothing is done per element for this scalar range, so calling it leaves the
    /// memory as it was.
    /// </summary>
    internal unsafe static void erm(aiVectorKey** _First, aiVectorKey** _Last, std.lr* _Al, std._Scalar_ptr_iterator_tag _Tag)
    {
    }

    /// <summary>
    /// Identity for aiVectorKey pointers.
    /// </summary>
    internal unsafe static aiVectorKey** ftm(aiVectorKey** _Src)
    {
        return (aiVectorKey**)_Src;
    }

    /// <summary>
    /// Stores the 4-byte value that _Val points to into every slot of [_First, _Last). _Val is
    /// dereferenced on each pass. An empty range writes nothing.
    /// </summary>
    internal unsafe static void ftn(aiVectorKey** _First, aiVectorKey** _Last, aiVectorKey** _Val)
    {
        while (_First != (aiVectorKey**)_Last)
        {
            *(int*)_First = *(int*)_Val;
            // Steps one 4-byte slot at a time; _Last must be reachable this way for the loop to
            // stop.
            _First = (aiVectorKey**)((byte*)_First + 4);
        }
    }

    /// <summary>
    /// Backward variant: _Dest marks the end of the target, the block is placed so that it ends
    /// there, and the result is the block's new start. With 3 elements and _Dest at 0x2010, the
    /// bytes land at 0x2004 to 0x200F and 0x2004 is returned.
    /// </summary>
    internal unsafe static aiVectorKey** erp(aiVectorKey** _First, aiVectorKey** _Last, aiVectorKey** _Dest, std._Scalar_ptr_iterator_tag _Tag)
    {
        int num = ((int)_Last - (int)_First) / 4 & 2147483647;
        // memmove keeps this correct when the target overlaps the source, as when elements shift
        // toward the end within one array.
        Module1.memmove((void*)((byte*)_Dest - num * 4), (void*)_First, (uint)((ulong)((long)(num * 4))));
        return (aiVectorKey**)((byte*)_Dest - num * 4);
    }

    /// <summary>
    /// Empty body for aiQuatKey ranges; the range is left untouched.
    /// </summary>
    internal unsafe static void ers(aiQuatKey** _First, aiQuatKey** _Last, std.lu* _Al, std._Scalar_ptr_iterator_tag _Tag)
    {
    }

    internal unsafe static aiQuatKey** ftp(aiQuatKey** _Src)
    {
        return (aiQuatKey**)_Src;
    }

    /// <summary>
    /// Fill loop for aiQuatKey pointers: each 4-byte slot gets the value *_Val.
    /// </summary>
    internal unsafe static void ftq(aiQuatKey** _First, aiQuatKey** _Last, aiQuatKey** _Val)
    {
        while (_First != (aiQuatKey**)_Last)
        {
            *(int*)_First = *(int*)_Val;
            _First = (aiQuatKey**)((byte*)_First + 4);
        }
    }

    /// <summary>
    /// Backward memmove for aiQuatKey pointers, ending at _Dest and returning the new start.
    /// </summary>
    internal unsafe static aiQuatKey** erv(aiQuatKey** _First, aiQuatKey** _Last, aiQuatKey** _Dest, std._Scalar_ptr_iterator_tag _Tag)
    {
        int num = ((int)_Last - (int)_First) / 4 & 2147483647;
        Module1.memmove((void*)((byte*)_Dest - num * 4), (void*)_First, (uint)((ulong)((long)(num * 4))));
        return (aiQuatKey**)((byte*)_Dest - num * 4);
    }

    /// <summary>
    /// Empty body for aiMeshKey ranges.
    /// </summary>
    internal unsafe static void ery(aiMeshKey** _First, aiMeshKey** _Last, std.lx* _Al, std._Scalar_ptr_iterator_tag _Tag)
    {
    }

    internal unsafe static aiMeshKey** fts(aiMeshKey** _Src)
    {
        return (aiMeshKey**)_Src;
    }

    /// <summary>
    /// Fill loop for aiMeshKey pointers, same as ftn.
    /// </summary>
    internal unsafe static void ftt(aiMeshKey** _First, aiMeshKey** _Last, aiMeshKey** _Val)
    {
        while (_First != (aiMeshKey**)_Last)
        {
            *(int*)_First = *(int*)_Val;
            _First = (aiMeshKey**)((byte*)_First + 4);
        }
    }

    /// <summary>
    /// Backward memmove for aiMeshKey pointers; 0 elements return _Dest itself.
    /// </summary>
    internal unsafe static aiMeshKey** esb(aiMeshKey** _First, aiMeshKey** _Last, aiMeshKey** _Dest, std._Scalar_ptr_iterator_tag _Tag)
    {
        int num = ((int)_Last - (int)_First) / 4 & 2147483647;
        Module1.memmove((void*)((byte*)_Dest - num * 4), (void*)_First, (uint)((ulong)((long)(num * 4))));
        return (aiMeshKey**)((byte*)_Dest - num * 4);
    }

    /// <summary>
    /// Empty body for aiNodeAnim ranges.
    /// </summary>
    internal unsafe static void ese(aiNodeAnim** _First, aiNodeAnim** _Last, std.ma* _Al, std._Scalar_ptr_iterator_tag _Tag)
    {
    }

    internal unsafe static aiNodeAnim** ftv(aiNodeAnim** _Src)
    {
        return (aiNodeAnim**)_Src;
    }

    /// <summary>
    /// Fill loop for aiNodeAnim pointers.
    /// </summary>
    internal unsafe static void ftw(aiNodeAnim** _First, aiNodeAnim** _Last, aiNodeAnim** _Val)
    {
        while (_First != (aiNodeAnim**)_Last)
        {
            *(int*)_First = *(int*)_Val;
            _First = (aiNodeAnim**)((byte*)_First + 4);
        }
    }

    /// <summary>
    /// Backward memmove for aiNodeAnim pointers, mirroring emw's forward copy.
    /// </summary>
    internal unsafe static aiNodeAnim** esh(aiNodeAnim** _First, aiNodeAnim** _Last, aiNodeAnim** _Dest, std._Scalar_ptr_iterator_tag _Tag)
    {
        int num = ((int)_Last - (int)_First) / 4 & 2147483647;
        Module1.memmove((void*)((byte*)_Dest - num * 4), (void*)_First, (uint)((ulong)((long)(num * 4))));
        return (aiNodeAnim**)((byte*)_Dest - num * 4);
    }

    /// <summary>
    /// Empty body for aiMeshAnim ranges.
    /// </summary>
    internal unsafe static void esk(aiMeshAnim** _First, aiMeshAnim** _Last, std.md* _Al, std._Scalar_ptr_iterator_tag _Tag)
    {
    }

    internal unsafe static aiMeshAnim** fty(aiMeshAnim** _Src)
    {
        return (aiMeshAnim**)_Src;
    }

    /// <summary>
    /// Fill loop for aiMeshAnim pointers.
    /// </summary>
    internal unsafe static void ftz(aiMeshAnim** _First, aiMeshAnim** _Last, aiMeshAnim** _Val)
    {
        while (_First != (aiMeshAnim**)_Last)
        {
            *(int*)_First = *(int*)_Val;
            _First = (aiMeshAnim**)((byte*)_First + 4);
        }
    }

    /// <summary>
    /// Backward memmove for aiMeshAnim pointers.
    /// </summary>
    internal unsafe static aiMeshAnim** esn(aiMeshAnim** _First, aiMeshAnim** _Last, aiMeshAnim** _Dest, std._Scalar_ptr_iterator_tag _Tag)
    {
        int num = ((int)_Last - (int)_First) / 4 & 2147483647;
        Module1.memmove((void*)((byte*)_Dest - num * 4), (void*)_First, (uint)((ulong)((long)(num * 4))));
        return (aiMeshAnim**)((byte*)_Dest - num * 4);
    }

    /// <summary>
    /// Empty body for uint ranges.
    /// </summary>
    internal unsafe static void esq(uint* _First, uint* _Last, std.mg* _Al, std._Scalar_ptr_iterator_tag _Tag)
    {
    }

    internal unsafe static uint* fub(uint* _Src)
    {
        return (uint*)_Src;
    }

    /// <summary>
    /// Fill loop for uint values; writes through int, which has the same 4-byte size.
    /// </summary>
    internal unsafe static void fuc(uint* _First, uint* _Last, uint* _Val)
    {
        while (_First != (uint*)_Last)
        {
            *(int*)_First = *(int*)_Val;
            _First = (uint*)((byte*)_First + 4);
        }
    }

    /// <summary>
    /// Backward memmove for uint values: 4 values ending at _Dest start 16 bytes earlier, and that
    /// start is returned.
    /// </summary>
    internal unsafe static uint* est(uint* _First, uint* _Last, uint* _Dest, std._Scalar_ptr_iterator_tag _Tag)
    {
        int num = ((int)_Last - (int)_First) / 4 & 2147483647;
        Module1.memmove((void*)((byte*)_Dest - num * 4), (void*)_First, (uint)((ulong)((long)(num * 4))));
        return (uint*)((byte*)_Dest - num * 4);
    }

    /// <summary>
    /// Empty body for aiVertexWeight ranges.
    /// </summary>
    internal unsafe static void esw(aiVertexWeight** _First, aiVertexWeight** _Last, std.mj* _Al, std._Scalar_ptr_iterator_tag _Tag)
    {
    }

    internal unsafe static aiVertexWeight** fue(aiVertexWeight** _Src)
    {
        return (aiVertexWeight**)_Src;
    }

    /// <summary>
    /// Fill loop for aiVertexWeight pointers; an empty range writes nothing.
    /// </summary>
    internal unsafe static void fuf(aiVertexWeight** _First, aiVertexWeight** _Last, aiVertexWeight** _Val)
    {
        while (_First != (aiVertexWeight**)_Last)
        {
            *(int*)_First = *(int*)_Val;
            _First = (aiVertexWeight**)((byte*)_First + 4);
        }
    }
}
