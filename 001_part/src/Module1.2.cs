/*
 * Implements the low-level routines for a family of growable buffers. Each buffer is reached
 * through a raw pointer: its int slots 1, 2 and 3 hold a start, a used-end and a capacity-end
 * address, and byte offset 16 holds a helper object used for sizing, allocating and freeing. For
 * most buffer types the same set of routines repeats: a bound lookup, a setup that zeroes the
 * slots and allocates a block, a test for whether a pointer lies in the used range, a room check
 * before growing, and a teardown that processes the used range, frees the block and zeroes the
 * slots. Elements are four bytes apart for pointer elements and twenty bytes apart in fv and fx,
 * whose elements, hk and ft, are themselves buffers with this layout. Because teardown tests the
 * start slot and leaves it zero, calling it a second time only rewrites zeros.
 */
using std;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// Returns a unchanged and never reads c.
    /// </summary>
    [SpecialName]
    internal static unsafe md* dkd(md* a, md* c)
    {
        return a;
    }

    /// <summary>
    /// Frees the block through delete; neither the md helper nor the count argument is read.
    /// </summary>
    internal static unsafe void dke(md* a, aiMeshAnim** _Ptr, uint __unnamed001)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Gets storage for _Count aiMeshAnim pointers from esp, passing null as the second argument;
    /// the helper a is not consulted.
    /// </summary>
    internal static unsafe aiMeshAnim** dkf(md* a, uint _Count)
    {
        var result = esp(_Count, null);
        return result;
    }

    /// <summary>
    /// Reads, through dzy on the helper at byte offset 16, the bound that dkj and dkm test
    /// requested counts against.
    /// </summary>
    internal static unsafe uint dki(fq* a)
    {
        var result = dzy((mg*)((byte*)a + 16));
        return result;
    }

    /// <summary>
    /// Sets up fq with storage for _Capacity four-byte elements. The three slots are zeroed before
    /// anything else, so a false return, or a hand-off to dkp, starts from a buffer that holds no
    /// block.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool dkj(fq* a, uint _Capacity)
    {
        *((int*)a + 1) = 0;
        *((int*)a + 2) = 0;
        *((int*)a + 3) = 0;
        bool result;
        // A zero capacity allocates nothing and reports false, leaving start, used-end and
        // capacity-end all zero.
        if (_Capacity == 0U)
            result = false;
        else
        {
            // A capacity within the dki bound is allocated. Used-end starts equal to start, so the
            // buffer is empty, and capacity-end is start plus _Capacity times four bytes. For
            // example, capacity 8 at block B gives B, B and B+32. A larger capacity goes to dkp,
            // with the slots still zero.
            if (dki(a) >= _Capacity)
            {
                *((int*)a + 1) = (int)dkv((mg*)((byte*)a + 16), _Capacity);
                *((int*)a + 2) = *((int*)a + 1);
                *((int*)a + 3) = *((int*)a + 1) + (int)(_Capacity * 4U);
            }
            else
                dkp(a);

            // The dkp path also reaches this point with true if dkp returns, so true does not by
            // itself show that a block was allocated here.
            result = true;
        }

        return result;
    }

    /// <summary>
    /// Hands the used range [_First, _Last) and the helper at offset 16 to esq; dkn calls this on
    /// the whole used range just before the block is freed.
    /// </summary>
    internal static unsafe void dkk(fq* a, uint* _First, uint* _Last)
    {
        esq(_First, _Last, (mg*)((byte*)a + 16));
    }

    /// <summary>
    /// Reports whether _Ptr lies in the used range: at or after start and strictly before used-end.
    /// For example, with start S and used-end S+12, S+8 gives true and S+12 gives false. The slots
    /// are read here as pointers at indices 1 and 2, which match the int slots 1 and 2 only when
    /// pointers are four bytes wide.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool dkl(fq* a, uint* _Ptr)
    {
        int result;
        if (_Ptr >= *((uint**)a + 2) || *((uint**)a + 1) > _Ptr)
            result = 0;
        else
            result = 1;

        // The int is narrowed to a byte and compared with zero, so the result is true exactly when
        // the range test passed.
        return (byte)result != 0;
    }

    /// <summary>
    /// Checks whether _Count more elements fit under the dki bound before acting. The value from
    /// cuq is compared with bound minus _Count, so num + _Count is only formed once it is known to
    /// stay within the bound. For example, with bound 100, _Count 10 and cuq 85, 90 &gt;= 85 holds,
    /// num becomes 95, and cuk receives dzw(a, 95) if 95 exceeds cul. With cuq at 95 instead, the
    /// test fails and dkp runs.
    /// </summary>
    internal static unsafe void dkm(fq* a, uint _Count)
    {
        var num = cuq(a);
        if (dki(a) - _Count >= num)
        {
            num += _Count;
            // cuk runs only when the grown count exceeds the value from cul; otherwise the call
            // changes nothing.
            if (num > cul(a))
                cuk(a, dzw(a, num));
        }
        else
            dkp(a);
    }

    /// <summary>
    /// Tears down fq. A zero start slot means there is no block, so only the final zeroing runs.
    /// The count given to dku is the start-to-capacity-end span in bytes shifted right by two; for
    /// example, a 32-byte span gives 8.
    /// </summary>
    internal static unsafe void dkn(fq* a)
    {
        if (*((int*)a + 1) != 0)
        {
            // hxv receives the container-base view of the same pointer before any element is
            // processed.
            hxv((_Container_base12*)a);
            // Only start up to used-end is passed to dkk, so capacity past used-end is not
            // processed.
            dkk(a, *((uint**)a + 1), *((uint**)a + 2));
            // Freeing comes after dkk, so the block is still allocated while dkk walks it; the
            // slots are zeroed only afterwards.
            dku((mg*)((byte*)a + 16), *((uint**)a + 1), (uint)((*((int*)a + 3) - *((int*)a + 1)) >> 2));
        }

        *((int*)a + 1) = 0;
        *((int*)a + 2) = 0;
        *((int*)a + 3) = 0;
    }

    internal static unsafe mg* dkt(mg* a)
    {
        return a;
    }

    /// <summary>
    /// Returns a and ignores c.
    /// </summary>
    [SpecialName]
    internal static unsafe mg* dkt(mg* a, mg* c)
    {
        return a;
    }

    /// <summary>
    /// Frees a uint block through delete; the count is not read.
    /// </summary>
    internal static unsafe void dku(mg* a, uint* _Ptr, uint __unnamed001)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Gets storage for _Count uint elements from esv; dkj stores this result as start and
    /// used-end.
    /// </summary>
    internal static unsafe uint* dkv(mg* a, uint _Count)
    {
        var result = esv(_Count, null);
        return result;
    }

    /// <summary>
    /// The fr version of the bound lookup, made through eab on the helper at offset 16.
    /// </summary>
    internal static unsafe uint dky(fr* a)
    {
        var result = eab((mj*)((byte*)a + 16));
        return result;
    }

    /// <summary>
    /// The fr setup: it zeroes the slots, returns false for capacity zero, and otherwise allocates
    /// _Capacity aiVertexWeight pointers through dll, or calls dlf when the dky bound is smaller.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool dkz(fr* a, uint _Capacity)
    {
        *((int*)a + 1) = 0;
        *((int*)a + 2) = 0;
        *((int*)a + 3) = 0;
        bool result;
        if (_Capacity == 0U)
            result = false;
        else
        {
            if (dky(a) >= _Capacity)
            {
                *((int*)a + 1) = (int)dll((mj*)((byte*)a + 16), _Capacity);
                *((int*)a + 2) = *((int*)a + 1);
                *((int*)a + 3) = *((int*)a + 1) + (int)(_Capacity * 4U);
            }
            else
                dlf(a);

            result = true;
        }

        return result;
    }

    internal static unsafe void dla(fr* a, aiVertexWeight** _First, aiVertexWeight** _Last)
    {
        esw(_First, _Last, (mj*)((byte*)a + 16));
    }

    /// <summary>
    /// True only for start &lt;= _Ptr &lt; used-end, reading the same slots that dkz wrote.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool dlb(fr* a, aiVertexWeight** _Ptr)
    {
        int result;
        if (_Ptr >= *((aiVertexWeight***)a + 2) || *((aiVertexWeight***)a + 1) > _Ptr)
            result = 0;
        else
            result = 1;

        return (byte)result != 0;
    }

    /// <summary>
    /// Grows by _Count through cuy and dzz when the count from cve plus _Count passes the dky bound
    /// check and exceeds cuz; otherwise it falls back to dlf.
    /// </summary>
    internal static unsafe void dlc(fr* a, uint _Count)
    {
        var num = cve(a);
        if (dky(a) - _Count >= num)
        {
            num += _Count;
            if (num > cuz(a))
                cuy(a, dzz(a, num));
        }
        else
            dlf(a);
    }

    /// <summary>
    /// Releases fr in the same order as dkn: hxv, then dla over the used range, then dlk with the
    /// byte span over four, then zeroing.
    /// </summary>
    internal static unsafe void dld(fr* a)
    {
        if (*((int*)a + 1) != 0)
        {
            hxv((_Container_base12*)a);
            dla(a, *((aiVertexWeight***)a + 1), *((aiVertexWeight***)a + 2));
            dlk((mj*)((byte*)a + 16), *((aiVertexWeight***)a + 1), (uint)((*((int*)a + 3) - *((int*)a + 1)) >> 2));
        }

        *((int*)a + 1) = 0;
        *((int*)a + 2) = 0;
        *((int*)a + 3) = 0;
    }

    internal static unsafe mj* dlj(mj* a)
    {
        return a;
    }

    [SpecialName]
    internal static unsafe mj* dlj(mj* a, mj* c)
    {
        return a;
    }

    internal static unsafe void dlk(mj* a, aiVertexWeight** _Ptr, uint __unnamed001)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Allocation for the fr block, delegated to etb with a null second argument.
    /// </summary>
    internal static unsafe aiVertexWeight** dll(mj* a, uint _Count)
    {
        var result = etb(_Count, null);
        return result;
    }

    internal static unsafe uint dlo(fs* a)
    {
        var result = eae((mm*)((byte*)a + 16));
        return result;
    }

    /// <summary>
    /// The fs setup for aiAnimMesh pointers; the capacity-end is start plus four bytes per element,
    /// and the dlo bound decides between dmb and dlv.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool dlp(fs* a, uint _Capacity)
    {
        *((int*)a + 1) = 0;
        *((int*)a + 2) = 0;
        *((int*)a + 3) = 0;
        bool result;
        if (_Capacity == 0U)
            result = false;
        else
        {
            if (dlo(a) >= _Capacity)
            {
                *((int*)a + 1) = (int)dmb((mm*)((byte*)a + 16), _Capacity);
                *((int*)a + 2) = *((int*)a + 1);
                *((int*)a + 3) = *((int*)a + 1) + (int)(_Capacity * 4U);
            }
            else
                dlv(a);

            result = true;
        }

        return result;
    }

    internal static unsafe void dlq(fs* a, aiAnimMesh** _First, aiAnimMesh** _Last)
    {
        etc(_First, _Last, (mm*)((byte*)a + 16));
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool dlr(fs* a, aiAnimMesh** _Ptr)
    {
        int result;
        // For fs, a pointer equal to used-end counts as outside the range.
        if (_Ptr >= *((aiAnimMesh***)a + 2) || *((aiAnimMesh***)a + 1) > _Ptr)
            result = 0;
        else
            result = 1;

        return (byte)result != 0;
    }

    /// <summary>
    /// Uses cvs for the current count and cvn for the comparison before cvm; if the dlo bound check
    /// fails, dlv runs.
    /// </summary>
    internal static unsafe void dls(fs* a, uint _Count)
    {
        var num = cvs(a);
        if (dlo(a) - _Count >= num)
        {
            num += _Count;
            if (num > cvn(a))
                cvm(a, eac(a, num));
        }
        else
            dlv(a);
    }

    /// <summary>
    /// Skips hxv, dlq and dma when start is zero, then zeroes all three slots in every case.
    /// </summary>
    internal static unsafe void dlt(fs* a)
    {
        if (*((int*)a + 1) != 0)
        {
            hxv((_Container_base12*)a);
            dlq(a, *((aiAnimMesh***)a + 1), *((aiAnimMesh***)a + 2));
            dma((mm*)((byte*)a + 16), *((aiAnimMesh***)a + 1), (uint)((*((int*)a + 3) - *((int*)a + 1)) >> 2));
        }

        *((int*)a + 1) = 0;
        *((int*)a + 2) = 0;
        *((int*)a + 3) = 0;
    }

    internal static unsafe mm* dlz(mm* a)
    {
        return a;
    }

    [SpecialName]
    internal static unsafe mm* dlz(mm* a, mm* c)
    {
        return a;
    }

    internal static unsafe void dma(mm* a, aiAnimMesh** _Ptr, uint __unnamed001)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Storage for aiAnimMesh pointers comes from eth.
    /// </summary>
    internal static unsafe aiAnimMesh** dmb(mm* a, uint _Count)
    {
        var result = eth(_Count, null);
        return result;
    }

    /// <summary>
    /// The bound for ft comes from eai on the helper at offset 16; ft values are also the
    /// twenty-byte elements held by fx.
    /// </summary>
    internal static unsafe uint dmf(ft* a)
    {
        var result = eai((mp*)((byte*)a + 16));
        return result;
    }

    /// <summary>
    /// The ft setup: four-byte aiVector3D pointer elements, allocation through dms, and dmm when
    /// the dmf bound is smaller than _Capacity.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool dmg(ft* a, uint _Capacity)
    {
        *((int*)a + 1) = 0;
        *((int*)a + 2) = 0;
        *((int*)a + 3) = 0;
        bool result;
        if (_Capacity == 0U)
            result = false;
        else
        {
            if (dmf(a) >= _Capacity)
            {
                *((int*)a + 1) = (int)dms((mp*)((byte*)a + 16), _Capacity);
                *((int*)a + 2) = *((int*)a + 1);
                *((int*)a + 3) = *((int*)a + 1) + (int)(_Capacity * 4U);
            }
            else
                dmm(a);

            result = true;
        }

        return result;
    }

    internal static unsafe void dmh(ft* a, aiVector3D** _First, aiVector3D** _Last)
    {
        etk(_First, _Last, (mp*)((byte*)a + 16));
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool dmi(ft* a, aiVector3D** _Ptr)
    {
        int result;
        if (_Ptr >= *((aiVector3D***)a + 2) || *((aiVector3D***)a + 1) > _Ptr)
            result = 0;
        else
            result = 1;

        return (byte)result != 0;
    }

    /// <summary>
    /// Grows ft through cwb and eag when the count from cwh plus _Count passes the bound test and
    /// exceeds cwc; otherwise dmm runs.
    /// </summary>
    internal static unsafe void dmj(ft* a, uint _Count)
    {
        var num = cwh(a);
        if (dmf(a) - _Count >= num)
        {
            num += _Count;
            if (num > cwc(a))
                cwb(a, eag(a, num));
        }
        else
            dmm(a);
    }

    /// <summary>
    /// Teardown for ft. dmr receives (capacity-end minus start) &gt;&gt; 2, for example 5 for a
    /// 20-byte span.
    /// </summary>
    internal static unsafe void dmk(ft* a)
    {
        if (*((int*)a + 1) != 0)
        {
            hxv((_Container_base12*)a);
            dmh(a, *((aiVector3D***)a + 1), *((aiVector3D***)a + 2));
            dmr((mp*)((byte*)a + 16), *((aiVector3D***)a + 1), (uint)((*((int*)a + 3) - *((int*)a + 1)) >> 2));
        }

        *((int*)a + 1) = 0;
        *((int*)a + 2) = 0;
        *((int*)a + 3) = 0;
    }

    internal static unsafe mp* dmq(mp* a)
    {
        return a;
    }

    [SpecialName]
    internal static unsafe mp* dmq(mp* a, mp* c)
    {
        return a;
    }

    internal static unsafe void dmr(mp* a, aiVector3D** _Ptr, uint __unnamed001)
    {
        delete(_Ptr);
    }

    internal static unsafe aiVector3D** dms(mp* a, uint _Count)
    {
        var result = etp(_Count, null);
        return result;
    }

    internal static unsafe uint dmv(fu* a)
    {
        var result = eal((ms*)((byte*)a + 16));
        return result;
    }

    /// <summary>
    /// The fu setup for aiBone pointers. It returns false on zero capacity and allocates through
    /// dni only when the dmv bound is at least _Capacity.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool dmw(fu* a, uint _Capacity)
    {
        *((int*)a + 1) = 0;
        *((int*)a + 2) = 0;
        *((int*)a + 3) = 0;
        bool result;
        if (_Capacity == 0U)
            result = false;
        else
        {
            if (dmv(a) >= _Capacity)
            {
                *((int*)a + 1) = (int)dni((ms*)((byte*)a + 16), _Capacity);
                *((int*)a + 2) = *((int*)a + 1);
                *((int*)a + 3) = *((int*)a + 1) + (int)(_Capacity * 4U);
            }
            else
                dnc(a);

            result = true;
        }

        return result;
    }

    internal static unsafe void dmx(fu* a, aiBone** _First, aiBone** _Last)
    {
        etq(_First, _Last, (ms*)((byte*)a + 16));
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool dmy(fu* a, aiBone** _Ptr)
    {
        int result;
        // Compares against start and used-end as aiBone** values, so the pointers step in
        // four-byte units.
        if (_Ptr >= *((aiBone***)a + 2) || *((aiBone***)a + 1) > _Ptr)
            result = 0;
        else
            result = 1;

        return (byte)result != 0;
    }

    /// <summary>
    /// Calls cwp with the value eaj derives from the grown count, only when that count passes the
    /// dmv bound check and exceeds cwq.
    /// </summary>
    internal static unsafe void dmz(fu* a, uint _Count)
    {
        var num = cwv(a);
        if (dmv(a) - _Count >= num)
        {
            num += _Count;
            if (num > cwq(a))
                cwp(a, eaj(a, num));
        }
        else
            dnc(a);
    }

    /// <summary>
    /// Releases fu: hxv, then dmx over start to used-end, then dnh, then zeroing.
    /// </summary>
    internal static unsafe void dna(fu* a)
    {
        if (*((int*)a + 1) != 0)
        {
            hxv((_Container_base12*)a);
            dmx(a, *((aiBone***)a + 1), *((aiBone***)a + 2));
            dnh((ms*)((byte*)a + 16), *((aiBone***)a + 1), (uint)((*((int*)a + 3) - *((int*)a + 1)) >> 2));
        }

        *((int*)a + 1) = 0;
        *((int*)a + 2) = 0;
        *((int*)a + 3) = 0;
    }

    internal static unsafe ms* dng(ms* a)
    {
        return a;
    }

    [SpecialName]
    internal static unsafe ms* dng(ms* a, ms* c)
    {
        return a;
    }

    internal static unsafe void dnh(ms* a, aiBone** _Ptr, uint __unnamed001)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// aiBone pointer storage comes from etv.
    /// </summary>
    internal static unsafe aiBone** dni(ms* a, uint _Count)
    {
        var result = etv(_Count, null);
        return result;
    }

    internal static unsafe uint dnl(fv* a)
    {
        var result = eao((mv*)((byte*)a + 16));
        return result;
    }

    /// <summary>
    /// The fv setup with twenty-byte hk elements: capacity-end is start plus _Capacity times 20, so
    /// capacity 3 gives start+60.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool dnm(fv* a, uint _Capacity)
    {
        *((int*)a + 1) = 0;
        *((int*)a + 2) = 0;
        *((int*)a + 3) = 0;
        bool result;
        if (_Capacity == 0U)
            result = false;
        else
        {
            if (dnl(a) >= _Capacity)
            {
                *((int*)a + 1) = (int)dny((mv*)((byte*)a + 16), _Capacity);
                *((int*)a + 2) = *((int*)a + 1);
                *((int*)a + 3) = *((int*)a + 1) + (int)(_Capacity * 20U);
            }
            else
                dns(a);

            result = true;
        }

        return result;
    }

    internal static unsafe void dnn(fv* a, hk* _First, hk* _Last)
    {
        etw(_First, _Last, (mv*)((byte*)a + 16));
    }

    /// <summary>
    /// Because hk is twenty bytes, the used range holds (used-end minus start) / 20 elements, and
    /// _Ptr is compared against whole-element boundaries.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool dno(fv* a, hk* _Ptr)
    {
        int result;
        if (_Ptr >= *((hk**)a + 2) || *((hk**)a + 1) > _Ptr)
            result = 0;
        else
            result = 1;

        return (byte)result != 0;
    }

    /// <summary>
    /// Grows fv through cxd and eam when the count from cxh plus _Count passes the dnl bound test
    /// and exceeds cxe; otherwise dns runs.
    /// </summary>
    internal static unsafe void dnp(fv* a, uint _Count)
    {
        var num = cxh(a);
        if (dnl(a) - _Count >= num)
        {
            num += _Count;
            if (num > cxe(a))
                cxd(a, eam(a, num));
        }
        else
            dns(a);
    }

    internal static unsafe void dnq(fv* a)
    {
        if (*((int*)a + 1) != 0)
        {
            hxv((_Container_base12*)a);
            dnn(a, *((hk**)a + 1), *((hk**)a + 2));
            // Divides the byte span by 20 instead of shifting by two, matching the hk stride; a
            // 60-byte span gives 3.
            dnx((mv*)((byte*)a + 16), *((hk**)a + 1), (uint)((*((int*)a + 3) - *((int*)a + 1)) / 20));
        }

        *((int*)a + 1) = 0;
        *((int*)a + 2) = 0;
        *((int*)a + 3) = 0;
    }

    internal static unsafe mv* dnw(mv* a)
    {
        return a;
    }

    [SpecialName]
    internal static unsafe mv* dnw(mv* a, mv* c)
    {
        return a;
    }

    internal static unsafe void dnx(mv* a, hk* _Ptr, uint __unnamed001)
    {
        delete(_Ptr);
    }

    internal static unsafe hk* dny(mv* a, uint _Count)
    {
        var result = eub(_Count, null);
        return result;
    }

    /// <summary>
    /// hk is itself a buffer with this layout: its bound comes from eas on the helper at offset 16,
    /// and its slots sit at int indices 1 to 3.
    /// </summary>
    internal static unsafe uint doc(hk* a)
    {
        var result = eas((my*)((byte*)a + 16));
        return result;
    }

    /// <summary>
    /// Sets up an hk buffer of aiColor4D pointers, four bytes each, allocated through dop, or calls
    /// doj when the doc bound is smaller.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool dod(hk* a, uint _Capacity)
    {
        *((int*)a + 1) = 0;
        *((int*)a + 2) = 0;
        *((int*)a + 3) = 0;
        bool result;
        if (_Capacity == 0U)
            result = false;
        else
        {
            if (doc(a) >= _Capacity)
            {
                *((int*)a + 1) = (int)dop((my*)((byte*)a + 16), _Capacity);
                *((int*)a + 2) = *((int*)a + 1);
                *((int*)a + 3) = *((int*)a + 1) + (int)(_Capacity * 4U);
            }
            else
                doj(a);

            result = true;
        }

        return result;
    }

    internal static unsafe void doe(hk* a, aiColor4D** _First, aiColor4D** _Last)
    {
        eue(_First, _Last, (my*)((byte*)a + 16));
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool dof(hk* a, aiColor4D** _Ptr)
    {
        int result;
        if (_Ptr >= *((aiColor4D***)a + 2) || *((aiColor4D***)a + 1) > _Ptr)
            result = 0;
        else
            result = 1;

        return (byte)result != 0;
    }

    /// <summary>
    /// Uses cxw, cxr, cxq and eaq for hk in the same order as dkm.
    /// </summary>
    internal static unsafe void dog(hk* a, uint _Count)
    {
        var num = cxw(a);
        if (doc(a) - _Count >= num)
        {
            num += _Count;
            if (num > cxr(a))
                cxq(a, eaq(a, num));
        }
        else
            doj(a);
    }

    /// <summary>
    /// Tears down one hk buffer; only its own block is freed, and nothing here touches the fv that
    /// may hold it.
    /// </summary>
    internal static unsafe void doh(hk* a)
    {
        if (*((int*)a + 1) != 0)
        {
            hxv((_Container_base12*)a);
            doe(a, *((aiColor4D***)a + 1), *((aiColor4D***)a + 2));
            doo((my*)((byte*)a + 16), *((aiColor4D***)a + 1), (uint)((*((int*)a + 3) - *((int*)a + 1)) >> 2));
        }

        *((int*)a + 1) = 0;
        *((int*)a + 2) = 0;
        *((int*)a + 3) = 0;
    }

    internal static unsafe my* don(my* a)
    {
        return a;
    }

    [SpecialName]
    internal static unsafe my* don(my* a, my* c)
    {
        return a;
    }

    internal static unsafe void doo(my* a, aiColor4D** _Ptr, uint __unnamed001)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// aiColor4D pointer storage comes from euj.
    /// </summary>
    internal static unsafe aiColor4D** dop(my* a, uint _Count)
    {
        var result = euj(_Count, null);
        return result;
    }

    internal static unsafe uint dos(fw* a)
    {
        var result = eav((nb*)((byte*)a + 16));
        return result;
    }

    /// <summary>
    /// The fw setup for aiFace pointers, four bytes each, with dpf allocating and doz used when the
    /// dos bound is below _Capacity.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool dot(fw* a, uint _Capacity)
    {
        *((int*)a + 1) = 0;
        *((int*)a + 2) = 0;
        *((int*)a + 3) = 0;
        bool result;
        if (_Capacity == 0U)
            result = false;
        else
        {
            if (dos(a) >= _Capacity)
            {
                *((int*)a + 1) = (int)dpf((nb*)((byte*)a + 16), _Capacity);
                *((int*)a + 2) = *((int*)a + 1);
                *((int*)a + 3) = *((int*)a + 1) + (int)(_Capacity * 4U);
            }
            else
                doz(a);

            result = true;
        }

        return result;
    }

    internal static unsafe void dou(fw* a, aiFace** _First, aiFace** _Last)
    {
        euk(_First, _Last, (nb*)((byte*)a + 16));
    }

    /// <summary>
    /// True only when _Ptr lies at or after start and before used-end of fw.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool dov(fw* a, aiFace** _Ptr)
    {
        int result;
        if (_Ptr >= *((aiFace***)a + 2) || *((aiFace***)a + 1) > _Ptr)
            result = 0;
        else
            result = 1;

        return (byte)result != 0;
    }

    /// <summary>
    /// Grows fw through cye and eat when the count from cyk plus _Count passes the bound test and
    /// exceeds cyf; otherwise doz runs.
    /// </summary>
    internal static unsafe void dow(fw* a, uint _Count)
    {
        var num = cyk(a);
        if (dos(a) - _Count >= num)
        {
            num += _Count;
            if (num > cyf(a))
                cye(a, eat(a, num));
        }
        else
            doz(a);
    }

    /// <summary>
    /// Zeroes the fw slots after dou and dpe have run, or at once when start is zero.
    /// </summary>
    internal static unsafe void dox(fw* a)
    {
        if (*((int*)a + 1) != 0)
        {
            hxv((_Container_base12*)a);
            dou(a, *((aiFace***)a + 1), *((aiFace***)a + 2));
            dpe((nb*)((byte*)a + 16), *((aiFace***)a + 1), (uint)((*((int*)a + 3) - *((int*)a + 1)) >> 2));
        }

        *((int*)a + 1) = 0;
        *((int*)a + 2) = 0;
        *((int*)a + 3) = 0;
    }

    internal static unsafe nb* dpd(nb* a)
    {
        return a;
    }

    [SpecialName]
    internal static unsafe nb* dpd(nb* a, nb* c)
    {
        return a;
    }

    internal static unsafe void dpe(nb* a, aiFace** _Ptr, uint __unnamed001)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// aiFace pointer storage comes from eup.
    /// </summary>
    internal static unsafe aiFace** dpf(nb* a, uint _Count)
    {
        var result = eup(_Count, null);
        return result;
    }

    internal static unsafe uint dpi(fx* a)
    {
        var result = eay((ne*)((byte*)a + 16));
        return result;
    }

    /// <summary>
    /// The fx setup: elements are ft buffers, each twenty bytes, so capacity-end is start plus
    /// _Capacity times 20, with dpv allocating and dpp as the fallback.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool dpj(fx* a, uint _Capacity)
    {
        *((int*)a + 1) = 0;
        *((int*)a + 2) = 0;
        *((int*)a + 3) = 0;
        bool result;
        if (_Capacity == 0U)
            result = false;
        else
        {
            if (dpi(a) >= _Capacity)
            {
                *((int*)a + 1) = (int)dpv((ne*)((byte*)a + 16), _Capacity);
                *((int*)a + 2) = *((int*)a + 1);
                *((int*)a + 3) = *((int*)a + 1) + (int)(_Capacity * 20U);
            }
            else
                dpp(a);

            result = true;
        }

        return result;
    }

    /// <summary>
    /// Hands the ft elements from _First up to _Last to euq together with the helper at offset 16.
    /// </summary>
    internal static unsafe void dpk(fx* a, ft* _First, ft* _Last)
    {
        euq(_First, _Last, (ne*)((byte*)a + 16));
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool dpl(fx* a, ft* _Ptr)
    {
        int result;
        if (_Ptr >= *((ft**)a + 2) || *((ft**)a + 1) > _Ptr)
            result = 0;
        else
            result = 1;

        return (byte)result != 0;
    }

    /// <summary>
    /// Grows fx through cys and eaw when the count from cyw plus _Count passes the dpi bound test
    /// and exceeds cyt; otherwise dpp runs.
    /// </summary>
    internal static unsafe void dpm(fx* a, uint _Count)
    {
        var num = cyw(a);
        if (dpi(a) - _Count >= num)
        {
            num += _Count;
            if (num > cyt(a))
                cys(a, eaw(a, num));
        }
        else
            dpp(a);
    }

    internal static unsafe void dpn(fx* a)
    {
        if (*((int*)a + 1) != 0)
        {
            hxv((_Container_base12*)a);
            dpk(a, *((ft**)a + 1), *((ft**)a + 2));
            // The ft element count is the byte span divided by 20; for example, a 100-byte span
            // gives 5.
            dpu((ne*)((byte*)a + 16), *((ft**)a + 1), (uint)((*((int*)a + 3) - *((int*)a + 1)) / 20));
        }

        *((int*)a + 1) = 0;
        *((int*)a + 2) = 0;
        *((int*)a + 3) = 0;
    }

    internal static unsafe ne* dpt(ne* a)
    {
        return a;
    }

    [SpecialName]
    internal static unsafe ne* dpt(ne* a, ne* c)
    {
        return a;
    }

    internal static unsafe void dpu(ne* a, ft* _Ptr, uint __unnamed001)
    {
        delete(_Ptr);
    }

    internal static unsafe ft* dpv(ne* a, uint _Count)
    {
        var result = euv(_Count, null);
        return result;
    }

    internal static unsafe uint dpy(fy* a)
    {
        var result = ebb((nh*)((byte*)a + 16));
        return result;
    }

    /// <summary>
    /// The fy setup for aiNode pointers, four bytes each: dql allocates when the dpy bound allows,
    /// and dqf runs otherwise.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool dpz(fy* a, uint _Capacity)
    {
        *((int*)a + 1) = 0;
        *((int*)a + 2) = 0;
        *((int*)a + 3) = 0;
        bool result;
        if (_Capacity == 0U)
            result = false;
        else
        {
            if (dpy(a) >= _Capacity)
            {
                *((int*)a + 1) = (int)dql((nh*)((byte*)a + 16), _Capacity);
                *((int*)a + 2) = *((int*)a + 1);
                *((int*)a + 3) = *((int*)a + 1) + (int)(_Capacity * 4U);
            }
            else
                dqf(a);

            result = true;
        }

        return result;
    }

    internal static unsafe void dqa(fy* a, aiNode** _First, aiNode** _Last)
    {
        euw(_First, _Last, (nh*)((byte*)a + 16));
    }

    /// <summary>
    /// Used-end is exclusive, so an fy pointer equal to it gives false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool dqb(fy* a, aiNode** _Ptr)
    {
        int result;
        if (_Ptr >= *((aiNode***)a + 2) || *((aiNode***)a + 1) > _Ptr)
            result = 0;
        else
            result = 1;

        return (byte)result != 0;
    }

    /// <summary>
    /// Grows fy through cze and eaz when the count from czk plus _Count passes the bound test and
    /// exceeds czf; otherwise dqf runs.
    /// </summary>
    internal static unsafe void dqc(fy* a, uint _Count)
    {
        var num = czk(a);
        if (dpy(a) - _Count >= num)
        {
            num += _Count;
            if (num > czf(a))
                cze(a, eaz(a, num));
        }
        else
            dqf(a);
    }

    /// <summary>
    /// Tears down fy: hxv, then dqa over the used range, then dqk with the byte span over four,
    /// then zeroing.
    /// </summary>
    internal static unsafe void dqd(fy* a)
    {
        if (*((int*)a + 1) != 0)
        {
            hxv((_Container_base12*)a);
            dqa(a, *((aiNode***)a + 1), *((aiNode***)a + 2));
            dqk((nh*)((byte*)a + 16), *((aiNode***)a + 1), (uint)((*((int*)a + 3) - *((int*)a + 1)) >> 2));
        }

        *((int*)a + 1) = 0;
        *((int*)a + 2) = 0;
        *((int*)a + 3) = 0;
    }

    internal static unsafe nh* dqj(nh* a)
    {
        return a;
    }

    [SpecialName]
    internal static unsafe nh* dqj(nh* a, nh* c)
    {
        return a;
    }

    internal static unsafe void dqk(nh* a, aiNode** _Ptr, uint __unnamed001)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// aiNode pointer storage comes from evb.
    /// </summary>
    internal static unsafe aiNode** dql(nh* a, uint _Count)
    {
        var result = evb(_Count, null);
        return result;
    }

    /// <summary>
    /// The fz bound comes from ebe on the helper at offset 16.
    /// </summary>
    internal static unsafe uint dqo(fz* a)
    {
        var result = ebe((nk*)((byte*)a + 16));
        return result;
    }

    /// <summary>
    /// The fz setup: zeroed slots, false for capacity zero, and four-byte elements allocated
    /// through drb.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool dqp(fz* a, uint _Capacity)
    {
        *((int*)a + 1) = 0;
        *((int*)a + 2) = 0;
        *((int*)a + 3) = 0;
        bool result;
        if (_Capacity == 0U)
            result = false;
        else
        {
            // When the dqo bound is below _Capacity, dqv runs instead, and the slots stay zero.
            if (dqo(a) >= _Capacity)
            {
                *((int*)a + 1) = (int)drb((nk*)((byte*)a + 16), _Capacity);
                *((int*)a + 2) = *((int*)a + 1);
                *((int*)a + 3) = *((int*)a + 1) + (int)(_Capacity * 4U);
            }
            else
                dqv(a);

            // True is reported whenever capacity is nonzero and the chosen branch returns.
            result = true;
        }

        return result;
    }
}
