/*
 * Builds std and ublas objects by hand in Module memory, writing each count and address at its
 * byte offset, then calls one Module routine per case and reads the result back the same way. The
 * static helpers at the top keep those offsets in one place, some making objects and some reading
 * them back. Matrices embed a copy of a vector's 12-byte header, and references are 4-byte blocks
 * holding an address, so the builders compose into larger objects. Several checks compare an
 * address before and after a call to tell whether storage was reused, moved or given back.
 */
using System;
using System.Text;
using Xunit;
using U = boost.numeric.ublas;

// Every object whose address is stored anywhere comes from Module.@new (below 2 GB): the program
// keeps addresses in 4-byte fields. The tests run one after another with JobTests, so that no other
// test takes a block that one of them gives back.
[Collection("model")]
public unsafe class PartsTests
{
    /// <summary>
    /// New hands back Module memory as bytes; At reads the 4-byte value at an offset, which serves
    /// for counts and for addresses alike.
    /// </summary>
    static byte* New(uint size) => (byte*)Module.@new(size);
    static int At(void* p, int off) => *(int*)((byte*)p + off);

    /// <summary>
    /// Takes room for capacity ints but writes only the given values, so capacity must be at least
    /// values.Length; IntVec(4, 9) puts last 4 bytes and end of storage 16 bytes past first.
    /// </summary>
    static std.vector_int* IntVec(int capacity, params int[] values)
    {
        byte* v = New(16);
        int* data = (int*)New((uint)capacity * 4);
        for (int i = 0; i < values.Length; i++) data[i] = values[i];
        *(int*)(v + 4) = (int)data;
        *(int*)(v + 8) = (int)(data + values.Length);
        *(int*)(v + 12) = (int)(data + capacity);
        return (std.vector_int*)v;
    }

    /// <summary>
    /// The length comes from Module.Size, so a wrong Size shows up as a wrong array length rather
    /// than as wrong values.
    /// </summary>
    static int[] Ints(std.vector_int* v)
    {
        var r = new int[Module.Size(v)];
        for (int i = 0; i < r.Length; i++) r[i] = ((int*)At(v, 4))[i];
        return r;
    }

    // A vector_double (or its array unbounded_array_double / _float) : count +4, data address +8.
    static U.vector_double* DoubleVector(params double[] values)
    {
        byte* v = New(12);
        double* data = (double*)New((uint)values.Length * 8);
        for (int i = 0; i < values.Length; i++) data[i] = values[i];
        *(int*)(v + 4) = values.Length;
        *(int*)(v + 8) = (int)data;
        return (U.vector_double*)v;
    }

    static U.unbounded_array_float* FloatArray(params float[] values)
    {
        byte* v = New(12);
        float* data = (float*)New((uint)values.Length * 4);
        for (int i = 0; i < values.Length; i++) data[i] = values[i];
        *(int*)(v + 4) = values.Length;
        *(int*)(v + 8) = (int)data;
        return (U.unbounded_array_float*)v;
    }

    static float[] Floats(U.unbounded_array_float* v)
    {
        var r = new float[At(v, 4)];
        for (int i = 0; i < r.Length; i++) r[i] = ((float*)At(v, 8))[i];
        return r;
    }

    // A matrix: size1 +0, size2 +4, its array from +8 (count +12, data +16), row major.
    static U.matrix_double* DoubleMatrix(int rows, int cols, params double[] values)
    {
        // values must number rows * cols; nothing here checks it.
        byte* m = New(20);
        *(int*)m = rows;
        *(int*)(m + 4) = cols;
        U.vector_double* a = DoubleVector(values);
        // The memcpy takes the 12-byte header of a fresh vector_double, so the matrix uses that
        // vector's data block as its own array.
        Module.memcpy(m + 8, a, 12);
        return (U.matrix_double*)m;
    }

    static U.matrix_float* FloatMatrix(int rows, int cols, params float[] values)
    {
        byte* m = New(20);
        *(int*)m = rows;
        *(int*)(m + 4) = cols;
        Module.memcpy(m + 8, FloatArray(values), 12);
        return (U.matrix_float*)m;
    }

    // A reference: 4 bytes holding the address of what it refers to.
    static T* Ref<T>(void* target) where T : unmanaged
    {
        byte* r = New(4);
        *(int*)r = (int)target;
        return (T*)r;
    }

    /// <summary>
    /// Copies only each char's low byte, so only single-byte text comes through as written.
    /// </summary>
    static sbyte* Bytes(string s)
    {
        byte* p = New((uint)s.Length + 1);
        for (int i = 0; i < s.Length; i++) p[i] = (byte)s[i];
        return (sbyte*)p;
    }

    // A string (basic_string / basic_string_debug_heap): buffer or text address +4, length +20,
    // capacity +24.
    static std.basic_string* Str(string s)
    {
        // InitEmpty first gives the inline form; text over 15 characters then gets its own block,
        // its address at +4 and a capacity equal to its length. "hello world" (11) stays inline,
        // while a 24-letter string goes out of line with capacity 24.
        byte* p = New(28);
        Module.InitEmpty((std.basic_string_debug_heap*)p);
        if (s.Length > 15) {
            *(int*)(p + 4) = (int)Bytes(s);
            *(int*)(p + 24) = s.Length;
        } else {
            for (int i = 0; i < s.Length; i++) p[4 + i] = (byte)s[i];
        }
        *(int*)(p + 20) = s.Length;
        return (std.basic_string*)p;
    }

    /// <summary>
    /// Reads length characters from Module.Data and then asserts a zero byte right after them, so
    /// every text check also checks the terminator.
    /// </summary>
    static string Text(void* s)
    {
        sbyte* t = Module.Data((std.basic_string*)s);
        var b = new StringBuilder();
        for (int i = 0; i < At(s, 20); i++) b.Append((char)t[i]);
        Assert.Equal(0, t[At(s, 20)]);
        return b.ToString();
    }

    [Fact]
    public void AssignCopiesIntVectorsInEachBranch()
    {
        // Fits in the current size: copied over, the tail dropped, storage kept.
        std.vector_int* t = IntVec(4, 9, 9, 9, 9);
        // The first address is kept to tell reuse of storage from reallocation.
        int first = At(t, 4);
        Module.Assign(t, IntVec(2, 1, 2));
        Assert.Equal(new[] { 1, 2 }, Ints(t));
        Assert.Equal(first, At(t, 4));
        Assert.Equal(4u, Module.Capacity(t));

        // Fits in the capacity, larger than the size: storage kept.
        t = IntVec(4, 9);
        first = At(t, 4);
        Module.Assign(t, IntVec(3, 1, 2, 3));
        Assert.Equal(new[] { 1, 2, 3 }, Ints(t));
        Assert.Equal(first, At(t, 4));
        Assert.Equal(4u, Module.Capacity(t));

        // Capacity too small: new storage of the source's size.
        t = IntVec(2, 9, 9);
        first = At(t, 4);
        Module.Assign(t, IntVec(5, 1, 2, 3, 4, 5));
        Assert.Equal(new[] { 1, 2, 3, 4, 5 }, Ints(t));
        Assert.NotEqual(first, At(t, 4));
        Assert.Equal(5u, Module.Capacity(t));

        // Self-assignment does nothing.
        t = IntVec(3, 4, 5);
        Module.Assign(t, t);
        Assert.Equal(new[] { 4, 5 }, Ints(t));
        Assert.Equal(3u, Module.Capacity(t));

        // An empty source clears the target and keeps its storage.
        first = At(t, 4);
        int end = At(t, 12);
        // IntVec(1) has room for one int and none in use.
        Module.Assign(t, IntVec(1));
        Assert.Equal(0u, Module.Size(t));
        Assert.Equal(first, At(t, 4));
        Assert.Equal(end, At(t, 12));
    }

    [Fact]
    public void AssignGrowsVectorsIntoNewStorage()
    {
        // vector<vector_double>: each vector_double owns its doubles, so the copy has arrays of its
        // own.
        byte* src = New(16);
        // Two 12-byte vector_double headers side by side, with last and end of storage both at the
        // end, so size and capacity are 2.
        byte* elems = New(24);
        Module.memcpy(elems, DoubleVector(1.5, 2.5), 12);
        Module.memcpy(elems + 12, DoubleVector(3.5), 12);
        *(int*)(src + 4) = (int)elems;
        *(int*)(src + 8) = *(int*)(src + 12) = (int)(elems + 24);
        byte* dst = New(16);
        Module.Assign((std.vector_ublas_vector*)dst, (std.vector_ublas_vector*)src);
        Assert.Equal(2u, Module.Size((std.vector_ublas_vector*)dst));
        Assert.Equal(2u, Module.Capacity((std.vector_ublas_vector*)dst));
        byte* copy = (byte*)At(dst, 4);
        Assert.NotEqual((int)elems, (int)copy);
        for (int e = 0; e < 2; e++) {
            byte* a = elems + 12 * e, b = copy + 12 * e;
            Assert.Equal(At(a, 4), At(b, 4));
            // Different data addresses with equal counts and values show that each element got a
            // copy of its own.
            Assert.NotEqual(At(a, 8), At(b, 8));
            for (int i = 0; i < At(a, 4); i++)
                Assert.Equal(((double*)At(a, 8))[i], ((double*)At(b, 8))[i]);
        }

        // vector<face>: 28-byte records copied as they are.
        src = New(16);
        elems = New(56);
        // Bytes 1 to 56 make any shifted or dropped byte show in the memcmp.
        for (int i = 0; i < 56; i++) elems[i] = (byte)(i + 1);
        *(int*)(src + 4) = (int)elems;
        *(int*)(src + 8) = *(int*)(src + 12) = (int)(elems + 56);
        dst = New(16);
        Module.Assign((std.vector_face*)dst, (std.vector_face*)src);
        Assert.Equal(2u, Module.Size((std.vector_face*)dst));
        Assert.Equal(2u, Module.Capacity((std.vector_face*)dst));
        Assert.NotEqual((int)elems, At(dst, 4));
        Assert.Equal(0, Module.memcmp(elems, (void*)At(dst, 4), 56));
    }

    [Fact]
    public void FindLocatesPatternsInAString()
    {
        std.basic_string* s = Str("hello world");
        // Find(s, pattern, offset, count): an empty pattern matches at any offset up to the
        // length, 11 included, and at 12 gives npos.
        Assert.Equal(3u, Module.Find(s, Bytes(""), 3, 0));
        Assert.Equal(11u, Module.Find(s, Bytes(""), 11, 0));
        Assert.Equal(Module.npos, Module.Find(s, Bytes(""), 12, 0));
        Assert.Equal(6u, Module.Find(s, Bytes("wor"), 0, 3));
        // The first 'o' (4) is a failed candidate; the search goes on to 7.
        Assert.Equal(7u, Module.Find(s, Bytes("orl"), 0, 3));
        Assert.Equal(7u, Module.Find(s, Bytes("o"), 5, 1));
        Assert.Equal(Module.npos, Module.Find(s, Bytes("xyz"), 0, 3));
        // "hello" sits at 0, before offset 1, so it is not found.
        Assert.Equal(Module.npos, Module.Find(s, Bytes("hello"), 1, 5));
        // From 9 only "ld" is left, two characters for a three-character pattern.
        Assert.Equal(Module.npos, Module.Find(s, Bytes("ld!"), 9, 3));
    }

    [Fact]
    public void AppendGrowsPastTheBuffer()
    {
        byte* s = New(28);
        Module.InitEmpty((std.basic_string_debug_heap*)s);
        Module.Append((std.basic_string_debug_heap*)s, 3, (sbyte)'a');
        Assert.Equal("aaa", Text(s));
        // Three characters stay inline, so capacity reads 15.
        Assert.Equal(15, At(s, 24));

        Module.Append((std.basic_string_debug_heap*)s, 20, (sbyte)'b');
        Assert.Equal(23, At(s, 20));
        Assert.True(At(s, 24) >= 23);
        // Twenty-three characters do not fit the 16-byte buffer, so Data no longer points into the
        // object at +4.
        Assert.NotEqual((int)(s + 4), (int)Module.Data((std.basic_string*)s));
        Assert.Equal("aaa" + new string('b', 20), Text(s));
    }

    [Fact]
    public void StringAssignmentCopiesTheWholeOrAPart()
    {
        string longText = "a string of 24 letters..";
        std.basic_string* right = Str(longText);
        std.basic_string* s = Str("ab");
        // Copies 24 characters into a block of s's own rather than sharing right's.
        Module.AssignContents(s, right);
        Assert.Equal(longText, Text(s));
        Assert.True(At(s, 24) >= 24);
        Assert.NotEqual((int)Module.Data(right), (int)Module.Data(s));

        // Self-assignment leaves both the out-of-line and the inline form intact.
        Module.AssignContents(s, s);
        Assert.Equal(longText, Text(s));
        std.basic_string* shortText = Str("short");
        Module.AssignContents(shortText, shortText);
        Assert.Equal("short", Text(shortText));

        // An offset at the end gives an empty string; past it throws.
        Module.Assign(s, shortText, 5, 1);
        // Assign(s, source, offset, count): offset 5 is the length of "short", so nothing is
        // copied; 6 passes the end and throws.
        Assert.Equal("", Text(s));
        Assert.Throws<ArgumentOutOfRangeException>(() => { Module.Assign(s, shortText, 6, 1); });
    }

    [Fact]
    public void AllocateTakesStorageForCircles()
    {
        std.vector_circle* v = (std.vector_circle*)New(16);
        // Zero elements: false, with first, last and end left at 0.
        Assert.False(Module.Allocate(v, 0));
        Assert.Equal(0, At(v, 4));
        Assert.Equal(0, At(v, 8));
        Assert.Equal(0, At(v, 12));

        Assert.True(Module.Allocate(v, 3));
        Assert.NotEqual(0, At(v, 4));
        Assert.Equal(At(v, 4), At(v, 8));
        // Three 32-byte circles: end of storage is first + 96 while last stays at first.
        Assert.Equal(At(v, 4) + 96, At(v, 12));

        Assert.Throws<InvalidOperationException>(() => { Module.Allocate(v, 134217728); });
    }

    [Fact]
    public void ResizeKeepsElementsAndFillsNewOnes()
    {
        U.unbounded_array_float* a = FloatArray(1f, 2f, 3f);
        // Growing 3 to 5 keeps 1, 2, 3 and fills the two new places with 7.
        Module.Resize(a, 5, 7f);
        Assert.Equal(new[] { 1f, 2f, 3f, 7f, 7f }, Floats(a));

        int data = At(a, 8);
        Module.Resize(a, 5);
        Assert.Equal(data, At(a, 8));

        Module.Resize(a, 2);
        Assert.Equal(2, At(a, 4));
        Assert.NotEqual(data, At(a, 8));
    }

    [Fact]
    public void UblasProductsAndNorms()
    {
        // 2x3 times 3x2.
        U.matrix_double* a = DoubleMatrix(2, 3, 1, 2, 3, 4, 5, 6);
        U.matrix_double* b = DoubleMatrix(3, 2, 7, 8, 9, 10, 11, 12);
        U.matrix_matrix_binary_double* ab = (U.matrix_matrix_binary_double*)New(8);
        Module.Construct(ab, a, b);
        // Entry (0, 0) is 1*7 + 2*9 + 3*11 = 58; entry (1, 1) is 4*8 + 5*10 + 6*12 = 154.
        Assert.Equal(58.0, Module.GetElement(ab, 0, 0));
        Assert.Equal(64.0, Module.GetElement(ab, 0, 1));
        Assert.Equal(139.0, Module.GetElement(ab, 1, 0));
        Assert.Equal(154.0, Module.GetElement(ab, 1, 1));

        // 2x3 times a vector of 3.
        U.vector_double* x = DoubleVector(1, 2, 3);
        U.matrix_vector_binary1_double* ax = (U.matrix_vector_binary1_double*)New(8);
        Module.Construct(ax, a, x);
        // Each row dotted with x: 1 + 4 + 9 = 14 and 4 + 10 + 18 = 32.
        Assert.Equal(14.0, Module.GetElement(ax, 0));
        Assert.Equal(32.0, Module.GetElement(ax, 1));

        // v = A x + w.
        U.vector_binary_prod_plus* e = (U.vector_binary_prod_plus*)New(12);
        Module.Construct(e, ax, DoubleVector(10, 20));
        U.vector_double* v = DoubleVector(0, 0);
        // (14, 32) + (10, 20) = (24, 52).
        Module.AssignElements(v, (U.vector_expression_prod_plus*)e);
        Assert.Equal(24.0, ((double*)At(v, 8))[0]);
        Assert.Equal(52.0, ((double*)At(v, 8))[1]);

        // The float forms.
        U.matrix_vector_binary1_float* fx = (U.matrix_vector_binary1_float*)New(8);
        // The float array is passed as a vector_float, which shares its layout.
        Module.Construct(fx, FloatMatrix(2, 3, 1, 2, 3, 4, 5, 6), (U.vector_float*)FloatArray(1, 2, 3));
        Assert.Equal(14f, Module.GetElement(fx, 0));
        Assert.Equal(32f, Module.GetElement(fx, 1));
        // The 2-norm of (3, 4) is the square root of 9 + 16, which is 5.
        Assert.Equal(5f, Module.Norm2(Ref<U.vector_expression_ref_float>(FloatArray(3, 4))));

        // 1*4 + 2*5 + 3*6 = 32.
        Assert.Equal(32.0, Module.InnerProduct(Ref<U.vector_expression_ref_double>(x), Ref<U.vector_expression_ref_double>(DoubleVector(4, 5, 6))));
        Assert.Equal(5.0, Module.Norm2(Ref<U.vector_expression_ref_double>(DoubleVector(3, 4))));
    }

    /// <summary>
    /// The iterator is 4 bytes holding the element's address.
    /// </summary>
    static std.vector_intersection_point.iterator It(byte* p)
    {
        std.vector_intersection_point.iterator it;
        *(int*)&it = (int)p;
        return it;
    }

    [Fact]
    public void RotateBringsTheMiddleToTheFront()
    {
        byte* p = New(200);
        // Each 40-byte record gets a distinct double in its first 8 bytes, 0.5 to 4.5, so it can
        // be followed through the rotation.
        for (int i = 0; i < 5; i++) *(double*)(p + 40 * i) = i + 0.5;

        // Middle equal to first: nothing moves.
        Module.Rotate(It(p), It(p), It(p + 200), default(std.random_access_iterator_tag));
        for (int i = 0; i < 5; i++) Assert.Equal(i + 0.5, *(double*)(p + 40 * i));

        // Middle at p + 80 is record 2, so records 2, 3 and 4 come to the front, followed by 0 and
        // 1.
        Module.Rotate(It(p), It(p + 80), It(p + 200), default(std.random_access_iterator_tag));
        double[] expected = { 2.5, 3.5, 4.5, 0.5, 1.5 };
        for (int i = 0; i < 5; i++) Assert.Equal(expected[i], *(double*)(p + 40 * i));
    }

    [Fact]
    public void GreaterIsAStrictDescendingOrder()
    {
        sortobj* a = (sortobj*)New(8), b = (sortobj*)New(8);
        *(double*)a = 2;
        *(double*)b = 1;
        Assert.True(Module.Greater(null, a, b));
        Assert.False(Module.Greater(null, b, a));
        *(double*)b = 2;
        Assert.False(Module.Greater(null, a, b));
    }

    [Theory]
    [InlineData(1, true)]
    [InlineData(-1, true)]
    [InlineData(0, false)]
    public void TidyReleasesBySign(int sign, bool released)
    {
        byte* n = New(24);
        byte* table = New(40);
        *(int*)(n + 16) = (int)table;
        *(int*)(n + 20) = sign;
        // With a zero flag the table stays taken, so the next New(40) returns a different block.
        Module.Tidy((std.ctype*)n);
        // A block given back is the next one handed out for the same size.
        Assert.Equal(released, (int)table == (int)New(40));
    }

    [Fact]
    public void IteratorsCarryRowAndColumn()
    {
        // Rows 4 at +0, columns 3 at +4, and 2 at +8 for MakeIterator1 to take as the row.
        byte* m = New(20);
        *(int*)m = 4;
        *(int*)(m + 4) = 3;
        *(int*)(m + 8) = 2;
        var it1 = (U.identity_matrix.const_iterator1*)New(12);
        Module.MakeIterator1((U.identity_matrix*)m, it1);
        Assert.Equal((int)m, At(it1, 0));
        Assert.Equal(2u, Module.Index1(it1));

        var begin = (U.identity_matrix.const_iterator2*)New(12);
        // Begin2 keeps it1's matrix and row 2 and starts at column 0.
        Module.Begin2(begin, it1, default(U.iterator1_tag));
        Assert.Equal((int)m, At(begin, 0));
        Assert.Equal(2, At(begin, 4));
        Assert.Equal(0, At(begin, 8));
        Assert.Equal(2u, Module.Index1(begin));
        Assert.Equal(0u, Module.Index2(begin));

        var end = (U.identity_matrix.const_iterator2*)New(12);
        // End2 sets column 3, the column count, one past the last column.
        Module.End2(end, it1, default(U.iterator1_tag));
        Assert.Equal(2u, Module.Index1(end));
        Assert.Equal(3u, Module.Index2(end));
        Assert.Equal(Module.Size2((U.identity_matrix*)m), Module.Index2(end));
    }
}
