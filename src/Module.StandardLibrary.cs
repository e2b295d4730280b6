/*
 * Supplies flat, pointer-based versions of container, string, stream, locale and vector-expression
 * helpers that the rest of Module calls in place of C++ standard library and Boost members.
 * Objects are treated as raw memory: fields are read and written at fixed byte offsets, and
 * addresses are held in 32-bit int words. The fault, string and circle vectors keep their first,
 * last and end-of-storage addresses at +4, +8 and +12, and their iterators hold a single address
 * word. Iterators step by a fixed element size, compare by that address word, and every NotEqual
 * here negates the matching Equal. Vector storage is set up by Allocate and released by Tidy,
 * which Destroy, and for the fault and string vectors also Clear, call. Streambuf and codecvt
 * members return fixed defaults, and string search and append rely on memchr, memcmp, Grow, Fill
 * and SetLength.
 */
using System.Runtime.InteropServices;

internal partial class Module
{
    /// <summary>
    /// The iterator's first int word is the element address, so advancing adds the 16-byte element
    /// size in place. For example, an address of 1000 becomes 1016, and the same pointer is
    /// returned so calls can be chained.
    /// </summary>
    public static unsafe std.vector_vector_int.const_iterator* Increment(std.vector_vector_int.const_iterator* _This)
    {
        *(int*)_This = *(int*)_This + 16;
        return _This;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool NotEqual(std.vector_vector_int.const_iterator* _This, std.vector_vector_int.const_iterator* _Right)
    {
        // Defined only through Equal, so any change to how iterators compare needs to be made in
        // Equal alone.
        return !Equal(_This, _Right);
    }

    /// <summary>
    /// Steps 28 bytes, the same element stride used by Allocate and Increment.
    /// </summary>
    public static unsafe std.vector_face.const_iterator* Increment(std.vector_face.const_iterator* _This)
    {
        *(int*)_This = *(int*)_This + 28;
        return _This;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool NotEqual(std.vector_face.const_iterator* _This, std.vector_face.const_iterator* _Right)
    {
        return !Equal(_This, _Right);
    }

    /// <summary>
    /// Same in-place step as the other Increment overloads, here with a 96-byte element size, so
    /// 2000 becomes 2096.
    /// </summary>
    public static unsafe std.vector_block.const_iterator* Increment(std.vector_block.const_iterator* _This)
    {
        *(int*)_This = *(int*)_This + 96;
        return _This;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool NotEqual(std.vector_block.const_iterator* _This, std.vector_block.const_iterator* _Right)
    {
        return !Equal(_This, _Right);
    }

    /// <summary>
    /// Moves the iterator backwards by passing the negated offset to Advance.
    /// </summary>
    public static unsafe std.vector_intersection_point.iterator* Retreat(std.vector_intersection_point.iterator* _This, int _Off)
    {
        std.vector_intersection_point.iterator* _Result = Advance(_This, -_Off);
        return _Result;
    }

    /// <summary>
    /// Every Equal overload for vector iterators compares only the leading address word, so two
    /// iterators are equal exactly when they point at the same element address, whatever the
    /// container they came from.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool Equal(std.vector_int.const_iterator* _This, std.vector_int.const_iterator* _Right)
    {
        return *(int*)_This == *(int*)_Right;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool Equal(std.vector_ublas_vector.const_iterator* _This, std.vector_ublas_vector.const_iterator* _Right)
    {
        return *(int*)_This == *(int*)_Right;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool Equal(std.vector_vector_int.const_iterator* _This, std.vector_vector_int.const_iterator* _Right)
    {
        return *(int*)_This == *(int*)_Right;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool Equal(std.vector_face.const_iterator* _This, std.vector_face.const_iterator* _Right)
    {
        return *(int*)_This == *(int*)_Right;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool Equal(std.vector_block.const_iterator* _This, std.vector_block.const_iterator* _Right)
    {
        return *(int*)_This == *(int*)_Right;
    }

    /// <summary>
    /// The tag parameter is never read; it only selects this overload, and each
    /// VectorAssignDenseProxy forwards the target and the expression unchanged to the matching
    /// AssignElements overload.
    /// </summary>
    public static unsafe void VectorAssignDenseProxy(boost.numeric.ublas.vector_double* v, boost.numeric.ublas.vector_expression_plus* e, boost.numeric.ublas.dense_proxy_tag tag)
    {
        AssignElements(v, e);
    }

    public static unsafe void VectorAssignDenseProxy(boost.numeric.ublas.vector_double* v, boost.numeric.ublas.vector_expression_double* e, boost.numeric.ublas.dense_proxy_tag tag)
    {
        AssignElements(v, e);
    }

    public static unsafe void VectorAssignDenseProxy(boost.numeric.ublas.vector_double* v, boost.numeric.ublas.vector_expression_scalar2_divides* e, boost.numeric.ublas.dense_proxy_tag tag)
    {
        AssignElements(v, e);
    }

    public static unsafe void VectorAssignDenseProxy(boost.numeric.ublas.vector_double* v, boost.numeric.ublas.vector_expression_minus* e, boost.numeric.ublas.dense_proxy_tag tag)
    {
        AssignElements(v, e);
    }

    /// <summary>
    /// The returned null pointer carries only its type. Rotate passes it along with ElementType's
    /// result as an overload marker, and nothing in this class dereferences it.
    /// </summary>
    public static unsafe int* DistanceType(std.vector_intersection_point.iterator iterator)
    {
        return null;
    }

    public static unsafe intersection_point* ElementType(std.vector_intersection_point.iterator iterator)
    {
        return null;
    }

    /// <summary>
    /// On a tie the right value is not smaller, so _Left is returned. For example, with both
    /// pointing at 7, the result is _Left. The pointer itself is returned, not a copy of the value.
    /// </summary>
    public static unsafe uint* Min(uint* _Left, uint* _Right)
    {
        uint* _Result;
        if (*_Right < *_Left)
            _Result = _Right;
        else
            _Result = _Left;
        return _Result;
    }

    public static unsafe void Construct(int* _Ptr, int* _Val)
    {
        void* _Where = @new(4u, _Ptr);
        if (_Where != null) {
            *(int*)_Where = *_Val;
        }
    }

    /// <summary>
    /// An int needs no teardown, so this overload does nothing and exists only so that generic
    /// destroy paths have a matching call.
    /// </summary>
    public static unsafe void Destroy(int* _Ptr)
    {
    }

    /// <summary>
    /// The vector reference sits at offset 0 and the address of the scalar is in the word at +4.
    /// For example, element i equal to 6 and a scalar of 2 give 12.
    /// </summary>
    public static unsafe double GetElement(boost.numeric.ublas.vector_binary_scalar2_multiplies* p, uint i)
    {
        double _Result = Multiply(Reference((boost.numeric.ublas.vector_reference_double*)p, i), (double*)*(int*)((nint)p + 4));
        return _Result;
    }

    /// <summary>
    /// Plain assignment of the pointed-to doubles, used as the element operation when a result is
    /// written back.
    /// </summary>
    public static unsafe void ScalarAssign(double* t1, double* t2)
    {
        *t1 = *t2;
    }

    public static unsafe double Multiply(double* t1, double* t2)
    {
        double _Result = (*t1) * (*t2);
        return _Result;
    }

    public static unsafe std.random_access_iterator_tag* IteratorCategory(std.random_access_iterator_tag* _Def, std.vector_intersection_point.iterator* iterator)
    {
        return _Def;
    }

    /// <summary>
    /// The random-access tag only chooses this path. The work goes to the five-argument Rotate,
    /// which also receives the null type markers from DistanceType and ElementType.
    /// </summary>
    public static unsafe void Rotate(std.vector_intersection_point.iterator _First, std.vector_intersection_point.iterator _Mid, std.vector_intersection_point.iterator _Last, std.random_access_iterator_tag tag)
    {
        Rotate(_First, _Mid, _Last, DistanceType(_First), ElementType(_First));
    }

    /// <summary>
    /// Same layout as the scalar2 multiply case, so element i equal to 6 with a scalar of 3 gives
    /// 2. A zero scalar follows IEEE division and yields an infinity or NaN rather than an
    /// exception.
    /// </summary>
    public static unsafe double GetElement(boost.numeric.ublas.vector_binary_scalar2_divides* p, uint i)
    {
        double _Result = Divides(Reference((boost.numeric.ublas.vector_reference_double*)p, i), (double*)*(int*)((nint)p + 4));
        return _Result;
    }

    /// <summary>
    /// Both operands are vector references, the left at offset 0 and the right at +4, and element i
    /// of each is read. For example, 5 and 2 give 3.
    /// </summary>
    public static unsafe double GetElement(boost.numeric.ublas.vector_binary_minus* p, uint i)
    {
        double _Result = Minus(Reference((boost.numeric.ublas.vector_reference_double*)p, i), Reference((boost.numeric.ublas.vector_reference_double*)((nint)p + 4), i));
        return _Result;
    }

    /// <summary>
    /// Adds in place into t1, so t2 is only read. With t1 at 1.5 and t2 at 2, t1 becomes 3.5.
    /// </summary>
    public static unsafe void PlusAssign(double* t1, double* t2)
    {
        *t1 = (*t1) + (*t2);
    }

    public static unsafe double Divides(double* t1, double* t2)
    {
        double _Result = (*t1) / (*t2);
        return _Result;
    }

    public static unsafe double Minus(double* t1, double* t2)
    {
        double _Result = (*t1) - (*t2);
        return _Result;
    }

    /// <summary>
    /// The layout is mirrored from the scalar2 forms: the scalar address is the word at offset 0
    /// and the vector reference is at +4, so the scalar is the left factor.
    /// </summary>
    public static unsafe double GetElement(boost.numeric.ublas.vector_binary_scalar1_multiplies* p, uint i)
    {
        double _Result = Multiply((double*)*(int*)p, Reference((boost.numeric.ublas.vector_reference_double*)((nint)p + 4), i));
        return _Result;
    }

    public static unsafe double Plus(double* t1, double* t2)
    {
        double _Result = (*t1) + (*t2);
        return _Result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool Equal(sbyte* _Left, sbyte* _Right)
    {
        return *_Left == *_Right;
    }

    /// <summary>
    /// Result follows memcmp: zero when the _Count bytes match, otherwise a value whose sign gives
    /// the order. A zero count compares equal.
    /// </summary>
    public static unsafe int Compare(sbyte* _First1, sbyte* _First2, uint _Count)
    {
        int _Result = memcmp(_First1, _First2, _Count);
        return _Result;
    }

    /// <summary>
    /// memchr returns null when _Ch is not among the first _Count bytes. The string Find loop below
    /// relies on that null to stop.
    /// </summary>
    public static unsafe sbyte* Find(sbyte* _First, uint _Count, sbyte* _Ch)
    {
        void* _Result = memchr(_First, *_Ch, _Count);
        return (sbyte*)_Result;
    }

    /// <summary>
    /// Truncates the int to its low byte, so 300 becomes 44, and 255 becomes -1 as a signed byte.
    /// </summary>
    public static unsafe sbyte ToCharType(int* _Meta)
    {
        sbyte _Result = (sbyte)(*_Meta);
        return _Result;
    }

    /// <summary>
    /// Maps a value equal to EndOfFile() to a different value, so that a real character is never
    /// mistaken for the EndOfFile() marker.
    /// </summary>
    public static unsafe int NotEndOfFile(int* _Meta)
    {
        int _Result;
        if (*_Meta != EndOfFile()) {
            _Result = *_Meta;
        } else {
            // Whatever EndOfFile() returns, the replacement differs from it: 1 when the marker is
            // 0, otherwise 0.
            _Result = EndOfFile() == 0 ? 1 : 0;
        }
        return _Result;
    }

    /// <summary>
    /// The debug heap string starts empty through InitEmpty and the same pointer is returned.
    /// </summary>
    public static unsafe std._DebugHeapString* Construct(std._DebugHeapString* _This)
    {
        InitEmpty((std.basic_string_debug_heap*)_This);
        return _This;
    }

    /// <summary>
    /// The default codecvt_base answers here say that no conversion takes place and that one byte
    /// makes one character.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool AlwaysNoConversion(std.codecvt_base* _This)
    {
        bool _Result = true;
        return _Result;
    }

    public static unsafe int MaxLength(std.codecvt_base* _This)
    {
        int _Result = 1;
        return _Result;
    }

    public static unsafe int EncodingLength(std.codecvt_base* _This)
    {
        int _Result = 1;
        return _Result;
    }

    /// <summary>
    /// The sign of the field at +20 chooses the release routine. Positive uses free, negative uses
    /// delete_array, and zero releases nothing.
    /// </summary>
    public static unsafe void Tidy(std.ctype* _This)
    {
        if (0 < *(int*)((nint)_This + 20)) {
            // The buffer address to release is held in the word at +16.
            free((void*)*(int*)((nint)_This + 16));
        } else if (*(int*)((nint)_This + 20) < 0) {
            delete_array((void*)*(int*)((nint)_This + 16));
        }
    }

    public static unsafe sbyte ToLower(std.ctype* _This, sbyte _Ch)
    {
        // Conversion uses the table data at offset +8. Passing the byte form keeps negative chars
        // from becoming negative ints, so -56 goes in as 200.
        sbyte _Result = (sbyte)_Tolower((byte)_Ch, (_Ctypevec*)((nint)_This + 8));
        return _Result;
    }

    public static unsafe sbyte* ToLower(std.ctype* _This, sbyte* _First, sbyte* _Last)
    {
        // Converts in place over [_First, _Last). Because the loop runs until the pointers meet,
        // the returned pointer always equals _Last, and an empty range changes nothing.
        for (; _First != _Last; ++_First) {
            *_First = (sbyte)_Tolower((byte)(*_First), (_Ctypevec*)((nint)_This + 8));
        }
        return _First;
    }

    public static unsafe sbyte ToUpper(std.ctype* _This, sbyte _Ch)
    {
        sbyte _Result = (sbyte)_Toupper((byte)_Ch, (_Ctypevec*)((nint)_This + 8));
        return _Result;
    }

    /// <summary>
    /// Same in-place loop as the range ToLower, using _Toupper with the table at +8, and it returns
    /// _Last.
    /// </summary>
    public static unsafe sbyte* ToUpper(std.ctype* _This, sbyte* _First, sbyte* _Last)
    {
        for (; _First != _Last; ++_First) {
            *_First = (sbyte)_Toupper((byte)(*_First), (_Ctypevec*)((nint)_This + 8));
        }
        return _First;
    }

    /// <summary>
    /// Char to char widening is an identity, so the byte comes back unchanged.
    /// </summary>
    public static unsafe sbyte Widen(std.ctype* _This, sbyte _Byte)
    {
        return _Byte;
    }

    public static unsafe sbyte* Widen(std.ctype* _This, sbyte* _First, sbyte* _Last, sbyte* _Dest)
    {
        // The byte count is _Last minus _First, so an empty range copies nothing. The destination
        // must hold that many bytes, and the returned pointer is the end of the source range.
        memcpy(_Dest, _First, (uint)((nint)_Last - (nint)_First));
        return _Last;
    }

    /// <summary>
    /// The fallback is never used, because every char maps to itself.
    /// </summary>
    public static unsafe sbyte Narrow(std.ctype* _This, sbyte _Ch, sbyte fallback)
    {
        return _Ch;
    }

    /// <summary>
    /// Like the range Widen, this copies the bytes unchanged into _Dest, ignores the fallback and
    /// returns _Last.
    /// </summary>
    public static unsafe sbyte* Narrow(std.ctype* _This, sbyte* _First, sbyte* _Last, sbyte fallback, sbyte* _Dest)
    {
        memcpy(_Dest, _First, (uint)((nint)_Last - (nint)_First));
        return _Last;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool LogicalNot(std.ios_base* _This)
    {
        // Negating a stream reports its Fail state.
        bool _Result = Fail(_This);
        return _Result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool AtEndOfFile(std.ios_base* _This)
    {
        // Only the lowest bit of the value from ReadState is tested, so other state bits set
        // alongside it don't change the answer.
        return (ReadState(_This) & 1) != 0;
    }

    /// <summary>
    /// Clears only the _Mask bits of the flag word at +16. For example, flags 1011 in binary with
    /// mask 0010 become 1001.
    /// </summary>
    public static unsafe void UnsetFlags(std.ios_base* _This, int _Mask)
    {
        *(int*)((nint)_This + 16) = *(int*)((nint)_This + 16) & ~_Mask;
    }

    public static unsafe int SetPrecision(std.ios_base* _This, int _Newprecision)
    {
        // The old value is read before the new one is stored, so the caller gets the previous
        // precision back for a later restore.
        int _Oldprec = *(int*)((nint)_This + 20);
        *(int*)((nint)_This + 20) = _Newprecision;
        return _Oldprec;
    }

    public static unsafe void Destroy(std.basic_istream.sentry* _This)
    {
        Destroy((std.basic_istream._Sentry_base*)_This);
    }

    /// <summary>
    /// Derived from Pi / 180, the factor from degrees. It must be recomputed whenever Pi changes.
    /// </summary>
    public static void InitDegreeFactor()
    {
        // With Pi near 3.14159 the factor is about 0.01745, so 90 degrees times it gives about
        // 1.5708.
        DegreeFactor = Pi / 180d;
    }

    /// <summary>
    /// Inverse factor 180 / Pi; this is kept consistent with InitDegreeFactor.
    /// </summary>
    public static void InitRadianFactor()
    {
        // With Pi near 3.14159 this is about 57.2958, so 1.5708 times it gives about 90.
        RadianFactor = 180d / Pi;
    }

    /// <summary>
    /// Uses &gt; on the leading double, a strict order for the descending sort: equal keys compare
    /// as false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool Greater(sortobj_descending* This, sortobj* obj1, sortobj* obj2)
    {
        return *(double*)obj1 > *(double*)obj2;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool GetChar(sbyte* _Byte, _iobuf* _File)
    {
        // fgetc gives -1 at end of file or on error. In that case *_Byte is left unchanged and
        // false is returned.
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
    public static unsafe bool PutChar(sbyte _Byte, _iobuf* _File)
    {
        // Success means fputc returned anything other than -1.
        return fputc(_Byte, _File) != -1;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool UngetChar(sbyte* _Byte, _iobuf* _File)
    {
        // The cast to byte sends a negative char such as -1 as 255, so it is not mistaken for the
        // -1 failure value that ungetc also returns.
        return ungetc((byte)(*_Byte), _File) != -1;
    }

    public static unsafe sbyte* RangeBegin(sbyte* s)
    {
        return s;
    }

    public static unsafe sbyte* RangeEnd(sbyte* s, sbyte* tag)
    {
        // The end is found by strlen, so it points at the terminating zero byte. For the text
        // "abc" that is s + 3. The tag parameter is not read.
        sbyte* _Result = (sbyte*)((nint)s + (int)strlen(s));
        return _Result;
    }

    public static unsafe sbyte* RangeEnd(sbyte* s)
    {
        sbyte* _Result = StringEnd(s);
        return _Result;
    }

    /// <summary>
    /// The class code is stored as a short at offset 0 and a copy of the locale is built at +4. The
    /// matching Destroy tears down only that locale field.
    /// </summary>
    public static unsafe boost.algorithm.detail.is_classifiedF* Construct(boost.algorithm.detail.is_classifiedF* This, short Type, std.locale* Loc)
    {
        *(short*)This = Type;
        ConstructCopy((std.locale*)((nint)This + 4), Loc);
        return This;
    }

    public static unsafe void Destroy(boost.algorithm.detail.is_classifiedF* _This)
    {
        Destroy((std.locale*)((nint)_This + 4));
    }

    public static unsafe boost.algorithm.detail.is_classifiedF* IsSpace(boost.algorithm.detail.is_classifiedF* This, std.locale* Loc)
    {
        // Builds the predicate with a fixed class code and the given locale, in place over the
        // caller's storage.
        Construct(This, 72, Loc);
        return This;
    }

    /// <summary>
    /// Zeroes both words; Empty treats a zero first word as empty.
    /// </summary>
    public static unsafe boost.function_base* Construct(boost.function_base* _This)
    {
        *(int*)_This = 0;
        *(int*)((nint)_This + 4) = 0;
        return _This;
    }

    /// <summary>
    /// Only the first word is checked, so an object set up by Construct reports empty until
    /// something stores a nonzero first word.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool Empty(boost.function_base* fb)
    {
        return *(int*)fb == 0;
    }

    public static unsafe void Destroy(boost.bad_function_call* _This)
    {
        Destroy((std.runtime_error*)_This);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool HasEmptyTarget(void* target)
    {
        bool _Result = false;
        return _Result;
    }

    /// <summary>
    /// Both destroy calls use the same +100 offset, first as the stream type and then as its
    /// basic_ios part.
    /// </summary>
    public static unsafe void DestroyComplete(std.basic_ifstream* This)
    {
        Destroy((std.basic_ifstream*)((nint)This + 100));
        Destroy((std.basic_ios*)((nint)This + 100));
    }

    /// <summary>
    /// Teardown goes down a chain of casts: is_any_ofF to set_char to tree_set_char, where Tidy
    /// finally releases storage.
    /// </summary>
    public static unsafe void Destroy(boost.algorithm.detail.is_any_ofF* _This)
    {
        Destroy((std.set_char*)_This);
    }

    public static unsafe void Destroy(std.set_char* _This)
    {
        Destroy((std.tree_set_char*)_This);
    }

    public static unsafe void Destroy(boost.numeric.ublas.scalar_expression_norm_2_double* This)
    {
        Destroy((boost.numeric.ublas.ublas_expression_norm_2_double*)This);
    }

    public static unsafe std.basic_string* Assign(std.basic_string* _This, std.basic_string* _Right)
    {
        std.basic_string* _Result = AssignContents(_This, _Right);
        return _Result;
    }

    public static unsafe uint Find(std.basic_string* _This, sbyte* _Ptr, uint _Off)
    {
        // The needle length comes from Length(_Ptr), so _Ptr must be zero-terminated. The search
        // itself is the four-argument Find below.
        uint _Result = Find(_This, _Ptr, _Off, Length(_Ptr));
        return _Result;
    }

    /// <summary>
    /// The source comes first and the destination second. _Count characters from _Off of _Right are
    /// copied into _This, which is returned.
    /// </summary>
    public static unsafe std.basic_string* Substring(std.basic_string* _Right, std.basic_string* _This, uint _Off, uint _Count)
    {
        Assign(_This, _Right, _Off, _Count);
        return _This;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool IsOk(std.basic_istream.sentry* _This)
    {
        // The sentry is ready when the byte at +4 is nonzero.
        return *(byte*)((nint)_This + 4) != 0;
    }

    /// <summary>
    /// The base streambuf overrides for writing, putting back and reading each report failure by
    /// returning EndOfFile().
    /// </summary>
    public static unsafe int Overflow(std.basic_streambuf* _This, int meta)
    {
        int _Result = EndOfFile();
        return _Result;
    }

    public static unsafe int PutBackFail(std.basic_streambuf* _This, int meta)
    {
        int _Result = EndOfFile();
        return _Result;
    }

    public static unsafe int ShowManyChars(std.basic_streambuf* _This)
    {
        int _Result = 0;
        return _Result;
    }

    public static unsafe int Underflow(std.basic_streambuf* _This)
    {
        int _Result = EndOfFile();
        return _Result;
    }

    public static unsafe std.fpos* SeekOffset(std.basic_streambuf* _This, std.fpos* _After, int offset, int way, int mode)
    {
        // A seek on the base streambuf does not move anything and always reports _BADOFF through a
        // freshly built fpos in _After.
        Construct(_After, _BADOFF);
        return _After;
    }

    public static unsafe std.fpos* SeekPosition(std.basic_streambuf* _This, std.fpos* _After, std.fpos position, int mode)
    {
        Construct(_After, _BADOFF);
        return _After;
    }

    /// <summary>
    /// The base streambuf ignores the buffer and count and hands back the same object.
    /// </summary>
    public static unsafe std.basic_streambuf* SetBuffer(std.basic_streambuf* _This, sbyte* buffer, int count)
    {
        return _This;
    }

    public static unsafe int Sync(std.basic_streambuf* _This)
    {
        int _Result = 0;
        return _Result;
    }

    public static unsafe void Imbue(std.basic_streambuf* _This, std.locale* loc)
    {
    }

    public static unsafe void Resize(std.vector_int* This, uint _Newsize)
    {
        // New elements added by a growing resize are set to 0.
        Resize(This, _Newsize, 0);
    }

    public static unsafe void Destroy(std.vector_circle* _This)
    {
        Tidy(_This);
    }

    public static unsafe void Destroy(std.vector_fault* This)
    {
        Tidy(This);
    }

    public static unsafe std.vector_fault.iterator* End(std.vector_fault* _This, std.vector_fault.iterator* _Result)
    {
        // The end iterator is built from the last-element address word at +8, so it points one
        // past the final element.
        Construct(_Result, (fault*)*(int*)((nint)_This + 8));
        return _Result;
    }

    public static unsafe void Clear(std.vector_fault* This)
    {
        // Clearing goes through Tidy, so it also frees the storage. Afterwards Capacity reports 0,
        // not the old allocation.
        Tidy(This);
    }

    public static unsafe std.basic_streambuf* SetBuffer(std.basic_filebuf* _This, sbyte* _Buffer, int _Count)
    {
        std.basic_filebuf* _Result = null;
        // With no file handle in the word at +88, the result stays null and setvbuf is not called.
        if (*(int*)((nint)_This + 88) != 0) {
            int _Mode;
            // A null buffer with a zero count selects one mode value and any other combination
            // selects the other, with the caller's buffer and size passed through.
            if (_Buffer == null && _Count == 0)
                _Mode = 4;
            else
                _Mode = 0;
            // setvbuf returns 0 on success. Only then does the method return this object; on
            // failure the result is null.
            if (setvbuf((_iobuf*)*(int*)((nint)_This + 88), _Buffer, _Mode, (uint)_Count) == 0) {
                _Result = _This;
            }
        }
        return (std.basic_streambuf*)_Result;
    }

    public static unsafe void Imbue(std.basic_filebuf* _This, std.locale* _Loc)
    {
        // The locale's facet is fetched with UseFacet and handed to InitConverter, so later reads
        // and writes use the new converter.
        InitConverter(_This, UseFacet(_Loc));
    }

    public static unsafe void Destroy(std.vector_string* _This)
    {
        Tidy(_This);
    }

    public static unsafe std.vector_string.iterator* Begin(std.vector_string* _This, std.vector_string.iterator* _Result)
    {
        // The begin iterator wraps the first-element address word at +4; End below uses the last
        // word at +8.
        Construct(_Result, (std.basic_string*)*(int*)((nint)_This + 4));
        return _Result;
    }

    public static unsafe std.vector_string.iterator* End(std.vector_string* _This, std.vector_string.iterator* _Result)
    {
        Construct(_Result, (std.basic_string*)*(int*)((nint)_This + 8));
        return _Result;
    }

    public static unsafe void Clear(std.vector_string* _This)
    {
        Tidy(_This);
    }

    public static unsafe void Destroy(std.tree_set_char* _This)
    {
        Tidy(_This);
    }

    public static unsafe std.basic_string* Dereference(std.vector_string.iterator* _This)
    {
        // A mutable iterator dereferences through its const form, which returns the address stored
        // in its first word.
        std.basic_string* _Result = Dereference((std.vector_string.const_iterator*)_This);
        return _Result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool NotEqual(std.vector_string.const_iterator* _This, std.vector_string.const_iterator* _Right)
    {
        return !Equal(_This, _Right);
    }

    public static unsafe fault* Dereference(std.vector_fault.iterator* This)
    {
        fault* _Result = ConstDereference(This);
        return _Result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool NotEqual(std.vector_fault.const_iterator* This, std.vector_fault.const_iterator* _Right)
    {
        return !Equal(This, _Right);
    }

    public static unsafe void Destroy(boost.numeric.ublas.ublas_expression_norm_2_double* This)
    {
    }

    public static unsafe std.debug_heap_allocator* Construct(std.debug_heap_allocator* This)
    {
        // The debug heap allocator is constructed as its allocator_char part.
        Construct((std.allocator_char*)This);
        return This;
    }

    public static unsafe void DestroyComplete(std.basic_ostream* This)
    {
        // The basic_ostream parts are destroyed at offset +4, and the istream version below uses
        // +8, each followed by the basic_ios part at the same offset.
        Destroy((std.basic_ostream*)((nint)This + 4));
        Destroy((std.basic_ios*)((nint)This + 4));
    }

    public static unsafe void DestroyComplete(std.basic_istream* This)
    {
        Destroy((std.basic_istream*)((nint)This + 8));
        Destroy((std.basic_ios*)((nint)This + 8));
    }

    public static unsafe std.basic_string.iterator* Begin(std.basic_string* _This, std.basic_string.iterator* _Result)
    {
        // The iterator starts at the address from Data, which is the first character.
        Construct(_Result, Data(_This));
        return _Result;
    }

    /// <summary>
    /// Finds the first occurrence of the _Count bytes at _Ptr, starting at offset _Off. Returns the
    /// match offset from the start of the buffer, or npos when there is no match. The field at +20 is
    /// used as the current length.
    /// </summary>
    public static unsafe uint Find(std.basic_string* _This, sbyte* _Ptr, uint _Off, uint _Count)
    {
        // An empty needle matches wherever _Off is still within the string, including at its
        // length. For example, length 5 and _Off 5 returns 5.
        if (_Count == 0u && _Off <= (uint)(*(int*)((nint)_This + 20))) {
            return _Off;
        }
        if (_Off < (uint)(*(int*)((nint)_This + 20))) {
            // _Num starts as the bytes left after _Off. It is then cut to the count of start
            // positions that still leave room for the whole needle. For example, length 10, _Off 2
            // and _Count 3 give 8, then 6 start positions, 2 through 7.
            uint _Num = (uint)(*(int*)((nint)_This + 20)) - _Off;
            if (_Count <= _Num) {
                _Num = _Num - (_Count - 1u);
                sbyte* _Uptr = (sbyte*)((nint)Data(_This) + (int)_Off);
                sbyte* _Vptr;
                // memchr finds the next byte equal to the first needle byte, and memcmp checks the
                // full needle there. The match offset is measured from Data, not from _Off.
                while ((_Vptr = Find(_Uptr, _Num, _Ptr)) != null) {
                    if (Compare(_Vptr, _Ptr, _Count) == 0) {
                        return (uint)((nint)_Vptr - (nint)Data(_This));
                    }
                    // After a miss, the search restarts one byte past the candidate. _Num shrinks
                    // by the distance covered plus one, so with 6 positions and a candidate 2
                    // bytes in, 3 remain.
                    _Num = (uint)(int)((int)_Num - ((nint)_Vptr - (nint)_Uptr + 1));
                    _Uptr = _Vptr + 1;
                }
            }
        }
        // npos is returned when _Off is at or past the length, when the needle is longer than the
        // remaining text, or when no position matches.
        return npos;
    }

    /// <summary>
    /// Appends _Count copies of _Ch. If the length at +20 plus _Count would reach MaxStringLength,
    /// ThrowLengthError is called before any growth.
    /// </summary>
    public static unsafe std.basic_string_debug_heap* Append(std.basic_string_debug_heap* _This, uint _Count, sbyte _Ch)
    {
        // The room left is MaxStringLength minus the current length. A count equal to that room
        // also triggers the call. For example, with room 10, a count of 10 goes to
        // ThrowLengthError.
        if ((uint)((int)MaxStringLength - *(int*)((nint)_This + 20)) <= _Count) {
            ThrowLengthError((std._String_base*)_This);
        }
        if (0u < _Count) {
            uint _Newsize = (uint)(*(int*)((nint)_This + 20)) + _Count;
            // Copies are written and the new length set only when Grow reports usable storage.
            // Otherwise the string is returned unchanged.
            if (Grow(_This, _Newsize, false)) {
                // The copies are written starting at the old end, which is Data plus the length at
                // +20, before SetLength records the larger size.
                Fill((sbyte*)((nint)Data(_This) + *(int*)((nint)_This + 20)), _Count, _Ch);
                SetLength(_This, _Newsize);
            }
        }
        return _This;
    }

    public static unsafe std.basic_string_debug_heap.iterator* Begin(std.basic_string_debug_heap* _This, std.basic_string_debug_heap.iterator* _Result)
    {
        Construct(_Result, Data(_This));
        return _Result;
    }

    /// <summary>
    /// The offset is added to Data without a check against the length, so callers must keep _Off
    /// within the string.
    /// </summary>
    public static unsafe sbyte* Element(std.basic_string_debug_heap* _This, uint _Off)
    {
        sbyte* _Result = (sbyte*)((nint)Data(_This) + (int)_Off);
        return _Result;
    }

    public static unsafe void Tidy(std.vector_circle* This)
    {
        // The shift by 5 divides the byte span by 32 to get the element count. For example, 128
        // bytes of storage releases 4 elements. A null first address skips release, and all three
        // words are zeroed either way.
        if (*(int*)((nint)This + 4) != 0) {
            DestroyRange(This, *(int*)((nint)This + 4), *(int*)((nint)This + 8));
            Deallocate((std.allocator_circle*)This, *(int*)((nint)This + 4), (uint)(*(int*)((nint)This + 12) - *(int*)((nint)This + 4) >> 5));
        }
        *(int*)((nint)This + 4) = 0;
        *(int*)((nint)This + 8) = 0;
        *(int*)((nint)This + 12) = 0;
    }

    public static unsafe uint Capacity(std.vector_fault* This)
    {
        int _Result;
        // A null first address means no storage has been allocated. Otherwise the byte span to end
        // of storage is divided by the 168-byte element size, so 336 bytes gives 2.
        if (*(int*)((nint)This + 4) == 0)
            _Result = 0;
        else
            _Result = (*(int*)((nint)This + 12) - *(int*)((nint)This + 4)) / 168;
        return (uint)_Result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool Allocate(std.vector_fault* This, uint _Capacity)
    {
        *(int*)((nint)This + 4) = 0;
        *(int*)((nint)This + 8) = 0;
        *(int*)((nint)This + 12) = 0;
        bool _Result;
        // The three address words are cleared first, so a zero request leaves an empty vector and
        // returns false without allocating.
        if (_Capacity == 0u) {
            _Result = false;
        } else {
            // A request above MaxSize goes to ThrowLengthError instead of allocating.
            if (MaxSize(This) < _Capacity) {
                ThrowLengthError(This);
            } else {
                *(int*)((nint)This + 4) = Allocate((std.allocator_fault*)This, _Capacity);
                *(int*)((nint)This + 8) = *(int*)((nint)This + 4);
                *(int*)((nint)This + 12) = *(int*)((nint)This + 4) + (int)_Capacity * 168;
            }
            _Result = true;
        }
        return _Result;
    }

    public static unsafe void Tidy(std.vector_fault* This)
    {
        // Live elements in [first, last) are destroyed before the block is freed, and the free
        // count is the capacity from the byte span. A second call finds the first word zero and
        // only writes zeros again.
        if (*(int*)((nint)This + 4) != 0) {
            DestroyRange(This, *(int*)((nint)This + 4), *(int*)((nint)This + 8));
            Deallocate((std.allocator_fault*)This, *(int*)((nint)This + 4), (uint)((*(int*)((nint)This + 12) - *(int*)((nint)This + 4)) / 168));
        }
        *(int*)((nint)This + 4) = 0;
        *(int*)((nint)This + 8) = 0;
        *(int*)((nint)This + 12) = 0;
    }

    public static unsafe fault* UninitializedFill(std.vector_fault* This, fault* _Ptr, uint _Count, fault* _Val)
    {
        UninitializedFill(_Ptr, _Count, _Val, (std.allocator_fault*)This);
        // The returned pointer is one past the last filled slot. For example, a count of 2 returns
        // _Ptr plus 336 bytes.
        fault* _Result = (fault*)((nint)_Ptr + (int)(_Count * 168u));
        return _Result;
    }

    public static unsafe std.vector_val_fault* Construct(std.vector_val_fault* This, std.allocator_fault* _Al)
    {
        // The allocator argument is not read; a new allocator part is set up in place instead.
        Construct((std.allocator_fault*)This);
        return This;
    }

    public static unsafe std.allocator_fault* Construct(std.allocator_fault* This)
    {
        return This;
    }

    /// <summary>
    /// Same scheme as Allocate(std.vector_fault*), for 28-byte elements. Capacity 4 spans 112 bytes.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool Allocate(std.vector_string* This, uint _Capacity)
    {
        *(int*)((nint)This + 4) = 0;
        *(int*)((nint)This + 8) = 0;
        *(int*)((nint)This + 12) = 0;
        bool _Result;
        if (_Capacity == 0u) {
            _Result = false;
        } else {
            if (MaxSize(This) < _Capacity) {
                ThrowLengthError(This);
            } else {
                *(int*)((nint)This + 4) = Allocate((std.allocator_string*)This, _Capacity);
                *(int*)((nint)This + 8) = *(int*)((nint)This + 4);
                *(int*)((nint)This + 12) = *(int*)((nint)This + 4) + (int)_Capacity * 28;
            }
            _Result = true;
        }
        return _Result;
    }

    public static unsafe void Tidy(std.vector_string* This)
    {
        if (*(int*)((nint)This + 4) != 0) {
            // Each string in [first, last) goes through DestroyStrings before the block is freed.
            // The free count is the byte span divided by 28, so 112 bytes releases 4.
            DestroyStrings(This, *(int*)((nint)This + 4), *(int*)((nint)This + 8));
            Deallocate((std.allocator_string*)This, *(int*)((nint)This + 4), (uint)((*(int*)((nint)This + 12) - *(int*)((nint)This + 4)) / 28));
        }
        *(int*)((nint)This + 4) = 0;
        *(int*)((nint)This + 8) = 0;
        *(int*)((nint)This + 12) = 0;
    }

    public static unsafe std.vector_val_string* Construct(std.vector_val_string* This, std.allocator_string* _Al)
    {
        Construct((std.allocator_string*)This);
        return This;
    }

    public static unsafe std.allocator_string* Construct(std.allocator_string* This)
    {
        return This;
    }

    public static unsafe std.vector_string.iterator* Construct(std.vector_string.iterator* This, std.basic_string* _Ptr)
    {
        // A mutable string-vector iterator is built as its const form, storing _Ptr as its address
        // word.
        Construct((std.vector_string.const_iterator*)This, _Ptr);
        return This;
    }

    public static unsafe std.vector_string.iterator* Increment(std.vector_string.iterator* This)
    {
        *(int*)This = *(int*)This + 28;
        return This;
    }

    public static unsafe std.basic_string* Dereference(std.vector_string.const_iterator* _This)
    {
        // The stored word is turned back into a string address; no bounds or end check is made.
        return (std.basic_string*)*(int*)_This;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool Equal(std.vector_string.const_iterator* _This, std.vector_string.const_iterator* _Right)
    {
        return *(int*)_This == *(int*)_Right;
    }

    /// <summary>
    /// Steps 168 bytes, matching the stride in Allocate and Tidy.
    /// </summary>
    public static unsafe std.vector_fault.iterator* Increment(std.vector_fault.iterator* This)
    {
        *(int*)This = *(int*)This + 168;
        return This;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool Equal(std.vector_fault.const_iterator* _This, std.vector_fault.const_iterator* _Right)
    {
        // Fault-vector iterators are equal exactly when their address words match.
        return *(int*)_This == *(int*)_Right;
    }

    /// <summary>
    /// Records _Off and sets the position and state fields to _Fpz and InitialState.
    /// </summary>
    public static unsafe std.fpos* Construct(std.fpos* This, int _Off)
    {
        *(int*)This = _Off;
        *(long*)((nint)This + 8) = _Fpz;
        *(int*)((nint)This + 16) = InitialState;
        return This;
    }

    /// <summary>
    /// The offset word is cleared, and the state and file position are stored at +16 and +8. State
    /// and FilePosition below read those same fields back.
    /// </summary>
    public static unsafe std.fpos* Construct(std.fpos* This, int _State, long _Fileposition)
    {
        *(int*)This = 0;
        *(long*)((nint)This + 8) = _Fileposition;
        *(int*)((nint)This + 16) = _State;
        return This;
    }

    public static unsafe int State(std.fpos* _This)
    {
        int _Result = *(int*)((nint)_This + 16);
        return _Result;
    }

    public static unsafe long FilePosition(std.fpos* _This)
    {
        long _Result = *(long*)((nint)_This + 8);
        return _Result;
    }

    public static unsafe int ToOffset(std.fpos* _This)
    {
        // The offset at 0 is added to the file position at +8, truncated to int. For example,
        // offset 4 with position 100 gives 104.
        int _Result = *(int*)_This + (int)(*(long*)((nint)_This + 8));
        return _Result;
    }

    public static unsafe int ConvertIn(std.codecvt* _This, int* state, sbyte* _First1, sbyte* last1, sbyte** _Mid1, sbyte* _First2, sbyte* last2, sbyte** _Mid2)
    {
        *_Mid1 = _First1;
        *_Mid2 = _First2;
        int _Result = 3;
        return _Result;
    }

    public static unsafe int ConvertOut(std.codecvt* _This, int* state, sbyte* _First1, sbyte* last1, sbyte** _Mid1, sbyte* _First2, sbyte* last2, sbyte** _Mid2)
    {
        *_Mid1 = _First1;
        *_Mid2 = _First2;
        int _Result = 3;
        return _Result;
    }

    public static unsafe int Unshift(std.codecvt* _This, int* state, sbyte* first, sbyte* last, sbyte** next)
    {
        // Nothing is written through next, and the fixed result code is returned.
        int _Result = 3;
        return _Result;
    }

    public static unsafe int Length(std.codecvt* _This, int* state, sbyte* _First1, sbyte* _Last1, uint _Count)
    {
        // The result is the smaller of _Count and the byte span. For example, a span of 10 with a
        // count of 4 gives 4, and with a count of 12 it gives 10.
        nint _Length = (nint)_Last1 - (nint)_First1;
        int _Result;
        if (_Count < (nuint)_Length)
            _Result = (int)_Count;
        else
            _Result = (int)_Length;
        return _Result;
    }

    public static unsafe sbyte* Dereference(std.basic_string.iterator* _This)
    {
        // The mutable string iterators for both string types dereference through their const
        // forms.
        sbyte* _Result = Dereference((std.basic_string.const_iterator*)_This);
        return _Result;
    }

    public static unsafe sbyte* Dereference(std.basic_string_debug_heap.iterator* _This)
    {
        sbyte* _Result = Dereference((std.basic_string_debug_heap.const_iterator*)_This);
        return _Result;
    }

    /// <summary>
    /// Replaces the contents with _Count copies of _Ch. A count equal to npos goes through
    /// ThrowLengthError first.
    /// </summary>
    public static unsafe std.basic_string* AssignContents(std.basic_string* This, uint _Count, sbyte _Ch)
    {
        // A count of npos goes to ThrowLengthError before any growth is tried.
        if (_Count == npos) {
            ThrowLengthError((std._String_base*)This);
        }
        // Storage is filled and the length set only when Grow reports usable room. Otherwise the
        // old contents stay as they were.
        if (Grow(This, _Count, false)) {
            Fill(Data(This), _Count, _Ch);
            SetLength(This, _Count);
        }
        return This;
    }
}
