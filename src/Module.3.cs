using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal partial class Module
{
    public static unsafe void Destroy(boost.numeric.ublas.ka* a)
    {
        Destroy((boost.numeric.ublas.kf*)a);
    }

    public static unsafe void Destroy(boost.numeric.ublas.kb* a)
    {
        Destroy((boost.numeric.ublas.lb*)a);
    }

    public static unsafe void Destroy(boost.numeric.ublas.kc* a)
    {
        Destroy((boost.numeric.ublas.kg*)a);
    }

    public static unsafe void Destroy(boost.numeric.ublas.kd* a)
    {
        Destroy((boost.numeric.ublas.ld*)a);
    }

    public static unsafe void Destroy(boost.numeric.ublas.ke* a)
    {
        Destroy((boost.numeric.ublas.le*)a);
    }

    public static unsafe void Destroy(boost.numeric.ublas.kf* a)
    {
        Destroy((boost.numeric.ublas.la*)a);
    }

    public static unsafe void Destroy(boost.numeric.ublas.kg* a)
    {
        Destroy((boost.numeric.ublas.lc*)a);
    }

    /// <summary>
    /// Clear colour comes from four consecutive floats (RGBA) at offsets 56-68 of the object GetView
    /// returns. The object must exist before the GL context is first cleared.
    /// </summary>
    public static unsafe void init()
    {
        glClearColor(*(float*)((IntPtr)GetView() + 56), *(float*)((IntPtr)GetView() + 60), *(float*)((IntPtr)GetView() + 64), *(float*)((IntPtr)GetView() + 68));
        // 2929 is GL_DEPTH_TEST. Without it, later geometry would overdraw nearer geometry
        // regardless of depth.
        glEnable(2929u);
    }

    /// <summary>
    /// Key codes are ASCII. 'i' (105) resets the view and redraws at once, so the change is visible
    /// without waiting for another event. Escape (27) or 'q' (113) ends the process with status 0.
    /// Other keys, x and y are ignored.
    /// </summary>
    public static void keyboard(byte key, int x, int y)
    {
        if ((uint)key == 105u)
        {
            // The view must be reset before display, or the redraw would show the old view.
            initialize_view();
            display();
        }
        if ((uint)key == 27u || (uint)key == 113u)
        {
            exit(0);
        }
    }

    public static unsafe void Destroy(boost.numeric.ublas.kh* a)
    {
        Destroy((boost.numeric.ublas.kk*)a);
    }

    public static unsafe void Destroy(boost.numeric.ublas.kk* a)
    {
        Destroy((boost.numeric.ublas.kp*)a);
    }

    public static unsafe void Destroy(boost.numeric.ublas.kl* a)
    {
        Destroy((boost.numeric.ublas.lg*)a);
    }

    public static unsafe void Destroy(boost.numeric.ublas.km* a)
    {
        Destroy((boost.numeric.ublas.kq*)a);
    }

    public static unsafe void Destroy(boost.numeric.ublas.kn* a)
    {
        Destroy((boost.numeric.ublas.kr*)a);
    }

    public static unsafe void Destroy(boost.numeric.ublas.ko* a)
    {
        Destroy((boost.numeric.ublas.lj*)a);
    }

    public static unsafe void Destroy(boost.numeric.ublas.kp* a)
    {
        Destroy((boost.numeric.ublas.lf*)a);
    }

    public static unsafe void Destroy(boost.numeric.ublas.kq* a)
    {
        Destroy((boost.numeric.ublas.lh*)a);
    }

    public static unsafe void Destroy(boost.numeric.ublas.kr* a)
    {
        Destroy((boost.numeric.ublas.li*)a);
    }

    public static unsafe void Destroy(boost.numeric.ublas.kt* a)
    {
        Destroy((boost.numeric.ublas.lk*)a);
    }

    public static unsafe void Destroy(boost.numeric.ublas.ku* a)
    {
        Destroy((boost.numeric.ublas.kv*)a);
    }

    public static unsafe void Destroy(boost.numeric.ublas.kv* a)
    {
        Destroy((boost.numeric.ublas.ll*)a);
    }

    /// <summary>
    /// The list stores first, last and end-of-storage pointers at offsets 4, 8 and 12. Its size is
    /// (last - first) / 32, since each circle takes 32 bytes. For example, first = 1000 and last =
    /// 1096 give 3. A null first pointer means nothing was allocated, so the size is 0.
    /// </summary>
    public static unsafe uint Size(std.gy* a)
    {
        return (uint)((*(int*)((IntPtr)a + 4) != 0) ? ((*(int*)((IntPtr)a + 8) - *(int*)((IntPtr)a + 4)) >> 5) : 0);
    }

    public static unsafe float* Element(boost.numeric.ublas.jo* a, uint i)
    {
        return Element(GetArray(a), i);
    }

    public static unsafe float* Reference(boost.numeric.ublas.jo* a, uint i)
    {
        return Element(a, i);
    }

    public static unsafe void Destroy(boost.numeric.ublas.kx* a)
    {
    }

    public static unsafe float* Reference(boost.numeric.ublas.jr* a, uint i, uint j)
    {
        return Element(a, i, j);
    }

    public static unsafe void Destroy(boost.numeric.ublas.kz* a)
    {
    }

    public static unsafe double* Reference(boost.numeric.ublas.jz* a, uint i, uint j)
    {
        return Element(a, i, j);
    }

    public static unsafe void Destroy(boost.numeric.ublas.la* a)
    {
    }

    public static unsafe void Destroy(boost.numeric.ublas.lb* a)
    {
    }

    public static unsafe void Destroy(boost.numeric.ublas.lc* a)
    {
    }

    public static unsafe void Destroy(boost.numeric.ublas.ld* a)
    {
    }

    public static unsafe void Destroy(boost.numeric.ublas.le* a)
    {
    }

    public static unsafe void Destroy(boost.numeric.ublas.lf* a)
    {
    }

    public static unsafe void Destroy(boost.numeric.ublas.lg* a)
    {
    }

    public static unsafe void Destroy(boost.numeric.ublas.lh* a)
    {
    }

    public static unsafe void Destroy(boost.numeric.ublas.li* a)
    {
    }

    public static unsafe void Destroy(boost.numeric.ublas.lj* a)
    {
    }

    public static unsafe void Destroy(boost.numeric.ublas.lk* a)
    {
    }

    public static unsafe void Destroy(boost.numeric.ublas.ll* a)
    {
    }

    [SpecialName]
    public static unsafe boost.numeric.ublas.jp* Construct(boost.numeric.ublas.jp* a)
    {
        Construct((boost.numeric.ublas.jq*)a);
        return a;
    }

    public static unsafe void Destroy(boost.numeric.ublas.lm* a)
    {
        Destroy((boost.numeric.ublas.nonassignable_.nonassignable*)a);
    }

    [SpecialName]
    public static unsafe boost.numeric.ublas.js* Construct(boost.numeric.ublas.js* a)
    {
        Construct((boost.numeric.ublas.jt*)a);
        return a;
    }

    [SpecialName]
    public static unsafe boost.numeric.ublas.ka* Construct(boost.numeric.ublas.ka* a)
    {
        Construct((boost.numeric.ublas.kf*)a);
        return a;
    }

    [SpecialName]
    public static unsafe boost.numeric.ublas.kk* Construct(boost.numeric.ublas.kk* a)
    {
        Construct((boost.numeric.ublas.kp*)a);
        return a;
    }

    [SpecialName]
    public static unsafe boost.numeric.ublas.jq* Construct(boost.numeric.ublas.jq* a)
    {
        Construct((boost.numeric.ublas.kx*)a);
        return a;
    }

    [SpecialName]
    public static unsafe boost.numeric.ublas.jt* Construct(boost.numeric.ublas.jt* a)
    {
        Construct((boost.numeric.ublas.kz*)a);
        return a;
    }

    [SpecialName]
    public static unsafe boost.numeric.ublas.kf* Construct(boost.numeric.ublas.kf* a)
    {
        Construct((boost.numeric.ublas.la*)a);
        return a;
    }

    [SpecialName]
    public static unsafe boost.numeric.ublas.kp* Construct(boost.numeric.ublas.kp* a)
    {
        Construct((boost.numeric.ublas.lf*)a);
        return a;
    }

    /// <summary>
    /// Builds an iterator at the list's first element. For a list that was never allocated this is
    /// a null position.
    /// </summary>
    public static unsafe std.gy.iterator* Begin(std.gy* a, std.gy.iterator* b)
    {
        Construct(b, (circle*)*(int*)((IntPtr)a + 4));
        return b;
    }

    /// <summary>
    /// Sets the list to empty, then allocates room for _Capacity circles when that count is
    /// nonzero. It returns false only for zero, which leaves all three pointers null. On success
    /// last equals first, so the list is still empty, and end sits _Capacity * 32 bytes further on.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool Allocate(std.gy* a, uint _Capacity)
    {
        *(int*)((IntPtr)a + 4) = 0;
        *(int*)((IntPtr)a + 8) = 0;
        *(int*)((IntPtr)a + 12) = 0;
        // Zero capacity takes no allocation. Because the pointers are already null, size and
        // capacity both read as 0.
        if (_Capacity != 0)
        {
            // Requests above the maximum count go to ThrowLengthError instead of the allocator, so _Capacity *
            // 32 is never computed for an oversized count.
            if (MaxSize(a) < _Capacity)
            {
                ThrowLengthError(a);
            }
            else
            {
                *(int*)((IntPtr)a + 4) = (int)Allocate((std.hj*)a, _Capacity);
                *(int*)((IntPtr)a + 8) = *(int*)((IntPtr)a + 4);
                *(int*)((IntPtr)a + 12) = *(int*)((IntPtr)a + 4) + (int)_Capacity * 32;
            }
            return true;
        }
        return false;
    }

    [SpecialName]
    public static unsafe std.ln* Construct(std.ln* a, std.hj* _Al)
    {
        Construct((std.hj*)a, _Al);
        return a;
    }

    [SpecialName]
    public static unsafe std.hj* Construct(std.hj* a)
    {
        return a;
    }

    public static unsafe boost.numeric.ublas.ky* GetArray(boost.numeric.ublas.jo* a)
    {
        return (boost.numeric.ublas.ky*)a;
    }

    [SpecialName]
    public static unsafe boost.numeric.ublas.kx* Construct(boost.numeric.ublas.kx* a)
    {
        return a;
    }

    /// <summary>
    /// Storage layout: element count at offset 4, data pointer at offset 8. This returns the first
    /// element.
    /// </summary>
    public static unsafe float* Begin(boost.numeric.ublas.ky* a)
    {
        return (float*)*(int*)((IntPtr)a + 8);
    }

    /// <summary>
    /// Returns one past the last element, data + count * 4 bytes. For count 3 and data at 2000 this
    /// is 2012.
    /// </summary>
    public static unsafe float* End(boost.numeric.ublas.ky* a)
    {
        return (float*)(*(int*)((IntPtr)a + 8) + *(int*)((IntPtr)a + 4) * 4);
    }

    public static unsafe void DestroyElement(float** i)
    {
    }

    [SpecialName]
    public static unsafe std.kw* Construct(std.kw* a)
    {
        return a;
    }

    public static unsafe void Deallocate(std.kw* a, float* _Ptr, uint count)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Element access computes the flat index from (i, size1, j, size2) with RowMajorIndex and indexes the
    /// storage at offset 8. There is no range check here.
    /// </summary>
    public static unsafe float* Element(boost.numeric.ublas.jr* a, uint i, uint j)
    {
        return Element(GetArray(a), RowMajorIndex(i, *(uint*)a, j, *(uint*)((IntPtr)a + 4)));
    }

    [SpecialName]
    public static unsafe boost.numeric.ublas.kz* Construct(boost.numeric.ublas.kz* a)
    {
        return a;
    }

    /// <summary>
    /// Double-valued counterpart of Element, using the same index rule on the storage at offset 8.
    /// </summary>
    public static unsafe double* Element(boost.numeric.ublas.jz* a, uint i, uint j)
    {
        return Element(GetArray(a), RowMajorIndex(i, *(uint*)a, j, *(uint*)((IntPtr)a + 4)));
    }

    [SpecialName]
    public static unsafe boost.numeric.ublas.la* Construct(boost.numeric.ublas.la* a)
    {
        return a;
    }

    [SpecialName]
    public static unsafe boost.numeric.ublas.lf* Construct(boost.numeric.ublas.lf* a)
    {
        return a;
    }

    public static unsafe circle* Dereference(std.gy.iterator* a)
    {
        return Dereference((std.gy.const_iterator*)a);
    }

    [SpecialName]
    public static unsafe boost.numeric.ublas.lm* Construct(boost.numeric.ublas.lm* a)
    {
        Construct((boost.numeric.ublas.nonassignable_.nonassignable*)a);
        return a;
    }

    public static unsafe uint MaxSize(std.gy* a)
    {
        return MaxSize((std.hj*)a);
    }

    [SpecialName]
    public static unsafe std.hj* Construct(std.hj* a, std.hj* other)
    {
        return a;
    }

    /// <summary>
    /// Allocates for the list. The allocator object itself is not used.
    /// </summary>
    public static unsafe circle* Allocate(std.hj* a, uint _Count)
    {
        return AllocateCircles(_Count, null);
    }

    [SpecialName]
    public static unsafe std.kw* Construct(std.kw* a, std.kw* other)
    {
        return a;
    }

    public static unsafe float* Allocate(std.kw* a, uint _Count)
    {
        return AllocateFloats(_Count, null);
    }

    public static unsafe boost.numeric.ublas.ky* GetArray(boost.numeric.ublas.jr* a)
    {
        return (boost.numeric.ublas.ky*)((IntPtr)a + 8);
    }

    public static unsafe boost.numeric.ublas.ay* GetArray(boost.numeric.ublas.jz* a)
    {
        return (boost.numeric.ublas.ay*)((IntPtr)a + 8);
    }

    [SpecialName]
    public static unsafe std.gy.iterator* Construct(std.gy.iterator* a, circle* _Ptr)
    {
        Construct((std.gy.const_iterator*)a, _Ptr);
        return a;
    }

    /// <summary>
    /// Moves the iterator by _Off circles, not bytes. Each step is 32 bytes, so _Off = 2 adds 64 to
    /// the stored address. There is no bounds check against the list's ends.
    /// </summary>
    public static unsafe std.gy.iterator* Advance(std.gy.iterator* a, int _Off)
    {
        *(int*)a = *(int*)a + _Off * 32;
        return a;
    }

    /// <summary>
    /// An iterator is just the circle address stored at its first field.
    /// </summary>
    public static unsafe circle* Dereference(std.gy.const_iterator* a)
    {
        return (circle*)*(int*)a;
    }

    /// <summary>
    /// Upper bound on how many circles the list may hold. It ignores the allocator argument and
    /// always returns the same constant.
    /// </summary>
    public static unsafe uint MaxSize(std.hj* a)
    {
        // 134217727 is 2^27 - 1, so this count times the 32-byte element size still fits in 32
        // bits. The ternary keeps the result at least 1.
        uint num = 134217727u;
        return (uint)((0 < num) ? ((ulong)num) : 1uL);
    }

    /// <summary>
    /// Stores the raw circle address as the iterator's position. No validity check is done.
    /// </summary>
    [SpecialName]
    public static unsafe std.gy.const_iterator* Construct(std.gy.const_iterator* a, circle* _Ptr)
    {
        *(int*)a = (int)_Ptr;
        return a;
    }

    public static unsafe boost.numeric.ublas.jy* Plus(boost.numeric.ublas.jy* a, boost.numeric.ublas.kd* e1, boost.numeric.ublas.ah* e2)
    {
        uint num = 0u;
        Construct(a, AsClosure(e1), AsClosure(e2));
        num |= 1u;
        return a;
    }

    public static unsafe boost.numeric.ublas.kj* Multiply(boost.numeric.ublas.kj* a, boost.numeric.ublas.jq* e1, float* e2)
    {
        uint num = 0u;
        Construct(a, AsClosure(e1), e2);
        num |= 1u;
        return a;
    }

    /// <summary>
    /// Assignment from an expression: the vector is resized to the expression's size without
    /// preserving old values, then filled from it. If it is resized after filling, the data is
    /// lost.
    /// </summary>
    public static unsafe boost.numeric.ublas.jo* Assign(boost.numeric.ublas.jo* a, boost.numeric.ublas.ag* v)
    {
        Resize(a, Size(AsClosure(v)), preserve: false);
        Assign(a, (boost.numeric.ublas.ah*)v);
        return a;
    }

    public static unsafe boost.numeric.ublas.ks* Transpose(boost.numeric.ublas.ks* a, boost.numeric.ublas.jt* e)
    {
        uint num = 0u;
        Construct(a, AsClosure(e));
        num |= 1u;
        return a;
    }

    /// <summary>
    /// Allocates raw storage for _Count circles at 32 bytes each. The product is 32-bit, which is
    /// why MaxSize caps the count. The hint argument is ignored.
    /// </summary>
    public static unsafe circle* AllocateCircles(uint _Count, circle* hint)
    {
        return (circle*)@new(_Count * 32);
    }

    /// <summary>
    /// Raw storage for _Count floats at 4 bytes each. No elements are initialised here.
    /// </summary>
    public static unsafe float* AllocateFloats(uint _Count, float* hint)
    {
        return (float*)@new(_Count * 4);
    }

    public static unsafe void IgnoreUnused(uint* value)
    {
    }

    public static unsafe void Destroy(boost.numeric.ublas.lr* a)
    {
        Destroy((boost.numeric.ublas.ls*)a);
    }

    public static unsafe boost.numeric.ublas.af* AsClosure(boost.numeric.ublas.ag* a)
    {
        return (boost.numeric.ublas.af*)a;
    }

    public static unsafe uint Size(boost.numeric.ublas.jo* a)
    {
        return Size((boost.numeric.ublas.ky*)a);
    }

    /// <summary>
    /// When preserve is true, the init overload is used, so kept elements survive and new ones are
    /// set to 0. When false, resizing may discard the current contents.
    /// </summary>
    public static unsafe void Resize(boost.numeric.ublas.jo* a, uint size, [MarshalAs(UnmanagedType.U1)] bool preserve)
    {
        if (preserve)
        {
            Resize(GetArray(a), size, 0f);
        }
        else
        {
            Resize(GetArray(a), size);
        }
    }

    public static unsafe boost.numeric.ublas.jo* AssignTemporary(boost.numeric.ublas.jo* a, boost.numeric.ublas.jo* v)
    {
        Swap(a, v);
        return a;
    }

    public static unsafe boost.numeric.ublas.jo* AsClosure(boost.numeric.ublas.jq* a)
    {
        return (boost.numeric.ublas.jo*)a;
    }

    public static unsafe boost.numeric.ublas.jr* AssignTemporary(boost.numeric.ublas.jr* a, boost.numeric.ublas.jr* m)
    {
        Swap(a, m);
        return a;
    }

    public static unsafe boost.numeric.ublas.jr* AsClosure(boost.numeric.ublas.jt* a)
    {
        return (boost.numeric.ublas.jr*)a;
    }

    public static unsafe boost.numeric.ublas.jz* AssignTemporary(boost.numeric.ublas.jz* a, boost.numeric.ublas.jz* m)
    {
        Swap(a, m);
        return a;
    }

    public static unsafe boost.numeric.ublas.jx* AsClosure(boost.numeric.ublas.kd* a)
    {
        return (boost.numeric.ublas.jx*)a;
    }

    /// <summary>
    /// Reads the first dimension stored at offset 0 of the expression.
    /// </summary>
    public static unsafe uint Size1(boost.numeric.ublas.kh* a)
    {
        return *(uint*)a;
    }

    /// <summary>
    /// Reads the second dimension stored at offset 4.
    /// </summary>
    public static unsafe uint Size2(boost.numeric.ublas.kh* a)
    {
        return *(uint*)((IntPtr)a + 4);
    }

    public static unsafe boost.numeric.ublas.kh* AsClosure(boost.numeric.ublas.kp* a)
    {
        return (boost.numeric.ublas.kh*)a;
    }

    /// <summary>
    /// Uses the dense random-access form of the reduction.
    /// </summary>
    public static unsafe float Evaluate(boost.numeric.ublas.lq* a)
    {
        boost.numeric.ublas.dense_random_access_iterator_tag status = default(boost.numeric.ublas.dense_random_access_iterator_tag);
        return Evaluate(a, status);
    }

    public static unsafe void Destroy(boost.numeric.ublas.ls* a)
    {
    }

    [SpecialName]
    public static unsafe boost.numeric.ublas.ke* Construct(boost.numeric.ublas.ke* a)
    {
        Construct((boost.numeric.ublas.le*)a);
        return a;
    }

    [SpecialName]
    public static unsafe boost.numeric.ublas.ko* Construct(boost.numeric.ublas.ko* a)
    {
        Construct((boost.numeric.ublas.lj*)a);
        return a;
    }

    [SpecialName]
    public static unsafe boost.numeric.ublas.kt* Construct(boost.numeric.ublas.kt* a)
    {
        Construct((boost.numeric.ublas.lk*)a);
        return a;
    }

    [SpecialName]
    public static unsafe boost.numeric.ublas.lr* Construct(boost.numeric.ublas.lr* a)
    {
        Construct((boost.numeric.ublas.ls*)a);
        return a;
    }

    /// <summary>
    /// Vector swap. The identity check keeps a vector from being swapped with itself.
    /// </summary>
    public static unsafe void Swap(boost.numeric.ublas.jo* a, boost.numeric.ublas.jo* v)
    {
        if ((boost.numeric.ublas.jo*)a != v)
        {
            Swap(GetArray(a), GetArray(v));
        }
    }

    /// <summary>
    /// Resize without preservation. The 0 passed as init is not applied because the flag is false.
    /// </summary>
    public static unsafe void Resize(boost.numeric.ublas.ky* a, uint size)
    {
        Resize(a, size, 0f, false);
    }

    /// <summary>
    /// Resize that keeps existing elements and fills any new slots with init.
    /// </summary>
    public static unsafe void Resize(boost.numeric.ublas.ky* a, uint size, float init)
    {
        Resize(a, size, init, true);
    }

    public static unsafe uint Size(boost.numeric.ublas.ky* a)
    {
        return (uint)(*(int*)((IntPtr)a + 4));
    }

    /// <summary>
    /// Matrix layout: size1 at offset 0, size2 at offset 4, storage from offset 8. The two sizes
    /// and the storage are swapped together so that dimensions always match the data. Self-swap is
    /// a no-op.
    /// </summary>
    public static unsafe void Swap(boost.numeric.ublas.jr* a, boost.numeric.ublas.jr* m)
    {
        if ((boost.numeric.ublas.jr*)a != m)
        {
            Swap((uint*)a, (uint*)m);
            Swap((uint*)((IntPtr)a + 4), (uint*)((IntPtr)m + 4));
            Swap(GetArray(a), GetArray(m));
        }
    }

    /// <summary>
    /// Same swap as the float matrix Swap above, for the double-valued matrix. Sizes are exchanged first, then storage
    /// through Swap.
    /// </summary>
    public static unsafe void Swap(boost.numeric.ublas.jz* a, boost.numeric.ublas.jz* m)
    {
        if ((boost.numeric.ublas.jz*)a != m)
        {
            Swap((uint*)a, (uint*)m);
            Swap((uint*)((IntPtr)a + 4), (uint*)((IntPtr)m + 4));
            Swap(GetArray(a), GetArray(m));
        }
    }

    [SpecialName]
    public static unsafe boost.numeric.ublas.le* Construct(boost.numeric.ublas.le* a)
    {
        return a;
    }

    [SpecialName]
    public static unsafe boost.numeric.ublas.lj* Construct(boost.numeric.ublas.lj* a)
    {
        return a;
    }

    [SpecialName]
    public static unsafe boost.numeric.ublas.lk* Construct(boost.numeric.ublas.lk* a)
    {
        return a;
    }

    public static unsafe float Evaluate(boost.numeric.ublas.lq* a, boost.numeric.ublas.dense_random_access_iterator_tag tag)
    {
        return Norm2((boost.numeric.ublas.kr*)a);
    }

    [SpecialName]
    public static unsafe boost.numeric.ublas.ls* Construct(boost.numeric.ublas.ls* a)
    {
        return a;
    }

    [SpecialName]
    public static unsafe boost.numeric.ublas.kr* Construct(boost.numeric.ublas.kr* a)
    {
        Construct((boost.numeric.ublas.li*)a);
        return a;
    }

    [SpecialName]
    public static unsafe boost.numeric.ublas.kv* Construct(boost.numeric.ublas.kv* a)
    {
        Construct((boost.numeric.ublas.ll*)a);
        return a;
    }

    /// <summary>
    /// Swaps count and data pointer between two arrays, so no elements are copied and each array
    /// takes over the other's buffer. Swapping an array with itself is skipped.
    /// </summary>
    public static unsafe void Swap(boost.numeric.ublas.ky* b, boost.numeric.ublas.ky* a)
    {
        if (b != a)
        {
            Swap((uint*)((IntPtr)b + 4), (uint*)((IntPtr)a + 4));
            Swap((uint*)((IntPtr)b + 8), (uint*)((IntPtr)a + 8));
        }
    }

    [SpecialName]
    public static unsafe boost.numeric.ublas.li* Construct(boost.numeric.ublas.li* a)
    {
        return a;
    }

    [SpecialName]
    public static unsafe boost.numeric.ublas.ll* Construct(boost.numeric.ublas.ll* a)
    {
        return a;
    }

    public static unsafe void Construct(std.kw* a, float* _Ptr, float* _Val)
    {
        Construct(_Ptr, _Val);
    }

    public static unsafe void VectorAssignDenseProxy(boost.numeric.ublas.jo* v, boost.numeric.ublas.ah* e)
    {
        boost.numeric.ublas.dense_proxy_tag status = default(boost.numeric.ublas.dense_proxy_tag);
        VectorAssignDenseProxy(v, e, status);
    }

    public static unsafe boost.numeric.ublas.jw* Product(boost.numeric.ublas.jw* a, boost.numeric.ublas.kf* e1, boost.numeric.ublas.kf* e2, boost.numeric.ublas.unknown_storage_tag storageTag, boost.numeric.ublas.unknown_orientation_tag orientationTag)
    {
        uint num = 0u;
        Construct(a, AsClosure(e1), AsClosure(e2));
        num |= 1u;
        return a;
    }

    public static unsafe boost.numeric.ublas.jx* Product(boost.numeric.ublas.jx* a, boost.numeric.ublas.kf* e1, boost.numeric.ublas.ah* e2, boost.numeric.ublas.unknown_storage_tag storageTag, boost.numeric.ublas.row_major_tag orientationTag)
    {
        uint num = 0u;
        Construct(a, AsClosure(e1), AsClosure(e2));
        num |= 1u;
        return a;
    }

    public static unsafe boost.numeric.ublas.ki* Product(boost.numeric.ublas.ki* a, boost.numeric.ublas.jt* e1, boost.numeric.ublas.jq* e2, boost.numeric.ublas.unknown_storage_tag storageTag, boost.numeric.ublas.row_major_tag orientationTag)
    {
        uint num = 0u;
        Construct(a, AsMatrix(e1), AsClosure(e2));
        num |= 1u;
        return a;
    }

    public static unsafe void VectorAssignDenseProxy(boost.numeric.ublas.af* v, boost.numeric.ublas.jq* e)
    {
        boost.numeric.ublas.dense_proxy_tag status = default(boost.numeric.ublas.dense_proxy_tag);
        VectorAssignDenseProxy(v, e, status);
    }

    public static unsafe boost.numeric.ublas.jo* Assign(boost.numeric.ublas.jo* a, boost.numeric.ublas.ah* ae)
    {
        VectorAssignDenseProxy(a, ae);
        return a;
    }

    /// <summary>
    /// Exchanges two data pointers. Ownership of each buffer moves with its pointer.
    /// </summary>
    public static unsafe void Swap(float** _Left, float** _Right)
    {
        float* intPtr = *_Left;
        *_Left = *_Right;
        *_Right = intPtr;
    }

    /// <summary>
    /// Placement-constructs one float at _Ptr from *_Val. The store is skipped when the placement
    /// result is null.
    /// </summary>
    public static unsafe void Construct(float* _Ptr, float* _Val)
    {
        float* intPtr = (float*)@new(4u, _Ptr);
        if (intPtr != null)
        {
            *intPtr = *_Val;
        }
    }

    /// <summary>
    /// Square root of the value pointed to. Negative input follows sqrt's usual result.
    /// </summary>
    public static unsafe float SquareRoot(float* t)
    {
        return sqrt(*t);
    }

    public static unsafe float Magnitude(float* t)
    {
        return AbsoluteValue(t);
    }

    public static unsafe boost.numeric.ublas.jr* AsMatrix(boost.numeric.ublas.jt* a)
    {
        return (boost.numeric.ublas.jr*)a;
    }

    public static unsafe boost.numeric.ublas.jz* AsClosure(boost.numeric.ublas.kf* a)
    {
        return (boost.numeric.ublas.jz*)a;
    }

    public static unsafe uint Size1(boost.numeric.ublas.jw* a)
    {
        return Size1((boost.numeric.ublas.kc*)a);
    }

    public static unsafe uint Size2(boost.numeric.ublas.jw* a)
    {
        return Size2((boost.numeric.ublas.kc*)((IntPtr)a + 4));
    }

    public static unsafe boost.numeric.ublas.jw* AsClosure(boost.numeric.ublas.kb* a)
    {
        return (boost.numeric.ublas.jw*)a;
    }

    public static unsafe boost.numeric.ublas.jy* AsClosure(boost.numeric.ublas.ke* a)
    {
        return (boost.numeric.ublas.jy*)a;
    }

    public static unsafe uint Size(boost.numeric.ublas.ki* a)
    {
        return RowCount((boost.numeric.ublas.km*)a);
    }

    public static unsafe boost.numeric.ublas.ki* AsClosure(boost.numeric.ublas.kl* a)
    {
        return (boost.numeric.ublas.ki*)a;
    }

    public static unsafe uint Size(boost.numeric.ublas.kn* a)
    {
        return Size(GetVector(a));
    }

    public static unsafe float* Reference(boost.numeric.ublas.kn* a, uint i)
    {
        return At(GetVector(a), i);
    }

    public static unsafe boost.numeric.ublas.kn* AsClosure(boost.numeric.ublas.kr* a)
    {
        return (boost.numeric.ublas.kn*)a;
    }

    public static unsafe uint Size(boost.numeric.ublas.kj* a)
    {
        return Size((boost.numeric.ublas.kn*)a);
    }

    public static unsafe boost.numeric.ublas.kj* AsClosure(boost.numeric.ublas.ko* a)
    {
        return (boost.numeric.ublas.kj*)a;
    }

    public static unsafe uint Size1(boost.numeric.ublas.ks* a)
    {
        return Size2((boost.numeric.ublas.ku*)a);
    }

    public static unsafe uint Size2(boost.numeric.ublas.ks* a)
    {
        return Size1((boost.numeric.ublas.ku*)a);
    }

    public static unsafe boost.numeric.ublas.ks* AsClosure(boost.numeric.ublas.kt* a)
    {
        return (boost.numeric.ublas.ks*)a;
    }

    [SpecialName]
    public static unsafe boost.numeric.ublas.kb* Construct(boost.numeric.ublas.kb* a)
    {
        Construct((boost.numeric.ublas.lb*)a);
        return a;
    }

    [SpecialName]
    public static unsafe boost.numeric.ublas.kd* Construct(boost.numeric.ublas.kd* a)
    {
        Construct((boost.numeric.ublas.ld*)a);
        return a;
    }

    [SpecialName]
    public static unsafe boost.numeric.ublas.kl* Construct(boost.numeric.ublas.kl* a)
    {
        Construct((boost.numeric.ublas.lg*)a);
        return a;
    }

    /// <summary>
    /// Absolute value of the pointed-to float. Magnitude forwards here.
    /// </summary>
    public static unsafe float AbsoluteValue(float* t)
    {
        return abs(*t);
    }

    public static unsafe float* At(boost.numeric.ublas.jo* a, uint i)
    {
        return Element(GetData(a), i);
    }

    [SpecialName]
    public static unsafe boost.numeric.ublas.lb* Construct(boost.numeric.ublas.lb* a)
    {
        return a;
    }

    /// <summary>
    /// The expression holds a pointer to the underlying matrix at offset 0. The row count is read
    /// through it, so that matrix must outlive the expression.
    /// </summary>
    public static unsafe uint Size1(boost.numeric.ublas.kc* a)
    {
        return Size1((boost.numeric.ublas.jz*)*(int*)a);
    }

    public static unsafe uint Size2(boost.numeric.ublas.kc* a)
    {
        return Size2((boost.numeric.ublas.jz*)*(int*)a);
    }

    public static unsafe uint Size(boost.numeric.ublas.jx* a)
    {
        return Size1((boost.numeric.ublas.kc*)a);
    }

    [SpecialName]
    public static unsafe boost.numeric.ublas.ld* Construct(boost.numeric.ublas.ld* a)
    {
        return a;
    }

    [SpecialName]
    public static unsafe boost.numeric.ublas.lg* Construct(boost.numeric.ublas.lg* a)
    {
        return a;
    }

    public static unsafe uint RowCount(boost.numeric.ublas.km* a)
    {
        return Size1((boost.numeric.ublas.jr*)*(int*)a);
    }

    /// <summary>
    /// The first field of this proxy is a pointer to the vector it wraps. It is not a copy.
    /// </summary>
    public static unsafe boost.numeric.ublas.jo* GetVector(boost.numeric.ublas.kn* a)
    {
        return (boost.numeric.ublas.jo*)*(int*)a;
    }

    public static unsafe uint Size1(boost.numeric.ublas.ku* a)
    {
        return Size1((boost.numeric.ublas.jr*)*(int*)a);
    }

    public static unsafe uint Size2(boost.numeric.ublas.ku* a)
    {
        return Size2((boost.numeric.ublas.jr*)*(int*)a);
    }

    [SpecialName]
    public static unsafe boost.numeric.ublas.kg* Construct(boost.numeric.ublas.kg* a)
    {
        Construct((boost.numeric.ublas.lc*)a);
        return a;
    }

    [SpecialName]
    public static unsafe boost.numeric.ublas.kq* Construct(boost.numeric.ublas.kq* a)
    {
        Construct((boost.numeric.ublas.lh*)a);
        return a;
    }

    public static unsafe boost.numeric.ublas.ky* GetData(boost.numeric.ublas.jo* a)
    {
        return (boost.numeric.ublas.ky*)a;
    }

    /// <summary>
    /// size1 of the matrix, stored at offset 0.
    /// </summary>
    public static unsafe uint Size1(boost.numeric.ublas.jr* a)
    {
        return (uint)(*(int*)a);
    }

    /// <summary>
    /// size2 of the matrix, stored at offset 4.
    /// </summary>
    public static unsafe uint Size2(boost.numeric.ublas.jr* a)
    {
        return (uint)(*(int*)((IntPtr)a + 4));
    }

    public static unsafe uint Size1(boost.numeric.ublas.jz* a)
    {
        return (uint)(*(int*)a);
    }

    public static unsafe uint Size2(boost.numeric.ublas.jz* a)
    {
        return (uint)(*(int*)((IntPtr)a + 4));
    }

    [SpecialName]
    public static unsafe boost.numeric.ublas.lc* Construct(boost.numeric.ublas.lc* a)
    {
        return a;
    }

    [SpecialName]
    public static unsafe boost.numeric.ublas.lh* Construct(boost.numeric.ublas.lh* a)
    {
        return a;
    }

    public static unsafe void VectorAssignDenseProxy(boost.numeric.ublas.jo* v, boost.numeric.ublas.ah* e, boost.numeric.ublas.dense_proxy_tag tag)
    {
        AssignElements(v, e);
    }

    public static unsafe void VectorAssignDenseProxy(boost.numeric.ublas.af* v, boost.numeric.ublas.ke* e)
    {
        boost.numeric.ublas.dense_proxy_tag status = default(boost.numeric.ublas.dense_proxy_tag);
        VectorAssignDenseProxy(v, e, status);
    }

    public static unsafe void VectorAssignDenseProxy(boost.numeric.ublas.jo* v, boost.numeric.ublas.kl* e)
    {
        boost.numeric.ublas.dense_proxy_tag status = default(boost.numeric.ublas.dense_proxy_tag);
        VectorAssignDenseProxy(v, e, status);
    }

    public static unsafe void VectorAssignDenseProxy(boost.numeric.ublas.jo* v, boost.numeric.ublas.ko* e)
    {
        boost.numeric.ublas.dense_proxy_tag status = default(boost.numeric.ublas.dense_proxy_tag);
        VectorAssignDenseProxy(v, e, status);
    }
}
