/*
 * These are thin unmanaged helpers over raw pointers to ai* scene types and opaque std.* layouts,
 * and they come in a few repeated shapes. Most of them reinterpret an address as another layout
 * and hand it to one helper, then return either the helper's result or the original pointer so
 * that calls can chain. Others fill a pointer array with one value, return a default tag, or do
 * nothing at all. The three-argument range copiers first get a tag from a helper keyed on source
 * and destination, then pass it to the four-argument overload of the same name, so the tag's type
 * picks the overload. No fields exist here: every effect goes through the pointers passed in or
 * the helpers called.
 */
using System.Runtime.InteropServices;

internal partial class Module1
{
   /// <summary>
   /// Calls gid on the same address viewed as std.jg* and returns the caller's pointer unchanged,
   /// so the call can sit inside an expression. The cast changes no bits, and anything gid returns
   /// is discarded.
   /// </summary>
   internal static unsafe std.jk* gie(std.jk* a)
   {
        gid((std.jg*)(a));
        return a;
   }

   /// <summary>
   /// Returns whatever gjw yields for this address viewed as std.jm*. Apart from the pointer cast,
   /// no work happens here.
   /// </summary>
   internal static unsafe aiQuatKey** gif(std.jl* a)
   {
        return gjw((std.jm*)(a));
   }

   /// <summary>
   /// Same shape as gie: gjx runs on the address viewed as std.jm*, then the original std.jl* is
   /// returned for chaining.
   /// </summary>
   internal static unsafe std.jl* gig(std.jl* a)
   {
        gjx((std.jm*)(a));
        return a;
   }

   /// <summary>
   /// Two-level chain gih → gig → gjx on a single address. The std.jp object must be readable
   /// through the std.jl and std.jm layouts that start at that address.
   /// </summary>
   internal static unsafe std.jp* gih(std.jp* a)
   {
        gig((std.jl*)(a));
        return a;
   }

   /// <summary>
   /// The result comes straight from gjy, with the address read as std.jr*.
   /// </summary>
   internal static unsafe aiTexture** gii(std.jq* a)
   {
        return gjy((std.jr*)(a));
   }

   /// <summary>
   /// Runs gjz on the address read as std.jr*, then returns the input pointer so that gik can pass
   /// it back out.
   /// </summary>
   internal static unsafe std.jq* gij(std.jq* a)
   {
        gjz((std.jr*)(a));
        return a;
   }

   /// <summary>
   /// Chain gik → gij → gjz on one address. Each level returns the original pointer rather than a
   /// new one.
   /// </summary>
   internal static unsafe std.ju* gik(std.ju* a)
   {
        gij((std.jq*)(a));
        return a;
   }

   /// <summary>
   /// Runs gka on the address viewed as std.jw* and returns the same std.jv*.
   /// </summary>
   internal static unsafe std.jv* gil(std.jv* a)
   {
        gka((std.jw*)(a));
        return a;
   }

   /// <summary>
   /// Chain gim → gil → gka. The pointer value is never altered anywhere along the way.
   /// </summary>
   internal static unsafe std.jz* gim(std.jz* a)
   {
        gil((std.jv*)(a));
        return a;
   }

   /// <summary>
   /// Hands back gkb's result for the address viewed as std.ke*.
   /// </summary>
   internal static unsafe aiVectorKey** gin(std.kd* a)
   {
        return gkb((std.ke*)(a));
   }

   /// <summary>
   /// Runs gkc on the address viewed as std.ke*, then returns the original std.kd*.
   /// </summary>
   internal static unsafe std.kd* gio(std.kd* a)
   {
        gkc((std.ke*)(a));
        return a;
   }

   /// <summary>
   /// Chain gip → gio → gkc, using one address throughout.
   /// </summary>
   internal static unsafe std.kh* gip(std.kh* a)
   {
        gio((std.kd*)(a));
        return a;
   }

   /// <summary>
   /// Returns gkd's result for the address viewed as std.kj*.
   /// </summary>
   internal static unsafe aiVertexWeight** giq(std.ki* a)
   {
        return gkd((std.kj*)(a));
   }

   /// <summary>
   /// Runs gke on the address viewed as std.kj* and returns the input std.ki*.
   /// </summary>
   internal static unsafe std.ki* gir(std.ki* a)
   {
        gke((std.kj*)(a));
        return a;
   }

   /// <summary>
   /// Chain gis → gir → gke, with the pointer returned unchanged at each step.
   /// </summary>
   internal static unsafe std.km* gis(std.km* a)
   {
        gir((std.ki*)(a));
        return a;
   }

   /// <summary>
   /// From here to gsf, each method passes both pointers unchanged to one helper and adds no
   /// checks. Null handling, and whether the two pointers may be equal, is left entirely to the
   /// callee.
   /// </summary>
   internal static unsafe void gkj(float* _Left, float* _Right)
   {
        efj(_Left, _Right);
   }

   internal static unsafe void gkt(uint* _Left, uint* _Right)
   {
        gzd(_Left, _Right);
   }

   /// <summary>
   /// For the pointer-to-pointer pairs, the arguments are the addresses of two slots, not the
   /// objects stored in those slots.
   /// </summary>
   internal static unsafe void gld(aiAnimation** _Left, aiAnimation** _Right)
   {
        gzn(_Left, _Right);
   }

   internal static unsafe void gln(aiAnimMesh** _Left, aiAnimMesh** _Right)
   {
        gzx(_Left, _Right);
   }

   internal static unsafe void glx(aiBone** _Left, aiBone** _Right)
   {
        hah(_Left, _Right);
   }

   internal static unsafe void gmh(aiCamera** _Left, aiCamera** _Right)
   {
        har(_Left, _Right);
   }

   /// <summary>
   /// This call takes two hops: gmr passes both pointers to hbb, which passes them on to hjb.
   /// </summary>
   internal static unsafe void gmr(std.hk* _Left, std.hk* _Right)
   {
        hbb(_Left, _Right);
   }

   internal static unsafe void gmy(aiColor4D** _Left, aiColor4D** _Right)
   {
        hbj(_Left, _Right);
   }

   internal static unsafe void gni(aiFace** _Left, aiFace** _Right)
   {
        hbt(_Left, _Right);
   }

   internal static unsafe void gns(aiLight** _Left, aiLight** _Right)
   {
        hcd(_Left, _Right);
   }

   internal static unsafe void goc(aiMaterial** _Left, aiMaterial** _Right)
   {
        hcn(_Left, _Right);
   }

   internal static unsafe void gom(aiMeshAnim** _Left, aiMeshAnim** _Right)
   {
        hcx(_Left, _Right);
   }

   internal static unsafe void gow(aiMeshKey** _Left, aiMeshKey** _Right)
   {
        hdh(_Left, _Right);
   }

   internal static unsafe void gpg(aiMesh** _Left, aiMesh** _Right)
   {
        hdr(_Left, _Right);
   }

   internal static unsafe void gpq(aiNode** _Left, aiNode** _Right)
   {
        heb(_Left, _Right);
   }

   internal static unsafe void gqa(aiNodeAnim** _Left, aiNodeAnim** _Right)
   {
        hel(_Left, _Right);
   }

   internal static unsafe void gqk(aiQuatKey** _Left, aiQuatKey** _Right)
   {
        hev(_Left, _Right);
   }

   internal static unsafe void gqu(aiTexture** _Left, aiTexture** _Right)
   {
        hff(_Left, _Right);
   }

   internal static unsafe void gre(aiVector3D** _Left, aiVector3D** _Right)
   {
        hfp(_Left, _Right);
   }

   /// <summary>
   /// Forwards the std.ft pair to hfz unchanged.
   /// </summary>
   internal static unsafe void gro(std.ft* _Left, std.ft* _Right)
   {
        hfz(_Left, _Right);
   }

   internal static unsafe void grv(aiVectorKey** _Left, aiVectorKey** _Right)
   {
        hgh(_Left, _Right);
   }

   /// <summary>
   /// This is the last pairwise forwarder: both aiVertexWeight* slot addresses go to hgr.
   /// </summary>
   internal static unsafe void gsf(aiVertexWeight** _Left, aiVertexWeight** _Right)
   {
        hgr(_Left, _Right);
   }

   /// <summary>
   /// Returns default(std._Nonscalar_ptr_iterator_tag) whatever the arguments are. Neither argument
   /// is read or dereferenced, so null arguments cause no memory access. The result carries no
   /// data, so a caller can only use its type, for example to select an overload that takes this
   /// tag.
   /// </summary>
   internal static unsafe std._Nonscalar_ptr_iterator_tag gsl(std.ke* _Unnamed_parameter1, aiVectorKey*** _Unnamed_parameter2)
   {
        std._Nonscalar_ptr_iterator_tag _Unnamed_return_value = default(std._Nonscalar_ptr_iterator_tag);

        return _Unnamed_return_value;
   }

   /// <summary>
   /// Gives the same default tag as gsl, here for std.jm and aiQuatKey*** arguments, neither of
   /// which is read.
   /// </summary>
   internal static unsafe std._Nonscalar_ptr_iterator_tag gso(std.jm* _Unnamed_parameter1, aiQuatKey*** _Unnamed_parameter2)
   {
        std._Nonscalar_ptr_iterator_tag _Unnamed_return_value = default(std._Nonscalar_ptr_iterator_tag);

        return _Unnamed_return_value;
   }

   /// <summary>
   /// Returns a default tag and leaves both arguments unread.
   /// </summary>
   internal static unsafe std._Nonscalar_ptr_iterator_tag gsr(std.ir* _Unnamed_parameter1, aiMeshKey*** _Unnamed_parameter2)
   {
        std._Nonscalar_ptr_iterator_tag _Unnamed_return_value = default(std._Nonscalar_ptr_iterator_tag);

        return _Unnamed_return_value;
   }

   internal static unsafe std._Nonscalar_ptr_iterator_tag gsu(std.jh* _Unnamed_parameter1, aiNodeAnim*** _Unnamed_parameter2)
   {
        std._Nonscalar_ptr_iterator_tag _Unnamed_return_value = default(std._Nonscalar_ptr_iterator_tag);

        return _Unnamed_return_value;
   }

   /// <summary>
   /// Returns a default tag and leaves both arguments unread.
   /// </summary>
   internal static unsafe std._Nonscalar_ptr_iterator_tag gsx(std.il* _Unnamed_parameter1, aiMeshAnim*** _Unnamed_parameter2)
   {
        std._Nonscalar_ptr_iterator_tag _Unnamed_return_value = default(std._Nonscalar_ptr_iterator_tag);

        return _Unnamed_return_value;
   }

   /// <summary>
   /// Returns a default tag; the std.gm* and uint** arguments are both unread.
   /// </summary>
   internal static unsafe std._Nonscalar_ptr_iterator_tag gta(std.gm* _Unnamed_parameter1, uint** _Unnamed_parameter2)
   {
        std._Nonscalar_ptr_iterator_tag _Unnamed_return_value = default(std._Nonscalar_ptr_iterator_tag);

        return _Unnamed_return_value;
   }

   internal static unsafe std._Nonscalar_ptr_iterator_tag gtd(std.kj* _Unnamed_parameter1, aiVertexWeight*** _Unnamed_parameter2)
   {
        std._Nonscalar_ptr_iterator_tag _Unnamed_return_value = default(std._Nonscalar_ptr_iterator_tag);

        return _Unnamed_return_value;
   }

   internal static unsafe std._Nonscalar_ptr_iterator_tag gtg(std.gw* _Unnamed_parameter1, aiAnimMesh*** _Unnamed_parameter2)
   {
        std._Nonscalar_ptr_iterator_tag _Unnamed_return_value = default(std._Nonscalar_ptr_iterator_tag);

        return _Unnamed_return_value;
   }

   /// <summary>
   /// Returns a default tag; the std.jw* and aiVector3D*** arguments are unread.
   /// </summary>
   internal static unsafe std._Nonscalar_ptr_iterator_tag gtj(std.jw* _Unnamed_parameter1, aiVector3D*** _Unnamed_parameter2)
   {
        std._Nonscalar_ptr_iterator_tag _Unnamed_return_value = default(std._Nonscalar_ptr_iterator_tag);

        return _Unnamed_return_value;
   }

   internal static unsafe std._Nonscalar_ptr_iterator_tag gtn(std.hb* _Unnamed_parameter1, aiBone*** _Unnamed_parameter2)
   {
        std._Nonscalar_ptr_iterator_tag _Unnamed_return_value = default(std._Nonscalar_ptr_iterator_tag);

        return _Unnamed_return_value;
   }

   /// <summary>
   /// Returns a default tag for the std.hm/std.hk pairing; both arguments are unread.
   /// </summary>
   internal static unsafe std._Nonscalar_ptr_iterator_tag gtq(std.hm* _Unnamed_parameter1, std.hk** _Unnamed_parameter2)
   {
        std._Nonscalar_ptr_iterator_tag _Unnamed_return_value = default(std._Nonscalar_ptr_iterator_tag);

        return _Unnamed_return_value;
   }

   /// <summary>
   /// Identity function: returns _Arg exactly as given, without reading through it.
   /// </summary>
   internal static unsafe std.hk* gtt(std.hk* _Arg)
   {
        return _Arg;
   }

   internal static unsafe std._Nonscalar_ptr_iterator_tag gtu(std.hp* _Unnamed_parameter1, aiColor4D*** _Unnamed_parameter2)
   {
        std._Nonscalar_ptr_iterator_tag _Unnamed_return_value = default(std._Nonscalar_ptr_iterator_tag);

        return _Unnamed_return_value;
   }

   internal static unsafe std._Nonscalar_ptr_iterator_tag gty(std.hu* _Unnamed_parameter1, aiFace*** _Unnamed_parameter2)
   {
        std._Nonscalar_ptr_iterator_tag _Unnamed_return_value = default(std._Nonscalar_ptr_iterator_tag);

        return _Unnamed_return_value;
   }

   internal static unsafe std._Nonscalar_ptr_iterator_tag gub(std.kb* _Unnamed_parameter1, std.ft** _Unnamed_parameter2)
   {
        std._Nonscalar_ptr_iterator_tag _Unnamed_return_value = default(std._Nonscalar_ptr_iterator_tag);

        return _Unnamed_return_value;
   }

   /// <summary>
   /// Identity function for std.ft*, the counterpart of gtt.
   /// </summary>
   internal static unsafe std.ft* gue(std.ft* _Arg)
   {
        return _Arg;
   }

   internal static unsafe std._Nonscalar_ptr_iterator_tag guf(std.jc* _Unnamed_parameter1, aiNode*** _Unnamed_parameter2)
   {
        std._Nonscalar_ptr_iterator_tag _Unnamed_return_value = default(std._Nonscalar_ptr_iterator_tag);

        return _Unnamed_return_value;
   }

   internal static unsafe std._Nonscalar_ptr_iterator_tag gui(std.gr* _Unnamed_parameter1, aiAnimation*** _Unnamed_parameter2)
   {
        std._Nonscalar_ptr_iterator_tag _Unnamed_return_value = default(std._Nonscalar_ptr_iterator_tag);

        return _Unnamed_return_value;
   }

   internal static unsafe std._Nonscalar_ptr_iterator_tag gul(std.hg* _Unnamed_parameter1, aiCamera*** _Unnamed_parameter2)
   {
        std._Nonscalar_ptr_iterator_tag _Unnamed_return_value = default(std._Nonscalar_ptr_iterator_tag);

        return _Unnamed_return_value;
   }

   /// <summary>
   /// Returns a default tag; the std.hz* and aiLight*** arguments are unread.
   /// </summary>
   internal static unsafe std._Nonscalar_ptr_iterator_tag guo(std.hz* _Unnamed_parameter1, aiLight*** _Unnamed_parameter2)
   {
        std._Nonscalar_ptr_iterator_tag _Unnamed_return_value = default(std._Nonscalar_ptr_iterator_tag);

        return _Unnamed_return_value;
   }

   internal static unsafe std._Nonscalar_ptr_iterator_tag gur(std.ig* _Unnamed_parameter1, aiMaterial*** _Unnamed_parameter2)
   {
        std._Nonscalar_ptr_iterator_tag _Unnamed_return_value = default(std._Nonscalar_ptr_iterator_tag);

        return _Unnamed_return_value;
   }

   internal static unsafe std._Nonscalar_ptr_iterator_tag guu(std.ix* _Unnamed_parameter1, aiMesh*** _Unnamed_parameter2)
   {
        std._Nonscalar_ptr_iterator_tag _Unnamed_return_value = default(std._Nonscalar_ptr_iterator_tag);

        return _Unnamed_return_value;
   }

   internal static unsafe std._Nonscalar_ptr_iterator_tag gux(std.jr* _Unnamed_parameter1, aiTexture*** _Unnamed_parameter2)
   {
        std._Nonscalar_ptr_iterator_tag _Unnamed_return_value = default(std._Nonscalar_ptr_iterator_tag);

        return _Unnamed_return_value;
   }

   /// <summary>
   /// This is the last of the tag helpers: its float-pointer arguments are ignored and the default
   /// tag is returned.
   /// </summary>
   internal static unsafe std._Nonscalar_ptr_iterator_tag gva(std.gh* _Unnamed_parameter1, float** _Unnamed_parameter2)
   {
        std._Nonscalar_ptr_iterator_tag _Unnamed_return_value = default(std._Nonscalar_ptr_iterator_tag);

        return _Unnamed_return_value;
   }

   /// <summary>
   /// _Alval goes to gxr, which ignores it and calls hio(_Pdest). The only effect of a call is
   /// therefore hio applied to _Pdest.
   /// </summary>
   internal static unsafe void gvx(std.mv* _Alval, std.hk* _Pdest)
   {
        gxr(_Alval, _Pdest);
   }

   /// <summary>
   /// Traced the same way as gvx: gwe → gxs → hip(_Pdest), and gxs never reads _Alval.
   /// </summary>
   internal static unsafe void gwe(std.ne* _Alval, std.ft* _Pdest)
   {
        gxs(_Alval, _Pdest);
   }

   /// <summary>
   /// Writes the single value *_Val into _Count consecutive slots starting at _Dest. For example,
   /// _Count = 3 stores *_Val into _Dest[0], _Dest[1] and _Dest[2] and leaves _Dest[3] untouched,
   /// while _Count = 0 writes nothing and never reads *_Val. The copied items are aiVectorKey*
   /// addresses, so every filled slot points at the same key rather than at copies of it. _Dest
   /// needs room for _Count entries.
   /// </summary>
   internal static unsafe void gwx(aiVectorKey** _Dest, uint _Count, aiVectorKey** _Val)
   {
        // _Count is unsigned, so the test stops exactly at zero. The decrement only runs while the
        // count is positive, so it cannot wrap.
        while (0 < _Count)
	{
            *_Dest = *_Val;
            _Count--;
        
        // Only _Dest advances while _Val stays where it is, which is why every slot receives the
        // same value.
        _Dest++;
	}
   }

   /// <summary>
   /// Same fill as gwx, for aiQuatKey* slots: each slot gets the one pointer stored at *_Val.
   /// </summary>
   internal static unsafe void gwy(aiQuatKey** _Dest, uint _Count, aiQuatKey** _Val)
   {
        while (0 < _Count)
	{
            *_Dest = *_Val;
            _Count--;
        
        _Dest++;
	}
   }

   /// <summary>
   /// Fills aiMeshKey* slots; _Count = 1 writes exactly _Dest[0].
   /// </summary>
   internal static unsafe void gwz(aiMeshKey** _Dest, uint _Count, aiMeshKey** _Val)
   {
        while (0 < _Count)
	{
            *_Dest = *_Val;
            _Count--;
        
        _Dest++;
	}
   }

   /// <summary>
   /// Fills aiNodeAnim* slots, all of which end up referring to one object.
   /// </summary>
   internal static unsafe void gxa(aiNodeAnim** _Dest, uint _Count, aiNodeAnim** _Val)
   {
        while (0 < _Count)
	{
            *_Dest = *_Val;
            _Count--;
        
        _Dest++;
	}
   }

   /// <summary>
   /// Fills aiMeshAnim* slots; nothing is allocated or copied beyond the pointer value itself.
   /// </summary>
   internal static unsafe void gxb(aiMeshAnim** _Dest, uint _Count, aiMeshAnim** _Val)
   {
        while (0 < _Count)
	{
            *_Dest = *_Val;
            _Count--;
        
        _Dest++;
	}
   }

   /// <summary>
   /// Here the uint values themselves are copied: *_Val = 7 with _Count = 2 leaves 7, 7 at _Dest[0]
   /// and _Dest[1].
   /// </summary>
   internal static unsafe void gxc(uint* _Dest, uint _Count, uint* _Val)
   {
        // *_Val is re-read on every pass, but each write stores that same value. So even if _Val
        // points into the range being filled, all slots still end up equal to the value it held at
        // the start.
        while (0 < _Count)
	{
            *_Dest = *_Val;
            _Count--;
        
        _Dest++;
	}
   }

   /// <summary>
   /// Fills aiVertexWeight* slots with one shared address.
   /// </summary>
   internal static unsafe void gxd(aiVertexWeight** _Dest, uint _Count, aiVertexWeight** _Val)
   {
        while (0 < _Count)
	{
            *_Dest = *_Val;
            _Count--;
        
        _Dest++;
	}
   }

   /// <summary>
   /// Fills aiAnimMesh* slots using the same loop shape.
   /// </summary>
   internal static unsafe void gxe(aiAnimMesh** _Dest, uint _Count, aiAnimMesh** _Val)
   {
        while (0 < _Count)
	{
            *_Dest = *_Val;
            _Count--;
        
        _Dest++;
	}
   }

   /// <summary>
   /// Fills aiVector3D* slots; the pointees are neither read nor changed.
   /// </summary>
   internal static unsafe void gxf(aiVector3D** _Dest, uint _Count, aiVector3D** _Val)
   {
        while (0 < _Count)
	{
            *_Dest = *_Val;
            _Count--;
        
        _Dest++;
	}
   }

   /// <summary>
   /// Fills aiBone* slots with the one pointer found at *_Val.
   /// </summary>
   internal static unsafe void gxg(aiBone** _Dest, uint _Count, aiBone** _Val)
   {
        while (0 < _Count)
	{
            *_Dest = *_Val;
            _Count--;
        
        _Dest++;
	}
   }

   internal static unsafe void gxh(aiColor4D** _Dest, uint _Count, aiColor4D** _Val)
   {
        while (0 < _Count)
	{
            *_Dest = *_Val;
            _Count--;
        
        _Dest++;
	}
   }

   /// <summary>
   /// Fills aiFace* slots; _Count counts slots, not bytes.
   /// </summary>
   internal static unsafe void gxi(aiFace** _Dest, uint _Count, aiFace** _Val)
   {
        while (0 < _Count)
	{
            *_Dest = *_Val;
            _Count--;
        
        _Dest++;
	}
   }

   internal static unsafe void gxj(aiNode** _Dest, uint _Count, aiNode** _Val)
   {
        while (0 < _Count)
	{
            *_Dest = *_Val;
            _Count--;
        
        _Dest++;
	}
   }

   /// <summary>
   /// Fills aiAnimation* slots with one shared pointer.
   /// </summary>
   internal static unsafe void gxk(aiAnimation** _Dest, uint _Count, aiAnimation** _Val)
   {
        while (0 < _Count)
	{
            *_Dest = *_Val;
            _Count--;
        
        _Dest++;
	}
   }

   internal static unsafe void gxl(aiCamera** _Dest, uint _Count, aiCamera** _Val)
   {
        while (0 < _Count)
	{
            *_Dest = *_Val;
            _Count--;
        
        _Dest++;
	}
   }

   internal static unsafe void gxm(aiLight** _Dest, uint _Count, aiLight** _Val)
   {
        while (0 < _Count)
	{
            *_Dest = *_Val;
            _Count--;
        
        _Dest++;
	}
   }

   /// <summary>
   /// Fills aiMaterial* slots with one shared pointer.
   /// </summary>
   internal static unsafe void gxn(aiMaterial** _Dest, uint _Count, aiMaterial** _Val)
   {
        while (0 < _Count)
	{
            *_Dest = *_Val;
            _Count--;
        
        _Dest++;
	}
   }

   internal static unsafe void gxo(aiMesh** _Dest, uint _Count, aiMesh** _Val)
   {
        while (0 < _Count)
	{
            *_Dest = *_Val;
            _Count--;
        
        _Dest++;
	}
   }

   /// <summary>
   /// Fills aiTexture* slots with one shared pointer.
   /// </summary>
   internal static unsafe void gxp(aiTexture** _Dest, uint _Count, aiTexture** _Val)
   {
        while (0 < _Count)
	{
            *_Dest = *_Val;
            _Count--;
        
        _Dest++;
	}
   }

   /// <summary>
   /// Last fill: float values are copied by value into _Count slots.
   /// </summary>
   internal static unsafe void gxq(float* _Dest, uint _Count, float* _Val)
   {
        while (0 < _Count)
	{
            *_Dest = *_Val;
            _Count--;
        
        _Dest++;
	}
   }

   /// <summary>
   /// Ignores the std.mv* argument and forwards only _Ptr to hio. This is reached from gvx.
   /// </summary>
   internal static unsafe void gxr(std.mv* _Unnamed_parameter1, std.hk* _Ptr)
   {
        hio(_Ptr);
   }

   /// <summary>
   /// Ignores the std.ne* argument and forwards only _Ptr to hip. This is reached from gwe.
   /// </summary>
   internal static unsafe void gxs(std.ne* _Unnamed_parameter1, std.ft* _Ptr)
   {
        hip(_Ptr);
   }

   /// <summary>
   /// Passes the three positions to hjn, plus hjm(_First) and fxr(_First), both computed from
   /// _First alone. The random_access_iterator_tag is never read and only matches this overload.
   /// Arguments are evaluated left to right before hjn starts, so hjm and fxr see the range before
   /// hjn changes anything.
   /// </summary>
   internal static unsafe void gyq(float* _First, float* _Mid, float* _Last, std.random_access_iterator_tag _Unnamed_parameter2)
   {
        hjn(_First, _Mid, _Last, hjm(_First), fxr(_First));
   }

   /// <summary>
   /// Empty body: all three arguments are ignored and a call has no effect.
   /// </summary>
   internal static unsafe void gyu(std.gh* _Unnamed_parameter1, sbyte* _Unnamed_parameter2, uint _Unnamed_parameter3)
   {
   }

   /// <summary>
   /// Gets a _Scalar_ptr_iterator_tag from igm(_First, _Dest) and calls the four-argument gyv with
   /// it, so the tag's type decides which overload runs. _Last passes through untouched, and that
   /// overload's result is returned as is.
   /// </summary>
   internal static unsafe float* gyv(float* _First, float* _Last, float* _Dest)
   {
        std._Scalar_ptr_iterator_tag _Unnamed0 = igm(_First, _Dest);

        return gyv(_First, _Last, _Dest, _Unnamed0);
   }

   internal static unsafe void gyw(std.gj* _Unnamed_parameter1, sbyte* _Unnamed_parameter2, uint _Unnamed_parameter3)
   {
   }

   /// <summary>
   /// MarshalAs U1 makes the bool cross into native code as one byte. The answer itself comes from
   /// hjs on both pointers read as std.gk*; no comparison happens here.
   /// </summary>
   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool gyx(std.gj* _Left, std.gj* _Right)
   {
        return hjs((std.gk*)_Left, (std.gk*)_Right);
   }

   /// <summary>
   /// uint counterpart of gyq: hju receives the three positions plus hjt(_First) and fwl(_First).
   /// </summary>
   internal static unsafe void gyz(uint* _First, uint* _Mid, uint* _Last, std.random_access_iterator_tag _Unnamed_parameter2)
   {
        hju(_First, _Mid, _Last, hjt(_First), fwl(_First));
   }

   internal static unsafe void gze(std.gm* _Unnamed_parameter1, sbyte* _Unnamed_parameter2, uint _Unnamed_parameter3)
   {
   }

   /// <summary>
   /// uint counterpart of gyv: the tag from ifw(_First, _Dest) selects the four-argument gzf.
   /// </summary>
   internal static unsafe uint* gzf(uint* _First, uint* _Last, uint* _Dest)
   {
        std._Scalar_ptr_iterator_tag _Unnamed0 = ifw(_First, _Dest);

        return gzf(_First, _Last, _Dest, _Unnamed0);
   }

   internal static unsafe void gzg(std.go* _Unnamed_parameter1, sbyte* _Unnamed_parameter2, uint _Unnamed_parameter3)
   {
   }

   /// <summary>
   /// The result is hka's answer for the two std.gp* views, marshalled as one byte.
   /// </summary>
   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool gzh(std.go* _Left, std.go* _Right)
   {
        return hka((std.gp*)_Left, (std.gp*)_Right);
   }

   /// <summary>
   /// aiAnimation* version: hkc gets hkb(_First) and fxf(_First) as its two extra arguments.
   /// </summary>
   internal static unsafe void gzj(aiAnimation** _First, aiAnimation** _Mid, aiAnimation** _Last, std.random_access_iterator_tag _Unnamed_parameter2)
   {
        hkc(_First, _Mid, _Last, hkb(_First), fxf(_First));
   }

   internal static unsafe void gzo(std.gr* _Unnamed_parameter1, sbyte* _Unnamed_parameter2, uint _Unnamed_parameter3)
   {
   }

   /// <summary>
   /// The tag from igg picks the four-argument gzp, and its returned pointer is passed straight
   /// back.
   /// </summary>
   internal static unsafe aiAnimation** gzp(aiAnimation** _First, aiAnimation** _Last, aiAnimation** _Dest)
   {
        std._Scalar_ptr_iterator_tag _Unnamed0 = igg(_First, _Dest);

        return gzp(_First, _Last, _Dest, _Unnamed0);
   }

   internal static unsafe void gzq(std.gt* _Unnamed_parameter1, sbyte* _Unnamed_parameter2, uint _Unnamed_parameter3)
   {
   }

   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool gzr(std.gt* _Left, std.gt* _Right)
   {
        // Both pointers are reinterpreted as std.gu* before hki decides the result.
        return hki((std.gu*)_Left, (std.gu*)_Right);
   }

   internal static unsafe void gzt(aiAnimMesh** _First, aiAnimMesh** _Mid, aiAnimMesh** _Last, std.random_access_iterator_tag _Unnamed_parameter2)
   {
        // aiAnimMesh* version: hkk is called with hkj(_First) and fwp(_First).
        hkk(_First, _Mid, _Last, hkj(_First), fwp(_First));
   }

   internal static unsafe void gzy(std.gw* _Unnamed_parameter1, sbyte* _Unnamed_parameter2, uint _Unnamed_parameter3)
   {
   }

   /// <summary>
   /// The tag from ify selects the four-argument gzz.
   /// </summary>
   internal static unsafe aiAnimMesh** gzz(aiAnimMesh** _First, aiAnimMesh** _Last, aiAnimMesh** _Dest)
   {
        std._Scalar_ptr_iterator_tag _Unnamed0 = ify(_First, _Dest);

        return gzz(_First, _Last, _Dest, _Unnamed0);
   }

   internal static unsafe void haa(std.gy* _Unnamed_parameter1, sbyte* _Unnamed_parameter2, uint _Unnamed_parameter3)
   {
   }

   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool hab(std.gy* _Left, std.gy* _Right)
   {
        // The result comes from hkq on the std.gz* views.
        return hkq((std.gz*)_Left, (std.gz*)_Right);
   }

   internal static unsafe void had(aiBone** _First, aiBone** _Mid, aiBone** _Last, std.random_access_iterator_tag _Unnamed_parameter2)
   {
        // aiBone* version: hks receives hkr(_First) and fwt(_First).
        hks(_First, _Mid, _Last, hkr(_First), fwt(_First));
   }

   internal static unsafe void hai(std.hb* _Unnamed_parameter1, sbyte* _Unnamed_parameter2, uint _Unnamed_parameter3)
   {
   }

   /// <summary>
   /// The tag from iga picks the four-argument haj.
   /// </summary>
   internal static unsafe aiBone** haj(aiBone** _First, aiBone** _Last, aiBone** _Dest)
   {
        std._Scalar_ptr_iterator_tag _Unnamed0 = iga(_First, _Dest);

        return haj(_First, _Last, _Dest, _Unnamed0);
   }

   internal static unsafe void hak(std.hd* _Unnamed_parameter1, sbyte* _Unnamed_parameter2, uint _Unnamed_parameter3)
   {
   }

   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool hal(std.hd* _Left, std.hd* _Right)
   {
        // The result comes from hky on the std.he* views.
        return hky((std.he*)_Left, (std.he*)_Right);
   }

   internal static unsafe void han(aiCamera** _First, aiCamera** _Mid, aiCamera** _Last, std.random_access_iterator_tag _Unnamed_parameter2)
   {
        // aiCamera* version: hla gets hkz(_First) and fxh(_First).
        hla(_First, _Mid, _Last, hkz(_First), fxh(_First));
   }

   internal static unsafe void has(std.hg* _Unnamed_parameter1, sbyte* _Unnamed_parameter2, uint _Unnamed_parameter3)
   {
   }

   /// <summary>
   /// The tag from igh selects the four-argument hat.
   /// </summary>
   internal static unsafe aiCamera** hat(aiCamera** _First, aiCamera** _Last, aiCamera** _Dest)
   {
        std._Scalar_ptr_iterator_tag _Unnamed0 = igh(_First, _Dest);

        return hat(_First, _Last, _Dest, _Unnamed0);
   }

   internal static unsafe void hau(std.hi* _Unnamed_parameter1, sbyte* _Unnamed_parameter2, uint _Unnamed_parameter3)
   {
   }

   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool hav(std.hi* _Left, std.hi* _Right)
   {
        // The result comes from hlg on the std.hj* views.
        return hlg((std.hj*)_Left, (std.hj*)_Right);
   }

   internal static unsafe void hax(std.hk* _First, std.hk* _Mid, std.hk* _Last, std.random_access_iterator_tag _Unnamed_parameter2)
   {
        // std.hk version: hli receives hlh(_First) and fwv(_First).
        hli(_First, _Mid, _Last, hlh(_First), fwv(_First));
   }

   /// <summary>
   /// This is also the second hop of gmr: both pointers go on unchanged to hjb.
   /// </summary>
   internal static unsafe void hbb(std.hk* _Left, std.hk* _Right)
   {
        hjb(_Left, _Right);
   }

   internal static unsafe void hbc(std.hm* _Unnamed_parameter1, sbyte* _Unnamed_parameter2, uint _Unnamed_parameter3)
   {
   }

   /// <summary>
   /// Unlike the pointer-array copies around it, this one gets a _Nonscalar_ptr_iterator_tag from
   /// igb, so the four-argument hbd bound here is the overload taking that tag type.
   /// </summary>
   internal static unsafe std.hk* hbd(std.hk* _First, std.hk* _Last, std.hk* _Dest)
   {
        std._Nonscalar_ptr_iterator_tag _Unnamed0 = igb(_First, _Dest);

        return hbd(_First, _Last, _Dest, _Unnamed0);
   }

   internal static unsafe void hbf(aiColor4D** _First, aiColor4D** _Mid, aiColor4D** _Last, std.random_access_iterator_tag _Unnamed_parameter2)
   {
        // aiColor4D* version: hlo gets hln(_First) and fwx(_First).
        hlo(_First, _Mid, _Last, hln(_First), fwx(_First));
   }

   internal static unsafe void hbk(std.hp* _Unnamed_parameter1, sbyte* _Unnamed_parameter2, uint _Unnamed_parameter3)
   {
   }

   internal static unsafe aiColor4D** hbl(aiColor4D** _First, aiColor4D** _Last, aiColor4D** _Dest)
   {
        // The tag from igc picks the four-argument hbl.
        std._Scalar_ptr_iterator_tag _Unnamed0 = igc(_First, _Dest);

        return hbl(_First, _Last, _Dest, _Unnamed0);
   }

   internal static unsafe void hbm(std.hr* _Unnamed_parameter1, sbyte* _Unnamed_parameter2, uint _Unnamed_parameter3)
   {
   }

   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool hbn(std.hr* _Left, std.hr* _Right)
   {
        // The result comes from hlu on the std.hs* views.
        return hlu((std.hs*)_Left, (std.hs*)_Right);
   }

   internal static unsafe void hbp(aiFace** _First, aiFace** _Mid, aiFace** _Last, std.random_access_iterator_tag _Unnamed_parameter2)
   {
        // aiFace* version: hlw gets hlv(_First) and fwz(_First).
        hlw(_First, _Mid, _Last, hlv(_First), fwz(_First));
   }

   internal static unsafe void hbu(std.hu* _Unnamed_parameter1, sbyte* _Unnamed_parameter2, uint _Unnamed_parameter3)
   {
   }

   internal static unsafe aiFace** hbv(aiFace** _First, aiFace** _Last, aiFace** _Dest)
   {
        // The tag from igd picks the four-argument hbv.
        std._Scalar_ptr_iterator_tag _Unnamed0 = igd(_First, _Dest);

        return hbv(_First, _Last, _Dest, _Unnamed0);
   }

   internal static unsafe void hbw(std.hw* _Unnamed_parameter1, sbyte* _Unnamed_parameter2, uint _Unnamed_parameter3)
   {
   }

   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool hbx(std.hw* _Left, std.hw* _Right)
   {
        // The result comes from hmc on the std.hx* views.
        return hmc((std.hx*)_Left, (std.hx*)_Right);
   }

   internal static unsafe void hbz(aiLight** _First, aiLight** _Mid, aiLight** _Last, std.random_access_iterator_tag _Unnamed_parameter2)
   {
        // aiLight* version: hme gets hmd(_First) and fxj(_First).
        hme(_First, _Mid, _Last, hmd(_First), fxj(_First));
   }

   internal static unsafe void hce(std.hz* _Unnamed_parameter1, sbyte* _Unnamed_parameter2, uint _Unnamed_parameter3)
   {
   }

   internal static unsafe aiLight** hcf(aiLight** _First, aiLight** _Last, aiLight** _Dest)
   {
        // The tag from igi picks the four-argument hcf.
        std._Scalar_ptr_iterator_tag _Unnamed0 = igi(_First, _Dest);

        return hcf(_First, _Last, _Dest, _Unnamed0);
   }

   internal static unsafe void hcg(std.ib* _Unnamed_parameter1, sbyte* _Unnamed_parameter2, uint _Unnamed_parameter3)
   {
   }

   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool hch(std.ib* _Left, std.ib* _Right)
   {
        // The result comes from hmk on the std.ic* views.
        return hmk((std.ic*)_Left, (std.ic*)_Right);
   }

   internal static unsafe void hcj(aiMaterial** _First, aiMaterial** _Mid, aiMaterial** _Last, std.random_access_iterator_tag _Unnamed_parameter2)
   {
        // aiMaterial* version: hmm gets hml(_First) and fxl(_First).
        hmm(_First, _Mid, _Last, hml(_First), fxl(_First));
   }

   internal static unsafe void hco(std.ig* _Unnamed_parameter1, sbyte* _Unnamed_parameter2, uint _Unnamed_parameter3)
   {
   }

   internal static unsafe aiMaterial** hcp(aiMaterial** _First, aiMaterial** _Last, aiMaterial** _Dest)
   {
        // The tag from igj picks the four-argument hcp.
        std._Scalar_ptr_iterator_tag _Unnamed0 = igj(_First, _Dest);

        return hcp(_First, _Last, _Dest, _Unnamed0);
   }

   internal static unsafe void hcq(std.ii* _Unnamed_parameter1, sbyte* _Unnamed_parameter2, uint _Unnamed_parameter3)
   {
   }

   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool hcr(std.ii* _Left, std.ii* _Right)
   {
        // The result comes from hms on the std.ij* views.
        return hms((std.ij*)_Left, (std.ij*)_Right);
   }

   internal static unsafe void hct(aiMeshAnim** _First, aiMeshAnim** _Mid, aiMeshAnim** _Last, std.random_access_iterator_tag _Unnamed_parameter2)
   {
        // aiMeshAnim* version: hmu gets hmt(_First) and fwj(_First).
        hmu(_First, _Mid, _Last, hmt(_First), fwj(_First));
   }

   internal static unsafe void hcy(std.il* _Unnamed_parameter1, sbyte* _Unnamed_parameter2, uint _Unnamed_parameter3)
   {
   }

   internal static unsafe aiMeshAnim** hcz(aiMeshAnim** _First, aiMeshAnim** _Last, aiMeshAnim** _Dest)
   {
        // The tag from ifv picks the four-argument hcz.
        std._Scalar_ptr_iterator_tag _Unnamed0 = ifv(_First, _Dest);

        return hcz(_First, _Last, _Dest, _Unnamed0);
   }

   internal static unsafe void hda(std.io* _Unnamed_parameter1, sbyte* _Unnamed_parameter2, uint _Unnamed_parameter3)
   {
   }

   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool hdb(std.io* _Left, std.io* _Right)
   {
        // The result comes from hna on the std.ip* views.
        return hna((std.ip*)_Left, (std.ip*)_Right);
   }

   internal static unsafe void hdd(aiMeshKey** _First, aiMeshKey** _Mid, aiMeshKey** _Last, std.random_access_iterator_tag _Unnamed_parameter2)
   {
        // aiMeshKey* version: hnc gets hnb(_First) and fwf(_First).
        hnc(_First, _Mid, _Last, hnb(_First), fwf(_First));
   }

   internal static unsafe void hdi(std.ir* _Unnamed_parameter1, sbyte* _Unnamed_parameter2, uint _Unnamed_parameter3)
   {
   }

   internal static unsafe aiMeshKey** hdj(aiMeshKey** _First, aiMeshKey** _Last, aiMeshKey** _Dest)
   {
        // The tag from ift picks the four-argument hdj.
        std._Scalar_ptr_iterator_tag _Unnamed0 = ift(_First, _Dest);

        return hdj(_First, _Last, _Dest, _Unnamed0);
   }

   internal static unsafe void hdk(std.iu* _Unnamed_parameter1, sbyte* _Unnamed_parameter2, uint _Unnamed_parameter3)
   {
   }

   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool hdl(std.iu* _Left, std.iu* _Right)
   {
        // The result comes from hni on the std.iv* views.
        return hni((std.iv*)_Left, (std.iv*)_Right);
   }

   internal static unsafe void hdn(aiMesh** _First, aiMesh** _Mid, aiMesh** _Last, std.random_access_iterator_tag _Unnamed_parameter2)
   {
        // aiMesh* version: hnk gets hnj(_First) and fxn(_First).
        hnk(_First, _Mid, _Last, hnj(_First), fxn(_First));
   }

   internal static unsafe void hds(std.ix* _Unnamed_parameter1, sbyte* _Unnamed_parameter2, uint _Unnamed_parameter3)
   {
   }

   internal static unsafe aiMesh** hdt(aiMesh** _First, aiMesh** _Last, aiMesh** _Dest)
   {
        // The tag from igk picks the four-argument hdt.
        std._Scalar_ptr_iterator_tag _Unnamed0 = igk(_First, _Dest);

        return hdt(_First, _Last, _Dest, _Unnamed0);
   }

   internal static unsafe void hdu(std.iz* _Unnamed_parameter1, sbyte* _Unnamed_parameter2, uint _Unnamed_parameter3)
   {
   }

   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool hdv(std.iz* _Left, std.iz* _Right)
   {
        // The result comes from hnq on the std.ja* views.
        return hnq((std.ja*)_Left, (std.ja*)_Right);
   }

   internal static unsafe void hdx(aiNode** _First, aiNode** _Mid, aiNode** _Last, std.random_access_iterator_tag _Unnamed_parameter2)
   {
        // aiNode* version: hns gets hnr(_First) and fxd(_First).
        hns(_First, _Mid, _Last, hnr(_First), fxd(_First));
   }

   internal static unsafe void hec(std.jc* _Unnamed_parameter1, sbyte* _Unnamed_parameter2, uint _Unnamed_parameter3)
   {
   }

   internal static unsafe aiNode** hed(aiNode** _First, aiNode** _Last, aiNode** _Dest)
   {
        // The tag from igf picks the four-argument hed, whose result is returned.
        std._Scalar_ptr_iterator_tag _Unnamed0 = igf(_First, _Dest);

        return hed(_First, _Last, _Dest, _Unnamed0);
   }

   /// <summary>
   /// Empty body, like the other three-argument std.* methods: nothing is read and nothing changes.
   /// </summary>
   internal static unsafe void hee(std.je* _Unnamed_parameter1, sbyte* _Unnamed_parameter2, uint _Unnamed_parameter3)
   {
   }

   /// <summary>
   /// This is the final comparison: hny decides it for the two std.jf* views, and the bool crosses
   /// to native code as one byte.
   /// </summary>
   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool hef(std.je* _Left, std.je* _Right)
   {
        return hny((std.jf*)_Left, (std.jf*)_Right);
   }
}
