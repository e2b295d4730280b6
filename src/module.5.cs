using System;
using System.Runtime.InteropServices;

internal partial class Module
{
    /// <summary>
    /// npos, and the longest string that the strings may hold.
    /// </summary>
    public static uint mo = 0xFFFFFFFFu;
    public static uint mn = 0xFFFFFFFEu;
    public static int _BADOFF = -1;
    public static long _Fpz = 0;
    public static int amf = 0;

    /// <summary>
    /// pi, and the degree and radian factors that cjv, cjw, InitDegreesToRadians and
    /// InitRadiansToDegrees set from it at the start.
    /// </summary>
    public static double aoh = Math.PI, axj = Math.PI;
    public static double aog, aoe, axi, axg;

    public static int bfy()
    {
        return -1;
    }

    // Strings (g, ak, _DebugHeapString): allocator +0, 16-byte buffer or text address +4,
    // length +20, capacity +24. The text is in the buffer while the capacity is below 16.

    public static unsafe sbyte* due(std.g* _This)
    {
        if (*(uint*)((nint)_This + 24) < 16u)
            return (sbyte*)((nint)_This + 4);
        return (sbyte*)*(int*)((nint)_This + 4);
    }

    public static unsafe sbyte* duf(std.ak* _This)
    {
        return due((std.g*)_This);
    }

    /// <summary>
    /// Makes room for _Newsize bytes and a terminator, keeping the text; past mn goes to dsq.
    /// Returns whether there is anything to write.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool bdi(std.g* _This, uint _Newsize, [MarshalAs(UnmanagedType.U1)] bool _Trim)
    {
        if (mn < _Newsize) {
            dsq((std._String_base*)_This);
        }
        if (*(uint*)((nint)_This + 24) < _Newsize) {
            sbyte* _Ptr = (sbyte*)@new(_Newsize + 1u);
            memcpy(_Ptr, due(_This), *(uint*)((nint)_This + 20) + 1u);
            if (15u < *(uint*)((nint)_This + 24)) {
                delete(due(_This));
            }
            *(int*)((nint)_This + 4) = (int)_Ptr;
            *(uint*)((nint)_This + 24) = _Newsize;
        } else if (_Newsize == 0u) {
            bdh(_This, 0u);
        }
        return 0u < _Newsize;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool bdn(std.ak* _This, uint _Newsize, [MarshalAs(UnmanagedType.U1)] bool _Trim)
    {
        return bdi((std.g*)_This, _Newsize, _Trim);
    }

    public static unsafe void bdh(std.g* _This, uint _Newsize)
    {
        *(uint*)((nint)_This + 20) = _Newsize;
        due(_This)[_Newsize] = 0;
    }

    public static unsafe void bdm(std.ak* _This, uint _Newsize)
    {
        bdh((std.g*)_This, _Newsize);
    }

    public static unsafe void bbc(std.ak* _This)
    {
        *(int*)((nint)_This + 24) = 15;
        bdm(_This, 0u);
    }

    public static unsafe sbyte* aym(sbyte* _First, uint _Count, sbyte _Ch)
    {
        for (uint i = 0; i < _Count; i++) {
            _First[i] = _Ch;
        }
        return _First;
    }

    public static unsafe uint ayn(sbyte* _First)
    {
        return strlen(_First);
    }

    public static unsafe sbyte* csn(sbyte* _First)
    {
        return _First + strlen(_First);
    }

    /// <summary>
    /// Assigns _Count bytes of _Right from _Roff, at most to its end; an offset past its length
    /// throws. When _This is _Right the kept bytes move to the front.
    /// </summary>
    public static unsafe std.g* bay(std.g* _This, std.g* _Right, uint _Roff, uint _Count)
    {
        uint _Size = *(uint*)((nint)_Right + 20);
        if (_Size < _Roff) {
            throw new ArgumentOutOfRangeException(nameof(_Roff), "invalid string position");
        }
        uint _Num = Math.Min(_Count, _Size - _Roff);
        if (_This == _Right || bdi(_This, _Num, false)) {
            memmove(due(_This), due(_Right) + _Roff, _Num);
            bdh(_This, _Num);
        }
        return _This;
    }

    public static unsafe std.g* bbx(std.g* This, std.g* _Right)
    {
        return bay(This, _Right, 0u, mo);
    }

    public static unsafe void dsq(std._String_base* _This)
    {
        throw new InvalidOperationException("string too long");
    }

    public static unsafe void cri(std.g.iterator* _This, sbyte* _Ptr)
    {
        *(int*)_This = (int)_Ptr;
    }

    public static unsafe void crk(std.ak.iterator* _This, sbyte* _Ptr)
    {
        *(int*)_This = (int)_Ptr;
    }

    public static unsafe sbyte* crg(std.g.const_iterator* _This)
    {
        return (sbyte*)*(int*)_This;
    }

    public static unsafe sbyte* crj(std.ak.const_iterator* _This)
    {
        return (sbyte*)*(int*)_This;
    }

    public static unsafe void cre(std.gn.const_iterator* _This, std.g* _Ptr)
    {
        *(int*)_This = (int)_Ptr;
    }

    /// <summary>
    /// Releases the heap text of each 28-byte string from _First to _Last.
    /// </summary>
    public static unsafe void cqr(std.gn* This, int _First, int _Last)
    {
        for (; _First != _Last; _First += 28) {
            if (15u < *(uint*)(_First + 24)) {
                delete((void*)*(int*)(_First + 4));
            }
        }
    }

    public static unsafe void azf(std.runtime_error* _This)
    {
        cqr(null, (int)_This + 12, (int)_This + 40);
    }

    // Vectors: allocator word +0, first +4, last +8, end of storage +12.

    public static unsafe uint bku(std.av* This)
    {
        return (uint)((*(int*)((nint)This + 8) - *(int*)((nint)This + 4)) / 4);
    }

    public static unsafe uint bky(std.ba* This)
    {
        return (uint)((*(int*)((nint)This + 8) - *(int*)((nint)This + 4)) / 12);
    }

    public static unsafe uint blb(std.bc* This)
    {
        return (uint)((*(int*)((nint)This + 8) - *(int*)((nint)This + 4)) / 16);
    }

    public static unsafe uint ble(std.be* This)
    {
        return (uint)((*(int*)((nint)This + 8) - *(int*)((nint)This + 4)) / 28);
    }

    public static unsafe uint bmx(std.av* This)
    {
        return (uint)((*(int*)((nint)This + 12) - *(int*)((nint)This + 4)) / 4);
    }

    public static unsafe uint bnd(std.ba* This)
    {
        return (uint)((*(int*)((nint)This + 12) - *(int*)((nint)This + 4)) / 12);
    }

    public static unsafe uint bni(std.bc* This)
    {
        return (uint)((*(int*)((nint)This + 12) - *(int*)((nint)This + 4)) / 16);
    }

    public static unsafe uint bnn(std.be* This)
    {
        return (uint)((*(int*)((nint)This + 12) - *(int*)((nint)This + 4)) / 28);
    }

    public static unsafe void bbg(std.av* This)
    {
        bdq(This, (int*)*(int*)((nint)This + 4), (int*)*(int*)((nint)This + 8));
        *(int*)((nint)This + 8) = *(int*)((nint)This + 4);
    }

    public static unsafe void bbn(std.ba* This)
    {
        bdw(This, (boost.numeric.ublas.af*)*(int*)((nint)This + 4), (boost.numeric.ublas.af*)*(int*)((nint)This + 8));
        *(int*)((nint)This + 8) = *(int*)((nint)This + 4);
    }

    public static unsafe void bbq(std.bc* This)
    {
        beb(This, (std.av*)*(int*)((nint)This + 4), (std.av*)*(int*)((nint)This + 8));
        *(int*)((nint)This + 8) = *(int*)((nint)This + 4);
    }

    public static unsafe void bdc(std.be* This)
    {
        beg(This, (face*)*(int*)((nint)This + 4), (face*)*(int*)((nint)This + 8));
        *(int*)((nint)This + 8) = *(int*)((nint)This + 4);
    }

    public static unsafe void bdq(std.av* This, int* _First, int* _Last)
    {
    }

    /// <summary>
    /// Each af releases its array, whose data address is at +8.
    /// </summary>
    public static unsafe void bdw(std.ba* This, boost.numeric.ublas.af* _First, boost.numeric.ublas.af* _Last)
    {
        for (; _First != _Last; _First = (boost.numeric.ublas.af*)((nint)_First + 12)) {
            delete((void*)*(int*)((nint)_First + 8));
        }
    }

    public static unsafe void beb(std.bc* This, std.av* _First, std.av* _Last)
    {
        for (; _First != _Last; _First = (std.av*)((nint)_First + 16)) {
            delete((void*)*(int*)((nint)_First + 4));
        }
    }

    public static unsafe void beg(std.be* This, face* _First, face* _Last)
    {
    }

    public static unsafe void cqk(std.dm* This, int _First, int _Last)
    {
    }

    public static unsafe void cqh(std.gy* This, int _First, int _Last)
    {
    }

    public static unsafe void bds(std.au* _Al, int* _Ptr, uint _Count)
    {
        delete(_Ptr);
    }

    public static unsafe void bdy(std.az* _Al, boost.numeric.ublas.af* _Ptr, uint _Count)
    {
        delete(_Ptr);
    }

    public static unsafe void bed(std.bb* _Al, std.av* _Ptr, uint _Count)
    {
        delete(_Ptr);
    }

    public static unsafe void bei(std.bd* _Al, face* _Ptr, uint _Count)
    {
        delete(_Ptr);
    }

    public static unsafe void cqi(std.hj* _Al, int _Ptr, uint _Count)
    {
        delete((void*)_Ptr);
    }

    public static unsafe void cqn(std.gz* _Al, int _Ptr, uint _Count)
    {
        delete((void*)_Ptr);
    }

    public static unsafe void cqt(std.hb* _Al, int _Ptr, uint _Count)
    {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// Storage for _Capacity elements of _Size bytes, as cou takes it: false and no storage for 0.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool VectorAllocate(void* This, uint _Capacity, uint _Size)
    {
        *(int*)((nint)This + 4) = 0;
        *(int*)((nint)This + 8) = 0;
        *(int*)((nint)This + 12) = 0;
        if (_Capacity == 0u) {
            return false;
        }
        *(int*)((nint)This + 4) = (int)@new(_Capacity * _Size);
        *(int*)((nint)This + 8) = *(int*)((nint)This + 4);
        *(int*)((nint)This + 12) = *(int*)((nint)This + 4) + (int)(_Capacity * _Size);
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool bcg(std.av* This, uint _Capacity)
    {
        return VectorAllocate(This, _Capacity, 4u);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool bct(std.ba* This, uint _Capacity)
    {
        return VectorAllocate(This, _Capacity, 12u);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool bcx(std.bc* This, uint _Capacity)
    {
        return VectorAllocate(This, _Capacity, 16u);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool bdb(std.be* This, uint _Capacity)
    {
        return VectorAllocate(This, _Capacity, 28u);
    }

    /// <summary>
    /// The largest fault count, written as dki writes it: 0xFFFFFFFF / 168.
    /// </summary>
    public static unsafe uint cqj(std.dm* This)
    {
        uint num = 0xFFFFFFFFu / 168u;
        return (uint)((0 < num) ? ((ulong)num) : 1uL);
    }

    public static unsafe uint cqq(std.gn* This)
    {
        uint num = 0xFFFFFFFFu / 28u;
        return (uint)((0 < num) ? ((ulong)num) : 1uL);
    }

    public static unsafe void djz(std.gy* This)
    {
        throw new InvalidOperationException("vector<circle> too long");
    }

    public static unsafe void cqm(std.dm* This)
    {
        throw new InvalidOperationException("vector<fault> too long");
    }

    public static unsafe void cqs(std.gn* This)
    {
        throw new InvalidOperationException("vector<string> too long");
    }

    public static unsafe int cqo(std.gz* _Al, uint _Count)
    {
        return (int)@new(_Count * 168u);
    }

    public static unsafe int cqu(std.hb* _Al, uint _Count)
    {
        return (int)@new(_Count * 28u);
    }

    public static unsafe int* byw(std.av* This, int* _First, int* _Last, int* _Ptr)
    {
        return cdh(_First, _Last, _Ptr, (std.au*)This);
    }

    public static unsafe boost.numeric.ublas.af* byz(std.ba* This, boost.numeric.ublas.af* _First, boost.numeric.ublas.af* _Last, boost.numeric.ublas.af* _Ptr)
    {
        for (; _First != _Last; _First = (boost.numeric.ublas.af*)((nint)_First + 12), _Ptr = (boost.numeric.ublas.af*)((nint)_Ptr + 12)) {
            cfv(_Ptr, _First);
        }
        return _Ptr;
    }

    public static unsafe std.av* bzc(std.bc* This, std.av* _First, std.av* _Last, std.av* _Ptr)
    {
        for (; _First != _Last; _First = (std.av*)((nint)_First + 16), _Ptr = (std.av*)((nint)_Ptr + 16)) {
            cfw(_Ptr, _First);
        }
        return _Ptr;
    }

    public static unsafe face* bzf(std.be* This, face* _First, face* _Last, face* _Ptr)
    {
        for (; _First != _Last; _First = (face*)((nint)_First + 28), _Ptr = (face*)((nint)_Ptr + 28)) {
            cfx(_Ptr, _First);
        }
        return _Ptr;
    }

    public static unsafe boost.numeric.ublas.af* cdu(boost.numeric.ublas.af* _First, boost.numeric.ublas.af* _Last, boost.numeric.ublas.af* _Dest)
    {
        return cfr(_First, _Last, _Dest, default(std._Nonscalar_ptr_iterator_tag));
    }

    public static unsafe std.av* cdv(std.av* _First, std.av* _Last, std.av* _Dest)
    {
        return cfs(_First, _Last, _Dest, default(std._Nonscalar_ptr_iterator_tag));
    }

    public static unsafe face* cdw(face* _First, face* _Last, face* _Dest)
    {
        return cft(_First, _Last, _Dest, default(std._Nonscalar_ptr_iterator_tag));
    }

    public static unsafe std._Scalar_ptr_iterator_tag ayq(int* _First, int* _Dest)
    {
        return default(std._Scalar_ptr_iterator_tag);
    }

    /// <summary>
    /// ublas vector assignment: a new array when the sizes differ, then the doubles copied.
    /// </summary>
    public static unsafe void bkx(boost.numeric.ublas.af* This, boost.numeric.ublas.af* _Right)
    {
        if (This != _Right) {
            uint _Size = ccd(_Right);
            if (_Size != ccd(This)) {
                delete((void*)*(int*)((nint)This + 8));
                *(int*)((nint)This + 8) = (int)@new(_Size * 8u);
                *(uint*)((nint)This + 4) = _Size;
            }
            memcpy(duj(This, 0u), duj(_Right, 0u), _Size * 8u);
        }
    }

    public static unsafe void cfv(boost.numeric.ublas.af* _Ptr, boost.numeric.ublas.af* _Val)
    {
        *(int*)((nint)_Ptr + 4) = 0;
        *(int*)((nint)_Ptr + 8) = 0;
        bkx(_Ptr, _Val);
    }

    public static unsafe void cfw(std.av* _Ptr, std.av* _Val)
    {
        if (bcg(_Ptr, bku(_Val))) {
            *(int*)((nint)_Ptr + 8) = (int)byw(_Ptr, (int*)*(int*)((nint)_Val + 4), (int*)*(int*)((nint)_Val + 8), (int*)*(int*)((nint)_Ptr + 4));
        }
    }

    public static unsafe void cai(face* _Ptr, face* _Val)
    {
        memcpy(_Ptr, _Val, 28u);
    }

    public static unsafe void cfx(face* _Ptr, face* _Val)
    {
        cai(_Ptr, _Val);
    }

    public static unsafe void caj(intersection_point* _Ptr, intersection_point* _Val)
    {
        memcpy(_Ptr, _Val, 40u);
    }

    public static unsafe void cfy(intersection_point* _Ptr, intersection_point* _Val)
    {
        caj(_Ptr, _Val);
    }

    public static unsafe void bjx(intersection_point* _Ptr)
    {
    }

    public static unsafe void cga(block* _Ptr, block* _Val)
    {
        aym((sbyte*)_Ptr, 96u, 0);
        cak(_Ptr, _Val);
    }

    /// <summary>
    /// Destroys the members of a block at the offsets that cak assigns.
    /// </summary>
    public static unsafe void bjv(block* _Ptr)
    {
        bdw((std.ba*)_Ptr, (boost.numeric.ublas.af*)*(int*)((nint)_Ptr + 4), (boost.numeric.ublas.af*)*(int*)((nint)_Ptr + 8));
        beb((std.bc*)((nint)_Ptr + 16), (std.av*)*(int*)((nint)_Ptr + 20), (std.av*)*(int*)((nint)_Ptr + 24));
        delete((void*)*(int*)((nint)_Ptr + 4));
        delete((void*)*(int*)((nint)_Ptr + 20));
        delete((void*)*(int*)((nint)_Ptr + 36));
        delete((void*)*(int*)((nint)_Ptr + 60));
        delete((void*)*(int*)((nint)_Ptr + 68));
        delete((void*)*(int*)((nint)_Ptr + 84));
    }

    /// <summary>
    /// Resizes to _Newsize ints; the new ones are _Val.
    /// </summary>
    public static unsafe void cmj(std.av* This, uint _Newsize, int _Val)
    {
        uint _Size = bku(This);
        if (bmx(This) < _Newsize) {
            int _Ptr = (int)@new(_Newsize * 4u);
            memcpy((void*)_Ptr, (int*)*(int*)((nint)This + 4), _Size * 4u);
            bds((std.au*)This, (int*)*(int*)((nint)This + 4), bmx(This));
            *(int*)((nint)This + 4) = _Ptr;
            *(int*)((nint)This + 12) = _Ptr + (int)_Newsize * 4;
        }
        if (_Size < _Newsize) {
            cfl((int*)(*(int*)((nint)This + 4) + (int)_Size * 4), _Newsize - _Size, &_Val);
        }
        *(int*)((nint)This + 8) = *(int*)((nint)This + 4) + (int)_Newsize * 4;
    }

    public static unsafe void ctd(fault* _First, uint _Count, fault* _Val, std.gz* _Al)
    {
        for (; 0u < _Count; _Count--, _First = (fault*)((nint)_First + 168)) {
            memcpy(_First, _Val, 168u);
        }
    }

    public static unsafe void bux(std.dm.iterator* This, fault* _Ptr)
    {
        *(int*)This = (int)_Ptr;
    }

    public static unsafe fault* brc(std.dm.iterator* This)
    {
        return (fault*)*(int*)This;
    }

    public static unsafe std.dj.iterator* bte(std.dj.iterator* This, int _Off)
    {
        *(int*)This = *(int*)This + _Off * 40;
        return This;
    }

    /// <summary>
    /// Rotates the 40-byte points so that _Mid comes first: each cycle of the rotation moves its
    /// points one place along with caj, the first of them through a scratch point.
    /// </summary>
    public static unsafe void cil(std.dj.iterator _First, std.dj.iterator _Mid, std.dj.iterator _Last, int* distanceType, intersection_point* valueType)
    {
        int _Base = *(int*)&_First;
        int _Count = (*(int*)&_Last - _Base) / 40;
        int _Shift = (*(int*)&_Mid - _Base) / 40;
        intersection_point* _Hole = stackalloc intersection_point[1];
        for (int _Start = 0, _Moved = 0; 0 < _Shift && _Shift < _Count && _Moved < _Count; _Start++) {
            caj(_Hole, (intersection_point*)(_Base + _Start * 40));
            int i = _Start;
            for (int j = (i + _Shift) % _Count; j != _Start; i = j, j = (j + _Shift) % _Count, _Moved++) {
                caj((intersection_point*)(_Base + i * 40), (intersection_point*)(_Base + j * 40));
            }
            caj((intersection_point*)(_Base + i * 40), _Hole);
            _Moved++;
        }
    }

    // ublas: an af (and its array ay) holds its count at +4 and its data address at +8; a matrix
    // holds size1 at +0, size2 at +4 and its array from +8.

    public static unsafe float* dva(boost.numeric.ublas.ky* This, uint i)
    {
        return (float*)*(int*)((nint)This + 8) + i;
    }

    public static unsafe double* duk(boost.numeric.ublas.ay* This, uint i)
    {
        return (double*)*(int*)((nint)This + 8) + i;
    }

    public static unsafe boost.numeric.ublas.ay* dug(boost.numeric.ublas.af* This)
    {
        return (boost.numeric.ublas.ay*)This;
    }

    public static uint dkd(uint i, uint size1, uint j, uint size2)
    {
        return i * size2 + j;
    }

    /// <summary>
    /// Resizes the float array. With preserve the first elements are kept and the new ones set to
    /// init; the old storage is released.
    /// </summary>
    public static unsafe void dmp(boost.numeric.ublas.ky* This, uint size, float init, [MarshalAs(UnmanagedType.U1)] bool preserve)
    {
        uint _Size = dmd(This);
        if (size != _Size) {
            float* _Data = dlb(size, null);
            if (preserve) {
                memcpy(_Data, djk(This), Math.Min(size, _Size) * 4u);
                Fill(_Data + Math.Min(size, _Size), _Data + size, &init);
            }
            djo((std.kw*)This, djk(This), _Size);
            *(uint*)((nint)This + 4) = size;
            *(int*)((nint)This + 8) = (int)_Data;
        }
    }

    public static unsafe void dls(boost.numeric.ublas.kj* This, boost.numeric.ublas.jo* e1, float* e2)
    {
        *(int*)This = (int)e1;
        *(int*)((nint)This + 4) = (int)e2;
    }

    public static unsafe void dlt(boost.numeric.ublas.ks* This, boost.numeric.ublas.jr* e)
    {
        *(int*)This = (int)e;
    }

    public static unsafe void dnl(boost.numeric.ublas.jw* This, boost.numeric.ublas.jz* e1, boost.numeric.ublas.jz* e2)
    {
        *(int*)This = (int)e1;
        *(int*)((nint)This + 4) = (int)e2;
    }

    public static unsafe void dnp(boost.numeric.ublas.jx* This, boost.numeric.ublas.jz* e1, boost.numeric.ublas.af* e2)
    {
        *(int*)This = (int)e1;
        *(int*)((nint)This + 4) = (int)e2;
    }

    public static unsafe void dns(boost.numeric.ublas.ki* This, boost.numeric.ublas.jr* e1, boost.numeric.ublas.jo* e2)
    {
        *(int*)This = (int)e1;
        *(int*)((nint)This + 4) = (int)e2;
    }

    /// <summary>
    /// Keeps the matrix-vector product by value (its 8 bytes at +0) and the added vector at +8.
    /// </summary>
    public static unsafe void dlo(boost.numeric.ublas.jy* This, boost.numeric.ublas.jx* e1, boost.numeric.ublas.af* e2)
    {
        *(long*)This = *(long*)e1;
        *(int*)((nint)This + 8) = (int)e2;
    }

    /// <summary>
    /// Element (i, j) of the product of the two double matrices that e1 and e2 refer to.
    /// </summary>
    public static unsafe double drd(boost.numeric.ublas.kg* e1, boost.numeric.ublas.kg* e2, uint i, uint j)
    {
        boost.numeric.ublas.jz* a = GetMatrix((boost.numeric.ublas.kc*)e1);
        double t = 0;
        for (uint k = 0; k < doy(a); k++) {
            t += *At(a, i, k) * *At(GetMatrix((boost.numeric.ublas.kc*)e2), k, j);
        }
        return t;
    }

    public static unsafe double drf(boost.numeric.ublas.kg* e1, boost.numeric.ublas.dw* e2, uint i)
    {
        boost.numeric.ublas.jz* a = GetMatrix((boost.numeric.ublas.kc*)e1);
        double t = 0;
        for (uint k = 0; k < doy(a); k++) {
            t += *At(a, i, k) * *ceh((boost.numeric.ublas.dq*)e2, k);
        }
        return t;
    }

    public static unsafe float dre(boost.numeric.ublas.kq* e1, boost.numeric.ublas.kr* e2, uint i)
    {
        float t = 0f;
        for (uint k = 0; k < Size1(AsClosure(e1)); k++) {
            t += *Reference(AsClosure(e1), i, k) * *dnw(dnx(e2), k);
        }
        return t;
    }

    public static unsafe double cdx(boost.numeric.ublas.dw* e1, boost.numeric.ublas.dw* e2)
    {
        double t = 0;
        for (uint k = 0; k < cbu((boost.numeric.ublas.dq*)e1); k++) {
            double p = *ceh((boost.numeric.ublas.dq*)e1, k) * *ceh((boost.numeric.ublas.dq*)e2, k);
            cid(&t, &p);
        }
        return t;
    }

    public static unsafe double dsb(boost.numeric.ublas.dw* e)
    {
        double t = cdx(e, e);
        return SquareRoot(&t);
    }

    public static unsafe float dnf(boost.numeric.ublas.kr* e)
    {
        float t = 0f;
        for (uint k = 0; k < dnv(dnx(e)); k++) {
            t += *dnw(dnx(e), k) * *dnw(dnx(e), k);
        }
        return dni(&t);
    }

    public static unsafe uint cep(boost.numeric.ublas.da* e)
    {
        return cbu((boost.numeric.ublas.dq*)e);
    }

    // Assignments, element by element over the size of v.

    public static unsafe void chj(boost.numeric.ublas.af* v, boost.numeric.ublas.dv* e)
    {
        for (uint i = 0; i < ccd(v); i++) {
            double t = chn(cbe(e), i);
            cho(duj(v, i), &t);
        }
    }

    public static unsafe void chq(boost.numeric.ublas.af* v, boost.numeric.ublas.ds* e)
    {
        for (uint i = 0; i < ccd(v); i++) {
            double t = cii(ceh((boost.numeric.ublas.dq*)e, i), ceh((boost.numeric.ublas.dq*)((nint)e + 4), i));
            cho(duj(v, i), &t);
        }
    }

    public static unsafe void chr(boost.numeric.ublas.af* v, boost.numeric.ublas.ah* e)
    {
        for (uint i = 0; i < ccd(v); i++) {
            cho(duj(v, i), duj(caq(e), i));
        }
    }

    public static unsafe void chs(boost.numeric.ublas.af* v, boost.numeric.ublas.dt* e)
    {
        for (uint i = 0; i < ccd(v); i++) {
            double t = cib(cem(e), i);
            cho(duj(v, i), &t);
        }
    }

    public static unsafe void cht(boost.numeric.ublas.af* v, boost.numeric.ublas.du* e)
    {
        for (uint i = 0; i < ccd(v); i++) {
            double t = cic(ceo(e), i);
            cho(duj(v, i), &t);
        }
    }

    public static unsafe void dqa(boost.numeric.ublas.jo* v, boost.numeric.ublas.ah* e)
    {
        for (uint i = 0; i < dlg(v); i++) {
            ScalarAssign(duw(v, i), duj(caq(e), i));
        }
    }

    public static unsafe void dqe(boost.numeric.ublas.af* v, boost.numeric.ublas.jq* e)
    {
        for (uint i = 0; i < ccd(v); i++) {
            ScalarAssign(duj(v, i), duw(dlj(e), i));
        }
    }

    public static unsafe void dqn(boost.numeric.ublas.af* v, boost.numeric.ublas.ke* e)
    {
        for (uint i = 0; i < ccd(v); i++) {
            double t = GetElement((boost.numeric.ublas.jx*)dnr(e), i) + *duj((boost.numeric.ublas.af*)*(int*)((nint)e + 8), i);
            cho(duj(v, i), &t);
        }
    }

    public static unsafe void dqo(boost.numeric.ublas.jo* v, boost.numeric.ublas.kl* e)
    {
        for (uint i = 0; i < dlg(v); i++) {
            float t = GetElement(dnu(e), i);
            ScalarAssign(duw(v, i), &t);
        }
    }

    public static unsafe void dqp(boost.numeric.ublas.jo* v, boost.numeric.ublas.ko* e)
    {
        for (uint i = 0; i < dlg(v); i++) {
            float t = GetElement(dnz(e), i);
            ScalarAssign(duw(v, i), &t);
        }
    }

    public static unsafe void dpv(boost.numeric.ublas.kh.const_iterator1* This, boost.numeric.ublas.kh* m, uint* it)
    {
        *(int*)This = (int)m;
        *(uint*)((nint)This + 8) = *it;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool dpw(boost.numeric.ublas.kh.const_iterator1* This, boost.numeric.ublas.kh.const_iterator1* it)
    {
        return *(int*)((nint)This + 8) == *(int*)((nint)it + 8);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool dpy(boost.numeric.ublas.kh.const_iterator2* This, boost.numeric.ublas.kh.const_iterator2* it)
    {
        return *(int*)((nint)This + 8) == *(int*)((nint)it + 8);
    }

    public static unsafe void dqh(boost.numeric.ublas.kh* m, boost.numeric.ublas.kh.const_iterator2* This, int rank, uint i, uint j)
    {
        *(int*)This = (int)m;
        *(uint*)((nint)This + 4) = i;
        *(uint*)((nint)This + 8) = j;
    }

    public static unsafe void azn(boost.numeric.ublas.nonassignable_.nonassignable* This)
    {
    }

    public static unsafe void azo(boost.numeric.ublas.nonassignable_.nonassignable* This)
    {
    }

    // Streams, locale, ctype: ios_base has its state at +8; a locale holds the address of its
    // implementation, whose reference count is at +4.

    public static unsafe int bgk(std.ios_base* _This)
    {
        return *(int*)((nint)_This + 8);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool bgm(std.ios_base* _This)
    {
        return (bgk(_This) & 6) != 0;
    }

    public static unsafe void azm(std.locale* This, std.locale* _Right)
    {
        *(int*)This = *(int*)_Right;
        *(int*)(*(int*)This + 4) += 1;
    }

    public static unsafe void bgi(std.locale* This)
    {
        int _Ptr = *(int*)This;
        if (--*(int*)(_Ptr + 4) == 0) {
            delete((void*)_Ptr);
        }
    }

    /// <summary>
    /// The stateless codecvt&lt;char, char, int&gt; facet: one object for all locales.
    /// </summary>
    private static unsafe std.hf* codecvt_facet;

    public static unsafe std.hf* ctc(std.locale* _Loc)
    {
        if (codecvt_facet == null) {
            codecvt_facet = (std.hf*)@new(4u);
        }
        return codecvt_facet;
    }

    /// <summary>
    /// The filebuf keeps its facet at +72, and none when the facet never converts.
    /// </summary>
    public static unsafe void cpd(std.ha* _This, std.hf* _Cvt)
    {
        *(int*)((nint)_This + 72) = civ((std.codecvt_base*)_Cvt) ? 0 : (int)_Cvt;
    }

    /// <summary>
    /// Releases the locale whose address the stream keeps at +36.
    /// </summary>
    public static unsafe void clp(std.ao* _This)
    {
        std.locale* _Ploc = (std.locale*)*(int*)((nint)_This + 36);
        if (_Ploc != null) {
            bgi(_Ploc);
            delete(_Ploc);
        }
    }

    public static unsafe void clo(std.u* _This)
    {
    }

    public static unsafe void clq(std.aa* _This)
    {
    }

    public static unsafe void clt(std.aa._Sentry_base* _This)
    {
    }

    public static unsafe void cmr(std.gp* _This)
    {
    }

    public static unsafe void bmw(std.ep* _This)
    {
    }

    public static unsafe void cpi(std.hc* _This)
    {
    }

    public static unsafe void bcb(std.ai* _This)
    {
    }
}
