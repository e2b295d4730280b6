/*
 * Reads and evaluates matrix and vector expressions through raw pointers, using fixed byte offsets
 * for each layout. A matrix stores two ints at offsets 0 and 4, which RowMajorIndex uses, and its
 * element data starts at offset 8. A reference or closure holds its target's address as a 32-bit
 * int at offset 0. A binary expression holds its second operand 4 bytes in. Element reads chain
 * GetElement, then Reference, GetMatrix, At and finally Element on the data. Identity-matrix
 * iterators are built by MakeIterator1 or Begin2/End2 and compared by NotEqual.
 */
using System;
using System.Runtime.InteropServices;

internal partial class Module
{
  /// <summary>
  /// The tag only selects this overload. All four VectorAssignDenseProxy overloads pass the vector
  /// and expression unchanged to AssignElements.
  /// </summary>
  public static unsafe void VectorAssignDenseProxy(boost.numeric.ublas.vector_double* v, boost.numeric.ublas.vector_expression_float* e, boost.numeric.ublas.dense_proxy_tag tag) {
    AssignElements(v, e);
  }
  /// <summary>
  /// The iterator is reinterpreted as its container reference, so destruction runs
  /// DestroyContainerReference and then Destroy on the nonassignable base.
  /// </summary>
  public static unsafe void DestroyIterator1(boost.numeric.ublas.identity_matrix.const_iterator1* This) {
    DestroyContainerReference(((boost.numeric.ublas.container_const_reference_identity*)(This)));
  }
  public static unsafe void DestroyIterator2(boost.numeric.ublas.identity_matrix.const_iterator2* This) {
    DestroyContainerReference(((boost.numeric.ublas.container_const_reference_identity*)(This)));
  }
  public static unsafe void DestroyContainerReference(boost.numeric.ublas.container_const_reference_identity* This) {
    Destroy(((boost.numeric.ublas.nonassignable_.nonassignable*)(This)));
  }
  /// <summary>
  /// Writes a copy of *t into the slot from Element and returns that slot, so the caller can keep
  /// writing to the same element.
  /// </summary>
  public static unsafe float* InsertElement(boost.numeric.ublas.matrix_float* This, uint i, uint j,  float* t) {
    float* result = Element(This, i, j);
    *result = *t;
    return result;
  }
  /// <summary>
  /// Builds the iterator in caller-supplied storage b from the matrix and a pointer to the uint 8
  /// bytes into it, then returns b so the call can be chained.
  /// </summary>
  public static unsafe boost.numeric.ublas.identity_matrix.const_iterator1* MakeIterator1(boost.numeric.ublas.identity_matrix* This, boost.numeric.ublas.identity_matrix.const_iterator1* b) {
    Construct(b, This, ((uint*)(((byte*)This)+ 8)));
    return b;
  }
  [return: MarshalAs(UnmanagedType.U1)]
  public static unsafe bool NotEqual(boost.numeric.ublas.identity_iterator1_base* This, boost.numeric.ublas.identity_matrix.const_iterator1* it) {
    // A null This stays null instead of being shifted. Otherwise the iterator is taken to start 5
    // bytes before This.
    boost.numeric.ublas.identity_matrix.const_iterator1* iterator = ((boost.numeric.ublas.identity_matrix.const_iterator1*)(((This== null)? ((void*)0) : ((byte*)This) + (-5))));
    // True exactly when Equal reports the two iterators are not equal.
    return !Equal(iterator, it);
  }
  public static unsafe uint Index1(boost.numeric.ublas.identity_matrix.const_iterator2* This) {
    // The row index at byte offset 4 (the column is at 8) is cast to uint, so a negative stored
    // value comes back as a large index.
    return ((uint)(*((int*)((byte*)This+ 4))));
  }
  /// <summary>
  /// Reads the column from offset 8 with the same signed-to-unsigned cast as Index1, so a stored -1
  /// comes back as 4294967295.
  /// </summary>
  public static unsafe uint Index2(boost.numeric.ublas.identity_matrix.const_iterator2* This) {
    return ((uint)(*((int*)((byte*)This+ 8))));
  }
  [return: MarshalAs(UnmanagedType.U1)]
  public static unsafe bool NotEqual(boost.numeric.ublas.identity_iterator2_base* This, boost.numeric.ublas.identity_matrix.const_iterator2* it) {
    // Uses the same 5-byte shift and null rule as the iterator1 overload before calling Equal.
    boost.numeric.ublas.identity_matrix.const_iterator2* iterator = ((boost.numeric.ublas.identity_matrix.const_iterator2*)(((This== null)? ((void*)0) : ((byte*)This) + (-5))));
    return !Equal(iterator, it);
  }
  /// <summary>
  /// Reads the first 4 bytes as an int and turns them back into a pointer. The iterators cast to
  /// this type share that layout, so they reach their matrix this way.
  /// </summary>
  public static unsafe boost.numeric.ublas.identity_matrix* GetContainer(boost.numeric.ublas.container_const_reference_identity* This) {
    return ((boost.numeric.ublas.identity_matrix*)(*((int*)This)));
  }
  public static unsafe void VectorAssignDenseProxy(boost.numeric.ublas.vector_double* v, boost.numeric.ublas.vector_expression_prod_plus* e, boost.numeric.ublas.dense_proxy_tag tag) {
    AssignElements(v, e);
  }
  public static unsafe boost.numeric.ublas.identity_matrix.const_iterator2* Begin2(boost.numeric.ublas.identity_matrix.const_iterator2* This, boost.numeric.ublas.identity_matrix.const_iterator1* it, boost.numeric.ublas.iterator1_tag tag) {
    // Begin2 and End2 differ only in the last index: 0 here, Size2 of the container there. That
    // fixes the range as [0, Size2).
    Find2(GetContainer(((boost.numeric.ublas.container_const_reference_identity*)(it))), This, 1, Index1(it), 0);
    return This;
  }
  public static unsafe boost.numeric.ublas.identity_matrix.const_iterator2* End2(boost.numeric.ublas.identity_matrix.const_iterator2* This, boost.numeric.ublas.identity_matrix.const_iterator1* it, boost.numeric.ublas.iterator1_tag tag) {
    // Keeps the row from Index1 and passes the container's Size2 as the column. With Size2 = 3,
    // Begin2 starts at column 0 and End2 sits at 3.
    Find2(GetContainer(((boost.numeric.ublas.container_const_reference_identity*)(it))), This, 1, Index1(it), Size2(GetContainer(((boost.numeric.ublas.container_const_reference_identity*)(it)))));
    return This;
  }
  public static unsafe void VectorAssignDenseProxy(boost.numeric.ublas.vector_float* v, boost.numeric.ublas.vector_expression_prod_float* e, boost.numeric.ublas.dense_proxy_tag tag) {
    AssignElements(v, e);
  }
  public static unsafe void VectorAssignDenseProxy(boost.numeric.ublas.vector_float* v, boost.numeric.ublas.vector_expression_scalar2_multiplies_float* e, boost.numeric.ublas.dense_proxy_tag tag) {
    AssignElements(v, e);
  }
  /// <summary>
  /// Writes *_Val into each float from _First up to, but not including, _Last, stepping 4 bytes at
  /// a time. If the two pointers are equal, nothing is written. _Last must be reachable from _First
  /// in 4-byte steps for the loop to stop.
  /// </summary>
  public static unsafe void Fill( float* _First,  float* _Last,  float* _Val) {
    while ((_First!= _Last)) {
      *_First = *_Val;
      _First = ((float*)(((nint)_First)+ 4));
      }
  }
  /// <summary>
  /// Narrows double to float, so precision is lost and values beyond float's range become infinity.
  /// </summary>
  public static unsafe void ScalarAssign( float* t1, double* t2) {
    *t1 = ((float)(*t2));
  }
  /// <summary>
  /// For const_iterator1 the row is at offset 8, while const_iterator2 keeps its row at offset 4.
  /// </summary>
  public static unsafe uint Index1(boost.numeric.ublas.identity_matrix.const_iterator1* This) {
    return ((uint)(*((int*)((byte*)This+ 8))));
  }
  /// <summary>
  /// Widens float to double, which represents every float value exactly.
  /// </summary>
  public static unsafe void ScalarAssign( double* t1,  float* t2) {
    *t1 = *t2;
  }
  /// <summary>
  /// Returns a pointer, not a value. On a tie, for example 5 and 5, it returns _Left.
  /// </summary>
  public static unsafe uint* Max(uint* _Left, uint* _Right) {
    return ((*_Left < *_Right) ? _Right : _Left);
  }
  /// <summary>
  /// The left operand reference is at offset 0 and the right one at offset 4. MatrixProduct
  /// computes element (i, j) on every call, and nothing is cached.
  /// </summary>
  public static unsafe double GetElement(boost.numeric.ublas.matrix_matrix_binary_double* This, uint i, uint j) {
    return MatrixProduct(((boost.numeric.ublas.matrix_expression_ref_double*)(This)), ((boost.numeric.ublas.matrix_expression_ref_double*)(((byte*)This+ 4))), i, j);
  }
  /// <summary>
  /// Uses the same layout as the matrix product, with the matrix at offset 0 and the vector
  /// expression at offset 4, to compute element i.
  /// </summary>
  public static unsafe  float GetElement(boost.numeric.ublas.matrix_vector_binary1_float* This, uint i) {
    return MatrixVectorProduct(((boost.numeric.ublas.matrix_expression_ref_const_float*)(This)), ((boost.numeric.ublas.vector_expression_ref_float*)(((byte*)This+ 4))), i);
  }
  public static unsafe  float GetElement(boost.numeric.ublas.vector_binary_scalar2_multiplies_float* This, uint i) {
    // Offset 4 holds the scalar's address as an int. With vector [1, 2, 3] and a scalar of 2,
    // element 1 is 2 * 2 = 4.
    return Multiply(Reference(((boost.numeric.ublas.vector_reference_float*)(This)), i),  ((float*)( *((int*)((byte*)This+ 4)))));
  }
  public static unsafe  float GetElement(boost.numeric.ublas.matrix_unary2_trans_float* This, uint i, uint j) {
     // Indices are swapped, so GetElement(This, 1, 2) reads the stored element (2, 1).
    return Dereference(Reference(((boost.numeric.ublas.matrix_reference_float*)(This)), j, i));
  }
  public static unsafe void ScalarAssign( float* t1,  float* t2) {
    *t1 = *t2;
  }
  public static unsafe double GetElement(boost.numeric.ublas.matrix_vector_binary1_double* This, uint i) {
    return MatrixVectorProduct(((boost.numeric.ublas.matrix_expression_ref_double*)(This)), ((boost.numeric.ublas.vector_expression_ref_double*)(((byte*)This+ 4))), i);
  }
  public static unsafe  float Multiply( float* t1,  float* t2) {
    return *t1 * *t2;
  }
  public static unsafe  float Dereference( float* t) {
    return *t;
  }
  /// <summary>
  /// The returned pointer points into the matrix's own storage, so a write through it changes the
  /// matrix.
  /// </summary>
  public static unsafe  float* Reference(boost.numeric.ublas.matrix_reference_float* This, uint i, uint j) {
    return At(GetMatrix(This), i, j);
  }
  public static unsafe  float* At(boost.numeric.ublas.matrix_float* This, uint i, uint j) {
     // RowMajorIndex gets both indices with the ints at offsets 0 and 4; the element data starts at
     // offset 8.
    return Element(GetData(This), RowMajorIndex(i, ((uint)( *((int*)This))), j, ((uint)( *((int*)((byte*)This+ 4))))));
  }
  public static unsafe boost.numeric.ublas.matrix_float* GetMatrix(boost.numeric.ublas.matrix_reference_float* This) {
    return ((boost.numeric.ublas.matrix_float*)(*((int*)This)));
  }
  /// <summary>
  /// Returns a pointer into the matrix itself, past its two ints, not a copy of the data.
  /// </summary>
  public static unsafe boost.numeric.ublas.unbounded_array_float* GetData(boost.numeric.ublas.matrix_float* This) {
    return ((boost.numeric.ublas.unbounded_array_float*)(((byte*)This+ 8)));
  }
  public static unsafe double* Reference(boost.numeric.ublas.matrix_reference_double* This, uint i, uint j) {
    return At(GetMatrix(This), i, j);
  }
  /// <summary>
  /// Only a pointer cast, which relies on the expression and the reference sharing one layout.
  /// </summary>
  public static unsafe boost.numeric.ublas.matrix_reference_double* AsClosure(boost.numeric.ublas.matrix_expression_ref_double* This) {
    return ((boost.numeric.ublas.matrix_reference_double*)(This));
  }
  public static unsafe uint Size2(boost.numeric.ublas.matrix_reference_const_float* This) {
    // Follows the stored address to the matrix and asks it for Size2.
    return Size2((boost.numeric.ublas.matrix_float*) *((int*)This));
  }
  public static unsafe  float* Reference(boost.numeric.ublas.matrix_reference_const_float* This, uint i, uint j) {
    return At(GetMatrix(This), i, j);
  }
  public static unsafe boost.numeric.ublas.matrix_reference_const_float* AsClosure(boost.numeric.ublas.matrix_expression_ref_const_float* This) {
    return ((boost.numeric.ublas.matrix_reference_const_float*)(This));
  }
  public static unsafe double* At(boost.numeric.ublas.matrix_double* This, uint i, uint j) {
    return Element(GetData(This), RowMajorIndex(i, ((uint)( *((int*)This))), j, ((uint)( *((int*)((byte*)This+ 4))))));
  }
  public static unsafe boost.numeric.ublas.matrix_double* GetMatrix(boost.numeric.ublas.matrix_reference_double* This) {
    return ((boost.numeric.ublas.matrix_double*)(*((int*)This)));
  }
  public static unsafe boost.numeric.ublas.matrix_float* GetMatrix(boost.numeric.ublas.matrix_reference_const_float* This) {
    return ((boost.numeric.ublas.matrix_float*)(*((int*)This)));
  }
  public static unsafe boost.numeric.ublas.unbounded_array_double* GetData(boost.numeric.ublas.matrix_double* This) {
    return ((boost.numeric.ublas.unbounded_array_double*)(((byte*)This+ 8)));
  }
  /// <summary>
  /// DegreesToRadians and RadiansToDegrees are both derived from PiCopy and are reciprocals when
  /// PiCopy is nonzero. If PiCopy is 0, RadiansToDegrees becomes infinity. Neither updates if
  /// PiCopy changes later.
  /// </summary>
  public static void InitDegreesToRadians() {
    // Must run after PiCopy holds its value, because until then DegreesToRadians stays 0. With
    // PiCopy near 3.14159, 90 degrees times this gives about 1.5708.
    DegreesToRadians= PiCopy/ 180d;
  }
  public static void InitRadiansToDegrees() {
    RadiansToDegrees= 180d/ PiCopy;
  }
  /// <summary>
  /// Sets both 8-byte doubles of the value to 0 and returns the same pointer.
  /// </summary>
  [System.Runtime.CompilerServices.SpecialName]
  public static unsafe global::complex_double* InitComplex(global::complex_double* value) {
    {
        *((double*)value)= 0;
        *((double*)(((byte*)value)+ 8))= 0;
    }
    return value;
  }
  /// <summary>
  /// Forwards to DestroyIteratorBase, which has an empty body.
  /// </summary>
  public static unsafe void DestroyIndexedIterator(boost.numeric.ublas.indexed_iterator* This) {
    DestroyIteratorBase(((boost.numeric.ublas.iterator_base*)(This)));
  }
  public static unsafe double Evaluate(boost.numeric.ublas.vector_scalar_unary_norm_2_double* This) {
    boost.numeric.ublas.dense_random_access_iterator_tag tmp_iter_category;
    // The tag's type selects the dense overload, which returns Norm2 of the expression.
    return Evaluate(This, tmp_iter_category);
  }
  public static unsafe void DestroyIteratorBase(boost.numeric.ublas.iterator_base* This) {
  }
  [System.Runtime.CompilerServices.SpecialName]
  public static unsafe boost.numeric.ublas.indexed_iterator* PreIncrement(boost.numeric.ublas.indexed_iterator* iterator) {
    PreIncrement(((boost.numeric.ublas.iterator_base*)(iterator)));
    return iterator;
  }
  public static unsafe double Evaluate(boost.numeric.ublas.vector_scalar_unary_norm_2_double* This, boost.numeric.ublas.dense_random_access_iterator_tag tag) {
    return Norm2(((boost.numeric.ublas.vector_expression_ref_double*)(This)));
  }
  /// <summary>
  /// Returns the iterator unchanged, so the indexed_iterator overload leaves the position unchanged
  /// as well.
  /// </summary>
  [System.Runtime.CompilerServices.SpecialName]
  public static unsafe boost.numeric.ublas.iterator_base* PreIncrement(boost.numeric.ublas.iterator_base* iterator) {
    return iterator;
  }
  public static unsafe double SquareRoot(double* t) {
    return sqrt(*t);
  }
  public static unsafe double Magnitude(double* t) {
    // Passes the pointer to AbsoluteValue, which dereferences it and returns abs of the value.
    return AbsoluteValue(t);
  }
  public static unsafe double AbsoluteValue(double* t) {
    return abs(*t);
  }
}
