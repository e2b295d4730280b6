/*
 * Works on raw 32-bit layouts of dense float and double vectors and matrices, a vector of 32-byte
 * circle records, and the expression nodes built over them, reading sizes and storage pointers at
 * fixed byte offsets. A vector's storage block keeps its element count at offset 4 and its data
 * pointer at offset 8, and a matrix keeps row and column counts at offsets 0 and 4 with that same
 * storage block starting at offset 8. Construct and Destroy overloads reinterpret the pointer as
 * the next layer down and forward to it, most chains ending at empty bodies, and each
 * pointer-returning Construct hands back its argument. Builders such as Product, Plus, Multiply
 * and Transpose wrap operand closures into nodes, assignment resizes the target and copies through
 * VectorAssignDenseProxy, and AssignTemporary exchanges storage instead of copying. Two GL
 * callbacks sit alongside: one sets the clear colour from the view object, the other reacts to key
 * codes.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal partial class Module
{
    /// <summary>
    /// Destruction of a container walks down its layers by pointer reinterpretation: container,
    /// then expression, then the base layer, whose Destroy body is empty.
    /// </summary>
    public static unsafe void Destroy(boost.numeric.ublas.matrix_container_double* This)
    {
        Destroy((boost.numeric.ublas.matrix_expression_double*)This);
    }

    /// <summary>
    /// A matrix product node is torn down by forwarding to its base layer, which has an empty body,
    /// so nothing is released here.
    /// </summary>
    public static unsafe void Destroy(boost.numeric.ublas.matrix_expression_prod_double* This)
    {
        Destroy((boost.numeric.ublas.ublas_expression_matrix_prod_double*)This);
    }

    public static unsafe void Destroy(boost.numeric.ublas.matrix_reference_double* This)
    {
        Destroy((boost.numeric.ublas.matrix_expression_ref_double*)This);
    }

    /// <summary>
    /// Same forwarding for a matrix-vector product node; the base layer it reaches does nothing.
    /// </summary>
    public static unsafe void Destroy(boost.numeric.ublas.vector_expression_prod_double* This)
    {
        Destroy((boost.numeric.ublas.ublas_expression_vector_prod_double*)This);
    }

    public static unsafe void Destroy(boost.numeric.ublas.vector_expression_prod_plus* This)
    {
        Destroy((boost.numeric.ublas.ublas_expression_prod_plus*)This);
    }

    /// <summary>
    /// End of the double-matrix chain: matrix_container_double goes through here to the empty
    /// ublas_expression_matrix_double layer.
    /// </summary>
    public static unsafe void Destroy(boost.numeric.ublas.matrix_expression_double* This)
    {
        Destroy((boost.numeric.ublas.ublas_expression_matrix_double*)This);
    }

    public static unsafe void Destroy(boost.numeric.ublas.matrix_expression_ref_double* This)
    {
        Destroy((boost.numeric.ublas.ublas_expression_matrix_ref_double*)This);
    }

    /// <summary>
    /// Clear colour comes from four consecutive floats (RGBA) at offsets 56-68 of the object GetView
    /// returns. The object must exist before the GL context is first cleared.
    /// </summary>
    public static unsafe void init()
    {
        // GetView is called once per component, and each call's result is read at its own offset,
        // so the four reads see the same object only if GetView keeps returning the same address.
        glClearColor(*(float*)((IntPtr)GetView() + 56), *(float*)((IntPtr)GetView() + 60), *(float*)((IntPtr)GetView() + 64), *(float*)((IntPtr)GetView() + 68));
        // The capability is enabled after the clear colour is set; the two calls do not depend on
        // each other's result.
        glEnable(2929u);
    }

    public static void keyboard(byte key, int x, int y)
    {
        // Key code 105 resets the view and then redraws at once, rather than waiting for the next
        // display request.
        if (key == 105u)
        {
            initialize_view();
            // display runs after initialize_view so the redraw uses the freshly reset view state.
            display();
        }
        // This test is separate from the one above, so a single key can match only one of them;
        // codes 27 and 113 both end the process with status 0.
        if (key == 27u || key == 113u)
        {
            exit(0);
        }
    }

    /// <summary>
    /// Identity matrices unwind in three steps: identity_matrix, then matrix_container_identity,
    /// then matrix_expression_identity, ending at the empty ublas_expression_identity layer.
    /// </summary>
    public static unsafe void Destroy(boost.numeric.ublas.identity_matrix* This)
    {
        Destroy((boost.numeric.ublas.matrix_container_identity*)This);
    }

    public static unsafe void Destroy(boost.numeric.ublas.matrix_container_identity* This)
    {
        Destroy((boost.numeric.ublas.matrix_expression_identity*)This);
    }

    /// <summary>
    /// Float matrix-vector product nodes forward to an empty base layer, the same as the double
    /// variant.
    /// </summary>
    public static unsafe void Destroy(boost.numeric.ublas.vector_expression_prod_float* This)
    {
        Destroy((boost.numeric.ublas.ublas_expression_vector_prod_float*)This);
    }

    public static unsafe void Destroy(boost.numeric.ublas.matrix_reference_const_float* This)
    {
        Destroy((boost.numeric.ublas.matrix_expression_ref_const_float*)This);
    }

    public static unsafe void Destroy(boost.numeric.ublas.vector_reference_float* This)
    {
        Destroy((boost.numeric.ublas.vector_expression_ref_float*)This);
    }

    /// <summary>
    /// Scalar-multiply nodes forward to an empty base layer as well, so destroying them frees
    /// nothing.
    /// </summary>
    public static unsafe void Destroy(boost.numeric.ublas.vector_expression_scalar2_multiplies_float* This)
    {
        Destroy((boost.numeric.ublas.ublas_expression_scalar2_multiplies_float*)This);
    }

    public static unsafe void Destroy(boost.numeric.ublas.matrix_expression_identity* This)
    {
        Destroy((boost.numeric.ublas.ublas_expression_identity*)This);
    }

    public static unsafe void Destroy(boost.numeric.ublas.matrix_expression_ref_const_float* This)
    {
        Destroy((boost.numeric.ublas.ublas_expression_matrix_ref_const_float*)This);
    }

    public static unsafe void Destroy(boost.numeric.ublas.vector_expression_ref_float* This)
    {
        Destroy((boost.numeric.ublas.ublas_expression_vector_ref_float*)This);
    }

    public static unsafe void Destroy(boost.numeric.ublas.matrix_expression_trans_float* This)
    {
        Destroy((boost.numeric.ublas.ublas_expression_trans_float*)This);
    }

    public static unsafe void Destroy(boost.numeric.ublas.matrix_reference_float* This)
    {
        Destroy((boost.numeric.ublas.matrix_expression_ref_float*)This);
    }

    public static unsafe void Destroy(boost.numeric.ublas.matrix_expression_ref_float* This)
    {
        Destroy((boost.numeric.ublas.ublas_expression_matrix_ref_float*)This);
    }

    /// <summary>
    /// Element count is the byte span between the first and last pointers divided by 32, the size
    /// of one circle record.
    /// </summary>
    public static unsafe uint Size(std.vector_circle* This)
    {
        // A null first pointer means no storage has been allocated, so 0 is returned without
        // subtracting; e.g. first 0x1000 and last 0x1060 give 96 bytes, and 96 >> 5 = 3 circles.
        return (uint)((*(int*)((IntPtr)This + 4) != 0) ? ((*(int*)((IntPtr)This + 8) - *(int*)((IntPtr)This + 4)) >> 5) : 0);
    }

    /// <summary>
    /// A vector_float starts with its storage block, so GetArray returns the same address and the
    /// element lookup runs on that block.
    /// </summary>
    public static unsafe float* Element(boost.numeric.ublas.vector_float* This, uint i)
    {
        return Element(GetArray(This), i);
    }

    /// <summary>
    /// Reference and Element give the same pointer; there is no bounds test on i in either path.
    /// </summary>
    public static unsafe float* Reference(boost.numeric.ublas.vector_float* This, uint i)
    {
        return Element(This, i);
    }

    /// <summary>
    /// Base layer of the float vector expression chain; its empty body is where those Destroy
    /// chains stop.
    /// </summary>
    public static unsafe void Destroy(boost.numeric.ublas.ublas_expression_vector_float* This)
    {
    }

    /// <summary>
    /// Writable access to a float matrix cell is the same pointer Element computes from row and
    /// column.
    /// </summary>
    public static unsafe float* Reference(boost.numeric.ublas.matrix_float* This, uint i, uint j)
    {
        return Element(This, i, j);
    }

    public static unsafe void Destroy(boost.numeric.ublas.ublas_expression_matrix_float* This)
    {
    }

    /// <summary>
    /// Double-matrix counterpart of the float Reference above, using the same row and column
    /// arguments.
    /// </summary>
    public static unsafe double* Reference(boost.numeric.ublas.matrix_double* This, uint i, uint j)
    {
        return Element(This, i, j);
    }

    public static unsafe void Destroy(boost.numeric.ublas.ublas_expression_matrix_double* This)
    {
    }

    public static unsafe void Destroy(boost.numeric.ublas.ublas_expression_matrix_prod_double* This)
    {
    }

    public static unsafe void Destroy(boost.numeric.ublas.ublas_expression_matrix_ref_double* This)
    {
    }

    public static unsafe void Destroy(boost.numeric.ublas.ublas_expression_vector_prod_double* This)
    {
    }

    public static unsafe void Destroy(boost.numeric.ublas.ublas_expression_prod_plus* This)
    {
    }

    public static unsafe void Destroy(boost.numeric.ublas.ublas_expression_identity* This)
    {
    }

    public static unsafe void Destroy(boost.numeric.ublas.ublas_expression_vector_prod_float* This)
    {
    }

    public static unsafe void Destroy(boost.numeric.ublas.ublas_expression_matrix_ref_const_float* This)
    {
    }

    public static unsafe void Destroy(boost.numeric.ublas.ublas_expression_vector_ref_float* This)
    {
    }

    public static unsafe void Destroy(boost.numeric.ublas.ublas_expression_scalar2_multiplies_float* This)
    {
    }

    public static unsafe void Destroy(boost.numeric.ublas.ublas_expression_trans_float* This)
    {
    }

    public static unsafe void Destroy(boost.numeric.ublas.ublas_expression_matrix_ref_float* This)
    {
    }

    /// <summary>
    /// Construction of a float vector container passes through the expression layer down to the
    /// base layer, and each step returns the same pointer.
    /// </summary>
    [SpecialName]
    public static unsafe boost.numeric.ublas.vector_container_float* Construct(boost.numeric.ublas.vector_container_float* This)
    {
        Construct((boost.numeric.ublas.vector_expression_float*)This);
        return This;
    }

    /// <summary>
    /// Destroying a container_reference forwards to the nonassignable layer at the same address.
    /// </summary>
    public static unsafe void Destroy(boost.numeric.ublas.container_reference* This)
    {
        Destroy((boost.numeric.ublas.nonassignable_.nonassignable*)This);
    }

    [SpecialName]
    public static unsafe boost.numeric.ublas.matrix_container_float* Construct(boost.numeric.ublas.matrix_container_float* This)
    {
        Construct((boost.numeric.ublas.matrix_expression_float*)This);
        return This;
    }

    [SpecialName]
    public static unsafe boost.numeric.ublas.matrix_container_double* Construct(boost.numeric.ublas.matrix_container_double* This)
    {
        Construct((boost.numeric.ublas.matrix_expression_double*)This);
        return This;
    }

    [SpecialName]
    public static unsafe boost.numeric.ublas.matrix_container_identity* Construct(boost.numeric.ublas.matrix_container_identity* This)
    {
        Construct((boost.numeric.ublas.matrix_expression_identity*)This);
        return This;
    }

    [SpecialName]
    public static unsafe boost.numeric.ublas.vector_expression_float* Construct(boost.numeric.ublas.vector_expression_float* This)
    {
        Construct((boost.numeric.ublas.ublas_expression_vector_float*)This);
        return This;
    }

    [SpecialName]
    public static unsafe boost.numeric.ublas.matrix_expression_float* Construct(boost.numeric.ublas.matrix_expression_float* This)
    {
        Construct((boost.numeric.ublas.ublas_expression_matrix_float*)This);
        return This;
    }

    [SpecialName]
    public static unsafe boost.numeric.ublas.matrix_expression_double* Construct(boost.numeric.ublas.matrix_expression_double* This)
    {
        Construct((boost.numeric.ublas.ublas_expression_matrix_double*)This);
        return This;
    }

    [SpecialName]
    public static unsafe boost.numeric.ublas.matrix_expression_identity* Construct(boost.numeric.ublas.matrix_expression_identity* This)
    {
        Construct((boost.numeric.ublas.ublas_expression_identity*)This);
        return This;
    }

    /// <summary>
    /// Builds the iterator in caller-supplied storage b and returns b, so no iterator is allocated
    /// here.
    /// </summary>
    public static unsafe std.vector_circle.iterator* Begin(std.vector_circle* This, std.vector_circle.iterator* b)
    {
        // The first-element pointer at offset 4 becomes the iterator position; for a vector that
        // never allocated it is 0.
        Construct(b, (circle*)*(int*)((IntPtr)This + 4));
        return b;
    }

    /// <summary>
    /// Allocates room for _Capacity circles and sets first, last and end-of-storage to describe an
    /// empty vector with that capacity.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool Allocate(std.vector_circle* This, uint _Capacity)
    {
        *(int*)((IntPtr)This + 4) = 0;
        *(int*)((IntPtr)This + 8) = 0;
        *(int*)((IntPtr)This + 12) = 0;
        // The three pointers were zeroed first, so a zero request leaves a valid empty vector with
        // no storage.
        if (_Capacity != 0)
        {
            // Requests above the maximum count go to ThrowLengthError instead of the allocator, so
            // _Capacity * 32 is never computed for an oversized count.
            if (MaxSize(This) < _Capacity)
            {
                // The count has already failed the MaxSize check here, so no allocation is
                // requested for it.
                ThrowLengthError(This);
            }
            else
            {
                *(int*)((IntPtr)This + 4) = (int)Allocate((std.allocator_circle*)This, _Capacity);
                *(int*)((IntPtr)This + 8) = *(int*)((IntPtr)This + 4);
                *(int*)((IntPtr)This + 12) = *(int*)((IntPtr)This + 4) + (int)_Capacity * 32;
            }
            // Any nonzero request reaches this return; last equals first after allocation, so the
            // size is still 0, e.g. capacity 4 at 0x2000 gives first and last 0x2000 and end of
            // storage 0x2080 (4 * 32 = 128 bytes).
            return true;
        }
        // False signals that no storage was requested.
        return false;
    }

    /// <summary>
    /// The allocator part sits at the vector's own address, so the copy-constructing overload
    /// receives This reinterpreted as an allocator.
    /// </summary>
    [SpecialName]
    public static unsafe std.vector_val_circle* Construct(std.vector_val_circle* This, std.allocator_circle* _Al)
    {
        // The allocator copy constructor returns its target without reading _Al, so this step
        // changes no bytes.
        Construct((std.allocator_circle*)This, _Al);
        return This;
    }

    [SpecialName]
    public static unsafe std.allocator_circle* Construct(std.allocator_circle* This)
    {
        return This;
    }

    /// <summary>
    /// The storage block sits at offset 0 of a vector_float, so the result is the vector's own
    /// address.
    /// </summary>
    public static unsafe boost.numeric.ublas.unbounded_array_float* GetArray(boost.numeric.ublas.vector_float* This)
    {
        return (boost.numeric.ublas.unbounded_array_float*)This;
    }

    [SpecialName]
    public static unsafe boost.numeric.ublas.ublas_expression_vector_float* Construct(boost.numeric.ublas.ublas_expression_vector_float* This)
    {
        return This;
    }

    /// <summary>
    /// Start of the float data is the pointer stored at offset 8 of the storage block.
    /// </summary>
    public static unsafe float* Begin(boost.numeric.ublas.unbounded_array_float* This)
    {
        return (float*)*(int*)((IntPtr)This + 8);
    }

    public static unsafe float* End(boost.numeric.ublas.unbounded_array_float* This)
    {
        // End is start plus count * 4 bytes; e.g. data at 0x3000 with 3 elements gives 0x300C, one
        // past the last float.
        return (float*)(*(int*)((IntPtr)This + 8) + *(int*)((IntPtr)This + 4) * 4);
    }

    /// <summary>
    /// Floats need no per-element teardown, so this body is empty.
    /// </summary>
    public static unsafe void DestroyElement(float** i)
    {
    }

    [SpecialName]
    public static unsafe std.allocator_float* Construct(std.allocator_float* This)
    {
        return This;
    }

    /// <summary>
    /// The count is not used; the whole block is released through delete on the pointer alone.
    /// </summary>
    public static unsafe void Deallocate(std.allocator_float* This, float* _Ptr, uint count)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Element access computes the flat index from (i, size1, j, size2) with RowMajorIndex and
    /// indexes the storage at offset 8. There is no range check here.
    /// </summary>
    public static unsafe float* Element(boost.numeric.ublas.matrix_float* This, uint i, uint j)
    {
        // Row index, row count, column index and column count are passed in that order; the counts
        // come from offsets 0 and 4 of the matrix and the storage from offset 8.
        return Element(GetArray(This), RowMajorIndex(i, *(uint*)This, j, *(uint*)((IntPtr)This + 4)));
    }

    [SpecialName]
    public static unsafe boost.numeric.ublas.ublas_expression_matrix_float* Construct(boost.numeric.ublas.ublas_expression_matrix_float* This)
    {
        return This;
    }

    /// <summary>
    /// Double-valued counterpart of Element, using the same index rule on the storage at offset 8.
    /// </summary>
    public static unsafe double* Element(boost.numeric.ublas.matrix_double* This, uint i, uint j)
    {
        // The returned pointer is into the double storage block at offset 8, so it becomes stale
        // if that storage is swapped or resized.
        return Element(GetArray(This), RowMajorIndex(i, *(uint*)This, j, *(uint*)((IntPtr)This + 4)));
    }

    [SpecialName]
    public static unsafe boost.numeric.ublas.ublas_expression_matrix_double* Construct(boost.numeric.ublas.ublas_expression_matrix_double* This)
    {
        return This;
    }

    [SpecialName]
    public static unsafe boost.numeric.ublas.ublas_expression_identity* Construct(boost.numeric.ublas.ublas_expression_identity* This)
    {
        return This;
    }

    /// <summary>
    /// A mutable iterator holds the same single pointer as a const iterator, so dereferencing is
    /// shared.
    /// </summary>
    public static unsafe circle* Dereference(std.vector_circle.iterator* This)
    {
        return Dereference((std.vector_circle.const_iterator*)This);
    }

    [SpecialName]
    public static unsafe boost.numeric.ublas.container_reference* Construct(boost.numeric.ublas.container_reference* This)
    {
        Construct((boost.numeric.ublas.nonassignable_.nonassignable*)This);
        return This;
    }

    /// <summary>
    /// The circle vector's limit is its allocator's limit, the allocator living at the vector's own
    /// address.
    /// </summary>
    public static unsafe uint MaxSize(std.vector_circle* This)
    {
        return MaxSize((std.allocator_circle*)This);
    }

    /// <summary>
    /// Copying an allocator keeps no state, so the target is returned as is.
    /// </summary>
    [SpecialName]
    public static unsafe std.allocator_circle* Construct(std.allocator_circle* This, std.allocator_circle* other)
    {
        return This;
    }

    /// <summary>
    /// The allocator object is not consulted; the request goes straight to AllocateCircles with a
    /// null hint.
    /// </summary>
    public static unsafe circle* Allocate(std.allocator_circle* This, uint _Count)
    {
        return AllocateCircles(_Count, null);
    }

    [SpecialName]
    public static unsafe std.allocator_float* Construct(std.allocator_float* This, std.allocator_float* other)
    {
        return This;
    }

    /// <summary>
    /// Float allocations likewise ignore the allocator and pass a null hint.
    /// </summary>
    public static unsafe float* Allocate(std.allocator_float* This, uint _Count)
    {
        return AllocateFloats(_Count, null);
    }

    public static unsafe boost.numeric.ublas.unbounded_array_float* GetArray(boost.numeric.ublas.matrix_float* This)
    {
        // Matrix storage block begins 8 bytes in, after the row and column counts, so its element
        // count is at byte 12 of the matrix and its data pointer at byte 16.
        return (boost.numeric.ublas.unbounded_array_float*)((IntPtr)This + 8);
    }

    public static unsafe boost.numeric.ublas.unbounded_array_double* GetArray(boost.numeric.ublas.matrix_double* This)
    {
        // Same 8-byte offset for the double matrix, whose leading counts have the same layout.
        return (boost.numeric.ublas.unbounded_array_double*)((IntPtr)This + 8);
    }

    [SpecialName]
    public static unsafe std.vector_circle.iterator* Construct(std.vector_circle.iterator* This, circle* _Ptr)
    {
        Construct((std.vector_circle.const_iterator*)This, _Ptr);
        return This;
    }

    /// <summary>
    /// Moves the iterator by _Off whole circles, each 32 bytes; a negative _Off moves back, e.g.
    /// _Off = -2 subtracts 64 from the stored address.
    /// </summary>
    public static unsafe std.vector_circle.iterator* Advance(std.vector_circle.iterator* This, int _Off)
    {
        *(int*)This = *(int*)This + _Off * 32;
        return This;
    }

    public static unsafe circle* Dereference(std.vector_circle.const_iterator* This)
    {
        // The iterator's first word is the circle address, so dereference is a plain
        // reinterpretation.
        return (circle*)*(int*)This;
    }

    /// <summary>
    /// Upper bound on circle count for one allocation.
    /// </summary>
    public static unsafe uint MaxSize(std.allocator_circle* This)
    {
        // 134217727 is 2^27 - 1; times 32 bytes that is 2^32 - 32, the largest multiple of 32
        // below 2^32, so the byte count cannot wrap.
        uint num = 134217727u;
        // The comparison keeps the result at least 1; with this positive constant it always
        // returns 134217727.
        return (uint)((0 < num) ? num : 1uL);
    }

    /// <summary>
    /// The iterator is one 32-bit word holding the circle address, written directly from _Ptr.
    /// </summary>
    [SpecialName]
    public static unsafe std.vector_circle.const_iterator* Construct(std.vector_circle.const_iterator* This, circle* _Ptr)
    {
        *(int*)This = (int)_Ptr;
        return This;
    }

    /// <summary>
    /// Builds a node from the closures of a product expression and a double vector and returns
    /// This; nothing here reads element values.
    /// </summary>
    public static unsafe boost.numeric.ublas.vector_binary_prod_plus* Plus(boost.numeric.ublas.vector_binary_prod_plus* This, boost.numeric.ublas.vector_expression_prod_double* e1, boost.numeric.ublas.vector_expression_double* e2)
    {
        Construct(This, AsClosure(e1), AsClosure(e2));
        return This;
    }

    /// <summary>
    /// The scalar is kept by pointer, so the float it points to has to outlive the node.
    /// </summary>
    public static unsafe boost.numeric.ublas.vector_binary_scalar2_multiplies_float* Multiply(boost.numeric.ublas.vector_binary_scalar2_multiplies_float* This, boost.numeric.ublas.vector_expression_float* e1, float* e2)
    {
        Construct(This, AsClosure(e1), e2);
        return This;
    }

    public static unsafe boost.numeric.ublas.vector_float* Assign(boost.numeric.ublas.vector_float* This, boost.numeric.ublas.vector_container_double* v)
    {
        // Resize without preserve uses the two-argument storage Resize, so old values are not kept
        // before the copy overwrites them.
        Resize(This, Size(AsClosure(v)), preserve: false);
        // Copying goes through the expression overload, which leads to VectorAssignDenseProxy and
        // then AssignElements.
        Assign(This, (boost.numeric.ublas.vector_expression_double*)v);
        return This;
    }

    /// <summary>
    /// The transpose node wraps the operand's closure; its Size1 and Size2 below read the operand's
    /// sizes in swapped order.
    /// </summary>
    public static unsafe boost.numeric.ublas.matrix_unary2_trans_float* Transpose(boost.numeric.ublas.matrix_unary2_trans_float* This, boost.numeric.ublas.matrix_expression_float* e)
    {
        Construct(This, AsClosure(e));
        return This;
    }

    /// <summary>
    /// Allocates raw storage for _Count circles at 32 bytes each. The product is 32-bit, which is
    /// why MaxSize caps the count. The hint argument is ignored.
    /// </summary>
    public static unsafe circle* AllocateCircles(uint _Count, circle* hint)
    {
        return (circle*)@new(_Count * 32);
    }

    public static unsafe float* AllocateFloats(uint _Count, float* hint)
    {
        // Four bytes per float; the hint is ignored.
        return (float*)@new(_Count * 4);
    }

    public static unsafe void IgnoreUnused(uint* value)
    {
    }

    public static unsafe void Destroy(boost.numeric.ublas.scalar_expression_norm_2_float* This)
    {
        Destroy((boost.numeric.ublas.ublas_expression_norm_2_float*)This);
    }

    /// <summary>
    /// Closures here are the same address under another type, so no copy of the vector is made.
    /// </summary>
    public static unsafe boost.numeric.ublas.vector_double* AsClosure(boost.numeric.ublas.vector_container_double* This)
    {
        return (boost.numeric.ublas.vector_double*)This;
    }

    /// <summary>
    /// A vector's size is its storage block's count at offset 4.
    /// </summary>
    public static unsafe uint Size(boost.numeric.ublas.vector_float* This)
    {
        return Size((boost.numeric.ublas.unbounded_array_float*)This);
    }

    /// <summary>
    /// preserve picks between the storage Resize that takes an initial value and the one that does
    /// not.
    /// </summary>
    public static unsafe void Resize(boost.numeric.ublas.vector_float* This, uint size, [MarshalAs(UnmanagedType.U1)] bool preserve)
    {
        if (preserve)
        {
            // The preserving path supplies 0 as the fill value, which the three-argument Resize
            // forwards with its flag set to true.
            Resize(GetArray(This), size, 0f);
        }
        else
        {
            // Non-preserving path, whose flag is false and fill value 0.
            Resize(GetArray(This), size);
        }
    }

    /// <summary>
    /// Assigning a temporary exchanges storage, so v leaves holding This's old contents and no
    /// elements are copied.
    /// </summary>
    public static unsafe boost.numeric.ublas.vector_float* AssignTemporary(boost.numeric.ublas.vector_float* This, boost.numeric.ublas.vector_float* v)
    {
        Swap(This, v);
        return This;
    }

    public static unsafe boost.numeric.ublas.vector_float* AsClosure(boost.numeric.ublas.vector_expression_float* This)
    {
        return (boost.numeric.ublas.vector_float*)This;
    }

    /// <summary>
    /// Float matrix version: sizes and storage are exchanged with m, not copied.
    /// </summary>
    public static unsafe boost.numeric.ublas.matrix_float* AssignTemporary(boost.numeric.ublas.matrix_float* This, boost.numeric.ublas.matrix_float* m)
    {
        Swap(This, m);
        return This;
    }

    public static unsafe boost.numeric.ublas.matrix_float* AsClosure(boost.numeric.ublas.matrix_expression_float* This)
    {
        return (boost.numeric.ublas.matrix_float*)This;
    }

    public static unsafe boost.numeric.ublas.matrix_double* AssignTemporary(boost.numeric.ublas.matrix_double* This, boost.numeric.ublas.matrix_double* m)
    {
        Swap(This, m);
        return This;
    }

    /// <summary>
    /// A vector product expression is reinterpreted as the matrix-vector node at the same address.
    /// </summary>
    public static unsafe boost.numeric.ublas.matrix_vector_binary1_double* AsClosure(boost.numeric.ublas.vector_expression_prod_double* This)
    {
        return (boost.numeric.ublas.matrix_vector_binary1_double*)This;
    }

    /// <summary>
    /// Row count of an identity matrix is the first word of the object.
    /// </summary>
    public static unsafe uint Size1(boost.numeric.ublas.identity_matrix* This)
    {
        return *(uint*)This;
    }

    /// <summary>
    /// Column count of an identity matrix is the word at offset 4.
    /// </summary>
    public static unsafe uint Size2(boost.numeric.ublas.identity_matrix* This)
    {
        return *(uint*)((IntPtr)This + 4);
    }

    public static unsafe boost.numeric.ublas.identity_matrix* AsClosure(boost.numeric.ublas.matrix_expression_identity* This)
    {
        return (boost.numeric.ublas.identity_matrix*)This;
    }

    /// <summary>
    /// Dispatches to the dense evaluation path by passing a default tag value.
    /// </summary>
    public static unsafe float Evaluate(boost.numeric.ublas.vector_scalar_unary_norm_2_float* This)
    {
        boost.numeric.ublas.dense_random_access_iterator_tag status = default(boost.numeric.ublas.dense_random_access_iterator_tag);
        return Evaluate(This, status);
    }

    public static unsafe void Destroy(boost.numeric.ublas.ublas_expression_norm_2_float* This)
    {
    }

    [SpecialName]
    public static unsafe boost.numeric.ublas.vector_expression_prod_plus* Construct(boost.numeric.ublas.vector_expression_prod_plus* This)
    {
        Construct((boost.numeric.ublas.ublas_expression_prod_plus*)This);
        return This;
    }

    [SpecialName]
    public static unsafe boost.numeric.ublas.vector_expression_scalar2_multiplies_float* Construct(boost.numeric.ublas.vector_expression_scalar2_multiplies_float* This)
    {
        Construct((boost.numeric.ublas.ublas_expression_scalar2_multiplies_float*)This);
        return This;
    }

    [SpecialName]
    public static unsafe boost.numeric.ublas.matrix_expression_trans_float* Construct(boost.numeric.ublas.matrix_expression_trans_float* This)
    {
        Construct((boost.numeric.ublas.ublas_expression_trans_float*)This);
        return This;
    }

    [SpecialName]
    public static unsafe boost.numeric.ublas.scalar_expression_norm_2_float* Construct(boost.numeric.ublas.scalar_expression_norm_2_float* This)
    {
        Construct((boost.numeric.ublas.ublas_expression_norm_2_float*)This);
        return This;
    }

    public static unsafe void Swap(boost.numeric.ublas.vector_float* This, boost.numeric.ublas.vector_float* v)
    {
        if (This != v)
        {
            Swap(GetArray(This), GetArray(v));
        }
    }

    /// <summary>
    /// Storage Resize without a fill value; the false flag picks the path that does not fill with
    /// init.
    /// </summary>
    public static unsafe void Resize(boost.numeric.ublas.unbounded_array_float* This, uint size)
    {
        Resize(This, size, 0f, false);
    }

    /// <summary>
    /// Storage Resize with a fill value; the true flag tells the four-argument Resize to use init.
    /// </summary>
    public static unsafe void Resize(boost.numeric.ublas.unbounded_array_float* This, uint size, float init)
    {
        Resize(This, size, init, true);
    }

    /// <summary>
    /// Element count of a storage block, read from offset 4.
    /// </summary>
    public static unsafe uint Size(boost.numeric.ublas.unbounded_array_float* This)
    {
        return (uint)(*(int*)((IntPtr)This + 4));
    }

    /// <summary>
    /// Exchanges row count, column count and storage with m; the self-check avoids swapping a
    /// matrix with itself.
    /// </summary>
    public static unsafe void Swap(boost.numeric.ublas.matrix_float* This, boost.numeric.ublas.matrix_float* m)
    {
        if (This != m)
        {
            // Row counts at offset 0 are exchanged first, column counts at offset 4 next, so both
            // sizes travel with their data.
            Swap((uint*)This, (uint*)m);
            Swap((uint*)((IntPtr)This + 4), (uint*)((IntPtr)m + 4));
            // Storage blocks at offset 8 are swapped through the storage Swap, which exchanges
            // count and data pointer.
            Swap(GetArray(This), GetArray(m));
        }
    }

    /// <summary>
    /// Same swap as the float matrix Swap above, for the double-valued matrix. Sizes are exchanged
    /// first, then storage through Swap.
    /// </summary>
    public static unsafe void Swap(boost.numeric.ublas.matrix_double* This, boost.numeric.ublas.matrix_double* m)
    {
        if (This != m)
        {
            Swap((uint*)This, (uint*)m);
            Swap((uint*)((IntPtr)This + 4), (uint*)((IntPtr)m + 4));
            Swap(GetArray(This), GetArray(m));
        }
    }

    [SpecialName]
    public static unsafe boost.numeric.ublas.ublas_expression_prod_plus* Construct(boost.numeric.ublas.ublas_expression_prod_plus* This)
    {
        return This;
    }

    [SpecialName]
    public static unsafe boost.numeric.ublas.ublas_expression_scalar2_multiplies_float* Construct(boost.numeric.ublas.ublas_expression_scalar2_multiplies_float* This)
    {
        return This;
    }

    [SpecialName]
    public static unsafe boost.numeric.ublas.ublas_expression_trans_float* Construct(boost.numeric.ublas.ublas_expression_trans_float* This)
    {
        return This;
    }

    /// <summary>
    /// The tag only selects this overload; the vector is handed to Norm2 as a reference expression
    /// at the same address.
    /// </summary>
    public static unsafe float Evaluate(boost.numeric.ublas.vector_scalar_unary_norm_2_float* This, boost.numeric.ublas.dense_random_access_iterator_tag tag)
    {
        return Norm2((boost.numeric.ublas.vector_expression_ref_float*)This);
    }

    [SpecialName]
    public static unsafe boost.numeric.ublas.ublas_expression_norm_2_float* Construct(boost.numeric.ublas.ublas_expression_norm_2_float* This)
    {
        return This;
    }

    [SpecialName]
    public static unsafe boost.numeric.ublas.vector_expression_ref_float* Construct(boost.numeric.ublas.vector_expression_ref_float* This)
    {
        Construct((boost.numeric.ublas.ublas_expression_vector_ref_float*)This);
        return This;
    }

    [SpecialName]
    public static unsafe boost.numeric.ublas.matrix_expression_ref_float* Construct(boost.numeric.ublas.matrix_expression_ref_float* This)
    {
        Construct((boost.numeric.ublas.ublas_expression_matrix_ref_float*)This);
        return This;
    }

    /// <summary>
    /// Exchanges count and data pointer of two storage blocks; the word at offset 0 stays with each
    /// block.
    /// </summary>
    public static unsafe void Swap(boost.numeric.ublas.unbounded_array_float* b, boost.numeric.ublas.unbounded_array_float* This)
    {
        if (b != This)
        {
            // Counts at offset 4 swap first.
            Swap((uint*)((IntPtr)b + 4), (uint*)((IntPtr)This + 4));
            // Data pointers at offset 8 swap next, so each block keeps a count that matches its
            // data.
            Swap((uint*)((IntPtr)b + 8), (uint*)((IntPtr)This + 8));
        }
    }

    [SpecialName]
    public static unsafe boost.numeric.ublas.ublas_expression_vector_ref_float* Construct(boost.numeric.ublas.ublas_expression_vector_ref_float* This)
    {
        return This;
    }

    [SpecialName]
    public static unsafe boost.numeric.ublas.ublas_expression_matrix_ref_float* Construct(boost.numeric.ublas.ublas_expression_matrix_ref_float* This)
    {
        return This;
    }

    /// <summary>
    /// The allocator is not used; the value is placed through the two-pointer Construct.
    /// </summary>
    public static unsafe void Construct(std.allocator_float* This, float* _Ptr, float* _Val)
    {
        Construct(_Ptr, _Val);
    }

    /// <summary>
    /// Dense assignment from a double expression into a float vector, reached from Assign and
    /// dispatched with a default dense-proxy tag.
    /// </summary>
    public static unsafe void VectorAssignDenseProxy(boost.numeric.ublas.vector_float* v, boost.numeric.ublas.vector_expression_double* e)
    {
        boost.numeric.ublas.dense_proxy_tag status = default(boost.numeric.ublas.dense_proxy_tag);
        VectorAssignDenseProxy(v, e, status);
    }

    /// <summary>
    /// Matrix-matrix product node made from both operands' closures; the storage and orientation
    /// tags only pick this overload.
    /// </summary>
    public static unsafe boost.numeric.ublas.matrix_matrix_binary_double* Product(boost.numeric.ublas.matrix_matrix_binary_double* This, boost.numeric.ublas.matrix_expression_double* e1, boost.numeric.ublas.matrix_expression_double* e2, boost.numeric.ublas.unknown_storage_tag storageTag, boost.numeric.ublas.unknown_orientation_tag orientationTag)
    {
        Construct(This, AsClosure(e1), AsClosure(e2));
        return This;
    }

    /// <summary>
    /// Matrix-vector product node for doubles; as with the other builders, nothing here computes
    /// elements.
    /// </summary>
    public static unsafe boost.numeric.ublas.matrix_vector_binary1_double* Product(boost.numeric.ublas.matrix_vector_binary1_double* This, boost.numeric.ublas.matrix_expression_double* e1, boost.numeric.ublas.vector_expression_double* e2, boost.numeric.ublas.unknown_storage_tag storageTag, boost.numeric.ublas.row_major_tag orientationTag)
    {
        Construct(This, AsClosure(e1), AsClosure(e2));
        return This;
    }

    /// <summary>
    /// The float variant wraps the matrix with AsMatrix, which gives the same address cast as
    /// AsClosure does.
    /// </summary>
    public static unsafe boost.numeric.ublas.matrix_vector_binary1_float* Product(boost.numeric.ublas.matrix_vector_binary1_float* This, boost.numeric.ublas.matrix_expression_float* e1, boost.numeric.ublas.vector_expression_float* e2, boost.numeric.ublas.unknown_storage_tag storageTag, boost.numeric.ublas.row_major_tag orientationTag)
    {
        Construct(This, AsMatrix(e1), AsClosure(e2));
        return This;
    }

    public static unsafe void VectorAssignDenseProxy(boost.numeric.ublas.vector_double* v, boost.numeric.ublas.vector_expression_float* e)
    {
        boost.numeric.ublas.dense_proxy_tag status = default(boost.numeric.ublas.dense_proxy_tag);
        VectorAssignDenseProxy(v, e, status);
    }

    public static unsafe boost.numeric.ublas.vector_float* Assign(boost.numeric.ublas.vector_float* This, boost.numeric.ublas.vector_expression_double* ae)
    {
        // Assignment goes through the dense-proxy path rather than into a temporary, so no swap
        // takes place.
        VectorAssignDenseProxy(This, ae);
        return This;
    }

    /// <summary>
    /// Exchanges two float pointers through a temporary; the floats themselves are not moved.
    /// </summary>
    public static unsafe void Swap(float** _Left, float** _Right)
    {
        float* intPtr = *_Left;
        *_Left = *_Right;
        *_Right = intPtr;
    }

    public static unsafe void Construct(float* _Ptr, float* _Val)
    {
        // The two-argument @new is given _Ptr as the location for one float.
        float* intPtr = (float*)@new(4u, _Ptr);
        // The value is copied only when @new returns a non-null pointer.
        if (intPtr != null)
        {
            *intPtr = *_Val;
        }
    }

    /// <summary>
    /// Square root of the pointed-to value; t is read, not changed.
    /// </summary>
    public static unsafe float SquareRoot(float* t)
    {
        return sqrt(*t);
    }

    /// <summary>
    /// Magnitude of a real float is its absolute value, so this forwards to AbsoluteValue.
    /// </summary>
    public static unsafe float Magnitude(float* t)
    {
        return AbsoluteValue(t);
    }

    public static unsafe boost.numeric.ublas.matrix_float* AsMatrix(boost.numeric.ublas.matrix_expression_float* This)
    {
        return (boost.numeric.ublas.matrix_float*)This;
    }

    public static unsafe boost.numeric.ublas.matrix_double* AsClosure(boost.numeric.ublas.matrix_expression_double* This)
    {
        return (boost.numeric.ublas.matrix_double*)This;
    }

    /// <summary>
    /// Row count of a matrix product is the row count of the left operand, whose reference sits at
    /// offset 0.
    /// </summary>
    public static unsafe uint Size1(boost.numeric.ublas.matrix_matrix_binary_double* This)
    {
        return Size1((boost.numeric.ublas.matrix_reference_double*)This);
    }

    /// <summary>
    /// Column count is taken from the right operand's reference at offset 4; e.g. a 3x4 matrix
    /// times a 4x2 one gives Size1 3 and Size2 2.
    /// </summary>
    public static unsafe uint Size2(boost.numeric.ublas.matrix_matrix_binary_double* This)
    {
        return Size2((boost.numeric.ublas.matrix_reference_double*)((IntPtr)This + 4));
    }

    public static unsafe boost.numeric.ublas.matrix_matrix_binary_double* AsClosure(boost.numeric.ublas.matrix_expression_prod_double* This)
    {
        return (boost.numeric.ublas.matrix_matrix_binary_double*)This;
    }

    public static unsafe boost.numeric.ublas.vector_binary_prod_plus* AsClosure(boost.numeric.ublas.vector_expression_prod_plus* This)
    {
        return (boost.numeric.ublas.vector_binary_prod_plus*)This;
    }

    /// <summary>
    /// Length of a matrix-vector product equals the row count of the matrix referenced at offset 0.
    /// </summary>
    public static unsafe uint Size(boost.numeric.ublas.matrix_vector_binary1_float* This)
    {
        return Size1((boost.numeric.ublas.matrix_reference_const_float*)This);
    }

    public static unsafe boost.numeric.ublas.matrix_vector_binary1_float* AsClosure(boost.numeric.ublas.vector_expression_prod_float* This)
    {
        return (boost.numeric.ublas.matrix_vector_binary1_float*)This;
    }

    /// <summary>
    /// Size of a vector reference is the size of the vector whose address is stored in its first
    /// word.
    /// </summary>
    public static unsafe uint Size(boost.numeric.ublas.vector_reference_float* This)
    {
        return Size(GetVector(This));
    }

    /// <summary>
    /// Element access through a reference resolves the vector and then indexes its storage, with no
    /// range check.
    /// </summary>
    public static unsafe float* Reference(boost.numeric.ublas.vector_reference_float* This, uint i)
    {
        return At(GetVector(This), i);
    }

    public static unsafe boost.numeric.ublas.vector_reference_float* AsClosure(boost.numeric.ublas.vector_expression_ref_float* This)
    {
        return (boost.numeric.ublas.vector_reference_float*)This;
    }

    /// <summary>
    /// The scalar-multiply node's first word refers to the vector, so its size is that vector's
    /// size.
    /// </summary>
    public static unsafe uint Size(boost.numeric.ublas.vector_binary_scalar2_multiplies_float* This)
    {
        return Size((boost.numeric.ublas.vector_reference_float*)This);
    }

    public static unsafe boost.numeric.ublas.vector_binary_scalar2_multiplies_float* AsClosure(boost.numeric.ublas.vector_expression_scalar2_multiplies_float* This)
    {
        return (boost.numeric.ublas.vector_binary_scalar2_multiplies_float*)This;
    }

    /// <summary>
    /// A transposed matrix reports the operand's column count as its row count.
    /// </summary>
    public static unsafe uint Size1(boost.numeric.ublas.matrix_unary2_trans_float* This)
    {
        return Size2((boost.numeric.ublas.matrix_reference_float*)This);
    }

    /// <summary>
    /// And its row count as its column count, e.g. a 2x5 operand reads as 5x2.
    /// </summary>
    public static unsafe uint Size2(boost.numeric.ublas.matrix_unary2_trans_float* This)
    {
        return Size1((boost.numeric.ublas.matrix_reference_float*)This);
    }

    public static unsafe boost.numeric.ublas.matrix_unary2_trans_float* AsClosure(boost.numeric.ublas.matrix_expression_trans_float* This)
    {
        return (boost.numeric.ublas.matrix_unary2_trans_float*)This;
    }

    [SpecialName]
    public static unsafe boost.numeric.ublas.matrix_expression_prod_double* Construct(boost.numeric.ublas.matrix_expression_prod_double* This)
    {
        Construct((boost.numeric.ublas.ublas_expression_matrix_prod_double*)This);
        return This;
    }

    [SpecialName]
    public static unsafe boost.numeric.ublas.vector_expression_prod_double* Construct(boost.numeric.ublas.vector_expression_prod_double* This)
    {
        Construct((boost.numeric.ublas.ublas_expression_vector_prod_double*)This);
        return This;
    }

    [SpecialName]
    public static unsafe boost.numeric.ublas.vector_expression_prod_float* Construct(boost.numeric.ublas.vector_expression_prod_float* This)
    {
        Construct((boost.numeric.ublas.ublas_expression_vector_prod_float*)This);
        return This;
    }

    /// <summary>
    /// Absolute value of the pointed-to float. Magnitude forwards here.
    /// </summary>
    public static unsafe float AbsoluteValue(float* t)
    {
        return abs(*t);
    }

    public static unsafe float* At(boost.numeric.ublas.vector_float* This, uint i)
    {
        return Element(GetData(This), i);
    }

    [SpecialName]
    public static unsafe boost.numeric.ublas.ublas_expression_matrix_prod_double* Construct(boost.numeric.ublas.ublas_expression_matrix_prod_double* This)
    {
        return This;
    }

    public static unsafe uint Size1(boost.numeric.ublas.matrix_reference_double* This)
    {
        // The reference's first word holds the matrix address; its row count is read from there.
        return Size1((boost.numeric.ublas.matrix_double*)*(int*)This);
    }

    public static unsafe uint Size2(boost.numeric.ublas.matrix_reference_double* This)
    {
        return Size2((boost.numeric.ublas.matrix_double*)*(int*)This);
    }

    public static unsafe uint Size(boost.numeric.ublas.matrix_vector_binary1_double* This)
    {
        return Size1((boost.numeric.ublas.matrix_reference_double*)This);
    }

    [SpecialName]
    public static unsafe boost.numeric.ublas.ublas_expression_vector_prod_double* Construct(boost.numeric.ublas.ublas_expression_vector_prod_double* This)
    {
        return This;
    }

    [SpecialName]
    public static unsafe boost.numeric.ublas.ublas_expression_vector_prod_float* Construct(boost.numeric.ublas.ublas_expression_vector_prod_float* This)
    {
        return This;
    }

    /// <summary>
    /// Row count through a const float reference, read the same way via the stored matrix address.
    /// </summary>
    public static unsafe uint Size1(boost.numeric.ublas.matrix_reference_const_float* This)
    {
        return Size1((boost.numeric.ublas.matrix_float*)*(int*)This);
    }

    public static unsafe boost.numeric.ublas.vector_float* GetVector(boost.numeric.ublas.vector_reference_float* This)
    {
        // The stored 32-bit word is turned back into a vector pointer.
        return (boost.numeric.ublas.vector_float*)*(int*)This;
    }

    public static unsafe uint Size1(boost.numeric.ublas.matrix_reference_float* This)
    {
        return Size1((boost.numeric.ublas.matrix_float*)*(int*)This);
    }

    public static unsafe uint Size2(boost.numeric.ublas.matrix_reference_float* This)
    {
        return Size2((boost.numeric.ublas.matrix_float*)*(int*)This);
    }

    [SpecialName]
    public static unsafe boost.numeric.ublas.matrix_expression_ref_double* Construct(boost.numeric.ublas.matrix_expression_ref_double* This)
    {
        Construct((boost.numeric.ublas.ublas_expression_matrix_ref_double*)This);
        return This;
    }

    [SpecialName]
    public static unsafe boost.numeric.ublas.matrix_expression_ref_const_float* Construct(boost.numeric.ublas.matrix_expression_ref_const_float* This)
    {
        Construct((boost.numeric.ublas.ublas_expression_matrix_ref_const_float*)This);
        return This;
    }

    /// <summary>
    /// Data block of a vector_float is at its own address, the same as GetArray gives.
    /// </summary>
    public static unsafe boost.numeric.ublas.unbounded_array_float* GetData(boost.numeric.ublas.vector_float* This)
    {
        return (boost.numeric.ublas.unbounded_array_float*)This;
    }

    /// <summary>
    /// Row count at offset 0, read as a signed word and converted to uint.
    /// </summary>
    public static unsafe uint Size1(boost.numeric.ublas.matrix_float* This)
    {
        return (uint)(*(int*)This);
    }

    /// <summary>
    /// Column count at offset 4.
    /// </summary>
    public static unsafe uint Size2(boost.numeric.ublas.matrix_float* This)
    {
        return (uint)(*(int*)((IntPtr)This + 4));
    }

    public static unsafe uint Size1(boost.numeric.ublas.matrix_double* This)
    {
        return (uint)(*(int*)This);
    }

    public static unsafe uint Size2(boost.numeric.ublas.matrix_double* This)
    {
        return (uint)(*(int*)((IntPtr)This + 4));
    }

    [SpecialName]
    public static unsafe boost.numeric.ublas.ublas_expression_matrix_ref_double* Construct(boost.numeric.ublas.ublas_expression_matrix_ref_double* This)
    {
        return This;
    }

    [SpecialName]
    public static unsafe boost.numeric.ublas.ublas_expression_matrix_ref_const_float* Construct(boost.numeric.ublas.ublas_expression_matrix_ref_const_float* This)
    {
        return This;
    }

    public static unsafe void VectorAssignDenseProxy(boost.numeric.ublas.vector_float* v, boost.numeric.ublas.vector_expression_double* e, boost.numeric.ublas.dense_proxy_tag tag)
    {
        // Copies element by element from e into v; v is expected to already have e's size, as
        // Assign arranges by resizing first.
        AssignElements(v, e);
    }

    /// <summary>
    /// Assigns a product-plus expression into a double vector through the dense-proxy overload,
    /// selected by a default tag.
    /// </summary>
    public static unsafe void VectorAssignDenseProxy(boost.numeric.ublas.vector_double* v, boost.numeric.ublas.vector_expression_prod_plus* e)
    {
        boost.numeric.ublas.dense_proxy_tag status = default(boost.numeric.ublas.dense_proxy_tag);
        VectorAssignDenseProxy(v, e, status);
    }

    /// <summary>
    /// Float matrix-vector product into a float vector, dispatched through the same tag pattern.
    /// </summary>
    public static unsafe void VectorAssignDenseProxy(boost.numeric.ublas.vector_float* v, boost.numeric.ublas.vector_expression_prod_float* e)
    {
        boost.numeric.ublas.dense_proxy_tag status = default(boost.numeric.ublas.dense_proxy_tag);
        VectorAssignDenseProxy(v, e, status);
    }

    /// <summary>
    /// Scalar-multiplied float vector assigned into v through the dense-proxy overload.
    /// </summary>
    public static unsafe void VectorAssignDenseProxy(boost.numeric.ublas.vector_float* v, boost.numeric.ublas.vector_expression_scalar2_multiplies_float* e)
    {
        boost.numeric.ublas.dense_proxy_tag status = default(boost.numeric.ublas.dense_proxy_tag);
        VectorAssignDenseProxy(v, e, status);
    }
}
