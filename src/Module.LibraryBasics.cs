/*
 * Models std strings, vectors, uBLAS vectors and matrices, streams and locales over raw memory.
 * Each object is reached by byte offsets from its base address, and addresses are kept as 32-bit
 * ints. Strings keep short text inline and move it to the heap once capacity passes 15; Data, Grow
 * and SetLength together keep that choice consistent and the text terminated. Vectors are three
 * addresses (first, last, end of storage): Allocate sets them, Size and Capacity divide byte spans
 * by the element size, and Clear runs DestroyRange before it resets last. Element-wise loops read
 * expressions through AsClosure and GetElement and write through ScalarAssign, while @new and
 * delete pair up across all the types.
 */
using System;
using System.Runtime.InteropServices;

internal partial class Module
{
    /// <summary>
    /// npos, and the longest string that the strings may hold.
    /// </summary>
    public static uint npos = 0xFFFFFFFFu;
    /// <summary>
    /// One below npos, so a valid length or capacity can never equal npos; Grow rejects any request
    /// above this.
    /// </summary>
    public static uint MaxStringLength = 0xFFFFFFFEu;
    public static int _BADOFF = -1;
    public static long _Fpz = 0;
    public static int InitialState = 0;

    /// <summary>
    /// pi, and the degree and radian factors that InitDegreeFactor, InitRadianFactor,
    /// InitDegreesToRadians and InitRadiansToDegrees set from it at the start.
    /// </summary>
    public static double Pi = Math.PI, PiCopy = Math.PI;
    public static double DegreeFactor, RadianFactor, DegreesToRadians, RadiansToDegrees;

    /// <summary>
    /// -1 is outside 0..255, so it cannot be confused with a byte value read as unsigned.
    /// </summary>
    public static int EndOfFile()
    {
        return -1;
    }

    // Strings (basic_string, basic_string_debug_heap, _DebugHeapString): allocator +0, 16-byte
    // buffer or text address +4, length +20, capacity +24. The text is in the buffer while the
    // capacity is below 16.

    public static unsafe sbyte* Data(std.basic_string* _This)
    {
        // The capacity decides where the text lives. With capacity 15, the 16 bytes starting at +4
        // are the text itself; with capacity 31, the word at +4 holds the address of a heap block.
        if (*(uint*)((nint)_This + 24) < 16u)
            return (sbyte*)((nint)_This + 4);
        // This is only valid once Grow has stored a heap address at +4 and raised the capacity to
        // 16 or more.
        return (sbyte*)*(int*)((nint)_This + 4);
    }

    /// <summary>
    /// The debug-heap string has the same layout, so it reuses the plain string code.
    /// </summary>
    public static unsafe sbyte* Data(std.basic_string_debug_heap* _This)
    {
        return Data((std.basic_string*)_This);
    }

    /// <summary>
    /// Makes room for _Newsize bytes and a terminator, keeping the text; past MaxStringLength goes
    /// to ThrowLengthError. Returns whether there is anything to write.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool Grow(std.basic_string* _This, uint _Newsize, [MarshalAs(UnmanagedType.U1)] bool _Trim)
    {
        // ThrowLengthError always throws, so an oversized request never reaches the allocation
        // below.
        if (MaxStringLength < _Newsize) {
            ThrowLengthError((std._String_base*)_This);
        }
        // Grow only ever enlarges. When the capacity already suffices, the buffer is kept, and
        // _Trim plays no part.
        if (*(uint*)((nint)_This + 24) < _Newsize) {
            // The extra byte holds the terminator. Example: a capacity of 15 and a _Newsize of 20
            // allocate 21 bytes, and the new capacity of 20 makes Data read the heap address from
            // then on.
            sbyte* _Ptr = (sbyte*)@new(_Newsize + 1u);
            // Copies length + 1 bytes so the terminator comes along. Data is read here while the
            // old capacity still selects the old storage.
            memcpy(_Ptr, Data(_This), *(uint*)((nint)_This + 20) + 1u);
            // The old storage is released only if it was a heap block; the inline buffer belongs
            // to the object itself. This test must run before the capacity is overwritten.
            if (15u < *(uint*)((nint)_This + 24)) {
                delete(Data(_This));
            }
            *(int*)((nint)_This + 4) = (int)_Ptr;
            *(uint*)((nint)_This + 24) = _Newsize;
        } else if (_Newsize == 0u) {
            // A request for zero with enough room empties the string now. A caller that gets false
            // therefore already has an empty, terminated string.
            SetLength(_This, 0u);
        }
        // True tells the caller to copy bytes and set the length. For example, Grow(s, 0) returns
        // false after SetLength(s, 0).
        return 0u < _Newsize;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool Grow(std.basic_string_debug_heap* _This, uint _Newsize, [MarshalAs(UnmanagedType.U1)] bool _Trim)
    {
        return Grow((std.basic_string*)_This, _Newsize, _Trim);
    }

    /// <summary>
    /// The terminator goes at index _Newsize, so the caller must ensure _Newsize &lt;= capacity;
    /// the buffer has capacity + 1 bytes.
    /// </summary>
    public static unsafe void SetLength(std.basic_string* _This, uint _Newsize)
    {
        *(uint*)((nint)_This + 20) = _Newsize;
        Data(_This)[_Newsize] = 0;
    }

    public static unsafe void SetLength(std.basic_string_debug_heap* _This, uint _Newsize)
    {
        SetLength((std.basic_string*)_This, _Newsize);
    }

    /// <summary>
    /// The capacity is set to 15 first, so the Data call inside SetLength picks the inline buffer
    /// instead of reading an address from uninitialised bytes.
    /// </summary>
    public static unsafe void InitEmpty(std.basic_string_debug_heap* _This)
    {
        *(int*)((nint)_This + 24) = 15;
        SetLength(_This, 0u);
    }

    /// <summary>
    /// Writes exactly _Count copies of _Ch and returns the start; a count of 0 writes nothing.
    /// </summary>
    public static unsafe sbyte* Fill(sbyte* _First, uint _Count, sbyte _Ch)
    {
        for (uint i = 0; i < _Count; i++) {
            _First[i] = _Ch;
        }
        return _First;
    }

    /// <summary>
    /// Counts up to the first zero byte, so the text must be terminated.
    /// </summary>
    public static unsafe uint Length(sbyte* _First)
    {
        return strlen(_First);
    }

    public static unsafe sbyte* StringEnd(sbyte* _First)
    {
        return _First + strlen(_First);
    }

    /// <summary>
    /// Assigns _Count bytes of _Right from _Roff, at most to its end; an offset past its length
    /// throws. When _This is _Right the kept bytes move to the front.
    /// </summary>
    public static unsafe std.basic_string* Assign(std.basic_string* _This, std.basic_string* _Right, uint _Roff, uint _Count)
    {
        // The source length is taken before any growth, because when _This is _Right, Grow would
        // see the same object.
        uint _Size = *(uint*)((nint)_Right + 20);
        // An offset equal to the length is allowed and yields an empty result; only offsets past
        // the end throw.
        if (_Size < _Roff) {
            throw new ArgumentOutOfRangeException(nameof(_Roff), "invalid string position");
        }
        // Clamps the count to the bytes left. Example: a length of 10, _Roff 4 and _Count npos
        // give _Num = 6.
        uint _Num = Math.Min(_Count, _Size - _Roff);
        // For self-assignment, Grow is skipped because the kept bytes already fit. Otherwise a
        // false from Grow means _Num is 0, and Grow has already emptied _This.
        if (_This == _Right || Grow(_This, _Num, false)) {
            // memmove rather than memcpy, because source and target overlap when _This is _Right.
            memmove(Data(_This), Data(_Right) + _Roff, _Num);
            SetLength(_This, _Num);
        }
        return _This;
    }

    public static unsafe std.basic_string* AssignContents(std.basic_string* This, std.basic_string* _Right)
    {
        // npos as the count means "to the end", since Math.Min clamps it to the source length.
        return Assign(This, _Right, 0u, npos);
    }

    /// <summary>
    /// Always throws, so callers such as Grow rely on it not returning.
    /// </summary>
    public static unsafe void ThrowLengthError(std._String_base* _This)
    {
        throw new InvalidOperationException("string too long");
    }

    /// <summary>
    /// A string iterator is one word: the address of the character it points at.
    /// </summary>
    public static unsafe void Construct(std.basic_string.iterator* _This, sbyte* _Ptr)
    {
        *(int*)_This = (int)_Ptr;
    }

    public static unsafe void Construct(std.basic_string_debug_heap.iterator* _This, sbyte* _Ptr)
    {
        *(int*)_This = (int)_Ptr;
    }

    public static unsafe sbyte* Dereference(std.basic_string.const_iterator* _This)
    {
        return (sbyte*)*(int*)_This;
    }

    public static unsafe sbyte* Dereference(std.basic_string_debug_heap.const_iterator* _This)
    {
        return (sbyte*)*(int*)_This;
    }

    public static unsafe void Construct(std.vector_string.const_iterator* _This, std.basic_string* _Ptr)
    {
        *(int*)_This = (int)_Ptr;
    }

    /// <summary>
    /// Releases the heap text of each 28-byte string from _First to _Last.
    /// </summary>
    public static unsafe void DestroyStrings(std.vector_string* This, int _First, int _Last)
    {
        // _First and _Last are raw addresses stepped 28 bytes at a time, the size of one string
        // (allocator 4, buffer 16, length 4, capacity 4). _Last must lie a whole number of steps
        // from _First. The vector argument is not read.
        for (; _First != _Last; _First += 28) {
            // The same rule as in Data: only a capacity above 15 means the word at +4 is a heap
            // address to release.
            if (15u < *(uint*)(_First + 24)) {
                delete((void*)*(int*)(_First + 4));
            }
        }
    }

    public static unsafe void Destroy(std.runtime_error* _This)
    {
        // The span from +12 to +40 is exactly one 28-byte string, so this releases the single
        // message string that the error holds at +12.
        DestroyStrings(null, (int)_This + 12, (int)_This + 40);
    }

    // Vectors: allocator word +0, first +4, last +8, end of storage +12.

    public static unsafe uint Size(std.vector_int* This)
    {
        // The byte span divided by the element size. Example: first 1000 and last 1012 give 12 / 4
        // = 3 ints. The element sizes are 4, 12, 16 and 28 in these overloads.
        return (uint)((*(int*)((nint)This + 8) - *(int*)((nint)This + 4)) / 4);
    }

    public static unsafe uint Size(std.vector_ublas_vector* This)
    {
        return (uint)((*(int*)((nint)This + 8) - *(int*)((nint)This + 4)) / 12);
    }

    public static unsafe uint Size(std.vector_vector_int* This)
    {
        return (uint)((*(int*)((nint)This + 8) - *(int*)((nint)This + 4)) / 16);
    }

    public static unsafe uint Size(std.vector_face* This)
    {
        return (uint)((*(int*)((nint)This + 8) - *(int*)((nint)This + 4)) / 28);
    }

    public static unsafe uint Capacity(std.vector_int* This)
    {
        // The same division, but up to the end of storage, so it counts reserved slots as well as
        // used ones.
        return (uint)((*(int*)((nint)This + 12) - *(int*)((nint)This + 4)) / 4);
    }

    public static unsafe uint Capacity(std.vector_ublas_vector* This)
    {
        return (uint)((*(int*)((nint)This + 12) - *(int*)((nint)This + 4)) / 12);
    }

    public static unsafe uint Capacity(std.vector_vector_int* This)
    {
        return (uint)((*(int*)((nint)This + 12) - *(int*)((nint)This + 4)) / 16);
    }

    public static unsafe uint Capacity(std.vector_face* This)
    {
        return (uint)((*(int*)((nint)This + 12) - *(int*)((nint)This + 4)) / 28);
    }

    public static unsafe void Clear(std.vector_int* This)
    {
        // DestroyRange runs before last is reset, while the range still names the live elements.
        // The storage is kept, so Capacity is unchanged.
        DestroyRange(This, (int*)*(int*)((nint)This + 4), (int*)*(int*)((nint)This + 8));
        *(int*)((nint)This + 8) = *(int*)((nint)This + 4);
    }

    public static unsafe void Clear(std.vector_ublas_vector* This)
    {
        DestroyRange(This, (boost.numeric.ublas.vector_double*)*(int*)((nint)This + 4), (boost.numeric.ublas.vector_double*)*(int*)((nint)This + 8));
        *(int*)((nint)This + 8) = *(int*)((nint)This + 4);
    }

    public static unsafe void Clear(std.vector_vector_int* This)
    {
        DestroyRange(This, (std.vector_int*)*(int*)((nint)This + 4), (std.vector_int*)*(int*)((nint)This + 8));
        *(int*)((nint)This + 8) = *(int*)((nint)This + 4);
    }

    public static unsafe void Clear(std.vector_face* This)
    {
        DestroyRange(This, (face*)*(int*)((nint)This + 4), (face*)*(int*)((nint)This + 8));
        *(int*)((nint)This + 8) = *(int*)((nint)This + 4);
    }

    /// <summary>
    /// Ints own nothing, so there is nothing to release per element.
    /// </summary>
    public static unsafe void DestroyRange(std.vector_int* This, int* _First, int* _Last)
    {
    }

    /// <summary>
    /// Each vector_double releases its array, whose data address is at +8.
    /// </summary>
    public static unsafe void DestroyRange(std.vector_ublas_vector* This, boost.numeric.ublas.vector_double* _First, boost.numeric.ublas.vector_double* _Last)
    {
        // Steps 12 bytes per vector_double (a word, the count and the data address). Each
        // element's array is released, but the elements stay in the vector's storage.
        for (; _First != _Last; _First = (boost.numeric.ublas.vector_double*)((nint)_First + 12)) {
            delete((void*)*(int*)((nint)_First + 8));
        }
    }

    public static unsafe void DestroyRange(std.vector_vector_int* This, std.vector_int* _First, std.vector_int* _Last)
    {
        // Each inner vector_int is 16 bytes, and its first address at +4 is the start of its heap
        // block.
        for (; _First != _Last; _First = (std.vector_int*)((nint)_First + 16)) {
            delete((void*)*(int*)((nint)_First + 4));
        }
    }

    public static unsafe void DestroyRange(std.vector_face* This, face* _First, face* _Last)
    {
    }

    public static unsafe void DestroyRange(std.vector_fault* This, int _First, int _Last)
    {
    }

    public static unsafe void DestroyRange(std.vector_circle* This, int _First, int _Last)
    {
    }

    /// <summary>
    /// The count is not needed, because delete takes only the block address.
    /// </summary>
    public static unsafe void Deallocate(std.allocator_int* _Al, int* _Ptr, uint _Count)
    {
        delete(_Ptr);
    }

    public static unsafe void Deallocate(std.allocator_ublas_vector* _Al, boost.numeric.ublas.vector_double* _Ptr, uint _Count)
    {
        delete(_Ptr);
    }

    public static unsafe void Deallocate(std.allocator_vector_int* _Al, std.vector_int* _Ptr, uint _Count)
    {
        delete(_Ptr);
    }

    public static unsafe void Deallocate(std.allocator_face* _Al, face* _Ptr, uint _Count)
    {
        delete(_Ptr);
    }

    public static unsafe void Deallocate(std.allocator_circle* _Al, int _Ptr, uint _Count)
    {
        delete((void*)_Ptr);
    }

    public static unsafe void Deallocate(std.allocator_fault* _Al, int _Ptr, uint _Count)
    {
        delete((void*)_Ptr);
    }

    public static unsafe void Deallocate(std.allocator_string* _Al, int _Ptr, uint _Count)
    {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// Storage for _Capacity elements of _Size bytes, as Allocate takes it: false and no storage for 0.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool VectorAllocate(void* This, uint _Capacity, uint _Size)
    {
        *(int*)((nint)This + 4) = 0;
        *(int*)((nint)This + 8) = 0;
        *(int*)((nint)This + 12) = 0;
        // All three words are zeroed before this test, so an empty request leaves null addresses,
        // and Size and Capacity both report 0.
        if (_Capacity == 0u) {
            return false;
        }
        *(int*)((nint)This + 4) = (int)@new(_Capacity * _Size);
        *(int*)((nint)This + 8) = *(int*)((nint)This + 4);
        *(int*)((nint)This + 12) = *(int*)((nint)This + 4) + (int)(_Capacity * _Size);
        // Example: a capacity of 3 with 12-byte elements allocates 36 bytes, with last = first and
        // end of storage = first + 36.
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool Allocate(std.vector_int* This, uint _Capacity)
    {
        // The element sizes passed here must match the divisors in Size and Capacity for the same
        // vector type.
        return VectorAllocate(This, _Capacity, 4u);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool Allocate(std.vector_ublas_vector* This, uint _Capacity)
    {
        return VectorAllocate(This, _Capacity, 12u);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool Allocate(std.vector_vector_int* This, uint _Capacity)
    {
        return VectorAllocate(This, _Capacity, 16u);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool Allocate(std.vector_face* This, uint _Capacity)
    {
        return VectorAllocate(This, _Capacity, 28u);
    }

    /// <summary>
    /// The largest fault count, written as MaxSize(std.allocator_circle*) writes it: 0xFFFFFFFF / 168.
    /// </summary>
    public static unsafe uint MaxSize(std.vector_fault* This)
    {
        // 168 is the byte size of one fault, the stride that UninitializedFill uses. 0xFFFFFFFF /
        // 168 = 25565281, the most faults whose bytes fit in 32 bits.
        uint num = 0xFFFFFFFFu / 168u;
        // The guard keeps the result at least 1 for element sizes above the whole range; with 168
        // the quotient is never 0.
        return (uint)((0 < num) ? num : 1uL);
    }

    public static unsafe uint MaxSize(std.vector_string* This)
    {
        // For 28-byte strings, 0xFFFFFFFF / 28 = 153391689, since 28 × 153391689 = 4294967292.
        uint num = 0xFFFFFFFFu / 28u;
        return (uint)((0 < num) ? num : 1uL);
    }

    public static unsafe void ThrowLengthError(std.vector_circle* This)
    {
        throw new InvalidOperationException("vector<circle> too long");
    }

    public static unsafe void ThrowLengthError(std.vector_fault* This)
    {
        throw new InvalidOperationException("vector<fault> too long");
    }

    public static unsafe void ThrowLengthError(std.vector_string* This)
    {
        throw new InvalidOperationException("vector<string> too long");
    }

    /// <summary>
    /// The product fits in 32 bits only for counts up to MaxSize(std.vector_fault*).
    /// </summary>
    public static unsafe int Allocate(std.allocator_fault* _Al, uint _Count)
    {
        return (int)@new(_Count * 168u);
    }

    public static unsafe int Allocate(std.allocator_string* _Al, uint _Count)
    {
        return (int)@new(_Count * 28u);
    }

    public static unsafe int* UninitializedCopy(std.vector_int* This, int* _First, int* _Last, int* _Ptr)
    {
        // Ints are plain words, so the copy goes to the overload that takes the allocator.
        return UninitializedCopy(_First, _Last, _Ptr, (std.allocator_int*)This);
    }

    public static unsafe boost.numeric.ublas.vector_double* UninitializedCopy(std.vector_ublas_vector* This, boost.numeric.ublas.vector_double* _First, boost.numeric.ublas.vector_double* _Last, boost.numeric.ublas.vector_double* _Ptr)
    {
        // Each target slot is built with Construct, which gives it its own array. The returned
        // address is one past the last element written, and callers store it as the new last.
        for (; _First != _Last; _First = (boost.numeric.ublas.vector_double*)((nint)_First + 12), _Ptr = (boost.numeric.ublas.vector_double*)((nint)_Ptr + 12)) {
            Construct(_Ptr, _First);
        }
        return _Ptr;
    }

    public static unsafe std.vector_int* UninitializedCopy(std.vector_vector_int* This, std.vector_int* _First, std.vector_int* _Last, std.vector_int* _Ptr)
    {
        for (; _First != _Last; _First = (std.vector_int*)((nint)_First + 16), _Ptr = (std.vector_int*)((nint)_Ptr + 16)) {
            Construct(_Ptr, _First);
        }
        return _Ptr;
    }

    public static unsafe face* UninitializedCopy(std.vector_face* This, face* _First, face* _Last, face* _Ptr)
    {
        for (; _First != _Last; _First = (face*)((nint)_First + 28), _Ptr = (face*)((nint)_Ptr + 28)) {
            Construct(_Ptr, _First);
        }
        return _Ptr;
    }

    public static unsafe boost.numeric.ublas.vector_double* Copy(boost.numeric.ublas.vector_double* _First, boost.numeric.ublas.vector_double* _Last, boost.numeric.ublas.vector_double* _Dest)
    {
        // The non-scalar tag selects the overload that copies element by element rather than as
        // raw bytes.
        return Copy(_First, _Last, _Dest, default(std._Nonscalar_ptr_iterator_tag));
    }

    public static unsafe std.vector_int* Copy(std.vector_int* _First, std.vector_int* _Last, std.vector_int* _Dest)
    {
        return Copy(_First, _Last, _Dest, default(std._Nonscalar_ptr_iterator_tag));
    }

    public static unsafe face* Copy(face* _First, face* _Last, face* _Dest)
    {
        return Copy(_First, _Last, _Dest, default(std._Nonscalar_ptr_iterator_tag));
    }

    /// <summary>
    /// The tag carries no data; only its type selects an overload.
    /// </summary>
    public static unsafe std._Scalar_ptr_iterator_tag PointerCategory(int* _First, int* _Dest)
    {
        return default(std._Scalar_ptr_iterator_tag);
    }

    /// <summary>
    /// ublas vector assignment: a new array when the sizes differ, then the doubles copied.
    /// </summary>
    public static unsafe void Assign(boost.numeric.ublas.vector_double* This, boost.numeric.ublas.vector_double* _Right)
    {
        // Self-assignment is skipped, because deleting this array would also destroy the source.
        if (This != _Right) {
            uint _Size = Size(_Right);
            // A new array is made only when the sizes differ; equal sizes reuse the storage.
            if (_Size != Size(This)) {
                // Construct zeroes the data address beforehand, so a freshly built vector reaches
                // here with nothing real to delete.
                delete((void*)*(int*)((nint)This + 8));
                *(int*)((nint)This + 8) = (int)@new(_Size * 8u);
                *(uint*)((nint)This + 4) = _Size;
            }
            // 8 bytes per double. Example: a size of 3 copies 24 bytes. A size of 0 copies
            // nothing.
            memcpy(At(This, 0u), At(_Right, 0u), _Size * 8u);
        }
    }

    public static unsafe void Construct(boost.numeric.ublas.vector_double* _Ptr, boost.numeric.ublas.vector_double* _Val)
    {
        *(int*)((nint)_Ptr + 4) = 0;
        *(int*)((nint)_Ptr + 8) = 0;
        // With the count and data at zero, Assign sees size 0. Any non-empty source therefore
        // triggers an allocation, and an empty one leaves the vector null.
        Assign(_Ptr, _Val);
    }

    public static unsafe void Construct(std.vector_int* _Ptr, std.vector_int* _Val)
    {
        // Allocate returns false for an empty source. The vector then stays all null, and no copy
        // runs.
        if (Allocate(_Ptr, Size(_Val))) {
            *(int*)((nint)_Ptr + 8) = (int)UninitializedCopy(_Ptr, (int*)*(int*)((nint)_Val + 4), (int*)*(int*)((nint)_Val + 8), (int*)*(int*)((nint)_Ptr + 4));
        }
    }

    /// <summary>
    /// A face is 28 bytes with no owned parts, so a byte copy assigns it.
    /// </summary>
    public static unsafe void Assign(face* _Ptr, face* _Val)
    {
        memcpy(_Ptr, _Val, 28u);
    }

    public static unsafe void Construct(face* _Ptr, face* _Val)
    {
        Assign(_Ptr, _Val);
    }

    /// <summary>
    /// An intersection point is 40 bytes and is copied as raw bytes.
    /// </summary>
    public static unsafe void Assign(intersection_point* _Ptr, intersection_point* _Val)
    {
        memcpy(_Ptr, _Val, 40u);
    }

    public static unsafe void Construct(intersection_point* _Ptr, intersection_point* _Val)
    {
        Assign(_Ptr, _Val);
    }

    public static unsafe void Destroy(intersection_point* _Ptr)
    {
    }

    public static unsafe void Construct(block* _Ptr, block* _Val)
    {
        // All 96 bytes are zeroed so the assignment starts from null addresses and zero counts.
        Fill((sbyte*)_Ptr, 96u, 0);
        Assign(_Ptr, _Val);
    }

    /// <summary>
    /// Destroys the members of a block at the offsets that Assign assigns.
    /// </summary>
    public static unsafe void Destroy(block* _Ptr)
    {
        // The block holds a vector of ublas vectors at +0 (first at +4, last at +8) and a vector
        // of int vectors at +16 (first at +20, last at +24).
        DestroyRange((std.vector_ublas_vector*)_Ptr, (boost.numeric.ublas.vector_double*)*(int*)((nint)_Ptr + 4), (boost.numeric.ublas.vector_double*)*(int*)((nint)_Ptr + 8));
        DestroyRange((std.vector_vector_int*)((nint)_Ptr + 16), (std.vector_int*)*(int*)((nint)_Ptr + 20), (std.vector_int*)*(int*)((nint)_Ptr + 24));
        // The element arrays are released above, before the storages that hold those elements are
        // released here.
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
    public static unsafe void Resize(std.vector_int* This, uint _Newsize, int _Val)
    {
        // The old size is read before any reallocation, and both the copy and the fill below rely
        // on it.
        uint _Size = Size(This);
        // Only growth past the capacity reallocates, and then the end of storage is set to exactly
        // _Newsize elements.
        if (Capacity(This) < _Newsize) {
            int _Ptr = (int)@new(_Newsize * 4u);
            memcpy((void*)_Ptr, (int*)*(int*)((nint)This + 4), _Size * 4u);
            // The old block is freed only after its elements have been copied out.
            Deallocate((std.allocator_int*)This, (int*)*(int*)((nint)This + 4), Capacity(This));
            *(int*)((nint)This + 4) = _Ptr;
            *(int*)((nint)This + 12) = _Ptr + (int)_Newsize * 4;
        }
        if (_Size < _Newsize) {
            // Example: size 2, capacity 2, Resize(v, 5, 7) makes a 20-byte block, copies 8 bytes,
            // writes three 7s, and sets last to first + 20. Shrinking only moves last.
            Fill((int*)(*(int*)((nint)This + 4) + (int)_Size * 4), _Newsize - _Size, &_Val);
        }
        *(int*)((nint)This + 8) = *(int*)((nint)This + 4) + (int)_Newsize * 4;
    }

    public static unsafe void UninitializedFill(fault* _First, uint _Count, fault* _Val, std.allocator_fault* _Al)
    {
        // Each 168-byte fault gets a byte copy of _Val; a count of 0 writes nothing.
        for (; 0u < _Count; _Count--, _First = (fault*)((nint)_First + 168)) {
            memcpy(_First, _Val, 168u);
        }
    }

    public static unsafe void Construct(std.vector_fault.iterator* This, fault* _Ptr)
    {
        *(int*)This = (int)_Ptr;
    }

    public static unsafe fault* ConstDereference(std.vector_fault.iterator* This)
    {
        return (fault*)*(int*)This;
    }

    public static unsafe std.vector_intersection_point.iterator* Advance(std.vector_intersection_point.iterator* This, int _Off)
    {
        *(int*)This = *(int*)This + _Off * 40;
        return This;
    }

    /// <summary>
    /// Rotates the 40-byte points so that _Mid comes first: each cycle of the rotation moves its
    /// points one place along with Assign, the first of them through a scratch point.
    /// </summary>
    public static unsafe void Rotate(std.vector_intersection_point.iterator _First, std.vector_intersection_point.iterator _Mid, std.vector_intersection_point.iterator _Last, int* distanceType, intersection_point* valueType)
    {
        // Rotate works on element indices from _Base, so the arithmetic inside stays in whole
        // points.
        int _Base = *(int*)&_First;
        int _Count = (*(int*)&_Last - _Base) / 40;
        int _Shift = (*(int*)&_Mid - _Base) / 40;
        intersection_point* _Hole = stackalloc intersection_point[1];
        // A _Mid equal to _First or _Last gives a shift of 0 or _Count, and nothing moves. _Moved
        // counts the points placed and ends the loop once every point has moved.
        for (int _Start = 0, _Moved = 0; 0 < _Shift && _Shift < _Count && _Moved < _Count; _Start++) {
            Assign(_Hole, (intersection_point*)(_Base + _Start * 40));
            int i = _Start;
            // Each point takes the one _Shift places ahead, wrapping around. Example: with count 5
            // and shift 2, the cycle starting at 0 fills 0←2, 2←4, 4←1, 1←3, then 3←the hole (old
            // 0).
            for (int j = (i + _Shift) % _Count; j != _Start; i = j, j = (j + _Shift) % _Count, _Moved++) {
                Assign((intersection_point*)(_Base + i * 40), (intersection_point*)(_Base + j * 40));
            }
            // The result of the example is old 2, 3, 4, 0, 1. With count 6 and shift 2, cycles
            // start at 0 and 1, and each moves 3 points.
            Assign((intersection_point*)(_Base + i * 40), _Hole);
            _Moved++;
        }
    }

    // ublas: a vector_double (and its array unbounded_array_double) holds its count at +4 and its
    // data address at +8; a matrix holds size1 at +0, size2 at +4 and its array from +8.

    public static unsafe float* Element(boost.numeric.ublas.unbounded_array_float* This, uint i)
    {
        // The pointer arithmetic scales i by 4 bytes for floats and by 8 bytes for doubles below.
        return (float*)*(int*)((nint)This + 8) + i;
    }

    public static unsafe double* Element(boost.numeric.ublas.unbounded_array_double* This, uint i)
    {
        return (double*)*(int*)((nint)This + 8) + i;
    }

    public static unsafe boost.numeric.ublas.unbounded_array_double* GetData(boost.numeric.ublas.vector_double* This)
    {
        // The array sits at the start of the vector, so the same address serves as both.
        return (boost.numeric.ublas.unbounded_array_double*)This;
    }

    public static uint RowMajorIndex(uint i, uint size1, uint j, uint size2)
    {
        // Row-major order: element (1, 2) of a matrix with 3 columns is at 1 × 3 + 2 = 5.
        return i * size2 + j;
    }

    /// <summary>
    /// Resizes the float array. With preserve the first elements are kept and the new ones set to
    /// init; the old storage is released.
    /// </summary>
    public static unsafe void Resize(boost.numeric.ublas.unbounded_array_float* This, uint size, float init, [MarshalAs(UnmanagedType.U1)] bool preserve)
    {
        uint _Size = Size(This);
        // Equal sizes leave the array untouched, even when init differs.
        if (size != _Size) {
            float* _Data = AllocateFloats(size, null);
            if (preserve) {
                // Copies only the overlap. Example: growing from 4 to 6 copies 16 bytes, and the
                // Fill sets the 2 new floats to init.
                memcpy(_Data, Begin(This), Math.Min(size, _Size) * 4u);
                // When shrinking, the fill range is empty because Min gives size.
                Fill(_Data + Math.Min(size, _Size), _Data + size, &init);
            }
            // The old storage is released whether or not preserve was set.
            Deallocate((std.allocator_float*)This, Begin(This), _Size);
            *(uint*)((nint)This + 4) = size;
            *(int*)((nint)This + 8) = (int)_Data;
        }
    }

    /// <summary>
    /// Expression objects keep only the addresses of their operands, so the operands must outlive
    /// the expression.
    /// </summary>
    public static unsafe void Construct(boost.numeric.ublas.vector_binary_scalar2_multiplies_float* This, boost.numeric.ublas.vector_float* e1, float* e2)
    {
        *(int*)This = (int)e1;
        *(int*)((nint)This + 4) = (int)e2;
    }

    public static unsafe void Construct(boost.numeric.ublas.matrix_unary2_trans_float* This, boost.numeric.ublas.matrix_float* e)
    {
        *(int*)This = (int)e;
    }

    public static unsafe void Construct(boost.numeric.ublas.matrix_matrix_binary_double* This, boost.numeric.ublas.matrix_double* e1, boost.numeric.ublas.matrix_double* e2)
    {
        *(int*)This = (int)e1;
        *(int*)((nint)This + 4) = (int)e2;
    }

    public static unsafe void Construct(boost.numeric.ublas.matrix_vector_binary1_double* This, boost.numeric.ublas.matrix_double* e1, boost.numeric.ublas.vector_double* e2)
    {
        *(int*)This = (int)e1;
        *(int*)((nint)This + 4) = (int)e2;
    }

    public static unsafe void Construct(boost.numeric.ublas.matrix_vector_binary1_float* This, boost.numeric.ublas.matrix_float* e1, boost.numeric.ublas.vector_float* e2)
    {
        *(int*)This = (int)e1;
        *(int*)((nint)This + 4) = (int)e2;
    }

    /// <summary>
    /// Keeps the matrix-vector product by value (its 8 bytes at +0) and the added vector at +8.
    /// </summary>
    public static unsafe void Construct(boost.numeric.ublas.vector_binary_prod_plus* This, boost.numeric.ublas.matrix_vector_binary1_double* e1, boost.numeric.ublas.vector_double* e2)
    {
        *(long*)This = *(long*)e1;
        *(int*)((nint)This + 8) = (int)e2;
    }

    /// <summary>
    /// Element (i, j) of the product of the two double matrices that e1 and e2 refer to.
    /// </summary>
    public static unsafe double MatrixProduct(boost.numeric.ublas.matrix_expression_ref_double* e1, boost.numeric.ublas.matrix_expression_ref_double* e2, uint i, uint j)
    {
        // Both matrices are reached again through their references. The sum runs over a's columns,
        // so b must have at least as many rows.
        boost.numeric.ublas.matrix_double* a = GetMatrix((boost.numeric.ublas.matrix_reference_double*)e1);
        double t = 0;
        // Example: for 2×3 times 3×2, element (0, 1) sums three terms a(0,k)·b(k,1). A zero inner
        // size gives 0.
        for (uint k = 0; k < Size2(a); k++) {
            t += *At(a, i, k) * *At(GetMatrix((boost.numeric.ublas.matrix_reference_double*)e2), k, j);
        }
        return t;
    }

    public static unsafe double MatrixVectorProduct(boost.numeric.ublas.matrix_expression_ref_double* e1, boost.numeric.ublas.vector_expression_ref_double* e2, uint i)
    {
        // Row i of the matrix is dotted with the vector, and the vector length must cover
        // Size2(a).
        boost.numeric.ublas.matrix_double* a = GetMatrix((boost.numeric.ublas.matrix_reference_double*)e1);
        double t = 0;
        for (uint k = 0; k < Size2(a); k++) {
            t += *At(a, i, k) * *Reference((boost.numeric.ublas.vector_reference_double*)e2, k);
        }
        return t;
    }

    public static unsafe float MatrixVectorProduct(boost.numeric.ublas.matrix_expression_ref_const_float* e1, boost.numeric.ublas.vector_expression_ref_float* e2, uint i)
    {
        float t = 0f;
        // Each term reads through AsClosure again, so the expression is followed anew on every
        // step.
        for (uint k = 0; k < Size2(AsClosure(e1)); k++) {
            t += *Reference(AsClosure(e1), i, k) * *Reference(AsClosure(e2), k);
        }
        return t;
    }

    public static unsafe double InnerProduct(boost.numeric.ublas.vector_expression_ref_double* e1, boost.numeric.ublas.vector_expression_ref_double* e2)
    {
        double t = 0;
        // The length comes from e1 alone, and e2 must be at least as long.
        for (uint k = 0; k < Size((boost.numeric.ublas.vector_reference_double*)e1); k++) {
            double p = *Reference((boost.numeric.ublas.vector_reference_double*)e1, k) * *Reference((boost.numeric.ublas.vector_reference_double*)e2, k);
            PlusAssign(&t, &p);
        }
        return t;
    }

    public static unsafe double Norm2(boost.numeric.ublas.vector_expression_ref_double* e)
    {
        // Example: (3, 4) gives 9 + 16 = 25, then a square root of 5.
        double t = InnerProduct(e, e);
        return SquareRoot(&t);
    }

    public static unsafe float Norm2(boost.numeric.ublas.vector_expression_ref_float* e)
    {
        float t = 0f;
        for (uint k = 0; k < Size(AsClosure(e)); k++) {
            t += *Reference(AsClosure(e), k) * *Reference(AsClosure(e), k);
        }
        return SquareRoot(&t);
    }

    /// <summary>
    /// This expression starts with a reference to its first operand, so its size is that operand's
    /// size.
    /// </summary>
    public static unsafe uint Size(boost.numeric.ublas.vector_binary_unknown_op* e)
    {
        return Size((boost.numeric.ublas.vector_reference_double*)e);
    }

    // Assignments, element by element over the size of v.

    public static unsafe void AssignElements(boost.numeric.ublas.vector_double* v, boost.numeric.ublas.vector_expression_scalar2_multiplies* e)
    {
        // The loop runs over v's size, so the expression must supply at least that many elements.
        for (uint i = 0; i < Size(v); i++) {
            double t = GetElement(AsClosure(e), i);
            ScalarAssign(At(v, i), &t);
        }
    }

    public static unsafe void AssignElements(boost.numeric.ublas.vector_double* v, boost.numeric.ublas.vector_expression_plus* e)
    {
        for (uint i = 0; i < Size(v); i++) {
            // The two operand references sit at +0 and +4, and each element is their sum.
            double t = Plus(Reference((boost.numeric.ublas.vector_reference_double*)e, i), Reference((boost.numeric.ublas.vector_reference_double*)((nint)e + 4), i));
            ScalarAssign(At(v, i), &t);
        }
    }

    public static unsafe void AssignElements(boost.numeric.ublas.vector_double* v, boost.numeric.ublas.vector_expression_double* e)
    {
        for (uint i = 0; i < Size(v); i++) {
            ScalarAssign(At(v, i), At(AsClosure(e), i));
        }
    }

    public static unsafe void AssignElements(boost.numeric.ublas.vector_double* v, boost.numeric.ublas.vector_expression_scalar2_divides* e)
    {
        for (uint i = 0; i < Size(v); i++) {
            double t = GetElement(AsClosure(e), i);
            ScalarAssign(At(v, i), &t);
        }
    }

    public static unsafe void AssignElements(boost.numeric.ublas.vector_double* v, boost.numeric.ublas.vector_expression_minus* e)
    {
        for (uint i = 0; i < Size(v); i++) {
            double t = GetElement(AsClosure(e), i);
            ScalarAssign(At(v, i), &t);
        }
    }

    public static unsafe void AssignElements(boost.numeric.ublas.vector_float* v, boost.numeric.ublas.vector_expression_double* e)
    {
        for (uint i = 0; i < Size(v); i++) {
            ScalarAssign(At(v, i), At(AsClosure(e), i));
        }
    }

    public static unsafe void AssignElements(boost.numeric.ublas.vector_double* v, boost.numeric.ublas.vector_expression_float* e)
    {
        for (uint i = 0; i < Size(v); i++) {
            ScalarAssign(At(v, i), At(AsClosure(e), i));
        }
    }

    public static unsafe void AssignElements(boost.numeric.ublas.vector_double* v, boost.numeric.ublas.vector_expression_prod_plus* e)
    {
        for (uint i = 0; i < Size(v); i++) {
            // The product expression sits by value at +0 (8 bytes), and the added vector's address
            // at +8, as the prod_plus Construct stores them.
            double t = GetElement((boost.numeric.ublas.matrix_vector_binary1_double*)AsClosure(e), i) + *At((boost.numeric.ublas.vector_double*)*(int*)((nint)e + 8), i);
            ScalarAssign(At(v, i), &t);
        }
    }

    public static unsafe void AssignElements(boost.numeric.ublas.vector_float* v, boost.numeric.ublas.vector_expression_prod_float* e)
    {
        for (uint i = 0; i < Size(v); i++) {
            float t = GetElement(AsClosure(e), i);
            ScalarAssign(At(v, i), &t);
        }
    }

    public static unsafe void AssignElements(boost.numeric.ublas.vector_float* v, boost.numeric.ublas.vector_expression_scalar2_multiplies_float* e)
    {
        for (uint i = 0; i < Size(v); i++) {
            float t = GetElement(AsClosure(e), i);
            ScalarAssign(At(v, i), &t);
        }
    }

    /// <summary>
    /// The iterator keeps its matrix at +0 and its row index at +8.
    /// </summary>
    public static unsafe void Construct(boost.numeric.ublas.identity_matrix.const_iterator1* This, boost.numeric.ublas.identity_matrix* m, uint* it)
    {
        *(int*)This = (int)m;
        *(uint*)((nint)This + 8) = *it;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool Equal(boost.numeric.ublas.identity_matrix.const_iterator1* This, boost.numeric.ublas.identity_matrix.const_iterator1* it)
    {
        // Only the indices at +8 are compared; the matrix addresses are not.
        return *(int*)((nint)This + 8) == *(int*)((nint)it + 8);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool Equal(boost.numeric.ublas.identity_matrix.const_iterator2* This, boost.numeric.ublas.identity_matrix.const_iterator2* it)
    {
        return *(int*)((nint)This + 8) == *(int*)((nint)it + 8);
    }

    /// <summary>
    /// Stores the matrix, i and j. The column at +8 is what Equal compares for these iterators.
    /// </summary>
    public static unsafe void Find2(boost.numeric.ublas.identity_matrix* m, boost.numeric.ublas.identity_matrix.const_iterator2* This, int rank, uint i, uint j)
    {
        *(int*)This = (int)m;
        *(uint*)((nint)This + 4) = i;
        *(uint*)((nint)This + 8) = j;
    }

    public static unsafe void Construct(boost.numeric.ublas.nonassignable_.nonassignable* This)
    {
    }

    public static unsafe void Destroy(boost.numeric.ublas.nonassignable_.nonassignable* This)
    {
    }

    // Streams, locale, ctype: ios_base has its state at +8; a locale holds the address of its
    // implementation, whose reference count is at +4.

    public static unsafe int ReadState(std.ios_base* _This)
    {
        return *(int*)((nint)_This + 8);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool Fail(std.ios_base* _This)
    {
        // A state of 0 gives false; any bit of mask 6 that is set counts as failure.
        return (ReadState(_This) & 6) != 0;
    }

    /// <summary>
    /// Copies share one implementation: the address is copied and its count at +4 raised, so each
    /// copy must be paired with a Destroy.
    /// </summary>
    public static unsafe void ConstructCopy(std.locale* This, std.locale* _Right)
    {
        *(int*)This = *(int*)_Right;
        *(int*)(*(int*)This + 4) += 1;
    }

    public static unsafe void Destroy(std.locale* This)
    {
        int _Ptr = *(int*)This;
        // The last holder to drop its reference frees the implementation.
        if (--*(int*)(_Ptr + 4) == 0) {
            delete((void*)_Ptr);
        }
    }

    /// <summary>
    /// The stateless codecvt&lt;char, char, int&gt; facet: one object for all locales.
    /// </summary>
    private static unsafe std.codecvt* codecvt_facet;

    public static unsafe std.codecvt* UseFacet(std.locale* _Loc)
    {
        // Created on first use as one 4-byte object; the locale argument is not read.
        if (codecvt_facet == null) {
            codecvt_facet = (std.codecvt*)@new(4u);
        }
        return codecvt_facet;
    }

    /// <summary>
    /// The filebuf keeps its facet at +72, and none when the facet never converts.
    /// </summary>
    public static unsafe void InitConverter(std.basic_filebuf* _This, std.codecvt* _Cvt)
    {
        *(int*)((nint)_This + 72) = AlwaysNoConversion((std.codecvt_base*)_Cvt) ? 0 : (int)_Cvt;
    }

    /// <summary>
    /// Releases the locale whose address the stream keeps at +36.
    /// </summary>
    public static unsafe void Destroy(std.basic_ios* _This)
    {
        std.locale* _Ploc = (std.locale*)*(int*)((nint)_This + 36);
        // A null address means the stream never made a locale, so nothing is released.
        if (_Ploc != null) {
            Destroy(_Ploc);
            // Destroy drops the shared reference, and delete then frees the holder that the stream
            // allocated.
            delete(_Ploc);
        }
    }

    /// <summary>
    /// These stream parts keep nothing that needs releasing; the locale is released through the
    /// basic_ios overload.
    /// </summary>
    public static unsafe void Destroy(std.basic_ostream* _This)
    {
    }

    public static unsafe void Destroy(std.basic_istream* _This)
    {
    }

    public static unsafe void Destroy(std.basic_istream._Sentry_base* _This)
    {
    }

    public static unsafe void Destroy(std.basic_ifstream* _This)
    {
    }

    public static unsafe void Destroy(std.tree_value* _This)
    {
    }

    public static unsafe void Tidy(std.tree_set_char* _This)
    {
    }

    public static unsafe void Construct(std.allocator_char* _This)
    {
    }
}
