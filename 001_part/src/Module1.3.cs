internal partial class Module1 {
    /// <summary>
    /// Returns the negation of ffk for the same two pointers. When ffk reports false, the int flag
    /// is set to 1 and converts to true; otherwise it is 0 and converts to false. Both pointers go
    /// to ffk untouched, so any null handling happens there. The U1 attribute makes the bool cross
    /// an interop boundary as one byte, not the default four-byte form.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool ehy(std.hw* _Left, std.hw* _Right) {
        int notEqual;
        // Worked case: ffk returns true, notEqual becomes 0, and the method returns false. Only a
        // false from ffk produces true here.
        if (!ffk(_Left, _Right)) {
            notEqual = 1;
        } else {
            notEqual = 0;
        }
        bool result = notEqual != 0;
        return result;
    }
    /// <summary>
    /// Same inverted-result pattern as ehy, applied to std.ib pointers through fgc. The result is
    /// true exactly when fgc returns false.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool eig(std.ib* _Left, std.ib* _Right) {
        int notEqual;
        if (!fgc(_Left, _Right)) {
            notEqual = 1;
        } else {
            notEqual = 0;
        }
        bool result = notEqual != 0;
        return result;
    }
    /// <summary>
    /// Inverts fgu for two std.ii pointers, using the same 0-or-1 flag before the conversion to
    /// bool.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool eio(std.ii* _Left, std.ii* _Right) {
        int notEqual;
        if (!fgu(_Left, _Right)) {
            notEqual = 1;
        } else {
            notEqual = 0;
        }
        bool result = notEqual != 0;
        return result;
    }
    /// <summary>
    /// Inverts fhm for two std.io pointers. A true from fhm yields false here, and a false yields
    /// true.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool eiw(std.io* _Left, std.io* _Right) {
        int notEqual;
        if (!fhm(_Left, _Right)) {
            notEqual = 1;
        } else {
            notEqual = 0;
        }
        bool result = notEqual != 0;
        return result;
    }
    /// <summary>
    /// Inverts fie for std.iu pointers. The argument order is kept, so if fie is not symmetric,
    /// swapping _Left and _Right at the call site can change the answer.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool eje(std.iu* _Left, std.iu* _Right) {
        int notEqual;
        if (!fie(_Left, _Right)) {
            notEqual = 1;
        } else {
            notEqual = 0;
        }
        bool result = notEqual != 0;
        return result;
    }
    /// <summary>
    /// Inverts fiw for std.iz pointers, with the same one-byte bool marshalling as the other
    /// comparison wrappers in this class.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool ejm(std.iz* _Left, std.iz* _Right) {
        int notEqual;
        if (!fiw(_Left, _Right)) {
            notEqual = 1;
        } else {
            notEqual = 0;
        }
        bool result = notEqual != 0;
        return result;
    }
    /// <summary>
    /// Inverts fjo for std.je pointers. The int flag is only an intermediate form, and the returned
    /// bool is simply !fjo(_Left, _Right).
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool eju(std.je* _Left, std.je* _Right) {
        int notEqual;
        if (!fjo(_Left, _Right)) {
            notEqual = 1;
        } else {
            notEqual = 0;
        }
        bool result = notEqual != 0;
        return result;
    }
    /// <summary>
    /// Inverts fkg for std.jj pointers. Any side effects of fkg happen exactly once per call,
    /// because it is evaluated once.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool ekc(std.jj* _Left, std.jj* _Right) {
        int notEqual;
        if (!fkg(_Left, _Right)) {
            notEqual = 1;
        } else {
            notEqual = 0;
        }
        bool result = notEqual != 0;
        return result;
    }
    /// <summary>
    /// Inverts fky for std.jo pointers. The result is true when fky returns false.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool ekk(std.jo* _Left, std.jo* _Right) {
        int notEqual;
        if (!fky(_Left, _Right)) {
            notEqual = 1;
        } else {
            notEqual = 0;
        }
        bool result = notEqual != 0;
        return result;
    }
    /// <summary>
    /// Inverts flq for std.jt pointers, following the same pattern as the wrappers above.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool eks(std.jt* _Left, std.jt* _Right) {
        int notEqual;
        if (!flq(_Left, _Right)) {
            notEqual = 1;
        } else {
            notEqual = 0;
        }
        bool result = notEqual != 0;
        return result;
    }
    /// <summary>
    /// Inverts fmi for std.jy pointers. The int flag is 1 only on a false from fmi.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool ela(std.jy* _Left, std.jy* _Right) {
        int notEqual;
        if (!fmi(_Left, _Right)) {
            notEqual = 1;
        } else {
            notEqual = 0;
        }
        bool result = notEqual != 0;
        return result;
    }
    /// <summary>
    /// Inverts fnl for std.kg pointers, returning a one-byte marshalled bool.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool elm(std.kg* _Left, std.kg* _Right) {
        int notEqual;
        if (!fnl(_Left, _Right)) {
            notEqual = 1;
        } else {
            notEqual = 0;
        }
        bool result = notEqual != 0;
        return result;
    }
    /// <summary>
    /// Inverts fod for std.kl pointers. This wrapper and erh further down share this shape.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool elu(std.kl* _Left, std.kl* _Right) {
        int notEqual;
        if (!fod(_Left, _Right)) {
            notEqual = 1;
        } else {
            notEqual = 0;
        }
        bool result = notEqual != 0;
        return result;
    }
    /// <summary>
    /// Identity helper that returns the pointer it was given, without dereferencing it, so null
    /// comes back as null.
    /// </summary>
    internal static unsafe std.lj* elw(std.lj* _Arg) {
        std.lj* result = _Arg;
        return result;
    }
    internal static unsafe std.ex* elx(std.ex* _Arg) {
        std.ex* result = _Arg;
        return result;
    }
    /// <summary>
    /// Returns _Val unchanged. No element is read or written, so the pointer may point anywhere,
    /// including past the end of a range.
    /// </summary>
    internal static unsafe aiVectorKey** elz(aiVectorKey** _Val) {
        aiVectorKey** result = _Val;
        return result;
    }
    /// <summary>
    /// Forwards the three element pointers to fof. The fourth argument is the address 16 bytes past
    /// the start of vector, reinterpreted as std.lr*. vector itself is never dereferenced here, so
    /// whatever fof reads through that pointer must really exist at that offset. The returned
    /// pointer is fof's result.
    /// </summary>
    internal static unsafe aiVectorKey** emb(std.fl* vector, aiVectorKey** _First, aiVectorKey** _Last, aiVectorKey** _Ptr) {
        aiVectorKey** result = fof(_First, _Last, _Ptr, (std.lr*)((nint)vector + 16));
        return result;
    }
    /// <summary>
    /// Two-step forwarding: _Src goes through fog first, then foh receives _Alval, _Pdest and that
    /// transformed value. Because fog is an argument expression, it always completes before foh
    /// starts.
    /// </summary>
    internal static unsafe void emc(std.lr* _Alval, aiVectorKey** _Pdest, aiVectorKey** _Src) {
        foh(_Alval, _Pdest, fog(_Src));
    }
    /// <summary>
    /// Same shape as emc, but it uses the foi and ext pair instead of fog and foh. Callers choose
    /// between the two by which pair of helpers they need run.
    /// </summary>
    internal static unsafe void emd(std.lr* _Alval, aiVectorKey** _Pdest, aiVectorKey** _Src) {
        ext(_Alval, _Pdest, foi(_Src));
    }
    /// <summary>
    /// Tag dispatch. foj looks at _First and _Dest and yields a _Scalar_ptr_iterator_tag. The tag's
    /// static type makes the compiler pick the four-parameter eme overload, so this call is not
    /// self-recursive. The result is whatever that overload returns for the range [_First, _Last)
    /// and destination _Dest.
    /// </summary>
    internal static unsafe aiVectorKey** eme(aiVectorKey** _First, aiVectorKey** _Last, aiVectorKey** _Dest) {
        aiVectorKey** result;
        std._Scalar_ptr_iterator_tag tag = foj(_First, _Dest);
        result = eme(_First, _Last, _Dest, tag);
        return result;
    }
    /// <summary>
    /// Identity helper for aiQuatKey** values; the pointer is returned as given.
    /// </summary>
    internal static unsafe aiQuatKey** emf(aiQuatKey** _Val) {
        aiQuatKey** result = _Val;
        return result;
    }
    /// <summary>
    /// Counterpart of emb for aiQuatKey** elements. It passes the address 16 bytes into vector,
    /// read as std.lu*, to fol together with the three element pointers.
    /// </summary>
    internal static unsafe aiQuatKey** emh(std.fm* vector, aiQuatKey** _First, aiQuatKey** _Last, aiQuatKey** _Ptr) {
        aiQuatKey** result = fol(_First, _Last, _Ptr, (std.lu*)((nint)vector + 16));
        return result;
    }
    /// <summary>
    /// _Src is first passed through fom, then fon receives the allocator-side pointer, the
    /// destination slot and that value.
    /// </summary>
    internal static unsafe void emi(std.lu* _Alval, aiQuatKey** _Pdest, aiQuatKey** _Src) {
        fon(_Alval, _Pdest, fom(_Src));
    }
    /// <summary>
    /// Alternative to emi that routes _Src through foo and then exu.
    /// </summary>
    internal static unsafe void emj(std.lu* _Alval, aiQuatKey** _Pdest, aiQuatKey** _Src) {
        exu(_Alval, _Pdest, foo(_Src));
    }
    /// <summary>
    /// fop computes the scalar tag from _First and _Dest, and the tag's type picks the
    /// four-argument emk overload. The three-argument form only supplies the tag.
    /// </summary>
    internal static unsafe aiQuatKey** emk(aiQuatKey** _First, aiQuatKey** _Last, aiQuatKey** _Dest) {
        aiQuatKey** result;
        std._Scalar_ptr_iterator_tag tag = fop(_First, _Dest);
        result = emk(_First, _Last, _Dest, tag);
        return result;
    }
    /// <summary>
    /// Identity helper for aiMeshKey** values.
    /// </summary>
    internal static unsafe aiMeshKey** eml(aiMeshKey** _Val) {
        aiMeshKey** result = _Val;
        return result;
    }
    /// <summary>
    /// Same pattern as emb, with fos as the worker and the address 16 bytes into vector
    /// reinterpreted as std.lx*.
    /// </summary>
    internal static unsafe aiMeshKey** emn(std.fn* vector, aiMeshKey** _First, aiMeshKey** _Last, aiMeshKey** _Ptr) {
        aiMeshKey** result = fos(_First, _Last, _Ptr, (std.lx*)((nint)vector + 16));
        return result;
    }
    /// <summary>
    /// Applies fot to _Src, then hands the result to fou with _Alval and _Pdest.
    /// </summary>
    internal static unsafe void emo(std.lx* _Alval, aiMeshKey** _Pdest, aiMeshKey** _Src) {
        fou(_Alval, _Pdest, fot(_Src));
    }
    /// <summary>
    /// Variant of emo using fov and exv.
    /// </summary>
    internal static unsafe void emp(std.lx* _Alval, aiMeshKey** _Pdest, aiMeshKey** _Src) {
        exv(_Alval, _Pdest, fov(_Src));
    }
    /// <summary>
    /// Tag from fow selects the four-parameter emq overload, which does the actual work on [_First,
    /// _Last) into _Dest.
    /// </summary>
    internal static unsafe aiMeshKey** emq(aiMeshKey** _First, aiMeshKey** _Last, aiMeshKey** _Dest) {
        aiMeshKey** result;
        std._Scalar_ptr_iterator_tag tag = fow(_First, _Dest);
        result = emq(_First, _Last, _Dest, tag);
        return result;
    }
    /// <summary>
    /// Identity helper for aiNodeAnim** values.
    /// </summary>
    internal static unsafe aiNodeAnim** emr(aiNodeAnim** _Val) {
        aiNodeAnim** result = _Val;
        return result;
    }
    /// <summary>
    /// Calls foy with the element pointers and vector's address plus 16, typed as std.ma*.
    /// </summary>
    internal static unsafe aiNodeAnim** emt(std.fo* vector, aiNodeAnim** _First, aiNodeAnim** _Last, aiNodeAnim** _Ptr) {
        aiNodeAnim** result = foy(_First, _Last, _Ptr, (std.ma*)((nint)vector + 16));
        return result;
    }
    /// <summary>
    /// foz transforms _Src before fpa receives it.
    /// </summary>
    internal static unsafe void emu(std.ma* _Alval, aiNodeAnim** _Pdest, aiNodeAnim** _Src) {
        fpa(_Alval, _Pdest, foz(_Src));
    }
    /// <summary>
    /// Variant using fpb then exw.
    /// </summary>
    internal static unsafe void emv(std.ma* _Alval, aiNodeAnim** _Pdest, aiNodeAnim** _Src) {
        exw(_Alval, _Pdest, fpb(_Src));
    }
    /// <summary>
    /// fpc supplies a _Scalar_ptr_iterator_tag, so the emw overload taking that tag handles the
    /// range.
    /// </summary>
    internal static unsafe aiNodeAnim** emw(aiNodeAnim** _First, aiNodeAnim** _Last, aiNodeAnim** _Dest) {
        aiNodeAnim** result;
        std._Scalar_ptr_iterator_tag tag = fpc(_First, _Dest);
        result = emw(_First, _Last, _Dest, tag);
        return result;
    }
    /// <summary>
    /// Identity helper for aiMeshAnim** values.
    /// </summary>
    internal static unsafe aiMeshAnim** emx(aiMeshAnim** _Val) {
        aiMeshAnim** result = _Val;
        return result;
    }
    /// <summary>
    /// Calls fpe with vector's address plus 16 bytes reinterpreted as std.md*.
    /// </summary>
    internal static unsafe aiMeshAnim** emz(std.fp* vector, aiMeshAnim** _First, aiMeshAnim** _Last, aiMeshAnim** _Ptr) {
        aiMeshAnim** result = fpe(_First, _Last, _Ptr, (std.md*)((nint)vector + 16));
        return result;
    }
    /// <summary>
    /// fpf transforms _Src, then fpg receives it with _Alval and _Pdest.
    /// </summary>
    internal static unsafe void ena(std.md* _Alval, aiMeshAnim** _Pdest, aiMeshAnim** _Src) {
        fpg(_Alval, _Pdest, fpf(_Src));
    }
    /// <summary>
    /// Variant using fph then exx.
    /// </summary>
    internal static unsafe void enb(std.md* _Alval, aiMeshAnim** _Pdest, aiMeshAnim** _Src) {
        exx(_Alval, _Pdest, fph(_Src));
    }
    /// <summary>
    /// Tag from fpi chooses the four-argument enc overload.
    /// </summary>
    internal static unsafe aiMeshAnim** enc(aiMeshAnim** _First, aiMeshAnim** _Last, aiMeshAnim** _Dest) {
        aiMeshAnim** result;
        std._Scalar_ptr_iterator_tag tag = fpi(_First, _Dest);
        result = enc(_First, _Last, _Dest, tag);
        return result;
    }
    /// <summary>
    /// Identity helper for plain uint pointers. It shows that the same forwarding family also
    /// covers non-pointer elements.
    /// </summary>
    internal static unsafe uint* end(uint* _Val) {
        uint* result = _Val;
        return result;
    }
    /// <summary>
    /// Calls fpk with the uint range and vector's address plus 16, viewed as std.mg*.
    /// </summary>
    internal static unsafe uint* enf(std.fq* vector, uint* _First, uint* _Last, uint* _Ptr) {
        uint* result = fpk(_First, _Last, _Ptr, (std.mg*)((nint)vector + 16));
        return result;
    }
    /// <summary>
    /// fpl runs on _Src, then fpm receives the result.
    /// </summary>
    internal static unsafe void eng(std.mg* _Alval, uint* _Pdest, uint* _Src) {
        fpm(_Alval, _Pdest, fpl(_Src));
    }
    /// <summary>
    /// Variant using fpn then exy.
    /// </summary>
    internal static unsafe void enh(std.mg* _Alval, uint* _Pdest, uint* _Src) {
        exy(_Alval, _Pdest, fpn(_Src));
    }
    /// <summary>
    /// The scalar tag from fpo selects the four-parameter eni overload. Like the pointer-element
    /// groups, uint is given the scalar tag here.
    /// </summary>
    internal static unsafe uint* eni(uint* _First, uint* _Last, uint* _Dest) {
        uint* result;
        std._Scalar_ptr_iterator_tag tag = fpo(_First, _Dest);
        result = eni(_First, _Last, _Dest, tag);
        return result;
    }
    /// <summary>
    /// Identity helper for aiVertexWeight** values.
    /// </summary>
    internal static unsafe aiVertexWeight** enj(aiVertexWeight** _Val) {
        aiVertexWeight** result = _Val;
        return result;
    }
    /// <summary>
    /// Calls fpq with vector's address plus 16, typed as std.mj*.
    /// </summary>
    internal static unsafe aiVertexWeight** enl(std.fr* vector, aiVertexWeight** _First, aiVertexWeight** _Last, aiVertexWeight** _Ptr) {
        aiVertexWeight** result = fpq(_First, _Last, _Ptr, (std.mj*)((nint)vector + 16));
        return result;
    }
    /// <summary>
    /// fpr transforms _Src, then fps receives it.
    /// </summary>
    internal static unsafe void enm(std.mj* _Alval, aiVertexWeight** _Pdest, aiVertexWeight** _Src) {
        fps(_Alval, _Pdest, fpr(_Src));
    }
    /// <summary>
    /// Variant using fpt then exz.
    /// </summary>
    internal static unsafe void enn(std.mj* _Alval, aiVertexWeight** _Pdest, aiVertexWeight** _Src) {
        exz(_Alval, _Pdest, fpt(_Src));
    }
    /// <summary>
    /// Tag from fpu picks the four-argument eno overload.
    /// </summary>
    internal static unsafe aiVertexWeight** eno(aiVertexWeight** _First, aiVertexWeight** _Last, aiVertexWeight** _Dest) {
        aiVertexWeight** result;
        std._Scalar_ptr_iterator_tag tag = fpu(_First, _Dest);
        result = eno(_First, _Last, _Dest, tag);
        return result;
    }
    /// <summary>
    /// Identity helper for aiAnimMesh** values.
    /// </summary>
    internal static unsafe aiAnimMesh** enp(aiAnimMesh** _Val) {
        aiAnimMesh** result = _Val;
        return result;
    }
    /// <summary>
    /// Calls fpw with vector's address plus 16, typed as std.mm*.
    /// </summary>
    internal static unsafe aiAnimMesh** enr(std.fs* vector, aiAnimMesh** _First, aiAnimMesh** _Last, aiAnimMesh** _Ptr) {
        aiAnimMesh** result = fpw(_First, _Last, _Ptr, (std.mm*)((nint)vector + 16));
        return result;
    }
    /// <summary>
    /// fpx transforms _Src, then fpy receives it.
    /// </summary>
    internal static unsafe void ens(std.mm* _Alval, aiAnimMesh** _Pdest, aiAnimMesh** _Src) {
        fpy(_Alval, _Pdest, fpx(_Src));
    }
    /// <summary>
    /// Variant using fpz then eya.
    /// </summary>
    internal static unsafe void ent(std.mm* _Alval, aiAnimMesh** _Pdest, aiAnimMesh** _Src) {
        eya(_Alval, _Pdest, fpz(_Src));
    }
    /// <summary>
    /// Tag from fqa picks the four-argument enu overload.
    /// </summary>
    internal static unsafe aiAnimMesh** enu(aiAnimMesh** _First, aiAnimMesh** _Last, aiAnimMesh** _Dest) {
        aiAnimMesh** result;
        std._Scalar_ptr_iterator_tag tag = fqa(_First, _Dest);
        result = enu(_First, _Last, _Dest, tag);
        return result;
    }
    /// <summary>
    /// Identity helper for aiVector3D** values.
    /// </summary>
    internal static unsafe aiVector3D** env(aiVector3D** _Val) {
        aiVector3D** result = _Val;
        return result;
    }
    /// <summary>
    /// Identity helper for std.ft pointers. std.ft also appears as the vector type for enz and eoa,
    /// and as the element type for epf through epk.
    /// </summary>
    internal static unsafe std.ft* enx(std.ft* _Arg) {
        std.ft* result = _Arg;
        return result;
    }
    /// <summary>
    /// Tag from fqc picks the four-argument eny overload. eod below computes its tag through the
    /// same fqc.
    /// </summary>
    internal static unsafe aiVector3D** eny(aiVector3D** _First, aiVector3D** _Last, aiVector3D** _Dest) {
        aiVector3D** result;
        std._Scalar_ptr_iterator_tag tag = fqc(_First, _Dest);
        result = eny(_First, _Last, _Dest, tag);
        return result;
    }
    /// <summary>
    /// Calls fqd with vector's address plus 16, typed as std.mp*. eoa has an identical signature
    /// and offset but calls fqe, so the two differ only in the worker.
    /// </summary>
    internal static unsafe aiVector3D** enz(std.ft* vector, aiVector3D** _First, aiVector3D** _Last, aiVector3D** _Ptr) {
        aiVector3D** result = fqd(_First, _Last, _Ptr, (std.mp*)((nint)vector + 16));
        return result;
    }
    /// <summary>
    /// Same arguments and offset as enz, delegated to fqe instead of fqd.
    /// </summary>
    internal static unsafe aiVector3D** eoa(std.ft* vector, aiVector3D** _First, aiVector3D** _Last, aiVector3D** _Ptr) {
        aiVector3D** result = fqe(_First, _Last, _Ptr, (std.mp*)((nint)vector + 16));
        return result;
    }
    /// <summary>
    /// fqf transforms _Src, then fqg receives it.
    /// </summary>
    internal static unsafe void eob(std.mp* _Alval, aiVector3D** _Pdest, aiVector3D** _Src) {
        fqg(_Alval, _Pdest, fqf(_Src));
    }
    /// <summary>
    /// Variant using fqh then eyb.
    /// </summary>
    internal static unsafe void eoc(std.mp* _Alval, aiVector3D** _Pdest, aiVector3D** _Src) {
        eyb(_Alval, _Pdest, fqh(_Src));
    }
    /// <summary>
    /// Shares the fqc tag computation with eny but dispatches to the four-parameter eod overload
    /// instead.
    /// </summary>
    internal static unsafe aiVector3D** eod(aiVector3D** _First, aiVector3D** _Last, aiVector3D** _Dest) {
        aiVector3D** result;
        std._Scalar_ptr_iterator_tag tag = fqc(_First, _Dest);
        result = eod(_First, _Last, _Dest, tag);
        return result;
    }
    /// <summary>
    /// Identity helper for aiBone** values.
    /// </summary>
    internal static unsafe aiBone** eoe(aiBone** _Val) {
        aiBone** result = _Val;
        return result;
    }
    /// <summary>
    /// Calls fqj with vector's address plus 16, typed as std.ms*.
    /// </summary>
    internal static unsafe aiBone** eog(std.fu* vector, aiBone** _First, aiBone** _Last, aiBone** _Ptr) {
        aiBone** result = fqj(_First, _Last, _Ptr, (std.ms*)((nint)vector + 16));
        return result;
    }
    /// <summary>
    /// fqk transforms _Src, then fql receives it.
    /// </summary>
    internal static unsafe void eoh(std.ms* _Alval, aiBone** _Pdest, aiBone** _Src) {
        fql(_Alval, _Pdest, fqk(_Src));
    }
    /// <summary>
    /// Variant using fqm then eyc.
    /// </summary>
    internal static unsafe void eoi(std.ms* _Alval, aiBone** _Pdest, aiBone** _Src) {
        eyc(_Alval, _Pdest, fqm(_Src));
    }
    /// <summary>
    /// Tag from fqn picks the four-argument eoj overload.
    /// </summary>
    internal static unsafe aiBone** eoj(aiBone** _First, aiBone** _Last, aiBone** _Dest) {
        aiBone** result;
        std._Scalar_ptr_iterator_tag tag = fqn(_First, _Dest);
        result = eoj(_First, _Last, _Dest, tag);
        return result;
    }
    /// <summary>
    /// Identity helper for std.hk pointers.
    /// </summary>
    internal static unsafe std.hk* eok(std.hk* _Val) {
        std.hk* result = _Val;
        return result;
    }
    /// <summary>
    /// Calls fqp with vector's address plus 16, typed as std.mv*.
    /// </summary>
    internal static unsafe std.hk* eom(std.fv* vector, std.hk* _First, std.hk* _Last, std.hk* _Ptr) {
        std.hk* result = fqp(_First, _Last, _Ptr, (std.mv*)((nint)vector + 16));
        return result;
    }
    /// <summary>
    /// fqq transforms _Src, then fqr receives it.
    /// </summary>
    internal static unsafe void eon(std.mv* _Alval, std.hk* _Pdest, std.hk* _Src) {
        fqr(_Alval, _Pdest, fqq(_Src));
    }
    /// <summary>
    /// Variant using fqs then eyd.
    /// </summary>
    internal static unsafe void eoo(std.mv* _Alval, std.hk* _Pdest, std.hk* _Src) {
        eyd(_Alval, _Pdest, fqs(_Src));
    }
    /// <summary>
    /// Unlike the pointer and number groups, fqt yields a _Nonscalar_ptr_iterator_tag for std.hk
    /// elements. That routes the call to the eop overload taking that tag, so any change to the tag
    /// type changes which overload runs.
    /// </summary>
    internal static unsafe std.hk* eop(std.hk* _First, std.hk* _Last, std.hk* _Dest) {
        std.hk* result;
        std._Nonscalar_ptr_iterator_tag tag = fqt(_First, _Dest);
        result = eop(_First, _Last, _Dest, tag);
        return result;
    }
    /// <summary>
    /// Identity helper for aiColor4D** values.
    /// </summary>
    internal static unsafe aiColor4D** eoq(aiColor4D** _Val) {
        aiColor4D** result = _Val;
        return result;
    }
    /// <summary>
    /// A second identity helper for std.hk pointers, equivalent to eok in behaviour.
    /// </summary>
    internal static unsafe std.hk* eos(std.hk* _Arg) {
        std.hk* result = _Arg;
        return result;
    }
    /// <summary>
    /// Tag from fqv picks the four-argument eot overload. eoy reuses fqv.
    /// </summary>
    internal static unsafe aiColor4D** eot(aiColor4D** _First, aiColor4D** _Last, aiColor4D** _Dest) {
        aiColor4D** result;
        std._Scalar_ptr_iterator_tag tag = fqv(_First, _Dest);
        result = eot(_First, _Last, _Dest, tag);
        return result;
    }
    /// <summary>
    /// Here the outer object is a std.hk. Its address plus 16, typed as std.my*, goes to fqw along
    /// with the aiColor4D** range.
    /// </summary>
    internal static unsafe aiColor4D** eou(std.hk* vector, aiColor4D** _First, aiColor4D** _Last, aiColor4D** _Ptr) {
        aiColor4D** result = fqw(_First, _Last, _Ptr, (std.my*)((nint)vector + 16));
        return result;
    }
    /// <summary>
    /// Identical arguments and offset to eou, but the work is delegated to fqx.
    /// </summary>
    internal static unsafe aiColor4D** eov(std.hk* vector, aiColor4D** _First, aiColor4D** _Last, aiColor4D** _Ptr) {
        aiColor4D** result = fqx(_First, _Last, _Ptr, (std.my*)((nint)vector + 16));
        return result;
    }
    /// <summary>
    /// fqy transforms _Src, then fqz receives it.
    /// </summary>
    internal static unsafe void eow(std.my* _Alval, aiColor4D** _Pdest, aiColor4D** _Src) {
        fqz(_Alval, _Pdest, fqy(_Src));
    }
    /// <summary>
    /// Variant using fra then eye.
    /// </summary>
    internal static unsafe void eox(std.my* _Alval, aiColor4D** _Pdest, aiColor4D** _Src) {
        eye(_Alval, _Pdest, fra(_Src));
    }
    /// <summary>
    /// Computes the same fqv tag as eot and dispatches to the four-parameter eoy overload.
    /// </summary>
    internal static unsafe aiColor4D** eoy(aiColor4D** _First, aiColor4D** _Last, aiColor4D** _Dest) {
        aiColor4D** result;
        std._Scalar_ptr_iterator_tag tag = fqv(_First, _Dest);
        result = eoy(_First, _Last, _Dest, tag);
        return result;
    }
    /// <summary>
    /// Identity helper for aiFace** values.
    /// </summary>
    internal static unsafe aiFace** eoz(aiFace** _Val) {
        aiFace** result = _Val;
        return result;
    }
    /// <summary>
    /// Calls frc with vector's address plus 16, typed as std.nb*.
    /// </summary>
    internal static unsafe aiFace** epb(std.fw* vector, aiFace** _First, aiFace** _Last, aiFace** _Ptr) {
        aiFace** result = frc(_First, _Last, _Ptr, (std.nb*)((nint)vector + 16));
        return result;
    }
    /// <summary>
    /// frd transforms _Src, then fre receives it.
    /// </summary>
    internal static unsafe void epc(std.nb* _Alval, aiFace** _Pdest, aiFace** _Src) {
        fre(_Alval, _Pdest, frd(_Src));
    }
    /// <summary>
    /// Variant using frf then eyf.
    /// </summary>
    internal static unsafe void epd(std.nb* _Alval, aiFace** _Pdest, aiFace** _Src) {
        eyf(_Alval, _Pdest, frf(_Src));
    }
    /// <summary>
    /// Tag from frg picks the four-argument epe overload.
    /// </summary>
    internal static unsafe aiFace** epe(aiFace** _First, aiFace** _Last, aiFace** _Dest) {
        aiFace** result;
        std._Scalar_ptr_iterator_tag tag = frg(_First, _Dest);
        result = epe(_First, _Last, _Dest, tag);
        return result;
    }
    /// <summary>
    /// Identity helper for std.ft pointers used as elements.
    /// </summary>
    internal static unsafe std.ft* epf(std.ft* _Val) {
        std.ft* result = _Val;
        return result;
    }
    /// <summary>
    /// Calls fri with a std.fx object's address plus 16, typed as std.ne*, over a std.ft range.
    /// </summary>
    internal static unsafe std.ft* eph(std.fx* vector, std.ft* _First, std.ft* _Last, std.ft* _Ptr) {
        std.ft* result = fri(_First, _Last, _Ptr, (std.ne*)((nint)vector + 16));
        return result;
    }
    /// <summary>
    /// frj transforms _Src, then frk receives it.
    /// </summary>
    internal static unsafe void epi(std.ne* _Alval, std.ft* _Pdest, std.ft* _Src) {
        frk(_Alval, _Pdest, frj(_Src));
    }
    /// <summary>
    /// Variant using frl then eyg.
    /// </summary>
    internal static unsafe void epj(std.ne* _Alval, std.ft* _Pdest, std.ft* _Src) {
        eyg(_Alval, _Pdest, frl(_Src));
    }
    /// <summary>
    /// frm yields a _Nonscalar_ptr_iterator_tag for std.ft elements, as eop does for std.hk,
    /// selecting the matching four-parameter epk overload.
    /// </summary>
    internal static unsafe std.ft* epk(std.ft* _First, std.ft* _Last, std.ft* _Dest) {
        std.ft* result;
        std._Nonscalar_ptr_iterator_tag tag = frm(_First, _Dest);
        result = epk(_First, _Last, _Dest, tag);
        return result;
    }
    /// <summary>
    /// Identity helper for aiNode** values.
    /// </summary>
    internal static unsafe aiNode** epl(aiNode** _Val) {
        aiNode** result = _Val;
        return result;
    }
    /// <summary>
    /// Calls fro with vector's address plus 16, typed as std.nh*.
    /// </summary>
    internal static unsafe aiNode** epn(std.fy* vector, aiNode** _First, aiNode** _Last, aiNode** _Ptr) {
        aiNode** result = fro(_First, _Last, _Ptr, (std.nh*)((nint)vector + 16));
        return result;
    }
    /// <summary>
    /// frp transforms _Src, then frq receives it.
    /// </summary>
    internal static unsafe void epo(std.nh* _Alval, aiNode** _Pdest, aiNode** _Src) {
        frq(_Alval, _Pdest, frp(_Src));
    }
    /// <summary>
    /// Variant using frr then eyh.
    /// </summary>
    internal static unsafe void epp(std.nh* _Alval, aiNode** _Pdest, aiNode** _Src) {
        eyh(_Alval, _Pdest, frr(_Src));
    }
    /// <summary>
    /// Tag from frs picks the four-argument epq overload.
    /// </summary>
    internal static unsafe aiNode** epq(aiNode** _First, aiNode** _Last, aiNode** _Dest) {
        aiNode** result;
        std._Scalar_ptr_iterator_tag tag = frs(_First, _Dest);
        result = epq(_First, _Last, _Dest, tag);
        return result;
    }
    /// <summary>
    /// Identity helper for aiAnimation** values.
    /// </summary>
    internal static unsafe aiAnimation** epr(aiAnimation** _Val) {
        aiAnimation** result = _Val;
        return result;
    }
    /// <summary>
    /// Calls fru with vector's address plus 16, typed as std.nk*.
    /// </summary>
    internal static unsafe aiAnimation** ept(std.fz* vector, aiAnimation** _First, aiAnimation** _Last, aiAnimation** _Ptr) {
        aiAnimation** result = fru(_First, _Last, _Ptr, (std.nk*)((nint)vector + 16));
        return result;
    }
    /// <summary>
    /// frv transforms _Src, then frw receives it.
    /// </summary>
    internal static unsafe void epu(std.nk* _Alval, aiAnimation** _Pdest, aiAnimation** _Src) {
        frw(_Alval, _Pdest, frv(_Src));
    }
    /// <summary>
    /// Variant using frx then eyi.
    /// </summary>
    internal static unsafe void epv(std.nk* _Alval, aiAnimation** _Pdest, aiAnimation** _Src) {
        eyi(_Alval, _Pdest, frx(_Src));
    }
    /// <summary>
    /// Tag from fry picks the four-argument epw overload.
    /// </summary>
    internal static unsafe aiAnimation** epw(aiAnimation** _First, aiAnimation** _Last, aiAnimation** _Dest) {
        aiAnimation** result;
        std._Scalar_ptr_iterator_tag tag = fry(_First, _Dest);
        result = epw(_First, _Last, _Dest, tag);
        return result;
    }
    /// <summary>
    /// Identity helper for aiCamera** values.
    /// </summary>
    internal static unsafe aiCamera** epx(aiCamera** _Val) {
        aiCamera** result = _Val;
        return result;
    }
    /// <summary>
    /// Calls fsa with vector's address plus 16, typed as std.nn*.
    /// </summary>
    internal static unsafe aiCamera** epz(std.ga* vector, aiCamera** _First, aiCamera** _Last, aiCamera** _Ptr) {
        aiCamera** result = fsa(_First, _Last, _Ptr, (std.nn*)((nint)vector + 16));
        return result;
    }
    /// <summary>
    /// fsb transforms _Src, then fsc receives it.
    /// </summary>
    internal static unsafe void eqa(std.nn* _Alval, aiCamera** _Pdest, aiCamera** _Src) {
        fsc(_Alval, _Pdest, fsb(_Src));
    }
    /// <summary>
    /// Variant using fsd then eyj.
    /// </summary>
    internal static unsafe void eqb(std.nn* _Alval, aiCamera** _Pdest, aiCamera** _Src) {
        eyj(_Alval, _Pdest, fsd(_Src));
    }
    /// <summary>
    /// Tag from fse picks the four-argument eqc overload.
    /// </summary>
    internal static unsafe aiCamera** eqc(aiCamera** _First, aiCamera** _Last, aiCamera** _Dest) {
        aiCamera** result;
        std._Scalar_ptr_iterator_tag tag = fse(_First, _Dest);
        result = eqc(_First, _Last, _Dest, tag);
        return result;
    }
    /// <summary>
    /// Identity helper for aiLight** values.
    /// </summary>
    internal static unsafe aiLight** eqd(aiLight** _Val) {
        aiLight** result = _Val;
        return result;
    }
    /// <summary>
    /// Calls fsg with vector's address plus 16, typed as std.nq*.
    /// </summary>
    internal static unsafe aiLight** eqf(std.gb* vector, aiLight** _First, aiLight** _Last, aiLight** _Ptr) {
        aiLight** result = fsg(_First, _Last, _Ptr, (std.nq*)((nint)vector + 16));
        return result;
    }
    /// <summary>
    /// fsh transforms _Src, then fsi receives it.
    /// </summary>
    internal static unsafe void eqg(std.nq* _Alval, aiLight** _Pdest, aiLight** _Src) {
        fsi(_Alval, _Pdest, fsh(_Src));
    }
    /// <summary>
    /// Variant using fsj then eyk.
    /// </summary>
    internal static unsafe void eqh(std.nq* _Alval, aiLight** _Pdest, aiLight** _Src) {
        eyk(_Alval, _Pdest, fsj(_Src));
    }
    /// <summary>
    /// Tag from fsk picks the four-argument eqi overload.
    /// </summary>
    internal static unsafe aiLight** eqi(aiLight** _First, aiLight** _Last, aiLight** _Dest) {
        aiLight** result;
        std._Scalar_ptr_iterator_tag tag = fsk(_First, _Dest);
        result = eqi(_First, _Last, _Dest, tag);
        return result;
    }
    /// <summary>
    /// Identity helper for aiMaterial** values.
    /// </summary>
    internal static unsafe aiMaterial** eqj(aiMaterial** _Val) {
        aiMaterial** result = _Val;
        return result;
    }
    /// <summary>
    /// Calls fsm with vector's address plus 16, typed as std.nt*.
    /// </summary>
    internal static unsafe aiMaterial** eql(std.gc* vector, aiMaterial** _First, aiMaterial** _Last, aiMaterial** _Ptr) {
        aiMaterial** result = fsm(_First, _Last, _Ptr, (std.nt*)((nint)vector + 16));
        return result;
    }
    /// <summary>
    /// fsn transforms _Src, then fso receives it.
    /// </summary>
    internal static unsafe void eqm(std.nt* _Alval, aiMaterial** _Pdest, aiMaterial** _Src) {
        fso(_Alval, _Pdest, fsn(_Src));
    }
    /// <summary>
    /// Variant using fsp then eyl.
    /// </summary>
    internal static unsafe void eqn(std.nt* _Alval, aiMaterial** _Pdest, aiMaterial** _Src) {
        eyl(_Alval, _Pdest, fsp(_Src));
    }
    /// <summary>
    /// Tag from fsq picks the four-argument eqo overload.
    /// </summary>
    internal static unsafe aiMaterial** eqo(aiMaterial** _First, aiMaterial** _Last, aiMaterial** _Dest) {
        aiMaterial** result;
        std._Scalar_ptr_iterator_tag tag = fsq(_First, _Dest);
        result = eqo(_First, _Last, _Dest, tag);
        return result;
    }
    /// <summary>
    /// Identity helper for aiMesh** values.
    /// </summary>
    internal static unsafe aiMesh** eqp(aiMesh** _Val) {
        aiMesh** result = _Val;
        return result;
    }
    /// <summary>
    /// Calls fss with vector's address plus 16, typed as std.nw*.
    /// </summary>
    internal static unsafe aiMesh** eqr(std.gd* vector, aiMesh** _First, aiMesh** _Last, aiMesh** _Ptr) {
        aiMesh** result = fss(_First, _Last, _Ptr, (std.nw*)((nint)vector + 16));
        return result;
    }
    /// <summary>
    /// fst transforms _Src, then fsu receives it.
    /// </summary>
    internal static unsafe void eqs(std.nw* _Alval, aiMesh** _Pdest, aiMesh** _Src) {
        fsu(_Alval, _Pdest, fst(_Src));
    }
    /// <summary>
    /// Variant using fsv then eym.
    /// </summary>
    internal static unsafe void eqt(std.nw* _Alval, aiMesh** _Pdest, aiMesh** _Src) {
        eym(_Alval, _Pdest, fsv(_Src));
    }
    /// <summary>
    /// Tag from fsw picks the four-argument equ overload.
    /// </summary>
    internal static unsafe aiMesh** equ(aiMesh** _First, aiMesh** _Last, aiMesh** _Dest) {
        aiMesh** result;
        std._Scalar_ptr_iterator_tag tag = fsw(_First, _Dest);
        result = equ(_First, _Last, _Dest, tag);
        return result;
    }
    /// <summary>
    /// Identity helper for aiTexture** values.
    /// </summary>
    internal static unsafe aiTexture** eqv(aiTexture** _Val) {
        aiTexture** result = _Val;
        return result;
    }
    /// <summary>
    /// Calls fsy with vector's address plus 16, typed as std.nz*.
    /// </summary>
    internal static unsafe aiTexture** eqx(std.ge* vector, aiTexture** _First, aiTexture** _Last, aiTexture** _Ptr) {
        aiTexture** result = fsy(_First, _Last, _Ptr, (std.nz*)((nint)vector + 16));
        return result;
    }
    /// <summary>
    /// fsz transforms _Src, then fta receives it.
    /// </summary>
    internal static unsafe void eqy(std.nz* _Alval, aiTexture** _Pdest, aiTexture** _Src) {
        fta(_Alval, _Pdest, fsz(_Src));
    }
    /// <summary>
    /// Variant using ftb then eyn.
    /// </summary>
    internal static unsafe void eqz(std.nz* _Alval, aiTexture** _Pdest, aiTexture** _Src) {
        eyn(_Alval, _Pdest, ftb(_Src));
    }
    /// <summary>
    /// Tag from ftc picks the four-argument era overload.
    /// </summary>
    internal static unsafe aiTexture** era(aiTexture** _First, aiTexture** _Last, aiTexture** _Dest) {
        aiTexture** result;
        std._Scalar_ptr_iterator_tag tag = ftc(_First, _Dest);
        result = era(_First, _Last, _Dest, tag);
        return result;
    }
    /// <summary>
    /// Identity helper for float pointers.
    /// </summary>
    internal static unsafe float* erb(float* _Val) {
        float* result = _Val;
        return result;
    }
    /// <summary>
    /// Calls fte with the float range and vector's address plus 16, typed as std.oc*.
    /// </summary>
    internal static unsafe float* erd(std.gf* vector, float* _First, float* _Last, float* _Ptr) {
        float* result = fte(_First, _Last, _Ptr, (std.oc*)((nint)vector + 16));
        return result;
    }
    /// <summary>
    /// ftf transforms _Src, then ftg receives it.
    /// </summary>
    internal static unsafe void ere(std.oc* _Alval, float* _Pdest, float* _Src) {
        ftg(_Alval, _Pdest, ftf(_Src));
    }
    /// <summary>
    /// Variant using fth then eyo.
    /// </summary>
    internal static unsafe void erf(std.oc* _Alval, float* _Pdest, float* _Src) {
        eyo(_Alval, _Pdest, fth(_Src));
    }
    /// <summary>
    /// The scalar tag from fti selects the four-parameter erg overload for the float range.
    /// </summary>
    internal static unsafe float* erg(float* _First, float* _Last, float* _Dest) {
        float* result;
        std._Scalar_ptr_iterator_tag tag = fti(_First, _Dest);
        result = erg(_First, _Last, _Dest, tag);
        return result;
    }
    /// <summary>
    /// Inverts ftj for two std.lj pointers, with the same 0-or-1 flag and one-byte bool return as
    /// the comparison wrappers at the top.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool erh(std.lj* _Left, std.lj* _Right) {
        int notEqual;
        if (!ftj(_Left, _Right)) {
            notEqual = 1;
        } else {
            notEqual = 0;
        }
        bool result = notEqual != 0;
        return result;
    }
    /// <summary>
    /// Returns allocator exactly as passed. other is never read, so its value, even null, has no
    /// effect on the result.
    /// </summary>
    internal static unsafe std.pg* eri(std.pg* allocator, std.lj* other) {
        return allocator;
    }
    /// <summary>
    /// ftk transforms _Src first, then ezj receives _Alval, the destination proxy pointer and that
    /// value.
    /// </summary>
    internal static unsafe void erj(std.pg* _Alval, std._Container_proxy* _Pdest, std._Container_proxy* _Src) {
        ezj(_Alval, _Pdest, ftk(_Src));
    }
    /// <summary>
    /// Forwards both pointers to ezk unchanged. It takes no source, unlike erj.
    /// </summary>
    internal static unsafe void erk(std.pg* _Alval, std._Container_proxy* _Pdest) {
        ezk(_Alval, _Pdest);
    }
    /// <summary>
    /// Same as eri but for a std.lo argument, which is also ignored.
    /// </summary>
    internal static unsafe std.pg* erl(std.pg* allocator, std.lo* other) {
        return allocator;
    }
    /// <summary>
    /// Unlike eme, the tag here comes from _First and _Last because there is no destination
    /// pointer. foj accepts any two aiVectorKey** values. The tagged erm overload does the work,
    /// and nothing is returned.
    /// </summary>
    internal static unsafe void erm(aiVectorKey** _First, aiVectorKey** _Last, std.lr* _Al) {
        std._Scalar_ptr_iterator_tag tag = foj(_First, _Last);
        erm(_First, _Last, _Al, tag);
    }
    /// <summary>
    /// Identity helper for aiVectorKey**, equivalent in behaviour to elz.
    /// </summary>
    internal static unsafe aiVectorKey** ern(aiVectorKey** _Val) {
        aiVectorKey** result = _Val;
        return result;
    }
    /// <summary>
    /// Same dispatch as eme, with the tag from foj on _First and _Dest, but the work goes to the
    /// four-parameter erp overload.
    /// </summary>
    internal static unsafe aiVectorKey** erp(aiVectorKey** _First, aiVectorKey** _Last, aiVectorKey** _Dest) {
        aiVectorKey** result;
        std._Scalar_ptr_iterator_tag tag = foj(_First, _Dest);
        result = erp(_First, _Last, _Dest, tag);
        return result;
    }
    /// <summary>
    /// Returns allocator and ignores the std.lr argument.
    /// </summary>
    internal static unsafe std.pg* erq(std.pg* allocator, std.lr* other) {
        return allocator;
    }
    /// <summary>
    /// Range-only dispatch for aiQuatKey** elements. fop is called with _First and _Last, and the
    /// tagged ers overload runs with _Al.
    /// </summary>
    internal static unsafe void ers(aiQuatKey** _First, aiQuatKey** _Last, std.lu* _Al) {
        std._Scalar_ptr_iterator_tag tag = fop(_First, _Last);
        ers(_First, _Last, _Al, tag);
    }
    /// <summary>
    /// Identity helper for aiQuatKey**, equivalent to emf.
    /// </summary>
    internal static unsafe aiQuatKey** ert(aiQuatKey** _Val) {
        aiQuatKey** result = _Val;
        return result;
    }
    /// <summary>
    /// fop tag from _First and _Dest routes to the four-parameter erv overload rather than emk.
    /// </summary>
    internal static unsafe aiQuatKey** erv(aiQuatKey** _First, aiQuatKey** _Last, aiQuatKey** _Dest) {
        aiQuatKey** result;
        std._Scalar_ptr_iterator_tag tag = fop(_First, _Dest);
        result = erv(_First, _Last, _Dest, tag);
        return result;
    }
    /// <summary>
    /// Returns allocator and ignores the std.lu argument.
    /// </summary>
    internal static unsafe std.pg* erw(std.pg* allocator, std.lu* other) {
        return allocator;
    }
    /// <summary>
    /// Range-only dispatch for aiMeshKey** elements. fow runs on _First and _Last, and the tagged
    /// ery overload receives _Al.
    /// </summary>
    internal static unsafe void ery(aiMeshKey** _First, aiMeshKey** _Last, std.lx* _Al) {
        std._Scalar_ptr_iterator_tag tag = fow(_First, _Last);
        ery(_First, _Last, _Al, tag);
    }
}
