using System.Runtime.InteropServices;

internal partial class Module
{
    /// <summary>
    /// Advances by one 16-byte element. The step must match the element size of the container, or
    /// the iterator will land mid-element.
    /// </summary>
    public static unsafe std.bc.const_iterator* cgp(std.bc.const_iterator* _This)
    {
        *(int*)_This = *(int*)_This + 16;
        return _This;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool cgq(std.bc.const_iterator* _This, std.bc.const_iterator* _Right)
    {
        return !cgz(_This, _Right);
    }

    /// <summary>
    /// Steps 28 bytes, the same element stride used by cpe and cnl.
    /// </summary>
    public static unsafe std.be.const_iterator* cgr(std.be.const_iterator* _This)
    {
        *(int*)_This = *(int*)_This + 28;
        return _This;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool cgs(std.be.const_iterator* _This, std.be.const_iterator* _Right)
    {
        return !cha(_This, _Right);
    }

    /// <summary>
    /// Steps 96 bytes per element.
    /// </summary>
    public static unsafe std.dn.const_iterator* cgt(std.dn.const_iterator* _This)
    {
        *(int*)_This = *(int*)_This + 96;
        return _This;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool cgu(std.dn.const_iterator* _This, std.dn.const_iterator* _Right)
    {
        return !chb(_This, _Right);
    }

    /// <summary>
    /// Moves the iterator backwards by passing the negated offset to bte.
    /// </summary>
    public static unsafe std.dj.iterator* cgw(std.dj.iterator* _This, int _Off)
    {
        std.dj.iterator* _Result = bte(_This, -_Off);
        return _Result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool cgx(std.av.const_iterator* _This, std.av.const_iterator* _Right)
    {
        return *(int*)_This == *(int*)_Right;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool cgy(std.ba.const_iterator* _This, std.ba.const_iterator* _Right)
    {
        return *(int*)_This == *(int*)_Right;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool cgz(std.bc.const_iterator* _This, std.bc.const_iterator* _Right)
    {
        return *(int*)_This == *(int*)_Right;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool cha(std.be.const_iterator* _This, std.be.const_iterator* _Right)
    {
        return *(int*)_This == *(int*)_Right;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool chb(std.dn.const_iterator* _This, std.dn.const_iterator* _Right)
    {
        return *(int*)_This == *(int*)_Right;
    }

    public static unsafe void cer(boost.numeric.ublas.af* v, boost.numeric.ublas.ds* e, boost.numeric.ublas.dense_proxy_tag tag)
    {
        chq(v, e);
    }

    public static unsafe void ces(boost.numeric.ublas.af* v, boost.numeric.ublas.ah* e, boost.numeric.ublas.dense_proxy_tag tag)
    {
        chr(v, e);
    }

    public static unsafe void cet(boost.numeric.ublas.af* v, boost.numeric.ublas.dt* e, boost.numeric.ublas.dense_proxy_tag tag)
    {
        chs(v, e);
    }

    public static unsafe void ceu(boost.numeric.ublas.af* v, boost.numeric.ublas.du* e, boost.numeric.ublas.dense_proxy_tag tag)
    {
        cht(v, e);
    }

    public static unsafe int* che(std.dj.iterator iterator)
    {
        return null;
    }

    public static unsafe intersection_point* chf(std.dj.iterator iterator)
    {
        return null;
    }

    /// <summary>
    /// Returns _Left when the two values are equal.
    /// </summary>
    public static unsafe uint* chk(uint* _Left, uint* _Right)
    {
        uint* _Result;
        if (*_Right < *_Left)
            _Result = _Right;
        else
            _Result = _Left;
        return _Result;
    }

    /// <summary>
    /// Constructs in place at _Ptr; the write is skipped if placement returns null.
    /// </summary>
    public static unsafe void chl(int* _Ptr, int* _Val)
    {
        void* _Where = @new(4u, (void*)_Ptr);
        if (_Where != null) {
            *(int*)_Where = *_Val;
        }
    }

    public static unsafe void chm(int* _Ptr)
    {
    }

    public static unsafe double chn(boost.numeric.ublas.dl* p, uint i)
    {
        double _Result = chp(ceh((boost.numeric.ublas.dq*)p, i), (double*)*(int*)((nint)p + 4));
        return _Result;
    }

    public static unsafe void cho(double* t1, double* t2)
    {
        *t1 = *t2;
    }

    public static unsafe double chp(double* t1, double* t2)
    {
        double _Result = (*t1) * (*t2);
        return _Result;
    }

    public static unsafe std.random_access_iterator_tag* chy(std.random_access_iterator_tag* _Def, std.dj.iterator* iterator)
    {
        return _Def;
    }

    public static unsafe void chz(std.dj.iterator _First, std.dj.iterator _Mid, std.dj.iterator _Last, std.random_access_iterator_tag tag)
    {
        cil(_First, _Mid, _Last, che(_First), chf(_First));
    }

    public static unsafe double cib(boost.numeric.ublas.dh* p, uint i)
    {
        double _Result = cif(ceh((boost.numeric.ublas.dq*)p, i), (double*)*(int*)((nint)p + 4));
        return _Result;
    }

    public static unsafe double cic(boost.numeric.ublas.di* p, uint i)
    {
        double _Result = cig(ceh((boost.numeric.ublas.dq*)p, i), ceh((boost.numeric.ublas.dq*)((nint)p + 4), i));
        return _Result;
    }

    public static unsafe void cid(double* t1, double* t2)
    {
        *t1 = (*t1) + (*t2);
    }

    public static unsafe double cif(double* t1, double* t2)
    {
        double _Result = (*t1) / (*t2);
        return _Result;
    }

    public static unsafe double cig(double* t1, double* t2)
    {
        double _Result = (*t1) - (*t2);
        return _Result;
    }

    public static unsafe double cih(boost.numeric.ublas.cz* p, uint i)
    {
        double _Result = chp((double*)*(int*)p, ceh((boost.numeric.ublas.dq*)((nint)p + 4), i));
        return _Result;
    }

    public static unsafe double cii(double* t1, double* t2)
    {
        double _Result = (*t1) + (*t2);
        return _Result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool cim(sbyte* _Left, sbyte* _Right)
    {
        return *_Left == *_Right;
    }

    public static unsafe int cin(sbyte* _First1, sbyte* _First2, uint _Count)
    {
        int _Result = memcmp((void*)_First1, (void*)_First2, _Count);
        return _Result;
    }

    public static unsafe sbyte* cio(sbyte* _First, uint _Count, sbyte* _Ch)
    {
        void* _Result = memchr((void*)_First, *_Ch, _Count);
        return (sbyte*)_Result;
    }

    public static unsafe sbyte cip(int* _Meta)
    {
        sbyte _Result = (sbyte)(*_Meta);
        return _Result;
    }

    /// <summary>
    /// Maps a value equal to bfy() to a different value, so that a real character is never mistaken
    /// for the bfy() marker.
    /// </summary>
    public static unsafe int ciq(int* _Meta)
    {
        int _Result;
        if (*_Meta != bfy()) {
            _Result = *_Meta;
        } else {
            _Result = bfy() == 0 ? 1 : 0;
        }
        return _Result;
    }

    public static unsafe std._DebugHeapString* azi(std._DebugHeapString* _This)
    {
        bbc((std.ak*)_This);
        return _This;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool civ(std.codecvt_base* _This)
    {
        bool _Result = true;
        return _Result;
    }

    public static unsafe int ciw(std.codecvt_base* _This)
    {
        int _Result = 1;
        return _Result;
    }

    public static unsafe int cix(std.codecvt_base* _This)
    {
        int _Result = 1;
        return _Result;
    }

    /// <summary>
    /// The sign of the field at +20 chooses the release routine. Positive uses free, negative uses
    /// dsn, and zero releases nothing.
    /// </summary>
    public static unsafe void cji(std.n* _This)
    {
        if (0 < *(int*)((nint)_This + 20)) {
            free((void*)*(int*)((nint)_This + 16));
        } else if (*(int*)((nint)_This + 20) < 0) {
            dsn((void*)*(int*)((nint)_This + 16));
        }
    }

    public static unsafe sbyte cjj(std.n* _This, sbyte _Ch)
    {
        sbyte _Result = (sbyte)_Tolower((byte)_Ch, (_Ctypevec*)((nint)_This + 8));
        return _Result;
    }

    public static unsafe sbyte* cjj(std.n* _This, sbyte* _First, sbyte* _Last)
    {
        for (; _First != _Last; ++_First) {
            *_First = (sbyte)_Tolower((byte)(*_First), (_Ctypevec*)((nint)_This + 8));
        }
        return _First;
    }

    public static unsafe sbyte cjk(std.n* _This, sbyte _Ch)
    {
        sbyte _Result = (sbyte)_Toupper((byte)_Ch, (_Ctypevec*)((nint)_This + 8));
        return _Result;
    }

    public static unsafe sbyte* cjk(std.n* _This, sbyte* _First, sbyte* _Last)
    {
        for (; _First != _Last; ++_First) {
            *_First = (sbyte)_Toupper((byte)(*_First), (_Ctypevec*)((nint)_This + 8));
        }
        return _First;
    }

    public static unsafe sbyte cjl(std.n* _This, sbyte _Byte)
    {
        return _Byte;
    }

    /// <summary>
    /// Copies the range byte for byte without conversion and returns _Last.
    /// </summary>
    public static unsafe sbyte* cjl(std.n* _This, sbyte* _First, sbyte* _Last, sbyte* _Dest)
    {
        memcpy((void*)_Dest, (void*)_First, (uint)((nint)_Last - (nint)_First));
        return _Last;
    }

    public static unsafe sbyte cjm(std.n* _This, sbyte _Ch, sbyte fallback)
    {
        return _Ch;
    }

    public static unsafe sbyte* cjm(std.n* _This, sbyte* _First, sbyte* _Last, sbyte fallback, sbyte* _Dest)
    {
        memcpy((void*)_Dest, (void*)_First, (uint)((nint)_Last - (nint)_First));
        return _Last;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool cjp(std.ios_base* _This)
    {
        bool _Result = bgm(_This);
        return _Result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool cjq(std.ios_base* _This)
    {
        return (bgk(_This) & 1) != 0;
    }

    /// <summary>
    /// Clears only the bits in _Mask from the flags at +16.
    /// </summary>
    public static unsafe void cjr(std.ios_base* _This, int _Mask)
    {
        *(int*)((nint)_This + 16) = *(int*)((nint)_This + 16) & ~_Mask;
    }

    /// <summary>
    /// Returns the previous precision so the caller can restore it.
    /// </summary>
    public static unsafe int bgo(std.ios_base* _This, int _Newprecision)
    {
        int _Oldprec = *(int*)((nint)_This + 20);
        *(int*)((nint)_This + 20) = _Newprecision;
        return _Oldprec;
    }

    public static unsafe void cju(std.aa.sentry* _This)
    {
        clt((std.aa._Sentry_base*)_This);
    }

    /// <summary>
    /// Derived from aoh / 180, the factor from degrees. It must be recomputed whenever aoh changes.
    /// </summary>
    public static void cjv()
    {
        aog = aoh / 180d;
    }

    /// <summary>
    /// Inverse factor 180 / aoh; this is kept consistent with cjv.
    /// </summary>
    public static void cjw()
    {
        aoe = 180d / aoh;
    }

    /// <summary>
    /// Uses &gt; on the leading double, a strict order for the descending sort: equal keys compare
    /// as false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool cjx(sortobj_descending* This, sortobj* obj1, sortobj* obj2)
    {
        return *(double*)obj1 > *(double*)obj2;
    }

    /// <summary>
    /// Reads one byte, and returns false at end of file (-1) without writing *_Byte.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool ckc(sbyte* _Byte, _iobuf* _File)
    {
        int _Meta = fgetc(_File);
        bool _Result;
        if (_Meta == -1) {
            _Result = false;
        } else {
            *_Byte = (sbyte)_Meta;
            _Result = true;
        }
        return _Result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool ckd(sbyte _Byte, _iobuf* _File)
    {
        return fputc(_Byte, _File) != -1;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool cke(sbyte* _Byte, _iobuf* _File)
    {
        // The byte is pushed back as unsigned, so a negative sbyte is not confused with -1.
        return ungetc((byte)(*_Byte), _File) != -1;
    }

    public static unsafe sbyte* ckf(sbyte* s)
    {
        return s;
    }

    public static unsafe sbyte* ckg(sbyte* s, sbyte* tag)
    {
        // Returns a pointer to the terminating zero byte of s.
        sbyte* _Result = (sbyte*)((nint)s + (int)strlen(s));
        return _Result;
    }

    public static unsafe sbyte* ckh(sbyte* s)
    {
        sbyte* _Result = csn(s);
        return _Result;
    }

    public static unsafe boost.algorithm.detail.is_classifiedF* cki(boost.algorithm.detail.is_classifiedF* This, short Type, std.locale* Loc)
    {
        *(short*)This = Type;
        azm((std.locale*)((nint)This + 4), Loc);
        return This;
    }

    public static unsafe void ckj(boost.algorithm.detail.is_classifiedF* _This)
    {
        bgi((std.locale*)((nint)_This + 4));
    }

    public static unsafe boost.algorithm.detail.is_classifiedF* ckk(boost.algorithm.detail.is_classifiedF* This, std.locale* Loc)
    {
        cki(This, (short)72, Loc);
        return This;
    }

    /// <summary>
    /// Zeroes both words; ckn treats a zero first word as empty.
    /// </summary>
    public static unsafe boost.function_base* ckm(boost.function_base* _This)
    {
        *(int*)_This = 0;
        *(int*)((nint)_This + 4) = 0;
        return _This;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool ckn(boost.function_base* fb)
    {
        return *(int*)fb == 0;
    }

    public static unsafe void ckq(boost.bad_function_call* _This)
    {
        azf((std.runtime_error*)_This);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool ckr(void* target)
    {
        bool _Result = false;
        return _Result;
    }

    /// <summary>
    /// Destroys the member at +100, then its base part.
    /// </summary>
    public static unsafe void clf(std.gp* This)
    {
        cmr((std.gp*)((nint)This + 100));
        clp((std.ao*)((nint)This + 100));
    }

    public static unsafe void clg(boost.algorithm.detail.gm* _This)
    {
        clh((std.gq*)_This);
    }

    public static unsafe void clh(std.gq* _This)
    {
        cnj((std.hc*)_This);
    }

    public static unsafe void clj(boost.numeric.ublas.gu* This)
    {
        cnq((boost.numeric.ublas.hd*)This);
    }

    public static unsafe std.g* bgv(std.g* _This, std.g* _Right)
    {
        std.g* _Result = bbx(_This, _Right);
        return _Result;
    }

    public static unsafe uint clm(std.g* _This, sbyte* _Ptr, uint _Off)
    {
        uint _Result = clm(_This, _Ptr, _Off, ayn(_Ptr));
        return _Result;
    }

    public static unsafe std.g* cln(std.g* _Right, std.g* _This, uint _Off, uint _Count)
    {
        bay(_This, _Right, _Off, _Count);
        return _This;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool cls(std.aa.sentry* _This)
    {
        return *(byte*)((nint)_This + 4) != 0;
    }

    public static unsafe int clx(std.ap* _This, int meta)
    {
        int _Result = bfy();
        return _Result;
    }

    public static unsafe int cly(std.ap* _This, int meta)
    {
        int _Result = bfy();
        return _Result;
    }

    public static unsafe int clz(std.ap* _This)
    {
        int _Result = 0;
        return _Result;
    }

    public static unsafe int cma(std.ap* _This)
    {
        int _Result = bfy();
        return _Result;
    }

    /// <summary>
    /// Seeking is not supported here; the result always carries _BADOFF.
    /// </summary>
    public static unsafe std.an* cme(std.ap* _This, std.an* _After, int offset, int way, int mode)
    {
        cpo(_After, _BADOFF);
        return _After;
    }

    public static unsafe std.an* cmf(std.ap* _This, std.an* _After, std.an position, int mode)
    {
        cpo(_After, _BADOFF);
        return _After;
    }

    public static unsafe std.ap* cmg(std.ap* _This, sbyte* buffer, int count)
    {
        return _This;
    }

    public static unsafe int cmh(std.ap* _This)
    {
        int _Result = 0;
        return _Result;
    }

    public static unsafe void cmi(std.ap* _This, std.locale* loc)
    {
    }

    public static unsafe void cmj(std.av* This, uint _Newsize)
    {
        cmj(This, _Newsize, 0);
    }

    public static unsafe void cmk(std.gy* _This)
    {
        coq(_This);
    }

    public static unsafe void cmm(std.dm* This)
    {
        cov(This);
    }

    public static unsafe std.dm.iterator* cmn(std.dm* _This, std.dm.iterator* _Result)
    {
        bux(_Result, (fault*)*(int*)((nint)_This + 8));
        return _Result;
    }

    public static unsafe void cmp(std.dm* This)
    {
        cov(This);
    }

    /// <summary>
    /// Only acts when a file is attached at +88. A null buffer with zero count selects a different
    /// buffering mode than a caller-supplied buffer does. Returns null on failure.
    /// </summary>
    public static unsafe std.ap* cna(std.ha* _This, sbyte* _Buffer, int _Count)
    {
        std.ha* _Result = null;
        if (*(int*)((nint)_This + 88) != 0) {
            int _Mode;
            if (_Buffer == null && _Count == 0)
                _Mode = 4;
            else
                _Mode = 0;
            if (setvbuf((_iobuf*)*(int*)((nint)_This + 88), _Buffer, _Mode, (uint)_Count) == 0) {
                _Result = _This;
            }
        }
        return (std.ap*)_Result;
    }

    public static unsafe void cnc(std.ha* _This, std.locale* _Loc)
    {
        cpd(_This, ctc(_Loc));
    }

    public static unsafe void cne(std.gn* _This)
    {
        cpf(_This);
    }

    public static unsafe std.gn.iterator* cnf(std.gn* _This, std.gn.iterator* _Result)
    {
        cpj(_Result, (std.g*)*(int*)((nint)_This + 4));
        return _Result;
    }

    public static unsafe std.gn.iterator* cng(std.gn* _This, std.gn.iterator* _Result)
    {
        cpj(_Result, (std.g*)*(int*)((nint)_This + 8));
        return _Result;
    }

    public static unsafe void cni(std.gn* _This)
    {
        cpf(_This);
    }

    public static unsafe void cnj(std.hc* _This)
    {
        cpi(_This);
    }

    public static unsafe std.g* cnk(std.gn.iterator* _This)
    {
        std.g* _Result = cpl((std.gn.const_iterator*)_This);
        return _Result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool cnm(std.gn.const_iterator* _This, std.gn.const_iterator* _Right)
    {
        return !cpm(_This, _Right);
    }

    public static unsafe fault* cnn(std.dm.iterator* This)
    {
        fault* _Result = brc(This);
        return _Result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool cnp(std.dm.const_iterator* This, std.dm.const_iterator* _Right)
    {
        return !cpn(This, _Right);
    }

    public static unsafe void cnq(boost.numeric.ublas.hd* This)
    {
    }

    public static unsafe std.aj* bbt(std.aj* This)
    {
        bcb((std.ai*)This);
        return This;
    }

    public static unsafe void cnx(std.u* This)
    {
        clo((std.u*)((nint)This + 4));
        clp((std.ao*)((nint)This + 4));
    }

    public static unsafe void cny(std.aa* This)
    {
        clq((std.aa*)((nint)This + 8));
        clp((std.ao*)((nint)This + 8));
    }

    public static unsafe std.g.iterator* cnz(std.g* _This, std.g.iterator* _Result)
    {
        cri(_Result, due(_This));
        return _Result;
    }

    /// <summary>
    /// Finds the first occurrence of the _Count bytes at _Ptr, starting at offset _Off. Returns the
    /// match offset from the start of the buffer, or mo when there is no match. The field at +20 is
    /// used as the current length.
    /// </summary>
    public static unsafe uint clm(std.g* _This, sbyte* _Ptr, uint _Off, uint _Count)
    {
        // An empty pattern matches at _Off whenever _Off is within the length, including exactly
        // at the end. For example, length 5 with _Off 5 returns 5.
        if (_Count == 0u && _Off <= (uint)(*(int*)((nint)_This + 20))) {
            return _Off;
        }
        if (_Off < (uint)(*(int*)((nint)_This + 20))) {
            // _Num starts as the number of bytes from _Off to the end.
            uint _Num = (uint)(*(int*)((nint)_This + 20)) - _Off;
            if (_Count <= _Num) {
                // Narrows _Num to the positions where a full match can still start. For example,
                // length 10, _Off 2 and _Count 3 give 8 - 2 = 6 start positions.
                _Num = _Num - (_Count - 1u);
                sbyte* _Uptr = (sbyte*)((nint)due(_This) + (int)_Off);
                sbyte* _Vptr;
                // memchr finds the next candidate whose first byte matches, and memcmp then checks
                // the whole pattern there.
                while ((_Vptr = cio(_Uptr, _Num, _Ptr)) != null) {
                    if (cin(_Vptr, _Ptr, _Count) == 0) {
                        return (uint)((nint)_Vptr - (nint)due(_This));
                    }
                    // Removes the skipped bytes and the failed candidate from the remaining count,
                    // so the next scan starts just after the candidate.
                    _Num = (uint)(int)((int)_Num - ((nint)_Vptr - (nint)_Uptr + 1));
                    _Uptr = _Vptr + 1;
                }
            }
        }
        return (uint)mo;
    }

    /// <summary>
    /// Appends _Count copies of _Ch. If the length at +20 plus _Count would reach mn, dsq is called
    /// before any growth.
    /// </summary>
    public static unsafe std.ak* coa(std.ak* _This, uint _Count, sbyte _Ch)
    {
        if ((uint)((int)mn - *(int*)((nint)_This + 20)) <= _Count) {
            dsq((std._String_base*)_This);
        }
        // A zero count leaves the string untouched.
        if (0u < _Count) {
            uint _Newsize = (uint)(*(int*)((nint)_This + 20)) + _Count;
            // Copies are written and the new length set only when bdn reports usable storage.
            // Otherwise the string is returned unchanged.
            if (bdn(_This, _Newsize, false)) {
                aym((sbyte*)((nint)duf(_This) + *(int*)((nint)_This + 20)), _Count, _Ch);
                bdm(_This, _Newsize);
            }
        }
        return _This;
    }

    public static unsafe std.ak.iterator* cob(std.ak* _This, std.ak.iterator* _Result)
    {
        crk(_Result, duf(_This));
        return _Result;
    }

    public static unsafe sbyte* coc(std.ak* _This, uint _Off)
    {
        sbyte* _Result = (sbyte*)((nint)duf(_This) + (int)_Off);
        return _Result;
    }

    /// <summary>
    /// Release for storage whose element count is (end - begin) shifted right by 5, which is 32
    /// bytes per element.
    /// </summary>
    public static unsafe void coq(std.gy* This)
    {
        if (*(int*)((nint)This + 4) != 0) {
            cqh(This, *(int*)((nint)This + 4), *(int*)((nint)This + 8));
            cqi((std.hj*)This, *(int*)((nint)This + 4), (uint)(*(int*)((nint)This + 12) - *(int*)((nint)This + 4) >> 5));
        }
        *(int*)((nint)This + 4) = 0;
        *(int*)((nint)This + 8) = 0;
        *(int*)((nint)This + 12) = 0;
    }

    /// <summary>
    /// Capacity in elements, not bytes. No storage gives 0, and 1680 bytes give 10.
    /// </summary>
    public static unsafe uint cor(std.dm* This)
    {
        int _Result;
        if (*(int*)((nint)This + 4) == 0)
            _Result = 0;
        else
            _Result = (*(int*)((nint)This + 12) - *(int*)((nint)This + 4)) / 168;
        return (uint)_Result;
    }

    /// <summary>
    /// Sets up empty storage for 168-byte elements. All three pointers are zeroed first, so a false
    /// result (zero capacity) leaves a valid empty container.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool cou(std.dm* This, uint _Capacity)
    {
        *(int*)((nint)This + 4) = 0;
        *(int*)((nint)This + 8) = 0;
        *(int*)((nint)This + 12) = 0;
        bool _Result;
        if (_Capacity == 0u) {
            _Result = false;
        } else {
            // A request above cqj goes to cqm instead of allocating.
            if (cqj(This) < _Capacity) {
                cqm(This);
            } else {
                *(int*)((nint)This + 4) = cqo((std.gz*)This, _Capacity);
                *(int*)((nint)This + 8) = *(int*)((nint)This + 4);
                *(int*)((nint)This + 12) = *(int*)((nint)This + 4) + (int)_Capacity * 168;
            }
            _Result = true;
        }
        return _Result;
    }

    /// <summary>
    /// Releases the elements and then the block; the count passed is (end - begin) / 168. The
    /// pointers are zeroed afterwards even when nothing was allocated, so calling this twice does
    /// no harm.
    /// </summary>
    public static unsafe void cov(std.dm* This)
    {
        if (*(int*)((nint)This + 4) != 0) {
            cqk(This, *(int*)((nint)This + 4), *(int*)((nint)This + 8));
            cqn((std.gz*)This, *(int*)((nint)This + 4), (uint)((*(int*)((nint)This + 12) - *(int*)((nint)This + 4)) / 168));
        }
        *(int*)((nint)This + 4) = 0;
        *(int*)((nint)This + 8) = 0;
        *(int*)((nint)This + 12) = 0;
    }

    /// <summary>
    /// Fills _Count elements starting at _Ptr with _Val and returns the position just past them, at
    /// _Ptr + _Count * 168 bytes.
    /// </summary>
    public static unsafe fault* cow(std.dm* This, fault* _Ptr, uint _Count, fault* _Val)
    {
        ctd(_Ptr, _Count, _Val, (std.gz*)This);
        fault* _Result = (fault*)((nint)_Ptr + (int)(_Count * 168u));
        return _Result;
    }

    public static unsafe std.he* cox(std.he* This, std.gz* _Al)
    {
        coy((std.gz*)This);
        return This;
    }

    public static unsafe std.gz* coy(std.gz* This)
    {
        return This;
    }

    /// <summary>
    /// Same scheme as cou, for 28-byte elements. Capacity 4 spans 112 bytes.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool cpe(std.gn* This, uint _Capacity)
    {
        *(int*)((nint)This + 4) = 0;
        *(int*)((nint)This + 8) = 0;
        *(int*)((nint)This + 12) = 0;
        bool _Result;
        if (_Capacity == 0u) {
            _Result = false;
        } else {
            if (cqq(This) < _Capacity) {
                cqs(This);
            } else {
                *(int*)((nint)This + 4) = cqu((std.hb*)This, _Capacity);
                *(int*)((nint)This + 8) = *(int*)((nint)This + 4);
                *(int*)((nint)This + 12) = *(int*)((nint)This + 4) + (int)_Capacity * 28;
            }
            _Result = true;
        }
        return _Result;
    }

    /// <summary>
    /// Release for the 28-byte element storage. The pointers are reset to zero afterwards in every
    /// case.
    /// </summary>
    public static unsafe void cpf(std.gn* This)
    {
        if (*(int*)((nint)This + 4) != 0) {
            cqr(This, *(int*)((nint)This + 4), *(int*)((nint)This + 8));
            cqt((std.hb*)This, *(int*)((nint)This + 4), (uint)((*(int*)((nint)This + 12) - *(int*)((nint)This + 4)) / 28));
        }
        *(int*)((nint)This + 4) = 0;
        *(int*)((nint)This + 8) = 0;
        *(int*)((nint)This + 12) = 0;
    }

    public static unsafe std.hg* cpg(std.hg* This, std.hb* _Al)
    {
        cph((std.hb*)This);
        return This;
    }

    public static unsafe std.hb* cph(std.hb* This)
    {
        return This;
    }

    public static unsafe std.gn.iterator* cpj(std.gn.iterator* This, std.g* _Ptr)
    {
        cre((std.gn.const_iterator*)This, _Ptr);
        return This;
    }

    public static unsafe std.gn.iterator* cnl(std.gn.iterator* This)
    {
        *(int*)This = *(int*)This + 28;
        return This;
    }

    public static unsafe std.g* cpl(std.gn.const_iterator* _This)
    {
        return (std.g*)*(int*)_This;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool cpm(std.gn.const_iterator* _This, std.gn.const_iterator* _Right)
    {
        return *(int*)_This == *(int*)_Right;
    }

    /// <summary>
    /// Steps 168 bytes, matching the stride in cou and cov.
    /// </summary>
    public static unsafe std.dm.iterator* cno(std.dm.iterator* This)
    {
        *(int*)This = *(int*)This + 168;
        return This;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool cpn(std.dm.const_iterator* _This, std.dm.const_iterator* _Right)
    {
        return *(int*)_This == *(int*)_Right;
    }

    /// <summary>
    /// Records _Off and sets the position and state fields to _Fpz and amf.
    /// </summary>
    public static unsafe std.an* cpo(std.an* This, int _Off)
    {
        *(int*)This = _Off;
        *(long*)((nint)This + 8) = _Fpz;
        *(int*)((nint)This + 16) = amf;
        return This;
    }

    public static unsafe std.an* cpo(std.an* This, int _State, long _Fileposition)
    {
        *(int*)This = 0;
        *(long*)((nint)This + 8) = _Fileposition;
        *(int*)((nint)This + 16) = _State;
        return This;
    }

    public static unsafe int cpp(std.an* _This)
    {
        int _Result = *(int*)((nint)_This + 16);
        return _Result;
    }

    public static unsafe long cpq(std.an* _This)
    {
        long _Result = *(long*)((nint)_This + 8);
        return _Result;
    }

    /// <summary>
    /// Sum of the offset field and the 64-bit position, truncated to int.
    /// </summary>
    public static unsafe int cpr(std.an* _This)
    {
        int _Result = *(int*)_This + (int)(*(long*)((nint)_This + 8));
        return _Result;
    }

    public static unsafe int cpv(std.hf* _This, int* state, sbyte* _First1, sbyte* last1, sbyte** _Mid1, sbyte* _First2, sbyte* last2, sbyte** _Mid2)
    {
        *_Mid1 = _First1;
        *_Mid2 = _First2;
        int _Result = 3;
        return _Result;
    }

    public static unsafe int cpw(std.hf* _This, int* state, sbyte* _First1, sbyte* last1, sbyte** _Mid1, sbyte* _First2, sbyte* last2, sbyte** _Mid2)
    {
        *_Mid1 = _First1;
        *_Mid2 = _First2;
        int _Result = 3;
        return _Result;
    }

    public static unsafe int cpx(std.hf* _This, int* state, sbyte* first, sbyte* last, sbyte** next)
    {
        int _Result = 3;
        return _Result;
    }

    /// <summary>
    /// Returns the smaller of _Count and the range length. For example, 10 bytes with _Count 4
    /// gives 4.
    /// </summary>
    public static unsafe int cpy(std.hf* _This, int* state, sbyte* _First1, sbyte* _Last1, uint _Count)
    {
        nint _Length = (nint)_Last1 - (nint)_First1;
        int _Result;
        if (_Count < (nuint)_Length)
            _Result = (int)_Count;
        else
            _Result = (int)_Length;
        return _Result;
    }

    public static unsafe sbyte* cpz(std.g.iterator* _This)
    {
        sbyte* _Result = crg((std.g.const_iterator*)_This);
        return _Result;
    }

    public static unsafe sbyte* cqa(std.ak.iterator* _This)
    {
        sbyte* _Result = crj((std.ak.const_iterator*)_This);
        return _Result;
    }

    /// <summary>
    /// Replaces the contents with _Count copies of _Ch. A count equal to mo goes through dsq first.
    /// </summary>
    public static unsafe std.g* bbx(std.g* This, uint _Count, sbyte _Ch)
    {
        if (_Count == mo) {
            dsq((std._String_base*)This);
        }
        if (bdi(This, _Count, false)) {
            aym(due(This), _Count, _Ch);
            bdh(This, _Count);
        }
        return This;
    }
}
