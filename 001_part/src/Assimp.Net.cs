internal partial class Module1
{
    // "private: static void __cdecl std::vector<struct aiAnimation *,class std::allocator<struct aiAnimation *> >::_Destroy_range(struct aiAnimation * *,struct aiAnimation * *,class std::allocator<struct aiAnimation *> &)"
    internal static unsafe void dqq(global::std.fz* self, global::aiAnimation** _First, global::aiAnimation** _Last)
    {
        // The allocator lives at offset 16 of the vector and is passed to evc along with the
        // [_First, _Last) range.
        evc(_First, _Last, (global::std.nk*)((byte*)self + 16));
    }

    // "private: bool __thiscall std::vector<struct aiAnimation *,class std::allocator<struct aiAnimation *> >::_Inside(struct aiAnimation * * const)const"
    [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool dqr(global::std.fz* self, global::aiAnimation** _Ptr)
    {
        // The pointer is inside only when first (+4) <= _Ptr < last (+8). Slots between last and
        // end hold no elements, so they count as outside. With first at 4096 and last at 4104,
        // 4100 is inside and 4104 is not. Both sides are compared as unsigned, so addresses at or
        // above 2 GB keep their order.
        bool inside = ((nuint)(void**)(nint)_Ptr < (uint)(*(int*)((byte*)self + 8))) && ((uint)(*(int*)((byte*)self + 4)) <= (nuint)(void**)(nint)_Ptr);
        return inside;
    }

    // "private: void __thiscall std::vector<struct aiAnimation *,class std::allocator<struct aiAnimation *> >::_Reallocate_grow_by(unsigned int)"
    internal static unsafe void dqs(global::std.fz* self, uint _Count)
    {
        uint size = czy(self);
        // The test is written as limit minus _Count below size, so size + _Count is never formed
        // while it could wrap. With a limit of 100, size 90 and _Count 20, 80 < 90 holds and dqv
        // runs instead of growing.
        if (dqo(self) - _Count < size)
        {
            dqv(self);
            return;
        }
        // The sum is taken only after the limit check above has passed.
        size = size + _Count;
        // Nothing is reallocated while the grown size still fits within czt(self). czs is called
        // only when it does not fit.
        if (size > czt(self))
        {
            czs(self, ebc(self, size));
        }

        return;
    }

    // "public: void __thiscall std::vector<struct aiAnimation *,class std::allocator<struct aiAnimation *> >::_Tidy(void)"
    internal static unsafe void dqt(global::std.fz* self)
    {
        // A zero first pointer means no buffer exists. Destroy and free are then skipped, and only
        // the reset to zero below runs. That makes a second call harmless.
        if (*(int*)((byte*)self + 4) != 0)
        {
            // hxv gets the container base while the buffer is still in place, ahead of the destroy
            // and free calls.
            hxv((global::std._Container_base12*)self);
            // Only the used range [first, last) is destroyed. The spare capacity up to end holds
            // no elements.
            dqq(self, (global::aiAnimation**)(*(int*)((byte*)self + 4)), (global::aiAnimation**)(*(int*)((byte*)self + 8)));
            // The slot count is end (+12) minus first (+4), shifted right by 2 for 4-byte slots.
            // First 4096 and end 4112 give 16 bytes, or 4 slots. It has to be read before the
            // fields are zeroed below.
            dra((global::std.nk*)((byte*)self + 16), (global::aiAnimation**)(*(int*)((byte*)self + 4)), (uint)(*(int*)((byte*)self + 12) - *(int*)((byte*)self + 4) >> 2));
        }
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
        *(int*)((byte*)self + 12) = 0;
    }

    // "public: static class std::allocator<struct aiAnimation *> & __cdecl std::_Default_allocator_traits<class std::allocator<struct aiAnimation *> >::_Select_on_container_copy_construction(class std::allocator<struct aiAnimation *> &)"
    internal static unsafe global::std.nk* dqz(global::std.nk* self)
    {
        // The same allocator object is returned, so a copied vector shares it rather than getting
        // a new one.
        return self;
    }

    // "public: class std::allocator<struct aiAnimation *> & __thiscall std::allocator<struct aiAnimation *>::operator=(class std::allocator<struct aiAnimation *> const &)"
    [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
    internal static unsafe global::std.nk* dqz(global::std.nk* self, global::std.nk* other)
    {
        // Nothing is copied and other is ignored, because this allocator keeps no state of its
        // own.
        return self;
    }

    // "public: void __thiscall std::allocator<struct aiAnimation *>::deallocate(struct aiAnimation * * const,unsigned int)"
    internal static unsafe void dra(global::std.nk* self, global::aiAnimation** _Ptr, uint __unnamed001)
    {
        // The slot count is ignored, and the whole block goes to delete in one call.
        delete((void*)_Ptr);
    }

    // "public: struct aiAnimation * * __thiscall std::allocator<struct aiAnimation *>::allocate(unsigned int)"
    internal static unsafe global::aiAnimation** drb(global::std.nk* self, uint _Count)
    {
        global::aiAnimation** retval = evh(_Count, 0);
        return retval;
    }

    internal static unsafe uint dre(global::std.ga* self)
    {
        // This returns the value ebh gives for the allocator at offset 16. The _Buy and
        // _Reallocate_grow_by methods for cameras use it as the upper bound on element count.
        uint retval = ebh((global::std.nn*)((byte*)self + 16));
        return retval;
    }

    // "public: bool __thiscall std::vector<struct aiCamera *,class std::allocator<struct aiCamera *> >::_Buy(unsigned int)"
    [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool drf(global::std.ga* self, uint _Capacity)
    {
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
        *(int*)((byte*)self + 12) = 0;
        bool retval;
        // The three buffer fields were already cleared, so a zero request returns false with an
        // empty vector and no allocation.
        if (_Capacity == 0)
        {
            retval = false;
        }
        else
        {
            // A request above the bound from dre goes to drl, and no buffer is allocated, so the
            // fields stay zero. Otherwise last starts equal to first (size 0) and end lies
            // _Capacity * 4 bytes past first. For example, 3 slots put end 12 bytes past first.
            if (dre(self) < _Capacity)
            {
                drl(self);
            }
            else
            {
                *(int*)((byte*)self + 4) = (int)drr((global::std.nn*)((byte*)self + 16), _Capacity);
                *(int*)((byte*)self + 8) = *(int*)((byte*)self + 4);
                *(int*)((byte*)self + 12) = *(int*)((byte*)self + 4) + (int)(_Capacity * 4);
            }
            // Every nonzero request reaches this point, whether it allocated or went to drl.
            retval = true;
        }
        return retval;
    }

    // "private: static void __cdecl std::vector<struct aiCamera *,class std::allocator<struct aiCamera *> >::_Destroy_range(struct aiCamera * *,struct aiCamera * *,class std::allocator<struct aiCamera *> &)"
    internal static unsafe void drg(global::std.ga* self, global::aiCamera** _First, global::aiCamera** _Last)
    {
        evi(_First, _Last, (global::std.nn*)((byte*)self + 16));
    }

    // "private: bool __thiscall std::vector<struct aiCamera *,class std::allocator<struct aiCamera *> >::_Inside(struct aiCamera * * const)const"
    [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool drh(global::std.ga* self, global::aiCamera** _Ptr)
    {
        // Same bounds as for animations: first <= _Ptr < last, compared unsigned. Unused capacity
        // counts as outside.
        bool inside = ((nuint)(void**)(nint)_Ptr < (uint)(*(int*)((byte*)self + 8))) && ((uint)(*(int*)((byte*)self + 4)) <= (nuint)(void**)(nint)_Ptr);
        return inside;
    }

    // "private: void __thiscall std::vector<struct aiCamera *,class std::allocator<struct aiCamera *> >::_Reallocate_grow_by(unsigned int)"
    internal static unsafe void dri(global::std.ga* self, uint _Count)
    {
        uint size = dam(self);
        // As for animations, the subtraction form keeps size + _Count from wrapping before the
        // limit check.
        if (dre(self) - _Count < size)
        {
            drl(self);
            return;
        }
        size = size + _Count;
        // No reallocation happens while the grown size still fits within dah(self).
        if (size > dah(self))
        {
            dag(self, ebf(self, size));
        }

        return;
    }

    // "public: void __thiscall std::vector<struct aiCamera *,class std::allocator<struct aiCamera *> >::_Tidy(void)"
    internal static unsafe void drj(global::std.ga* self)
    {
        // An empty vector with no buffer skips destroy and free. The fields below are still reset.
        if (*(int*)((byte*)self + 4) != 0)
        {
            hxv((global::std._Container_base12*)self);
            drg(self, (global::aiCamera**)(*(int*)((byte*)self + 4)), (global::aiCamera**)(*(int*)((byte*)self + 8)));
            // Slot count = (end - first) >> 2. It is computed before the fields are cleared.
            drq((global::std.nn*)((byte*)self + 16), (global::aiCamera**)(*(int*)((byte*)self + 4)), (uint)(*(int*)((byte*)self + 12) - *(int*)((byte*)self + 4) >> 2));
        }
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
        *(int*)((byte*)self + 12) = 0;
    }

    // "public: static class std::allocator<struct aiCamera *> & __cdecl std::_Default_allocator_traits<class std::allocator<struct aiCamera *> >::_Select_on_container_copy_construction(class std::allocator<struct aiCamera *> &)"
    internal static unsafe global::std.nn* drp(global::std.nn* self)
    {
        // The same allocator is returned for a copy, since it carries no state.
        return self;
    }

    // "public: class std::allocator<struct aiCamera *> & __thiscall std::allocator<struct aiCamera *>::operator=(class std::allocator<struct aiCamera *> const &)"
    [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
    internal static unsafe global::std.nn* drp(global::std.nn* self, global::std.nn* other)
    {
        // Assignment leaves both allocators as they are.
        return self;
    }

    // "public: void __thiscall std::allocator<struct aiCamera *>::deallocate(struct aiCamera * * const,unsigned int)"
    internal static unsafe void drq(global::std.nn* self, global::aiCamera** _Ptr, uint __unnamed001)
    {
        // delete frees the block, and the count argument plays no part.
        delete((void*)_Ptr);
    }

    // "public: struct aiCamera * * __thiscall std::allocator<struct aiCamera *>::allocate(unsigned int)"
    internal static unsafe global::aiCamera** drr(global::std.nn* self, uint _Count)
    {
        global::aiCamera** retval = evn(_Count, 0);
        return retval;
    }

    internal static unsafe uint dru(global::std.gb* self)
    {
        // Bound used by the aiLight _Buy and _Reallocate_grow_by methods. It is the value ebh's
        // counterpart ebk gives for the allocator at offset 16.
        uint retval = ebk((global::std.nq*)((byte*)self + 16));
        return retval;
    }

    // "public: bool __thiscall std::vector<struct aiLight *,class std::allocator<struct aiLight *> >::_Buy(unsigned int)"
    [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool drv(global::std.gb* self, uint _Capacity)
    {
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
        *(int*)((byte*)self + 12) = 0;
        bool retval;
        // The fields were cleared first, so a zero capacity leaves an empty vector and returns
        // false.
        if (_Capacity == 0)
        {
            retval = false;
        }
        else
        {
            // Over the bound from dru, dsb is called and nothing is allocated. Otherwise end =
            // first + _Capacity * 4 and last = first.
            if (dru(self) < _Capacity)
            {
                dsb(self);
            }
            else
            {
                *(int*)((byte*)self + 4) = (int)dsh((global::std.nq*)((byte*)self + 16), _Capacity);
                *(int*)((byte*)self + 8) = *(int*)((byte*)self + 4);
                *(int*)((byte*)self + 12) = *(int*)((byte*)self + 4) + (int)(_Capacity * 4);
            }
            retval = true;
        }
        return retval;
    }

    // "private: static void __cdecl std::vector<struct aiLight *,class std::allocator<struct aiLight *> >::_Destroy_range(struct aiLight * *,struct aiLight * *,class std::allocator<struct aiLight *> &)"
    internal static unsafe void drw(global::std.gb* self, global::aiLight** _First, global::aiLight** _Last)
    {
        evo(_First, _Last, (global::std.nq*)((byte*)self + 16));
    }

    // "private: bool __thiscall std::vector<struct aiLight *,class std::allocator<struct aiLight *> >::_Inside(struct aiLight * * const)const"
    [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool drx(global::std.gb* self, global::aiLight** _Ptr)
    {
        // Unsigned test first <= _Ptr < last. A pointer equal to last, or into spare capacity, is
        // outside.
        bool inside = ((nuint)(void**)(nint)_Ptr < (uint)(*(int*)((byte*)self + 8))) && ((uint)(*(int*)((byte*)self + 4)) <= (nuint)(void**)(nint)_Ptr);
        return inside;
    }

    // "private: void __thiscall std::vector<struct aiLight *,class std::allocator<struct aiLight *> >::_Reallocate_grow_by(unsigned int)"
    internal static unsafe void dry(global::std.gb* self, uint _Count)
    {
        uint size = dba(self);
        // The limit minus _Count is compared with size so the addition cannot wrap. Limit 50, size
        // 45, _Count 10 gives 40 < 45, so dsb runs.
        if (dru(self) - _Count < size)
        {
            dsb(self);
            return;
        }
        size = size + _Count;
        // Growth goes through dau only when size + _Count exceeds dav(self).
        if (size > dav(self))
        {
            dau(self, ebi(self, size));
        }

        return;
    }

    // "public: void __thiscall std::vector<struct aiLight *,class std::allocator<struct aiLight *> >::_Tidy(void)"
    internal static unsafe void drz(global::std.gb* self)
    {
        // Skipped when no buffer was ever allocated, so repeated calls are harmless.
        if (*(int*)((byte*)self + 4) != 0)
        {
            hxv((global::std._Container_base12*)self);
            drw(self, (global::aiLight**)(*(int*)((byte*)self + 4)), (global::aiLight**)(*(int*)((byte*)self + 8)));
            // 4-byte slots, so a 40-byte span from first to end hands 10 slots to dsg.
            dsg((global::std.nq*)((byte*)self + 16), (global::aiLight**)(*(int*)((byte*)self + 4)), (uint)(*(int*)((byte*)self + 12) - *(int*)((byte*)self + 4) >> 2));
        }
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
        *(int*)((byte*)self + 12) = 0;
    }

    // "public: static class std::allocator<struct aiLight *> & __cdecl std::_Default_allocator_traits<class std::allocator<struct aiLight *> >::_Select_on_container_copy_construction(class std::allocator<struct aiLight *> &)"
    internal static unsafe global::std.nq* dsf(global::std.nq* self)
    {
        // Returns the source allocator itself for a copied container.
        return self;
    }

    // "public: class std::allocator<struct aiLight *> & __thiscall std::allocator<struct aiLight *>::operator=(class std::allocator<struct aiLight *> const &)"
    [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
    internal static unsafe global::std.nq* dsf(global::std.nq* self, global::std.nq* other)
    {
        // Assignment copies nothing. The allocator has no fields to carry over.
        return self;
    }

    // "public: void __thiscall std::allocator<struct aiLight *>::deallocate(struct aiLight * * const,unsigned int)"
    internal static unsafe void dsg(global::std.nq* self, global::aiLight** _Ptr, uint __unnamed001)
    {
        // The count is unused, and the block is freed with delete.
        delete((void*)_Ptr);
    }

    // "public: struct aiLight * * __thiscall std::allocator<struct aiLight *>::allocate(unsigned int)"
    internal static unsafe global::aiLight** dsh(global::std.nq* self, uint _Count)
    {
        global::aiLight** retval = evt(_Count, 0);
        return retval;
    }

    internal static unsafe uint dsk(global::std.gc* self)
    {
        // Upper bound for the aiMaterial vector, read through ebn from the allocator at offset 16.
        uint retval = ebn((global::std.nt*)((byte*)self + 16));
        return retval;
    }

    // "public: bool __thiscall std::vector<struct aiMaterial *,class std::allocator<struct aiMaterial *> >::_Buy(unsigned int)"
    [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool dsl(global::std.gc* self, uint _Capacity)
    {
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
        *(int*)((byte*)self + 12) = 0;
        bool retval;
        // A zero request allocates nothing and returns false, with all three fields already zero.
        if (_Capacity == 0)
        {
            retval = false;
        }
        else
        {
            // Requests above dsk(self) go to dsr without allocating. The else branch sets last =
            // first and end = first + _Capacity * 4.
            if (dsk(self) < _Capacity)
            {
                dsr(self);
            }
            else
            {
                *(int*)((byte*)self + 4) = (int)dsx((global::std.nt*)((byte*)self + 16), _Capacity);
                *(int*)((byte*)self + 8) = *(int*)((byte*)self + 4);
                *(int*)((byte*)self + 12) = *(int*)((byte*)self + 4) + (int)(_Capacity * 4);
            }
            retval = true;
        }
        return retval;
    }

    // "private: static void __cdecl std::vector<struct aiMaterial *,class std::allocator<struct aiMaterial *> >::_Destroy_range(struct aiMaterial * *,struct aiMaterial * *,class std::allocator<struct aiMaterial *> &)"
    internal static unsafe void dsm(global::std.gc* self, global::aiMaterial** _First, global::aiMaterial** _Last)
    {
        evu(_First, _Last, (global::std.nt*)((byte*)self + 16));
    }

    // "private: bool __thiscall std::vector<struct aiMaterial *,class std::allocator<struct aiMaterial *> >::_Inside(struct aiMaterial * * const)const"
    [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool dsn(global::std.gc* self, global::aiMaterial** _Ptr)
    {
        // The range test uses last, not end, so only constructed elements are inside. Comparison
        // is unsigned.
        bool inside = ((nuint)(void**)(nint)_Ptr < (uint)(*(int*)((byte*)self + 8))) && ((uint)(*(int*)((byte*)self + 4)) <= (nuint)(void**)(nint)_Ptr);
        return inside;
    }

    // "private: void __thiscall std::vector<struct aiMaterial *,class std::allocator<struct aiMaterial *> >::_Reallocate_grow_by(unsigned int)"
    internal static unsafe void dso(global::std.gc* self, uint _Count)
    {
        uint size = dbo(self);
        // Subtracting _Count from the limit, rather than adding it to size, avoids wraparound in
        // the check.
        if (dsk(self) - _Count < size)
        {
            dsr(self);
            return;
        }
        size = size + _Count;
        // dbi is reached only when the grown size is above dbj(self).
        if (size > dbj(self))
        {
            dbi(self, ebl(self, size));
        }

        return;
    }

    // "public: void __thiscall std::vector<struct aiMaterial *,class std::allocator<struct aiMaterial *> >::_Tidy(void)"
    internal static unsafe void dsp(global::std.gc* self)
    {
        // With no buffer, the destroy and free calls are skipped and only the reset runs.
        if (*(int*)((byte*)self + 4) != 0)
        {
            hxv((global::std._Container_base12*)self);
            dsm(self, (global::aiMaterial**)(*(int*)((byte*)self + 4)), (global::aiMaterial**)(*(int*)((byte*)self + 8)));
            // Count passed to dsw = (end - first) >> 2. It must be taken before the reset below.
            dsw((global::std.nt*)((byte*)self + 16), (global::aiMaterial**)(*(int*)((byte*)self + 4)), (uint)(*(int*)((byte*)self + 12) - *(int*)((byte*)self + 4) >> 2));
        }
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
        *(int*)((byte*)self + 12) = 0;
    }

    // "public: static class std::allocator<struct aiMaterial *> & __cdecl std::_Default_allocator_traits<class std::allocator<struct aiMaterial *> >::_Select_on_container_copy_construction(class std::allocator<struct aiMaterial *> &)"
    internal static unsafe global::std.nt* dsv(global::std.nt* self)
    {
        // A copied vector reuses this allocator object.
        return self;
    }

    // "public: class std::allocator<struct aiMaterial *> & __thiscall std::allocator<struct aiMaterial *>::operator=(class std::allocator<struct aiMaterial *> const &)"
    [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
    internal static unsafe global::std.nt* dsv(global::std.nt* self, global::std.nt* other)
    {
        // Nothing to assign. The allocator is stateless here.
        return self;
    }

    // "public: void __thiscall std::allocator<struct aiMaterial *>::deallocate(struct aiMaterial * * const,unsigned int)"
    internal static unsafe void dsw(global::std.nt* self, global::aiMaterial** _Ptr, uint __unnamed001)
    {
        // The count is ignored, and delete releases the whole block.
        delete((void*)_Ptr);
    }

    // "public: struct aiMaterial * * __thiscall std::allocator<struct aiMaterial *>::allocate(unsigned int)"
    internal static unsafe global::aiMaterial** dsx(global::std.nt* self, uint _Count)
    {
        global::aiMaterial** retval = evz(_Count, 0);
        return retval;
    }

    internal static unsafe uint dta(global::std.gd* self)
    {
        // Bound used by the aiMesh _Buy and _Reallocate_grow_by methods, via ebq on the allocator
        // at offset 16.
        uint retval = ebq((global::std.nw*)((byte*)self + 16));
        return retval;
    }

    // "public: bool __thiscall std::vector<struct aiMesh *,class std::allocator<struct aiMesh *> >::_Buy(unsigned int)"
    [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool dtb(global::std.gd* self, uint _Capacity)
    {
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
        *(int*)((byte*)self + 12) = 0;
        bool retval;
        // Zero capacity yields false and an empty vector, with no allocation.
        if (_Capacity == 0)
        {
            retval = false;
        }
        else
        {
            // Above the bound, dth is called instead of allocating. Otherwise the buffer starts
            // empty, with end 4 bytes per slot past first.
            if (dta(self) < _Capacity)
            {
                dth(self);
            }
            else
            {
                *(int*)((byte*)self + 4) = (int)dtn((global::std.nw*)((byte*)self + 16), _Capacity);
                *(int*)((byte*)self + 8) = *(int*)((byte*)self + 4);
                *(int*)((byte*)self + 12) = *(int*)((byte*)self + 4) + (int)(_Capacity * 4);
            }
            retval = true;
        }
        return retval;
    }

    // "private: static void __cdecl std::vector<struct aiMesh *,class std::allocator<struct aiMesh *> >::_Destroy_range(struct aiMesh * *,struct aiMesh * *,class std::allocator<struct aiMesh *> &)"
    internal static unsafe void dtc(global::std.gd* self, global::aiMesh** _First, global::aiMesh** _Last)
    {
        ewa(_First, _Last, (global::std.nw*)((byte*)self + 16));
    }

    // "private: bool __thiscall std::vector<struct aiMesh *,class std::allocator<struct aiMesh *> >::_Inside(struct aiMesh * * const)const"
    [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool dtd(global::std.gd* self, global::aiMesh** _Ptr)
    {
        // Unsigned check first <= _Ptr < last. Spare capacity past last is outside.
        bool inside = ((nuint)(void**)(nint)_Ptr < (uint)(*(int*)((byte*)self + 8))) && ((uint)(*(int*)((byte*)self + 4)) <= (nuint)(void**)(nint)_Ptr);
        return inside;
    }

    // "private: void __thiscall std::vector<struct aiMesh *,class std::allocator<struct aiMesh *> >::_Reallocate_grow_by(unsigned int)"
    internal static unsafe void dte(global::std.gd* self, uint _Count)
    {
        uint size = dcc(self);
        // The limit check is done by subtraction so size + _Count is formed only once it is known
        // to fit.
        if (dta(self) - _Count < size)
        {
            dth(self);
            return;
        }
        size = size + _Count;
        // dbw runs only when the new size is above dbx(self).
        if (size > dbx(self))
        {
            dbw(self, ebo(self, size));
        }

        return;
    }

    // "public: void __thiscall std::vector<struct aiMesh *,class std::allocator<struct aiMesh *> >::_Tidy(void)"
    internal static unsafe void dtf(global::std.gd* self)
    {
        // A vector with no buffer only gets its fields reset.
        if (*(int*)((byte*)self + 4) != 0)
        {
            hxv((global::std._Container_base12*)self);
            dtc(self, (global::aiMesh**)(*(int*)((byte*)self + 4)), (global::aiMesh**)(*(int*)((byte*)self + 8)));
            // With first 8192 and end 8208, 4 slots are passed to dtm. This is computed before the
            // reset.
            dtm((global::std.nw*)((byte*)self + 16), (global::aiMesh**)(*(int*)((byte*)self + 4)), (uint)(*(int*)((byte*)self + 12) - *(int*)((byte*)self + 4) >> 2));
        }
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
        *(int*)((byte*)self + 12) = 0;
    }

    // "public: static class std::allocator<struct aiMesh *> & __cdecl std::_Default_allocator_traits<class std::allocator<struct aiMesh *> >::_Select_on_container_copy_construction(class std::allocator<struct aiMesh *> &)"
    internal static unsafe global::std.nw* dtl(global::std.nw* self)
    {
        // The copy shares the same allocator.
        return self;
    }

    // "public: class std::allocator<struct aiMesh *> & __thiscall std::allocator<struct aiMesh *>::operator=(class std::allocator<struct aiMesh *> const &)"
    [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
    internal static unsafe global::std.nw* dtl(global::std.nw* self, global::std.nw* other)
    {
        // Assignment has no effect on either allocator.
        return self;
    }

    // "public: void __thiscall std::allocator<struct aiMesh *>::deallocate(struct aiMesh * * const,unsigned int)"
    internal static unsafe void dtm(global::std.nw* self, global::aiMesh** _Ptr, uint __unnamed001)
    {
        // delete frees the block, and the count is unused.
        delete((void*)_Ptr);
    }

    // "public: struct aiMesh * * __thiscall std::allocator<struct aiMesh *>::allocate(unsigned int)"
    internal static unsafe global::aiMesh** dtn(global::std.nw* self, uint _Count)
    {
        global::aiMesh** retval = ewf(_Count, 0);
        return retval;
    }

    internal static unsafe uint dtq(global::std.ge* self)
    {
        // Bound used by the aiTexture _Buy and _Reallocate_grow_by methods, read through ebt from
        // offset 16.
        uint retval = ebt((global::std.nz*)((byte*)self + 16));
        return retval;
    }

    // "public: bool __thiscall std::vector<struct aiTexture *,class std::allocator<struct aiTexture *> >::_Buy(unsigned int)"
    [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool dtr(global::std.ge* self, uint _Capacity)
    {
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
        *(int*)((byte*)self + 12) = 0;
        bool retval;
        // A zero request returns false and leaves the fields at zero.
        if (_Capacity == 0)
        {
            retval = false;
        }
        else
        {
            // Over the bound goes to dtx with nothing allocated. Otherwise end is first plus
            // _Capacity * 4 bytes.
            if (dtq(self) < _Capacity)
            {
                dtx(self);
            }
            else
            {
                *(int*)((byte*)self + 4) = (int)dud((global::std.nz*)((byte*)self + 16), _Capacity);
                *(int*)((byte*)self + 8) = *(int*)((byte*)self + 4);
                *(int*)((byte*)self + 12) = *(int*)((byte*)self + 4) + (int)(_Capacity * 4);
            }
            retval = true;
        }
        return retval;
    }

    // "private: static void __cdecl std::vector<struct aiTexture *,class std::allocator<struct aiTexture *> >::_Destroy_range(struct aiTexture * *,struct aiTexture * *,class std::allocator<struct aiTexture *> &)"
    internal static unsafe void dts(global::std.ge* self, global::aiTexture** _First, global::aiTexture** _Last)
    {
        ewg(_First, _Last, (global::std.nz*)((byte*)self + 16));
    }

    // "private: bool __thiscall std::vector<struct aiTexture *,class std::allocator<struct aiTexture *> >::_Inside(struct aiTexture * * const)const"
    [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool dtt(global::std.ge* self, global::aiTexture** _Ptr)
    {
        // Inside means first <= _Ptr < last, compared unsigned.
        bool inside = ((nuint)(void**)(nint)_Ptr < (uint)(*(int*)((byte*)self + 8))) && ((uint)(*(int*)((byte*)self + 4)) <= (nuint)(void**)(nint)_Ptr);
        return inside;
    }

    // "private: void __thiscall std::vector<struct aiTexture *,class std::allocator<struct aiTexture *> >::_Reallocate_grow_by(unsigned int)"
    internal static unsafe void dtu(global::std.ge* self, uint _Count)
    {
        uint size = dcq(self);
        // The subtraction form keeps the size check from wrapping.
        if (dtq(self) - _Count < size)
        {
            dtx(self);
            return;
        }
        size = size + _Count;
        // dck runs only if the grown size exceeds dcl(self).
        if (size > dcl(self))
        {
            dck(self, ebr(self, size));
        }

        return;
    }

    // "public: void __thiscall std::vector<struct aiTexture *,class std::allocator<struct aiTexture *> >::_Tidy(void)"
    internal static unsafe void dtv(global::std.ge* self)
    {
        // Skipped when no buffer exists, so a second call only re-zeroes the fields.
        if (*(int*)((byte*)self + 4) != 0)
        {
            hxv((global::std._Container_base12*)self);
            dts(self, (global::aiTexture**)(*(int*)((byte*)self + 4)), (global::aiTexture**)(*(int*)((byte*)self + 8)));
            // Slots = (end - first) >> 2, read before the fields are cleared.
            duc((global::std.nz*)((byte*)self + 16), (global::aiTexture**)(*(int*)((byte*)self + 4)), (uint)(*(int*)((byte*)self + 12) - *(int*)((byte*)self + 4) >> 2));
        }
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
        *(int*)((byte*)self + 12) = 0;
    }

    // "public: static class std::allocator<struct aiTexture *> & __cdecl std::_Default_allocator_traits<class std::allocator<struct aiTexture *> >::_Select_on_container_copy_construction(class std::allocator<struct aiTexture *> &)"
    internal static unsafe global::std.nz* dub(global::std.nz* self)
    {
        // The same allocator object is handed back for copy construction.
        return self;
    }

    // "public: class std::allocator<struct aiTexture *> & __thiscall std::allocator<struct aiTexture *>::operator=(class std::allocator<struct aiTexture *> const &)"
    [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
    internal static unsafe global::std.nz* dub(global::std.nz* self, global::std.nz* other)
    {
        // Nothing is copied between allocators.
        return self;
    }

    // "public: void __thiscall std::allocator<struct aiTexture *>::deallocate(struct aiTexture * * const,unsigned int)"
    internal static unsafe void duc(global::std.nz* self, global::aiTexture** _Ptr, uint __unnamed001)
    {
        // The count is ignored on free.
        delete((void*)_Ptr);
    }

    // "public: struct aiTexture * * __thiscall std::allocator<struct aiTexture *>::allocate(unsigned int)"
    internal static unsafe global::aiTexture** dud(global::std.nz* self, uint _Count)
    {
        global::aiTexture** retval = ewl(_Count, 0);
        return retval;
    }

    internal static unsafe uint dug(global::std.gf* self)
    {
        // Bound used by the float vector's _Buy and _Reallocate_grow_by methods, via ebw on the
        // allocator at offset 16.
        uint retval = ebw((global::std.oc*)((byte*)self + 16));
        return retval;
    }

    // "public: bool __thiscall std::vector<float,class std::allocator<float> >::_Buy(unsigned int)"
    [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool duh(global::std.gf* self, uint _Capacity)
    {
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
        *(int*)((byte*)self + 12) = 0;
        bool retval;
        // Zero capacity returns false with an empty vector.
        if (_Capacity == 0)
        {
            retval = false;
        }
        else
        {
            // Floats are 4 bytes like the pointer slots, so end = first + _Capacity * 4 here as
            // well. A request over dug(self) goes to dun instead.
            if (dug(self) < _Capacity)
            {
                dun(self);
            }
            else
            {
                *(int*)((byte*)self + 4) = (int)dut((global::std.oc*)((byte*)self + 16), _Capacity);
                *(int*)((byte*)self + 8) = *(int*)((byte*)self + 4);
                *(int*)((byte*)self + 12) = *(int*)((byte*)self + 4) + (int)(_Capacity * 4);
            }
            retval = true;
        }
        return retval;
    }

    // "private: static void __cdecl std::vector<float,class std::allocator<float> >::_Destroy_range(float *,float *,class std::allocator<float> &)"
    internal static unsafe void dui(global::std.gf* self, float* _First, float* _Last)
    {
        ewm(_First, _Last, (global::std.oc*)((byte*)self + 16));
    }

    // "private: bool __thiscall std::vector<float,class std::allocator<float> >::_Inside(float * const)const"
    [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool duj(global::std.gf* self, float* _Ptr)
    {
        // Same unsigned first <= _Ptr < last test, applied to float addresses.
        bool inside = ((nuint)(void**)(nint)_Ptr < (uint)(*(int*)((byte*)self + 8))) && ((uint)(*(int*)((byte*)self + 4)) <= (nuint)(void**)(nint)_Ptr);
        return inside;
    }

    // "private: void __thiscall std::vector<float,class std::allocator<float> >::_Reallocate_grow_by(unsigned int)"
    internal static unsafe void duk(global::std.gf* self, uint _Count)
    {
        uint size = dde(self);
        // The limit minus _Count is compared with size so the sum cannot wrap.
        if (dug(self) - _Count < size)
        {
            dun(self);
            return;
        }
        size = size + _Count;
        // dcy runs only when the grown size exceeds dcz(self).
        if (size > dcz(self))
        {
            dcy(self, ebu(self, size));
        }

        return;
    }

    // "public: void __thiscall std::vector<float,class std::allocator<float> >::_Tidy(void)"
    internal static unsafe void dul(global::std.gf* self)
    {
        // With no buffer, only the reset below runs.
        if (*(int*)((byte*)self + 4) != 0)
        {
            hxv((global::std._Container_base12*)self);
            dui(self, (float*)(*(int*)((byte*)self + 4)), (float*)(*(int*)((byte*)self + 8)));
            // Float count = (end - first) >> 2. A 40-byte buffer gives 10.
            dus((global::std.oc*)((byte*)self + 16), (float*)(*(int*)((byte*)self + 4)), (uint)(*(int*)((byte*)self + 12) - *(int*)((byte*)self + 4) >> 2));
        }
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
        *(int*)((byte*)self + 12) = 0;
    }

    // "public: static class std::allocator<float> & __cdecl std::_Default_allocator_traits<class std::allocator<float> >::_Select_on_container_copy_construction(class std::allocator<float> &)"
    internal static unsafe global::std.oc* dur(global::std.oc* self)
    {
        // A copied float vector shares this allocator.
        return self;
    }

    // "public: class std::allocator<float> & __thiscall std::allocator<float>::operator=(class std::allocator<float> const &)"
    [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
    internal static unsafe global::std.oc* dur(global::std.oc* self, global::std.oc* other)
    {
        // Assignment leaves the allocator as is.
        return self;
    }

    // "public: void __thiscall std::allocator<float>::deallocate(float * const,unsigned int)"
    internal static unsafe void dus(global::std.oc* self, float* _Ptr, uint __unnamed001)
    {
        // Freed with delete, and the count is not used.
        delete((void*)_Ptr);
    }

    // "public: float * __thiscall std::allocator<float>::allocate(unsigned int)"
    internal static unsafe float* dut(global::std.oc* self, uint _Count)
    {
        float* retval = ewr(_Count, 0);
        return retval;
    }

    // public: __thiscall std::_Vector_const_iterator<struct std::_Vector_val<struct std::_Simple_types<float> > >::_Vector_const_iterator<struct std::_Vector_val<struct std::_Simple_types<float> > >(float const * _Parg,struct std::_Container_base12 const * _Pvector)
    internal static unsafe global::std.gg* btp(global::std.gg* self, float* _Parg, global::std._Container_base12* _Pvector)
    {
        // self is passed to btl viewed as global::std.gh, so that call fills the same object that
        // is returned.
        btl((global::std.gh*)self, _Parg, _Pvector);
        return self;
    }

    // "public: class std::_Vector_const_iterator<struct std::_Vector_val<struct std::_Simple_types<float> > > __thiscall std::_Vector_const_iterator<struct std::_Vector_val<struct std::_Simple_types<float> > >::operator+(int)const"
    internal static unsafe global::std.gg* duu(global::std.gg* self, int _Off)
    {
        // The returned pointer is self, not a new iterator, so the caller gets back the same
        // object that ebx was given.
        ebx((global::std.gh*)self, _Off);
        global::std.gg* retval = self;
        return retval;
    }

    // "public: int __thiscall std::_Vector_const_iterator<struct std::_Vector_val<struct std::_Simple_types<float> > >::operator-(class std::_Vector_const_iterator<struct std::_Vector_val<struct std::_Simple_types<float> > > const &)const"
    internal static unsafe int duv(global::std.gh* self, global::std.gh* _Right)
    {
        eby(self, _Right);
        // The byte gap between the pointers at offset 8 is shifted right by 2 to count floats.
        // 4108 minus 4096 gives 3. With the operands swapped it gives -3, since the shift keeps
        // the sign.
        int retval = *(int*)((byte*)self + 8) - *(int*)((byte*)_Right + 8) >> 2;
        return retval;
    }

    // "public: bool __thiscall std::_Vector_const_iterator<struct std::_Vector_val<struct std::_Simple_types<float> > >::operator==(class std::_Vector_const_iterator<struct std::_Vector_val<struct std::_Simple_types<float> > > const &)const"
    [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool duw(global::std.gh* self, global::std.gh* _Right)
    {
        eby(self, _Right);
        // Equality looks only at the pointers at offset 8, after eby has been given both
        // iterators.
        bool retval = (*(int*)((byte*)self + 8) == *(int*)((byte*)_Right + 8));
        return retval;
    }

    // "public: bool __thiscall std::_Vector_const_iterator<struct std::_Vector_val<struct std::_Simple_types<float> > >::operator<(class std::_Vector_const_iterator<struct std::_Vector_val<struct std::_Simple_types<float> > > const &)const"
    [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool dux(global::std.gh* self, global::std.gh* _Right)
    {
        eby(self, _Right);
        // Both pointers are cast to uint so addresses at or above 2 GB do not turn negative and
        // sort below lower ones.
        bool retval = ((uint)(*(int*)((byte*)self + 8)) < (uint)(*(int*)((byte*)_Right + 8)));
        return retval;
    }

    internal static unsafe global::std.gj* duy(global::std.gj* self, int _Off)
    {
        // Same shape as the labelled operator+ helpers. ebz gets self and _Off, and self is
        // returned.
        ebz((global::std.gk*)self, _Off);
        global::std.gj* retval = self;
        return retval;
    }

    // public: __thiscall std::_Vector_const_iterator<struct std::_Vector_val<struct std::_Simple_types<unsigned int> > >::_Vector_const_iterator<struct std::_Vector_val<struct std::_Simple_types<unsigned int> > >(unsigned int const * _Parg,struct std::_Container_base12 const * _Pvector)
    internal static unsafe global::std.gl* bur(global::std.gl* self, uint* _Parg, global::std._Container_base12* _Pvector)
    {
        // self is forwarded to bun as global::std.gm, and that same storage is returned.
        bun((global::std.gm*)self, _Parg, _Pvector);
        return self;
    }

    // "public: class std::_Vector_const_iterator<struct std::_Vector_val<struct std::_Simple_types<unsigned int> > > __thiscall std::_Vector_const_iterator<struct std::_Vector_val<struct std::_Simple_types<unsigned int> > >::operator+(int)const"
    internal static unsafe global::std.gl* duz(global::std.gl* self, int _Off)
    {
        // self itself is returned after eca, not a separate iterator.
        eca((global::std.gm*)self, _Off);
        global::std.gl* retval = self;
        return retval;
    }

    // "public: int __thiscall std::_Vector_const_iterator<struct std::_Vector_val<struct std::_Simple_types<unsigned int> > >::operator-(class std::_Vector_const_iterator<struct std::_Vector_val<struct std::_Simple_types<unsigned int> > > const &)const"
    internal static unsafe int dva(global::std.gm* self, global::std.gm* _Right)
    {
        ecb(self, _Right);
        // Element difference for 4-byte unsigned ints: a byte gap of 20 is 5 elements, and
        // negative gaps stay negative.
        int retval = *(int*)((byte*)self + 8) - *(int*)((byte*)_Right + 8) >> 2;
        return retval;
    }

    // "public: bool __thiscall std::_Vector_const_iterator<struct std::_Vector_val<struct std::_Simple_types<unsigned int> > >::operator==(class std::_Vector_const_iterator<struct std::_Vector_val<struct std::_Simple_types<unsigned int> > > const &)const"
    [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool dvb(global::std.gm* self, global::std.gm* _Right)
    {
        ecb(self, _Right);
        // Only the pointers at offset 8 decide equality.
        bool retval = (*(int*)((byte*)self + 8) == *(int*)((byte*)_Right + 8));
        return retval;
    }

    // "public: bool __thiscall std::_Vector_const_iterator<struct std::_Vector_val<struct std::_Simple_types<unsigned int> > >::operator<(class std::_Vector_const_iterator<struct std::_Vector_val<struct std::_Simple_types<unsigned int> > > const &)const"
    [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool dvc(global::std.gm* self, global::std.gm* _Right)
    {
        ecb(self, _Right);
        // An unsigned compare keeps high addresses ordered correctly.
        bool retval = ((uint)(*(int*)((byte*)self + 8)) < (uint)(*(int*)((byte*)_Right + 8)));
        return retval;
    }

    internal static unsafe global::std.go* dvd(global::std.go* self, int _Off)
    {
        // self goes to ecc with _Off and is returned as is.
        ecc((global::std.gp*)self, _Off);
        global::std.go* retval = self;
        return retval;
    }

    // public: __thiscall std::_Vector_const_iterator<struct std::_Vector_val<struct std::_Simple_types<struct aiAnimation *> > >::_Vector_const_iterator<struct std::_Vector_val<struct std::_Simple_types<struct aiAnimation *> > >(struct aiAnimation * const * _Parg,struct std::_Container_base12 const * _Pvector)
    internal static unsafe global::std.gq* bvt(global::std.gq* self, global::aiAnimation** _Parg, global::std._Container_base12* _Pvector)
    {
        // Forwards to bvp on the same storage viewed as global::std.gr.
        bvp((global::std.gr*)self, _Parg, _Pvector);
        return self;
    }

    // "public: class std::_Vector_const_iterator<struct std::_Vector_val<struct std::_Simple_types<struct aiAnimation *> > > __thiscall std::_Vector_const_iterator<struct std::_Vector_val<struct std::_Simple_types<struct aiAnimation *> > >::operator+(int)const"
    internal static unsafe global::std.gq* dve(global::std.gq* self, int _Off)
    {
        // The result is the iterator that was passed in, after ecd.
        ecd((global::std.gr*)self, _Off);
        global::std.gq* retval = self;
        return retval;
    }

    // "public: int __thiscall std::_Vector_const_iterator<struct std::_Vector_val<struct std::_Simple_types<struct aiAnimation *> > >::operator-(class std::_Vector_const_iterator<struct std::_Vector_val<struct std::_Simple_types<struct aiAnimation *> > > const &)const"
    internal static unsafe int dvf(global::std.gr* self, global::std.gr* _Right)
    {
        ece(self, _Right);
        // Pointer slots are 4 bytes, so the byte gap is shifted right by 2.
        int retval = *(int*)((byte*)self + 8) - *(int*)((byte*)_Right + 8) >> 2;
        return retval;
    }

    // "public: bool __thiscall std::_Vector_const_iterator<struct std::_Vector_val<struct std::_Simple_types<struct aiAnimation *> > >::operator==(class std::_Vector_const_iterator<struct std::_Vector_val<struct std::_Simple_types<struct aiAnimation *> > > const &)const"
    [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool dvg(global::std.gr* self, global::std.gr* _Right)
    {
        ece(self, _Right);
        // Equal when the offset-8 pointers match.
        bool retval = (*(int*)((byte*)self + 8) == *(int*)((byte*)_Right + 8));
        return retval;
    }

    // "public: bool __thiscall std::_Vector_const_iterator<struct std::_Vector_val<struct std::_Simple_types<struct aiAnimation *> > >::operator<(class std::_Vector_const_iterator<struct std::_Vector_val<struct std::_Simple_types<struct aiAnimation *> > > const &)const"
    [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool dvh(global::std.gr* self, global::std.gr* _Right)
    {
        ece(self, _Right);
        // Addresses are compared as unsigned 32-bit values.
        bool retval = ((uint)(*(int*)((byte*)self + 8)) < (uint)(*(int*)((byte*)_Right + 8)));
        return retval;
    }

    internal static unsafe global::std.gt* dvi(global::std.gt* self, int _Off)
    {
        // self goes to ecf and is returned unchanged as a pointer.
        ecf((global::std.gu*)self, _Off);
        global::std.gt* retval = self;
        return retval;
    }

    // public: __thiscall std::_Vector_const_iterator<struct std::_Vector_val<struct std::_Simple_types<struct aiAnimMesh *> > >::_Vector_const_iterator<struct std::_Vector_val<struct std::_Simple_types<struct aiAnimMesh *> > >(struct aiAnimMesh * const * _Parg,struct std::_Container_base12 const * _Pvector)
    internal static unsafe global::std.gv* bwv(global::std.gv* self, global::aiAnimMesh** _Parg, global::std._Container_base12* _Pvector)
    {
        // bwr fills the same object, viewed as global::std.gw.
        bwr((global::std.gw*)self, _Parg, _Pvector);
        return self;
    }

    // "public: class std::_Vector_const_iterator<struct std::_Vector_val<struct std::_Simple_types<struct aiAnimMesh *> > > __thiscall std::_Vector_const_iterator<struct std::_Vector_val<struct std::_Simple_types<struct aiAnimMesh *> > >::operator+(int)const"
    internal static unsafe global::std.gv* dvj(global::std.gv* self, int _Off)
    {
        // Returns self after ecg, not a copy.
        ecg((global::std.gw*)self, _Off);
        global::std.gv* retval = self;
        return retval;
    }

    // "public: int __thiscall std::_Vector_const_iterator<struct std::_Vector_val<struct std::_Simple_types<struct aiAnimMesh *> > >::operator-(class std::_Vector_const_iterator<struct std::_Vector_val<struct std::_Simple_types<struct aiAnimMesh *> > > const &)const"
    internal static unsafe int dvk(global::std.gw* self, global::std.gw* _Right)
    {
        ech(self, _Right);
        // A gap of 4 bytes equals one aiAnimMesh pointer.
        int retval = *(int*)((byte*)self + 8) - *(int*)((byte*)_Right + 8) >> 2;
        return retval;
    }

    // "public: bool __thiscall std::_Vector_const_iterator<struct std::_Vector_val<struct std::_Simple_types<struct aiAnimMesh *> > >::operator==(class std::_Vector_const_iterator<struct std::_Vector_val<struct std::_Simple_types<struct aiAnimMesh *> > > const &)const"
    [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool dvl(global::std.gw* self, global::std.gw* _Right)
    {
        ech(self, _Right);
        // Equality compares only the pointers at offset 8.
        bool retval = (*(int*)((byte*)self + 8) == *(int*)((byte*)_Right + 8));
        return retval;
    }

    // "public: bool __thiscall std::_Vector_const_iterator<struct std::_Vector_val<struct std::_Simple_types<struct aiAnimMesh *> > >::operator<(class std::_Vector_const_iterator<struct std::_Vector_val<struct std::_Simple_types<struct aiAnimMesh *> > > const &)const"
    [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool dvm(global::std.gw* self, global::std.gw* _Right)
    {
        ech(self, _Right);
        // An unsigned compare keeps ordering right above 2 GB.
        bool retval = ((uint)(*(int*)((byte*)self + 8)) < (uint)(*(int*)((byte*)_Right + 8)));
        return retval;
    }

    internal static unsafe global::std.gy* dvn(global::std.gy* self, int _Off)
    {
        // Same pattern: eci on self, then self returned.
        eci((global::std.gz*)self, _Off);
        global::std.gy* retval = self;
        return retval;
    }

    // public: __thiscall std::_Vector_const_iterator<struct std::_Vector_val<struct std::_Simple_types<struct aiBone *> > >::_Vector_const_iterator<struct std::_Vector_val<struct std::_Simple_types<struct aiBone *> > >(struct aiBone const * * _Parg,struct std::_Container_base12 const * _Pvector)
    internal static unsafe global::std.ha* bxx(global::std.ha* self, global::aiBone** _Parg, global::std._Container_base12* _Pvector)
    {
        // bxt fills the object viewed as global::std.hb.
        bxt((global::std.hb*)self, _Parg, _Pvector);
        return self;
    }

    // "public: class std::_Vector_const_iterator<struct std::_Vector_val<struct std::_Simple_types<struct aiBone *> > > __thiscall std::_Vector_const_iterator<struct std::_Vector_val<struct std::_Simple_types<struct aiBone *> > >::operator+(int)const"
    internal static unsafe global::std.ha* dvo(global::std.ha* self, int _Off)
    {
        // Returns the same iterator that went through ecj.
        ecj((global::std.hb*)self, _Off);
        global::std.ha* retval = self;
        return retval;
    }

    // "public: int __thiscall std::_Vector_const_iterator<struct std::_Vector_val<struct std::_Simple_types<struct aiBone *> > >::operator-(class std::_Vector_const_iterator<struct std::_Vector_val<struct std::_Simple_types<struct aiBone *> > > const &)const"
    internal static unsafe int dvp(global::std.hb* self, global::std.hb* _Right)
    {
        eck(self, _Right);
        // The byte gap is counted in 4-byte aiBone pointer slots.
        int retval = *(int*)((byte*)self + 8) - *(int*)((byte*)_Right + 8) >> 2;
        return retval;
    }

    // "public: bool __thiscall std::_Vector_const_iterator<struct std::_Vector_val<struct std::_Simple_types<struct aiBone *> > >::operator==(class std::_Vector_const_iterator<struct std::_Vector_val<struct std::_Simple_types<struct aiBone *> > > const &)const"
    [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool dvq(global::std.hb* self, global::std.hb* _Right)
    {
        eck(self, _Right);
        // Only the offset-8 pointers are compared.
        bool retval = (*(int*)((byte*)self + 8) == *(int*)((byte*)_Right + 8));
        return retval;
    }

    // "public: bool __thiscall std::_Vector_const_iterator<struct std::_Vector_val<struct std::_Simple_types<struct aiBone *> > >::operator<(class std::_Vector_const_iterator<struct std::_Vector_val<struct std::_Simple_types<struct aiBone *> > > const &)const"
    [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool dvr(global::std.hb* self, global::std.hb* _Right)
    {
        eck(self, _Right);
        // Unsigned ordering of the two addresses.
        bool retval = ((uint)(*(int*)((byte*)self + 8)) < (uint)(*(int*)((byte*)_Right + 8)));
        return retval;
    }

    internal static unsafe global::std.hd* dvs(global::std.hd* self, int _Off)
    {
        // ecl receives self and _Off, and self comes back.
        ecl((global::std.he*)self, _Off);
        global::std.hd* retval = self;
        return retval;
    }

    // public: __thiscall std::_Vector_const_iterator<struct std::_Vector_val<struct std::_Simple_types<struct aiCamera *> > >::_Vector_const_iterator<struct std::_Vector_val<struct std::_Simple_types<struct aiCamera *> > >(struct aiCamera * const * _Parg,struct std::_Container_base12 const * _Pvector)
    internal static unsafe global::std.hf* byz(global::std.hf* self, global::aiCamera** _Parg, global::std._Container_base12* _Pvector)
    {
        // byv works on the same storage, viewed as global::std.hg.
        byv((global::std.hg*)self, _Parg, _Pvector);
        return self;
    }

    // "public: class std::_Vector_const_iterator<struct std::_Vector_val<struct std::_Simple_types<struct aiCamera *> > > __thiscall std::_Vector_const_iterator<struct std::_Vector_val<struct std::_Simple_types<struct aiCamera *> > >::operator+(int)const"
    internal static unsafe global::std.hf* dvt(global::std.hf* self, int _Off)
    {
        // The result is self after ecm.
        ecm((global::std.hg*)self, _Off);
        global::std.hf* retval = self;
        return retval;
    }

    // "public: int __thiscall std::_Vector_const_iterator<struct std::_Vector_val<struct std::_Simple_types<struct aiCamera *> > >::operator-(class std::_Vector_const_iterator<struct std::_Vector_val<struct std::_Simple_types<struct aiCamera *> > > const &)const"
    internal static unsafe int dvu(global::std.hg* self, global::std.hg* _Right)
    {
        ecn(self, _Right);
        // A 12-byte gap gives 3 aiCamera pointers.
        int retval = *(int*)((byte*)self + 8) - *(int*)((byte*)_Right + 8) >> 2;
        return retval;
    }

    // "public: bool __thiscall std::_Vector_const_iterator<struct std::_Vector_val<struct std::_Simple_types<struct aiCamera *> > >::operator==(class std::_Vector_const_iterator<struct std::_Vector_val<struct std::_Simple_types<struct aiCamera *> > > const &)const"
    [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool dvv(global::std.hg* self, global::std.hg* _Right)
    {
        ecn(self, _Right);
        // Equality by the offset-8 pointer alone.
        bool retval = (*(int*)((byte*)self + 8) == *(int*)((byte*)_Right + 8));
        return retval;
    }

    // "public: bool __thiscall std::_Vector_const_iterator<struct std::_Vector_val<struct std::_Simple_types<struct aiCamera *> > >::operator<(class std::_Vector_const_iterator<struct std::_Vector_val<struct std::_Simple_types<struct aiCamera *> > > const &)const"
    [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool dvw(global::std.hg* self, global::std.hg* _Right)
    {
        ecn(self, _Right);
        // Addresses are compared unsigned.
        bool retval = ((uint)(*(int*)((byte*)self + 8)) < (uint)(*(int*)((byte*)_Right + 8)));
        return retval;
    }

    internal static unsafe global::std.hi* dvx(global::std.hi* self, int _Off)
    {
        // eco gets self and _Off, and self is returned.
        eco((global::std.hj*)self, _Off);
        global::std.hi* retval = self;
        return retval;
    }

    // public: __thiscall std::_Vector_const_iterator<struct std::_Vector_val<struct std::_Simple_types<struct std::basic_string<char,struct std::char_traits<char>,class std::allocator<char> > > > >::_Vector_const_iterator<struct std::_Vector_val<struct std::_Simple_types<struct std::basic_string<char,struct std::char_traits<char>,class std::allocator<char> > > > >(class std::basic_string<char,struct std::char_traits<char>,class std::allocator<char> > const * _Parg,struct std::_Container_base12 const * _Pvector)
    internal static unsafe global::std.hl* cab(global::std.hl* self, global::std.hk* _Parg, global::std._Container_base12* _Pvector)
    {
        // bzx fills the same object, viewed as global::std.hm.
        bzx((global::std.hm*)self, _Parg, _Pvector);
        return self;
    }

    // "public: class std::_Vector_const_iterator<struct std::_Vector_val<struct std::_Simple_types<struct std::basic_string<char,struct std::char_traits<char>,class std::allocator<char> > > > > __thiscall std::_Vector_const_iterator<struct std::_Vector_val<struct std::_Simple_types<struct std::basic_string<char,struct std::char_traits<char>,class std::allocator<char> > > > >::operator+(int)const"
    internal static unsafe global::std.hl* dvy(global::std.hl* self, int _Off)
    {
        // Returns self after ecp, not a new iterator.
        ecp((global::std.hm*)self, _Off);
        global::std.hl* retval = self;
        return retval;
    }

    // "public: int __thiscall std::_Vector_const_iterator<struct std::_Vector_val<struct std::_Simple_types<struct std::basic_string<char,struct std::char_traits<char>,class std::allocator<char> > > > >::operator-(class std::_Vector_const_iterator<struct std::_Vector_val<struct std::_Simple_types<struct std::basic_string<char,struct std::char_traits<char>,class std::allocator<char> > > > > const &)const"
    internal static unsafe int dvz(global::std.hm* self, global::std.hm* _Right)
    {
        ecr(self, _Right);
        // String elements sit 20 bytes apart here, so the byte gap is divided by 20: a 60-byte gap
        // is 3 elements. Integer division truncates toward zero, which is exact while both
        // pointers sit on element boundaries.
        int retval = (*(int*)((byte*)self + 8) - *(int*)((byte*)_Right + 8)) / 20;
        return retval;
    }

    // "public: bool __thiscall std::_Vector_const_iterator<struct std::_Vector_val<struct std::_Simple_types<struct std::basic_string<char,struct std::char_traits<char>,class std::allocator<char> > > > >::operator==(class std::_Vector_const_iterator<struct std::_Vector_val<struct std::_Simple_types<struct std::basic_string<char,struct std::char_traits<char>,class std::allocator<char> > > > > const &)const"
    [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool dwa(global::std.hm* self, global::std.hm* _Right)
    {
        // Unlike the other iterator types, there is no direct pointer compare here. The result is
        // ecq's result inverted.
        bool retval = !ecq(self, _Right);
        return retval;
    }

    // "public: bool __thiscall std::_Vector_const_iterator<struct std::_Vector_val<struct std::_Simple_types<struct std::basic_string<char,struct std::char_traits<char>,class std::allocator<char> > > > >::operator<(class std::_Vector_const_iterator<struct std::_Vector_val<struct std::_Simple_types<struct std::basic_string<char,struct std::char_traits<char>,class std::allocator<char> > > > > const &)const"
    [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool dwb(global::std.hm* self, global::std.hm* _Right)
    {
        ecr(self, _Right);
        // Ordering uses the raw addresses, unsigned, and is not divided by the 20-byte element
        // size.
        bool retval = ((uint)(*(int*)((byte*)self + 8)) < (uint)(*(int*)((byte*)_Right + 8)));
        return retval;
    }

    internal static unsafe global::std.ho* cav(global::std.ho* self, global::aiColor4D** _Parg, global::std._Container_base12* _Pvector)
    {
        // car fills the same object, viewed as global::std.hp.
        car((global::std.hp*)self, _Parg, _Pvector);
        return self;
    }

    // "public: class std::_Vector_const_iterator<struct std::_Vector_val<struct std::_Simple_types<struct aiColor4D> > > __thiscall std::_Vector_const_iterator<struct std::_Vector_val<struct std::_Simple_types<struct aiColor4D> > >::operator+(int)const"
    internal static unsafe global::std.ho* dwc(global::std.ho* self, int _Off)
    {
        // Returns self after ecu.
        ecu((global::std.hp*)self, _Off);
        global::std.ho* retval = self;
        return retval;
    }

    // "public: int __thiscall std::_Vector_const_iterator<struct std::_Vector_val<struct std::_Simple_types<struct aiColor4D> > >::operator-(class std::_Vector_const_iterator<struct std::_Vector_val<struct std::_Simple_types<struct aiColor4D> > > const &)const"
    internal static unsafe int dwd(global::std.hp* self, global::std.hp* _Right)
    {
        ecv(self, _Right);
        // The gap is counted in 16-byte steps, the size of one aiColor4D (four floats).
        int retval = *(int*)((byte*)self + 8) - *(int*)((byte*)_Right + 8) >> 4;
        return retval;
    }
}
