using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal partial class Module
{
    public static unsafe void dgx(boost.numeric.ublas.ka* a)
    {
        dhc((boost.numeric.ublas.kf*)a);
    }

    public static unsafe void dgy(boost.numeric.ublas.kb* a)
    {
        dih((boost.numeric.ublas.lb*)a);
    }

    public static unsafe void dgz(boost.numeric.ublas.kc* a)
    {
        dhd((boost.numeric.ublas.kg*)a);
    }

    public static unsafe void dha(boost.numeric.ublas.kd* a)
    {
        dij((boost.numeric.ublas.ld*)a);
    }

    public static unsafe void dhb(boost.numeric.ublas.ke* a)
    {
        dik((boost.numeric.ublas.le*)a);
    }

    public static unsafe void dhc(boost.numeric.ublas.kf* a)
    {
        dig((boost.numeric.ublas.la*)a);
    }

    public static unsafe void dhd(boost.numeric.ublas.kg* a)
    {
        dii((boost.numeric.ublas.lc*)a);
    }

    /// <summary>
    /// Clear colour comes from four consecutive floats (RGBA) at offsets 56-68 of the object ckt
    /// returns. The object must exist before the GL context is first cleared.
    /// </summary>
    public static unsafe void init()
    {
        glClearColor(*(float*)((IntPtr)ckt() + 56), *(float*)((IntPtr)ckt() + 60), *(float*)((IntPtr)ckt() + 64), *(float*)((IntPtr)ckt() + 68));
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

    public static unsafe void dhe(boost.numeric.ublas.kh* a)
    {
        dhh((boost.numeric.ublas.kk*)a);
    }

    public static unsafe void dhh(boost.numeric.ublas.kk* a)
    {
        dhm((boost.numeric.ublas.kp*)a);
    }

    public static unsafe void dhi(boost.numeric.ublas.kl* a)
    {
        din((boost.numeric.ublas.lg*)a);
    }

    public static unsafe void dhj(boost.numeric.ublas.km* a)
    {
        dhn((boost.numeric.ublas.kq*)a);
    }

    public static unsafe void dhk(boost.numeric.ublas.kn* a)
    {
        dho((boost.numeric.ublas.kr*)a);
    }

    public static unsafe void dhl(boost.numeric.ublas.ko* a)
    {
        diq((boost.numeric.ublas.lj*)a);
    }

    public static unsafe void dhm(boost.numeric.ublas.kp* a)
    {
        dim((boost.numeric.ublas.lf*)a);
    }

    public static unsafe void dhn(boost.numeric.ublas.kq* a)
    {
        dio((boost.numeric.ublas.lh*)a);
    }

    public static unsafe void dho(boost.numeric.ublas.kr* a)
    {
        dip((boost.numeric.ublas.li*)a);
    }

    public static unsafe void dhq(boost.numeric.ublas.kt* a)
    {
        dir((boost.numeric.ublas.lk*)a);
    }

    public static unsafe void dhr(boost.numeric.ublas.ku* a)
    {
        dhs((boost.numeric.ublas.kv*)a);
    }

    public static unsafe void dhs(boost.numeric.ublas.kv* a)
    {
        dis((boost.numeric.ublas.ll*)a);
    }

    /// <summary>
    /// The list stores first, last and end-of-storage pointers at offsets 4, 8 and 12. Its size is
    /// (last - first) / 32, since each circle takes 32 bytes. For example, first = 1000 and last =
    /// 1096 give 3. A null first pointer means nothing was allocated, so the size is 0.
    /// </summary>
    public static unsafe uint dhu(std.gy* a)
    {
        return (uint)((*(int*)((IntPtr)a + 4) != 0) ? ((*(int*)((IntPtr)a + 8) - *(int*)((IntPtr)a + 4)) >> 5) : 0);
    }

    public static unsafe float* dhx(boost.numeric.ublas.jo* a, uint i)
    {
        return dva(djg(a), i);
    }

    public static unsafe float* dhy(boost.numeric.ublas.jo* a, uint i)
    {
        return dhx(a, i);
    }

    public static unsafe void dhz(boost.numeric.ublas.kx* a)
    {
    }

    public static unsafe float* dic(boost.numeric.ublas.jr* a, uint i, uint j)
    {
        return djp(a, i, j);
    }

    public static unsafe void did(boost.numeric.ublas.kz* a)
    {
    }

    public static unsafe double* dif(boost.numeric.ublas.jz* a, uint i, uint j)
    {
        return djs(a, i, j);
    }

    public static unsafe void dig(boost.numeric.ublas.la* a)
    {
    }

    public static unsafe void dih(boost.numeric.ublas.lb* a)
    {
    }

    public static unsafe void dii(boost.numeric.ublas.lc* a)
    {
    }

    public static unsafe void dij(boost.numeric.ublas.ld* a)
    {
    }

    public static unsafe void dik(boost.numeric.ublas.le* a)
    {
    }

    public static unsafe void dim(boost.numeric.ublas.lf* a)
    {
    }

    public static unsafe void din(boost.numeric.ublas.lg* a)
    {
    }

    public static unsafe void dio(boost.numeric.ublas.lh* a)
    {
    }

    public static unsafe void dip(boost.numeric.ublas.li* a)
    {
    }

    public static unsafe void diq(boost.numeric.ublas.lj* a)
    {
    }

    public static unsafe void dir(boost.numeric.ublas.lk* a)
    {
    }

    public static unsafe void dis(boost.numeric.ublas.ll* a)
    {
    }

    [SpecialName]
    public static unsafe boost.numeric.ublas.jp* dit(boost.numeric.ublas.jp* a)
    {
        diy((boost.numeric.ublas.jq*)a);
        return a;
    }

    public static unsafe void diu(boost.numeric.ublas.lm* a)
    {
        azo((boost.numeric.ublas.nonassignable_.nonassignable*)a);
    }

    [SpecialName]
    public static unsafe boost.numeric.ublas.js* div(boost.numeric.ublas.js* a)
    {
        diz((boost.numeric.ublas.jt*)a);
        return a;
    }

    [SpecialName]
    public static unsafe boost.numeric.ublas.ka* diw(boost.numeric.ublas.ka* a)
    {
        dja((boost.numeric.ublas.kf*)a);
        return a;
    }

    [SpecialName]
    public static unsafe boost.numeric.ublas.kk* dix(boost.numeric.ublas.kk* a)
    {
        djb((boost.numeric.ublas.kp*)a);
        return a;
    }

    [SpecialName]
    public static unsafe boost.numeric.ublas.jq* diy(boost.numeric.ublas.jq* a)
    {
        djh((boost.numeric.ublas.kx*)a);
        return a;
    }

    [SpecialName]
    public static unsafe boost.numeric.ublas.jt* diz(boost.numeric.ublas.jt* a)
    {
        djq((boost.numeric.ublas.kz*)a);
        return a;
    }

    [SpecialName]
    public static unsafe boost.numeric.ublas.kf* dja(boost.numeric.ublas.kf* a)
    {
        djt((boost.numeric.ublas.la*)a);
        return a;
    }

    [SpecialName]
    public static unsafe boost.numeric.ublas.kp* djb(boost.numeric.ublas.kp* a)
    {
        dju((boost.numeric.ublas.lf*)a);
        return a;
    }

    /// <summary>
    /// Builds an iterator at the list's first element. For a list that was never allocated this is
    /// a null position.
    /// </summary>
    public static unsafe std.gy.iterator* djc(std.gy* a, std.gy.iterator* b)
    {
        dkf(b, (circle*)*(int*)((IntPtr)a + 4));
        return b;
    }

    /// <summary>
    /// Sets the list to empty, then allocates room for _Capacity circles when that count is
    /// nonzero. It returns false only for zero, which leaves all three pointers null. On success
    /// last equals first, so the list is still empty, and end sits _Capacity * 32 bytes further on.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool djd(std.gy* a, uint _Capacity)
    {
        *(int*)((IntPtr)a + 4) = 0;
        *(int*)((IntPtr)a + 8) = 0;
        *(int*)((IntPtr)a + 12) = 0;
        // Zero capacity takes no allocation. Because the pointers are already null, size and
        // capacity both read as 0.
        if (_Capacity != 0)
        {
            // Requests above the maximum count go to djz instead of the allocator, so _Capacity *
            // 32 is never computed for an oversized count.
            if (djy(a) < _Capacity)
            {
                djz(a);
            }
            else
            {
                *(int*)((IntPtr)a + 4) = (int)dka((std.hj*)a, _Capacity);
                *(int*)((IntPtr)a + 8) = *(int*)((IntPtr)a + 4);
                *(int*)((IntPtr)a + 12) = *(int*)((IntPtr)a + 4) + (int)_Capacity * 32;
            }
            return true;
        }
        return false;
    }

    [SpecialName]
    public static unsafe std.ln* dje(std.ln* a, std.hj* _Al)
    {
        djf((std.hj*)a, _Al);
        return a;
    }

    [SpecialName]
    public static unsafe std.hj* djf(std.hj* a)
    {
        return a;
    }

    public static unsafe boost.numeric.ublas.ky* djg(boost.numeric.ublas.jo* a)
    {
        return (boost.numeric.ublas.ky*)a;
    }

    [SpecialName]
    public static unsafe boost.numeric.ublas.kx* djh(boost.numeric.ublas.kx* a)
    {
        return a;
    }

    /// <summary>
    /// Storage layout: element count at offset 4, data pointer at offset 8. This returns the first
    /// element.
    /// </summary>
    public static unsafe float* djk(boost.numeric.ublas.ky* a)
    {
        return (float*)*(int*)((IntPtr)a + 8);
    }

    /// <summary>
    /// Returns one past the last element, data + count * 4 bytes. For count 3 and data at 2000 this
    /// is 2012.
    /// </summary>
    public static unsafe float* djl(boost.numeric.ublas.ky* a)
    {
        return (float*)(*(int*)((IntPtr)a + 8) + *(int*)((IntPtr)a + 4) * 4);
    }

    public static unsafe void djm(float** i)
    {
    }

    [SpecialName]
    public static unsafe std.kw* djn(std.kw* a)
    {
        return a;
    }

    public static unsafe void djo(std.kw* a, float* _Ptr, uint count)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Element access computes the flat index from (i, size1, j, size2) with dkd and indexes the
    /// storage at offset 8. There is no range check here.
    /// </summary>
    public static unsafe float* djp(boost.numeric.ublas.jr* a, uint i, uint j)
    {
        return dva(dkc(a), dkd(i, *(uint*)a, j, *(uint*)((IntPtr)a + 4)));
    }

    [SpecialName]
    public static unsafe boost.numeric.ublas.kz* djq(boost.numeric.ublas.kz* a)
    {
        return a;
    }

    /// <summary>
    /// Double-valued counterpart of djp, using the same index rule on the storage at offset 8.
    /// </summary>
    public static unsafe double* djs(boost.numeric.ublas.jz* a, uint i, uint j)
    {
        return duk(dke(a), dkd(i, *(uint*)a, j, *(uint*)((IntPtr)a + 4)));
    }

    [SpecialName]
    public static unsafe boost.numeric.ublas.la* djt(boost.numeric.ublas.la* a)
    {
        return a;
    }

    [SpecialName]
    public static unsafe boost.numeric.ublas.lf* dju(boost.numeric.ublas.lf* a)
    {
        return a;
    }

    public static unsafe circle* djv(std.gy.iterator* a)
    {
        return dkh((std.gy.const_iterator*)a);
    }

    [SpecialName]
    public static unsafe boost.numeric.ublas.lm* djx(boost.numeric.ublas.lm* a)
    {
        azn((boost.numeric.ublas.nonassignable_.nonassignable*)a);
        return a;
    }

    public static unsafe uint djy(std.gy* a)
    {
        return dki((std.hj*)a);
    }

    [SpecialName]
    public static unsafe std.hj* djf(std.hj* a, std.hj* other)
    {
        return a;
    }

    /// <summary>
    /// Allocates for the list. The allocator object itself is not used.
    /// </summary>
    public static unsafe circle* dka(std.hj* a, uint _Count)
    {
        return dla(_Count, null);
    }

    [SpecialName]
    public static unsafe std.kw* djn(std.kw* a, std.kw* other)
    {
        return a;
    }

    public static unsafe float* dkb(std.kw* a, uint _Count)
    {
        return dlb(_Count, null);
    }

    public static unsafe boost.numeric.ublas.ky* dkc(boost.numeric.ublas.jr* a)
    {
        return (boost.numeric.ublas.ky*)((IntPtr)a + 8);
    }

    public static unsafe boost.numeric.ublas.ay* dke(boost.numeric.ublas.jz* a)
    {
        return (boost.numeric.ublas.ay*)((IntPtr)a + 8);
    }

    [SpecialName]
    public static unsafe std.gy.iterator* dkf(std.gy.iterator* a, circle* _Ptr)
    {
        dkj((std.gy.const_iterator*)a, _Ptr);
        return a;
    }

    /// <summary>
    /// Moves the iterator by _Off circles, not bytes. Each step is 32 bytes, so _Off = 2 adds 64 to
    /// the stored address. There is no bounds check against the list's ends.
    /// </summary>
    public static unsafe std.gy.iterator* dkg(std.gy.iterator* a, int _Off)
    {
        *(int*)a = *(int*)a + _Off * 32;
        return a;
    }

    /// <summary>
    /// An iterator is just the circle address stored at its first field.
    /// </summary>
    public static unsafe circle* dkh(std.gy.const_iterator* a)
    {
        return (circle*)*(int*)a;
    }

    /// <summary>
    /// Upper bound on how many circles the list may hold. It ignores the allocator argument and
    /// always returns the same constant.
    /// </summary>
    public static unsafe uint dki(std.hj* a)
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
    public static unsafe std.gy.const_iterator* dkj(std.gy.const_iterator* a, circle* _Ptr)
    {
        *(int*)a = (int)_Ptr;
        return a;
    }

    public static unsafe boost.numeric.ublas.jy* dko(boost.numeric.ublas.jy* a, boost.numeric.ublas.kd* e1, boost.numeric.ublas.ah* e2)
    {
        uint num = 0u;
        dlo(a, dln(e1), caq(e2));
        num |= 1u;
        return a;
    }

    public static unsafe boost.numeric.ublas.kj* dku(boost.numeric.ublas.kj* a, boost.numeric.ublas.jq* e1, float* e2)
    {
        uint num = 0u;
        dls(a, dlj(e1), e2);
        num |= 1u;
        return a;
    }

    /// <summary>
    /// Assignment from an expression: the vector is resized to the expression's size without
    /// preserving old values, then filled from it. If it is resized after filling, the data is
    /// lost.
    /// </summary>
    public static unsafe boost.numeric.ublas.jo* dkx(boost.numeric.ublas.jo* a, boost.numeric.ublas.ag* v)
    {
        dlh(a, ccd(dlf(v)), preserve: false);
        dnb(a, (boost.numeric.ublas.ah*)v);
        return a;
    }

    public static unsafe boost.numeric.ublas.ks* dky(boost.numeric.ublas.ks* a, boost.numeric.ublas.jt* e)
    {
        uint num = 0u;
        dlt(a, dll(e));
        num |= 1u;
        return a;
    }

    /// <summary>
    /// Allocates raw storage for _Count circles at 32 bytes each. The product is 32-bit, which is
    /// why dki caps the count. The hint argument is ignored.
    /// </summary>
    public static unsafe circle* dla(uint _Count, circle* hint)
    {
        return (circle*)@new(_Count * 32);
    }

    /// <summary>
    /// Raw storage for _Count floats at 4 bytes each. No elements are initialised here.
    /// </summary>
    public static unsafe float* dlb(uint _Count, float* hint)
    {
        return (float*)@new(_Count * 4);
    }

    public static unsafe void dlc(uint* value)
    {
    }

    public static unsafe void dle(boost.numeric.ublas.lr* a)
    {
        dlw((boost.numeric.ublas.ls*)a);
    }

    public static unsafe boost.numeric.ublas.af* dlf(boost.numeric.ublas.ag* a)
    {
        return (boost.numeric.ublas.af*)a;
    }

    public static unsafe uint dlg(boost.numeric.ublas.jo* a)
    {
        return dmd((boost.numeric.ublas.ky*)a);
    }

    /// <summary>
    /// When preserve is true, the init overload is used, so kept elements survive and new ones are
    /// set to 0. When false, resizing may discard the current contents.
    /// </summary>
    public static unsafe void dlh(boost.numeric.ublas.jo* a, uint size, [MarshalAs(UnmanagedType.U1)] bool preserve)
    {
        if (preserve)
        {
            dmc(djg(a), size, 0f);
        }
        else
        {
            dmc(djg(a), size);
        }
    }

    public static unsafe boost.numeric.ublas.jo* dli(boost.numeric.ublas.jo* a, boost.numeric.ublas.jo* v)
    {
        dmb(a, v);
        return a;
    }

    public static unsafe boost.numeric.ublas.jo* dlj(boost.numeric.ublas.jq* a)
    {
        return (boost.numeric.ublas.jo*)a;
    }

    public static unsafe boost.numeric.ublas.jr* dlk(boost.numeric.ublas.jr* a, boost.numeric.ublas.jr* m)
    {
        dme(a, m);
        return a;
    }

    public static unsafe boost.numeric.ublas.jr* dll(boost.numeric.ublas.jt* a)
    {
        return (boost.numeric.ublas.jr*)a;
    }

    public static unsafe boost.numeric.ublas.jz* dlm(boost.numeric.ublas.jz* a, boost.numeric.ublas.jz* m)
    {
        dmf(a, m);
        return a;
    }

    public static unsafe boost.numeric.ublas.jx* dln(boost.numeric.ublas.kd* a)
    {
        return (boost.numeric.ublas.jx*)a;
    }

    /// <summary>
    /// Reads the first dimension stored at offset 0 of the expression.
    /// </summary>
    public static unsafe uint dlp(boost.numeric.ublas.kh* a)
    {
        return *(uint*)a;
    }

    /// <summary>
    /// Reads the second dimension stored at offset 4.
    /// </summary>
    public static unsafe uint dlq(boost.numeric.ublas.kh* a)
    {
        return *(uint*)((IntPtr)a + 4);
    }

    public static unsafe boost.numeric.ublas.kh* dlr(boost.numeric.ublas.kp* a)
    {
        return (boost.numeric.ublas.kh*)a;
    }

    /// <summary>
    /// Uses the dense random-access form of the reduction.
    /// </summary>
    public static unsafe float dlv(boost.numeric.ublas.lq* a)
    {
        boost.numeric.ublas.dense_random_access_iterator_tag status = default(boost.numeric.ublas.dense_random_access_iterator_tag);
        return dml(a, status);
    }

    public static unsafe void dlw(boost.numeric.ublas.ls* a)
    {
    }

    [SpecialName]
    public static unsafe boost.numeric.ublas.ke* dlx(boost.numeric.ublas.ke* a)
    {
        dmg((boost.numeric.ublas.le*)a);
        return a;
    }

    [SpecialName]
    public static unsafe boost.numeric.ublas.ko* dly(boost.numeric.ublas.ko* a)
    {
        dmi((boost.numeric.ublas.lj*)a);
        return a;
    }

    [SpecialName]
    public static unsafe boost.numeric.ublas.kt* dlz(boost.numeric.ublas.kt* a)
    {
        dmj((boost.numeric.ublas.lk*)a);
        return a;
    }

    [SpecialName]
    public static unsafe boost.numeric.ublas.lr* dma(boost.numeric.ublas.lr* a)
    {
        dmm((boost.numeric.ublas.ls*)a);
        return a;
    }

    /// <summary>
    /// Vector swap. The identity check keeps a vector from being swapped with itself.
    /// </summary>
    public static unsafe void dmb(boost.numeric.ublas.jo* a, boost.numeric.ublas.jo* v)
    {
        if ((boost.numeric.ublas.jo*)a != v)
        {
            dmq(djg(a), djg(v));
        }
    }

    /// <summary>
    /// Resize without preservation. The 0 passed as init is not applied because the flag is false.
    /// </summary>
    public static unsafe void dmc(boost.numeric.ublas.ky* a, uint size)
    {
        dmp(a, size, 0f, false);
    }

    /// <summary>
    /// Resize that keeps existing elements and fills any new slots with init.
    /// </summary>
    public static unsafe void dmc(boost.numeric.ublas.ky* a, uint size, float init)
    {
        dmp(a, size, init, true);
    }

    public static unsafe uint dmd(boost.numeric.ublas.ky* a)
    {
        return (uint)(*(int*)((IntPtr)a + 4));
    }

    /// <summary>
    /// Matrix layout: size1 at offset 0, size2 at offset 4, storage from offset 8. The two sizes
    /// and the storage are swapped together so that dimensions always match the data. Self-swap is
    /// a no-op.
    /// </summary>
    public static unsafe void dme(boost.numeric.ublas.jr* a, boost.numeric.ublas.jr* m)
    {
        if ((boost.numeric.ublas.jr*)a != m)
        {
            cdy((uint*)a, (uint*)m);
            cdy((uint*)((IntPtr)a + 4), (uint*)((IntPtr)m + 4));
            dmq(dkc(a), dkc(m));
        }
    }

    /// <summary>
    /// Same swap as dme for the double-valued matrix. Sizes are exchanged first, then storage
    /// through cce.
    /// </summary>
    public static unsafe void dmf(boost.numeric.ublas.jz* a, boost.numeric.ublas.jz* m)
    {
        if ((boost.numeric.ublas.jz*)a != m)
        {
            cdy((uint*)a, (uint*)m);
            cdy((uint*)((IntPtr)a + 4), (uint*)((IntPtr)m + 4));
            cce(dke(a), dke(m));
        }
    }

    [SpecialName]
    public static unsafe boost.numeric.ublas.le* dmg(boost.numeric.ublas.le* a)
    {
        return a;
    }

    [SpecialName]
    public static unsafe boost.numeric.ublas.lj* dmi(boost.numeric.ublas.lj* a)
    {
        return a;
    }

    [SpecialName]
    public static unsafe boost.numeric.ublas.lk* dmj(boost.numeric.ublas.lk* a)
    {
        return a;
    }

    public static unsafe float dml(boost.numeric.ublas.lq* a, boost.numeric.ublas.dense_random_access_iterator_tag tag)
    {
        return dnf((boost.numeric.ublas.kr*)a);
    }

    [SpecialName]
    public static unsafe boost.numeric.ublas.ls* dmm(boost.numeric.ublas.ls* a)
    {
        return a;
    }

    [SpecialName]
    public static unsafe boost.numeric.ublas.kr* dmn(boost.numeric.ublas.kr* a)
    {
        dmr((boost.numeric.ublas.li*)a);
        return a;
    }

    [SpecialName]
    public static unsafe boost.numeric.ublas.kv* dmo(boost.numeric.ublas.kv* a)
    {
        dms((boost.numeric.ublas.ll*)a);
        return a;
    }

    /// <summary>
    /// Swaps count and data pointer between two arrays, so no elements are copied and each array
    /// takes over the other's buffer. Swapping an array with itself is skipped.
    /// </summary>
    public static unsafe void dmq(boost.numeric.ublas.ky* b, boost.numeric.ublas.ky* a)
    {
        if (b != a)
        {
            cdy((uint*)((IntPtr)b + 4), (uint*)((IntPtr)a + 4));
            cdy((uint*)((IntPtr)b + 8), (uint*)((IntPtr)a + 8));
        }
    }

    [SpecialName]
    public static unsafe boost.numeric.ublas.li* dmr(boost.numeric.ublas.li* a)
    {
        return a;
    }

    [SpecialName]
    public static unsafe boost.numeric.ublas.ll* dms(boost.numeric.ublas.ll* a)
    {
        return a;
    }

    public static unsafe void dmt(std.kw* a, float* _Ptr, float* _Val)
    {
        dnh(_Ptr, _Val);
    }

    public static unsafe void dmu(boost.numeric.ublas.jo* v, boost.numeric.ublas.ah* e)
    {
        boost.numeric.ublas.dense_proxy_tag status = default(boost.numeric.ublas.dense_proxy_tag);
        dmu(v, e, status);
    }

    public static unsafe boost.numeric.ublas.jw* dkl(boost.numeric.ublas.jw* a, boost.numeric.ublas.kf* e1, boost.numeric.ublas.kf* e2, boost.numeric.ublas.unknown_storage_tag storageTag, boost.numeric.ublas.unknown_orientation_tag orientationTag)
    {
        uint num = 0u;
        dnl(a, dnk(e1), dnk(e2));
        num |= 1u;
        return a;
    }

    public static unsafe boost.numeric.ublas.jx* dkn(boost.numeric.ublas.jx* a, boost.numeric.ublas.kf* e1, boost.numeric.ublas.ah* e2, boost.numeric.ublas.unknown_storage_tag storageTag, boost.numeric.ublas.row_major_tag orientationTag)
    {
        uint num = 0u;
        dnp(a, dnk(e1), caq(e2));
        num |= 1u;
        return a;
    }

    public static unsafe boost.numeric.ublas.ki* dks(boost.numeric.ublas.ki* a, boost.numeric.ublas.jt* e1, boost.numeric.ublas.jq* e2, boost.numeric.ublas.unknown_storage_tag storageTag, boost.numeric.ublas.row_major_tag orientationTag)
    {
        uint num = 0u;
        dns(a, dvd(e1), dlj(e2));
        num |= 1u;
        return a;
    }

    public static unsafe void dna(boost.numeric.ublas.af* v, boost.numeric.ublas.jq* e)
    {
        boost.numeric.ublas.dense_proxy_tag status = default(boost.numeric.ublas.dense_proxy_tag);
        VectorAssignDenseProxy(v, e, status);
    }

    public static unsafe boost.numeric.ublas.jo* dnb(boost.numeric.ublas.jo* a, boost.numeric.ublas.ah* ae)
    {
        dmu(a, ae);
        return a;
    }

    /// <summary>
    /// Exchanges two data pointers. Ownership of each buffer moves with its pointer.
    /// </summary>
    public static unsafe void dng(float** _Left, float** _Right)
    {
        float* intPtr = *_Left;
        *_Left = *_Right;
        *_Right = intPtr;
    }

    /// <summary>
    /// Placement-constructs one float at _Ptr from *_Val. The store is skipped when the placement
    /// result is null.
    /// </summary>
    public static unsafe void dnh(float* _Ptr, float* _Val)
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
    public static unsafe float dni(float* t)
    {
        return sqrt(*t);
    }

    public static unsafe float dnj(float* t)
    {
        return dog(t);
    }

    public static unsafe boost.numeric.ublas.jr* dvd(boost.numeric.ublas.jt* a)
    {
        return (boost.numeric.ublas.jr*)a;
    }

    public static unsafe boost.numeric.ublas.jz* dnk(boost.numeric.ublas.kf* a)
    {
        return (boost.numeric.ublas.jz*)a;
    }

    public static unsafe uint dnm(boost.numeric.ublas.jw* a)
    {
        return doj((boost.numeric.ublas.kc*)a);
    }

    public static unsafe uint dnn(boost.numeric.ublas.jw* a)
    {
        return dok((boost.numeric.ublas.kc*)((IntPtr)a + 4));
    }

    public static unsafe boost.numeric.ublas.jw* dno(boost.numeric.ublas.kb* a)
    {
        return (boost.numeric.ublas.jw*)a;
    }

    public static unsafe boost.numeric.ublas.jy* dnr(boost.numeric.ublas.ke* a)
    {
        return (boost.numeric.ublas.jy*)a;
    }

    public static unsafe uint dnt(boost.numeric.ublas.ki* a)
    {
        return dop((boost.numeric.ublas.km*)a);
    }

    public static unsafe boost.numeric.ublas.ki* dnu(boost.numeric.ublas.kl* a)
    {
        return (boost.numeric.ublas.ki*)a;
    }

    public static unsafe uint dnv(boost.numeric.ublas.kn* a)
    {
        return dlg(doq(a));
    }

    public static unsafe float* dnw(boost.numeric.ublas.kn* a, uint i)
    {
        return duw(doq(a), i);
    }

    public static unsafe boost.numeric.ublas.kn* dnx(boost.numeric.ublas.kr* a)
    {
        return (boost.numeric.ublas.kn*)a;
    }

    public static unsafe uint dny(boost.numeric.ublas.kj* a)
    {
        return dnv((boost.numeric.ublas.kn*)a);
    }

    public static unsafe boost.numeric.ublas.kj* dnz(boost.numeric.ublas.ko* a)
    {
        return (boost.numeric.ublas.kj*)a;
    }

    public static unsafe uint doa(boost.numeric.ublas.ks* a)
    {
        return dos((boost.numeric.ublas.ku*)a);
    }

    public static unsafe uint dob(boost.numeric.ublas.ks* a)
    {
        return dor((boost.numeric.ublas.ku*)a);
    }

    public static unsafe boost.numeric.ublas.ks* doc(boost.numeric.ublas.kt* a)
    {
        return (boost.numeric.ublas.ks*)a;
    }

    [SpecialName]
    public static unsafe boost.numeric.ublas.kb* dod(boost.numeric.ublas.kb* a)
    {
        doh((boost.numeric.ublas.lb*)a);
        return a;
    }

    [SpecialName]
    public static unsafe boost.numeric.ublas.kd* doe(boost.numeric.ublas.kd* a)
    {
        dom((boost.numeric.ublas.ld*)a);
        return a;
    }

    [SpecialName]
    public static unsafe boost.numeric.ublas.kl* dof(boost.numeric.ublas.kl* a)
    {
        don((boost.numeric.ublas.lg*)a);
        return a;
    }

    /// <summary>
    /// Absolute value of the pointed-to float. dnj forwards here.
    /// </summary>
    public static unsafe float dog(float* t)
    {
        return abs(*t);
    }

    public static unsafe float* duw(boost.numeric.ublas.jo* a, uint i)
    {
        return dva(duz(a), i);
    }

    [SpecialName]
    public static unsafe boost.numeric.ublas.lb* doh(boost.numeric.ublas.lb* a)
    {
        return a;
    }

    /// <summary>
    /// The expression holds a pointer to the underlying matrix at offset 0. The row count is read
    /// through it, so that matrix must outlive the expression.
    /// </summary>
    public static unsafe uint doj(boost.numeric.ublas.kc* a)
    {
        return dox((boost.numeric.ublas.jz*)*(int*)a);
    }

    public static unsafe uint dok(boost.numeric.ublas.kc* a)
    {
        return doy((boost.numeric.ublas.jz*)*(int*)a);
    }

    public static unsafe uint dol(boost.numeric.ublas.jx* a)
    {
        return doj((boost.numeric.ublas.kc*)a);
    }

    [SpecialName]
    public static unsafe boost.numeric.ublas.ld* dom(boost.numeric.ublas.ld* a)
    {
        return a;
    }

    [SpecialName]
    public static unsafe boost.numeric.ublas.lg* don(boost.numeric.ublas.lg* a)
    {
        return a;
    }

    public static unsafe uint dop(boost.numeric.ublas.km* a)
    {
        return dov((boost.numeric.ublas.jr*)*(int*)a);
    }

    /// <summary>
    /// The first field of this proxy is a pointer to the vector it wraps. It is not a copy.
    /// </summary>
    public static unsafe boost.numeric.ublas.jo* doq(boost.numeric.ublas.kn* a)
    {
        return (boost.numeric.ublas.jo*)*(int*)a;
    }

    public static unsafe uint dor(boost.numeric.ublas.ku* a)
    {
        return dov((boost.numeric.ublas.jr*)*(int*)a);
    }

    public static unsafe uint dos(boost.numeric.ublas.ku* a)
    {
        return dow((boost.numeric.ublas.jr*)*(int*)a);
    }

    [SpecialName]
    public static unsafe boost.numeric.ublas.kg* dot(boost.numeric.ublas.kg* a)
    {
        doz((boost.numeric.ublas.lc*)a);
        return a;
    }

    [SpecialName]
    public static unsafe boost.numeric.ublas.kq* dou(boost.numeric.ublas.kq* a)
    {
        dpa((boost.numeric.ublas.lh*)a);
        return a;
    }

    public static unsafe boost.numeric.ublas.ky* duz(boost.numeric.ublas.jo* a)
    {
        return (boost.numeric.ublas.ky*)a;
    }

    /// <summary>
    /// size1 of the matrix, stored at offset 0.
    /// </summary>
    public static unsafe uint dov(boost.numeric.ublas.jr* a)
    {
        return (uint)(*(int*)a);
    }

    /// <summary>
    /// size2 of the matrix, stored at offset 4.
    /// </summary>
    public static unsafe uint dow(boost.numeric.ublas.jr* a)
    {
        return (uint)(*(int*)((IntPtr)a + 4));
    }

    public static unsafe uint dox(boost.numeric.ublas.jz* a)
    {
        return (uint)(*(int*)a);
    }

    public static unsafe uint doy(boost.numeric.ublas.jz* a)
    {
        return (uint)(*(int*)((IntPtr)a + 4));
    }

    [SpecialName]
    public static unsafe boost.numeric.ublas.lc* doz(boost.numeric.ublas.lc* a)
    {
        return a;
    }

    [SpecialName]
    public static unsafe boost.numeric.ublas.lh* dpa(boost.numeric.ublas.lh* a)
    {
        return a;
    }

    public static unsafe void dmu(boost.numeric.ublas.jo* v, boost.numeric.ublas.ah* e, boost.numeric.ublas.dense_proxy_tag tag)
    {
        dqa(v, e);
    }

    public static unsafe void dpc(boost.numeric.ublas.af* v, boost.numeric.ublas.ke* e)
    {
        boost.numeric.ublas.dense_proxy_tag status = default(boost.numeric.ublas.dense_proxy_tag);
        VectorAssignDenseProxy(v, e, status);
    }

    public static unsafe void dpe(boost.numeric.ublas.jo* v, boost.numeric.ublas.kl* e)
    {
        boost.numeric.ublas.dense_proxy_tag status = default(boost.numeric.ublas.dense_proxy_tag);
        VectorAssignDenseProxy(v, e, status);
    }

    public static unsafe void dpf(boost.numeric.ublas.jo* v, boost.numeric.ublas.ko* e)
    {
        boost.numeric.ublas.dense_proxy_tag status = default(boost.numeric.ublas.dense_proxy_tag);
        VectorAssignDenseProxy(v, e, status);
    }
}
