internal unsafe partial class Module
{
	/// <summary>
	/// Copies a `block` member by member at fixed byte offsets. It uses container assignment for
	/// the vectors at 0, 16, 32, 52, 64 and 80, and a plain 4-byte copy for the int at 48. Each
	/// member handles its own storage, so the target's buffers are reused or replaced
	/// independently. Returns target so `Copy` and `CopyBackward` can call it once per 96-byte
	/// element.
	/// </summary>
	public static block* Assign(block* target, block* source) {
		Assign((std.vector_ublas_vector*)target, (std.vector_ublas_vector*)source);
		Assign((std.vector_vector_int*)((byte*)target + 16), (std.vector_vector_int*)((byte*)source + 16));
		Assign((std.vector_face*)((byte*)target + 32), (std.vector_face*)((byte*)source + 32));
		*(int*)((byte*)target + 48) = *(int*)((byte*)source + 48);
		Assign((boost.numeric.ublas.vector_double*)((byte*)target + 52), (boost.numeric.ublas.vector_double*)((byte*)source + 52));
		Assign((std.vector_int*)((byte*)target + 64), (std.vector_int*)((byte*)source + 64));
		Assign((std.vector_int*)((byte*)target + 80), (std.vector_int*)((byte*)source + 80));
		return target;
	}

	/// <summary>
	/// Destroys the tree node's contents and frees the node itself only when bit 0 of flags is set.
	/// With flags 0 the memory stays allocated for the caller. The pointer is returned either way.
	/// </summary>
	public static void* DeletingDestroy(std._Tree_nod._Node* node, uint flags) {
		Destroy(node);
		if ((flags & 1u) != 0u) {
			delete(node);
		}
		return node;
	}

	/// <summary>
	/// The inner-product scalar expression has nothing of its own to tear down, so destruction goes
	/// straight to the base expression, whose Destroy is empty.
	/// </summary>
	public static void Destroy(boost.numeric.ublas.scalar_expression_inner_prod* self) {
		Destroy((boost.numeric.ublas.ublas_expression_inner_prod*)self);
	}

	/// <summary>
	/// The stored value of a tree node starts 12 bytes into the node, so only that part is
	/// destroyed here; the node's own memory is freed by the deleting overload.
	/// </summary>
	public static void Destroy(std._Tree_nod._Node* node) {
		Destroy((std.tree_value*)((byte*)node + 12));
	}

	/// <summary>
	/// Copy-assigns an int vector whose header holds first, last and end-of-storage pointers at
	/// offsets 4, 8 and 12. The branch taken depends on how the source size compares with the
	/// target's size and capacity. The vector overloads for 12-, 16- and 28-byte elements below
	/// follow the same steps.
	/// </summary>
	public static std.vector_int* Assign(std.vector_int* target, std.vector_int* source) {
		// Self-assignment is skipped entirely; running any branch on the same vector would copy it
		// onto itself while also destroying or freeing its elements.
		if (target != source) {
			// An empty source just empties the target and keeps its storage.
			if (Size(source) == 0u) {
				Clear(target);
			} else {
				int* mid;
				// When the source fits in the live elements, it is copied over them and the
				// leftover tail is destroyed. For example, target size 5 and source size 3 copy 3
				// ints, destroy elements 3 and 4, and set last to first + 12 bytes.
				if (Size(source) <= Size(target)) {
					int* newLast = Copy((int*)*(int*)((byte*)source + 4), (int*)*(int*)((byte*)source + 8), (int*)*(int*)((byte*)target + 4));
					// Copy returns one past the last written int, so the range from there to the
					// old last holds exactly the surplus elements.
					DestroyRange(target, newLast, (int*)*(int*)((byte*)target + 8));
					*(int*)((byte*)target + 8) = *(int*)((byte*)target + 4) + (int)Size(source) * 4;
				} else if (Size(source) <= Capacity(target)) {
					// When the source is longer than the target but fits its capacity, it is split
					// at the target's current size. Target size 2, capacity 8 and source size 5
					// give mid = source first + 8 bytes.
					mid = (int*)((byte*)*(int*)((byte*)source + 4) + Size(target) * 4u);
					// The first part lands on existing elements by plain copy. The rest goes into
					// raw storage past last, which must be constructed rather than assigned, and
					// last becomes the end pointer UninitializedCopy returns.
					Copy((int*)*(int*)((byte*)source + 4), mid, (int*)*(int*)((byte*)target + 4));
					*(int*)((byte*)target + 8) = (int)UninitializedCopy(target, mid, (int*)*(int*)((byte*)source + 8), (int*)*(int*)((byte*)target + 8));
				} else {
					// Without enough capacity, the old buffer is emptied and released before new
					// storage is taken. A null first pointer means there is no buffer to release.
					if (*(int*)((byte*)target + 4) != 0) {
						// Elements are destroyed before Deallocate, since their storage is gone
						// afterwards.
						DestroyRange(target, (int*)*(int*)((byte*)target + 4), (int*)*(int*)((byte*)target + 8));
						// The capacity handed back is end-of-storage minus first in bytes, shifted
						// right by 2 to count 4-byte ints: 40 bytes give 10.
						Deallocate((std.allocator_int*)target, (int*)*(int*)((byte*)target + 4), (uint)((*(int*)((byte*)target + 12) - *(int*)((byte*)target + 4)) >> 2));
					}
					// Last is only set when Allocate returns true; the copy then fills the new
					// buffer from its first pointer.
					if (Allocate(target, Size(source))) {
						*(int*)((byte*)target + 8) = (int)UninitializedCopy(target, (int*)*(int*)((byte*)source + 4), (int*)*(int*)((byte*)source + 8), (int*)*(int*)((byte*)target + 4));
					}
				}
			}
		}
		return target;
	}

	/// <summary>
	/// Takes over a temporary's contents by swapping instead of copying elements, so v is left
	/// holding the target's former data.
	/// </summary>
	public static boost.numeric.ublas.vector_double* AssignTemporary(boost.numeric.ublas.vector_double* target, boost.numeric.ublas.vector_double* v) {
		Swap(target, v);
		return target;
	}

	/// <summary>
	/// Treats the expression as the vector itself: a pointer cast with no copy, used where the
	/// expression is read as a closure.
	/// </summary>
	public static boost.numeric.ublas.vector_double* AsClosure(boost.numeric.ublas.vector_expression_double* e) {
		return (boost.numeric.ublas.vector_double*)e;
	}

	/// <summary>
	/// Same three-way assignment as the int version, with 12-byte ublas vectors as elements. Each
	/// element is assigned, constructed or destroyed through its own overload, so every inner
	/// vector manages its own buffer.
	/// </summary>
	public static std.vector_ublas_vector* Assign(std.vector_ublas_vector* target, std.vector_ublas_vector* source) {
		if (target != source) {
			if (Size(source) == 0u) {
				Clear(target);
			} else {
				boost.numeric.ublas.vector_double* mid;
				if (Size(source) <= Size(target)) {
					boost.numeric.ublas.vector_double* newLast = Copy((boost.numeric.ublas.vector_double*)*(int*)((byte*)source + 4), (boost.numeric.ublas.vector_double*)*(int*)((byte*)source + 8), (boost.numeric.ublas.vector_double*)*(int*)((byte*)target + 4));
					DestroyRange(target, newLast, (boost.numeric.ublas.vector_double*)*(int*)((byte*)target + 8));
					*(int*)((byte*)target + 8) = *(int*)((byte*)target + 4) + (int)Size(source) * 12;
				} else if (Size(source) <= Capacity(target)) {
					mid = (boost.numeric.ublas.vector_double*)((byte*)*(int*)((byte*)source + 4) + Size(target) * 12u);
					Copy((boost.numeric.ublas.vector_double*)*(int*)((byte*)source + 4), mid, (boost.numeric.ublas.vector_double*)*(int*)((byte*)target + 4));
					*(int*)((byte*)target + 8) = (int)UninitializedCopy(target, mid, (boost.numeric.ublas.vector_double*)*(int*)((byte*)source + 8), (boost.numeric.ublas.vector_double*)*(int*)((byte*)target + 8));
				} else {
					if (*(int*)((byte*)target + 4) != 0) {
						DestroyRange(target, (boost.numeric.ublas.vector_double*)*(int*)((byte*)target + 4), (boost.numeric.ublas.vector_double*)*(int*)((byte*)target + 8));
						// Capacity in elements is the byte span divided by 12, as the element size
						// is not a power of two.
						Deallocate((std.allocator_ublas_vector*)target, (boost.numeric.ublas.vector_double*)*(int*)((byte*)target + 4), (uint)((*(int*)((byte*)target + 12) - *(int*)((byte*)target + 4)) / 12));
					}
					if (Allocate(target, Size(source))) {
						*(int*)((byte*)target + 8) = (int)UninitializedCopy(target, (boost.numeric.ublas.vector_double*)*(int*)((byte*)source + 4), (boost.numeric.ublas.vector_double*)*(int*)((byte*)source + 8), (boost.numeric.ublas.vector_double*)*(int*)((byte*)target + 4));
					}
				}
			}
		}
		return target;
	}

	/// <summary>
	/// Same assignment pattern for a vector of int vectors. Elements are 16 bytes, and each inner
	/// vector is copied with the int-vector Assign above.
	/// </summary>
	public static std.vector_vector_int* Assign(std.vector_vector_int* target, std.vector_vector_int* source) {
		if (target != source) {
			if (Size(source) == 0u) {
				Clear(target);
			} else {
				std.vector_int* mid;
				if (Size(source) <= Size(target)) {
					std.vector_int* newLast = Copy((std.vector_int*)*(int*)((byte*)source + 4), (std.vector_int*)*(int*)((byte*)source + 8), (std.vector_int*)*(int*)((byte*)target + 4));
					DestroyRange(target, newLast, (std.vector_int*)*(int*)((byte*)target + 8));
					*(int*)((byte*)target + 8) = *(int*)((byte*)target + 4) + (int)Size(source) * 16;
				} else if (Size(source) <= Capacity(target)) {
					mid = (std.vector_int*)((byte*)*(int*)((byte*)source + 4) + Size(target) * 16u);
					Copy((std.vector_int*)*(int*)((byte*)source + 4), mid, (std.vector_int*)*(int*)((byte*)target + 4));
					*(int*)((byte*)target + 8) = (int)UninitializedCopy(target, mid, (std.vector_int*)*(int*)((byte*)source + 8), (std.vector_int*)*(int*)((byte*)target + 8));
				} else {
					if (*(int*)((byte*)target + 4) != 0) {
						DestroyRange(target, (std.vector_int*)*(int*)((byte*)target + 4), (std.vector_int*)*(int*)((byte*)target + 8));
						// The shift by 4 converts the byte span to a count of 16-byte inner
						// vectors.
						Deallocate((std.allocator_vector_int*)target, (std.vector_int*)*(int*)((byte*)target + 4), (uint)((*(int*)((byte*)target + 12) - *(int*)((byte*)target + 4)) >> 4));
					}
					if (Allocate(target, Size(source))) {
						*(int*)((byte*)target + 8) = (int)UninitializedCopy(target, (std.vector_int*)*(int*)((byte*)source + 4), (std.vector_int*)*(int*)((byte*)source + 8), (std.vector_int*)*(int*)((byte*)target + 4));
					}
				}
			}
		}
		return target;
	}

	/// <summary>
	/// Same assignment pattern for 28-byte face elements. An empty source goes through `EraseAll`,
	/// which clears the vector.
	/// </summary>
	public static std.vector_face* Assign(std.vector_face* target, std.vector_face* source) {
		if (target != source) {
			if (Size(source) == 0u) {
				EraseAll(target);
			} else {
				face* mid;
				if (Size(source) <= Size(target)) {
					face* newLast = Copy((face*)*(int*)((byte*)source + 4), (face*)*(int*)((byte*)source + 8), (face*)*(int*)((byte*)target + 4));
					DestroyRange(target, newLast, (face*)*(int*)((byte*)target + 8));
					*(int*)((byte*)target + 8) = *(int*)((byte*)target + 4) + (int)Size(source) * 28;
				} else if (Size(source) <= Capacity(target)) {
					mid = (face*)((byte*)*(int*)((byte*)source + 4) + Size(target) * 28u);
					Copy((face*)*(int*)((byte*)source + 4), mid, (face*)*(int*)((byte*)target + 4));
					*(int*)((byte*)target + 8) = (int)UninitializedCopy(target, mid, (face*)*(int*)((byte*)source + 8), (face*)*(int*)((byte*)target + 8));
				} else {
					if (*(int*)((byte*)target + 4) != 0) {
						DestroyRange(target, (face*)*(int*)((byte*)target + 4), (face*)*(int*)((byte*)target + 8));
						// The byte span divided by 28 gives the capacity in faces: 280 bytes is 10
						// faces.
						Deallocate((std.allocator_face*)target, (face*)*(int*)((byte*)target + 4), (uint)((*(int*)((byte*)target + 12) - *(int*)((byte*)target + 4)) / 28));
					}
					if (Allocate(target, Size(source))) {
						*(int*)((byte*)target + 8) = (int)UninitializedCopy(target, (face*)*(int*)((byte*)source + 4), (face*)*(int*)((byte*)source + 8), (face*)*(int*)((byte*)target + 4));
					}
				}
			}
		}
		return target;
	}

	/// <summary>
	/// Reinterprets the scalar1-multiplies expression as its binary form; the same object is
	/// returned, not a copy.
	/// </summary>
	public static boost.numeric.ublas.vector_binary_scalar1_multiplies* AsClosure(boost.numeric.ublas.vector_expression_scalar1_multiplies* e) {
		return (boost.numeric.ublas.vector_binary_scalar1_multiplies*)e;
	}

	/// <summary>
	/// Pointer cast from the unknown-op expression to its binary node; nothing is copied or
	/// evaluated.
	/// </summary>
	public static boost.numeric.ublas.vector_binary_unknown_op* AsClosure(boost.numeric.ublas.vector_expression_unknown_op* e) {
		return (boost.numeric.ublas.vector_binary_unknown_op*)e;
	}

	/// <summary>
	/// Fills a pair of 32-bit values from the two pointed-to values, the first at offset 0 and the
	/// second at offset 4.
	/// </summary>
	public static std.pair_uint* Construct(std.pair_uint* self, uint* _Val1, uint* _Val2) {
		*(int*)self = *(int*)_Val1;
		*(int*)((byte*)self + 4) = *(int*)_Val2;
		return self;
	}

	/// <summary>
	/// The vector operand sits at offset 0 of the expression, so the size comes from the referenced
	/// vector.
	/// </summary>
	public static uint Size(boost.numeric.ublas.vector_binary_scalar2_multiplies* v) {
		uint size = Size((boost.numeric.ublas.vector_reference_double*)v);
		return size;
	}

	/// <summary>
	/// Same-object cast of the scalar2-multiplies expression to its binary node.
	/// </summary>
	public static boost.numeric.ublas.vector_binary_scalar2_multiplies* AsClosure(boost.numeric.ublas.vector_expression_scalar2_multiplies* e) {
		return (boost.numeric.ublas.vector_binary_scalar2_multiplies*)e;
	}

	/// <summary>
	/// Same as the unsigned pair: two 4-byte fields written at offsets 0 and 4 from the given
	/// values.
	/// </summary>
	public static std.pair_int* Construct(std.pair_int* self, int* _Val1, int* _Val2) {
		*(int*)self = *_Val1;
		*(int*)((byte*)self + 4) = *_Val2;
		return self;
	}

	/// <summary>
	/// Builds a dense random-access tag so that overload resolution picks the dense evaluation path
	/// below.
	/// </summary>
	public static double Evaluate(boost.numeric.ublas.vector_scalar_binary_inner_prod* it) {
		boost.numeric.ublas.dense_random_access_iterator_tag tag = default(boost.numeric.ublas.dense_random_access_iterator_tag);
		double result = Evaluate(it, tag);
		return result;
	}

	/// <summary>
	/// Empty: the inner-product base expression has no state to release.
	/// </summary>
	public static void Destroy(boost.numeric.ublas.ublas_expression_inner_prod* self) {
	}

	/// <summary>
	/// Constructing the vector-expression wrapper only runs the base construction, which does
	/// nothing and returns the same pointer.
	/// </summary>
	public static boost.numeric.ublas.vector_expression_scalar1_multiplies* Construct(boost.numeric.ublas.vector_expression_scalar1_multiplies* self) {
		Construct((boost.numeric.ublas.ublas_expression_scalar1_multiplies*)self);
		return self;
	}

	/// <summary>
	/// Construction forwards to the empty base and returns self.
	/// </summary>
	public static boost.numeric.ublas.vector_expression_unknown_op* Construct(boost.numeric.ublas.vector_expression_unknown_op* self) {
		Construct((boost.numeric.ublas.ublas_expression_unknown_op*)self);
		return self;
	}

	/// <summary>
	/// Construction forwards to the empty base and returns self.
	/// </summary>
	public static boost.numeric.ublas.vector_expression_plus* Construct(boost.numeric.ublas.vector_expression_plus* self) {
		Construct((boost.numeric.ublas.ublas_expression_plus*)self);
		return self;
	}

	/// <summary>
	/// Construction forwards to the empty base and returns self.
	/// </summary>
	public static boost.numeric.ublas.vector_expression_scalar2_divides* Construct(boost.numeric.ublas.vector_expression_scalar2_divides* self) {
		Construct((boost.numeric.ublas.ublas_expression_scalar2_divides*)self);
		return self;
	}

	/// <summary>
	/// Construction forwards to the empty base and returns self.
	/// </summary>
	public static boost.numeric.ublas.vector_expression_minus* Construct(boost.numeric.ublas.vector_expression_minus* self) {
		Construct((boost.numeric.ublas.ublas_expression_minus*)self);
		return self;
	}

	/// <summary>
	/// Construction forwards to the empty base and returns self.
	/// </summary>
	public static boost.numeric.ublas.vector_expression_scalar2_multiplies* Construct(boost.numeric.ublas.vector_expression_scalar2_multiplies* self) {
		Construct((boost.numeric.ublas.ublas_expression_scalar2_multiplies*)self);
		return self;
	}

	/// <summary>
	/// Construction forwards to the empty base and returns self.
	/// </summary>
	public static boost.numeric.ublas.scalar_expression_inner_prod* Construct(boost.numeric.ublas.scalar_expression_inner_prod* self) {
		Construct((boost.numeric.ublas.ublas_expression_inner_prod*)self);
		return self;
	}

	/// <summary>
	/// Exchanges two dense vectors by swapping their storage arrays; no elements are copied. The
	/// identity check avoids swapping a vector with itself.
	/// </summary>
	public static void Swap(boost.numeric.ublas.vector_double* target, boost.numeric.ublas.vector_double* v) {
		if (target != v) {
			Swap(GetData(target), GetData(v));
		}
	}

	/// <summary>
	/// Empties the face vector through Clear, keeping the allocated storage.
	/// </summary>
	public static void EraseAll(std.vector_face* self) {
		Clear(self);
	}

	/// <summary>
	/// Base expressions carry no fields, so construction does nothing but return the pointer.
	/// </summary>
	public static boost.numeric.ublas.ublas_expression_scalar1_multiplies* Construct(boost.numeric.ublas.ublas_expression_scalar1_multiplies* self) {
		return self;
	}

	/// <summary>
	/// Reads the size of the vector this reference points to rather than storing one of its own.
	/// </summary>
	public static uint Size(boost.numeric.ublas.vector_reference_double* self) {
		uint size = Size(GetVector(self));
		return size;
	}

	public static boost.numeric.ublas.ublas_expression_unknown_op* Construct(boost.numeric.ublas.ublas_expression_unknown_op* self) {
		return self;
	}

	public static boost.numeric.ublas.ublas_expression_plus* Construct(boost.numeric.ublas.ublas_expression_plus* self) {
		return self;
	}

	public static boost.numeric.ublas.ublas_expression_scalar2_divides* Construct(boost.numeric.ublas.ublas_expression_scalar2_divides* self) {
		return self;
	}

	public static boost.numeric.ublas.ublas_expression_minus* Construct(boost.numeric.ublas.ublas_expression_minus* self) {
		return self;
	}

	public static boost.numeric.ublas.ublas_expression_scalar2_multiplies* Construct(boost.numeric.ublas.ublas_expression_scalar2_multiplies* self) {
		return self;
	}

	/// <summary>
	/// With the dense tag, the result is the inner product of the two operand references, stored at
	/// offsets 0 and 4 of the expression.
	/// </summary>
	public static double Evaluate(boost.numeric.ublas.vector_scalar_binary_inner_prod* it, boost.numeric.ublas.dense_random_access_iterator_tag tag) {
		double result = InnerProduct((boost.numeric.ublas.vector_expression_ref_double*)it, (boost.numeric.ublas.vector_expression_ref_double*)((byte*)it + 4));
		return result;
	}

	public static boost.numeric.ublas.ublas_expression_inner_prod* Construct(boost.numeric.ublas.ublas_expression_inner_prod* self) {
		return self;
	}

	/// <summary>
	/// Forwards to the empty base construction and returns self.
	/// </summary>
	public static boost.numeric.ublas.vector_expression_ref_double* Construct(boost.numeric.ublas.vector_expression_ref_double* self) {
		Construct((boost.numeric.ublas.ublas_expression_vector_ref_double*)self);
		return self;
	}

	/// <summary>
	/// A dense vector's size is its storage array's size; the cast relies on the array being at the
	/// start of the vector.
	/// </summary>
	public static uint Size(boost.numeric.ublas.vector_double* self) {
		uint size = Size((boost.numeric.ublas.unbounded_array_double*)self);
		return size;
	}

	/// <summary>
	/// Swaps the 4-byte fields at offsets 4 and 8 between the two arrays. Offset 4 is the size that
	/// Size reads, so size and storage move together.
	/// </summary>
	public static void Swap(boost.numeric.ublas.unbounded_array_double* self, boost.numeric.ublas.unbounded_array_double* other) {
		if (self != other) {
			Swap((uint*)((byte*)self + 4), (uint*)((byte*)other + 4));
			Swap((uint*)((byte*)self + 8), (uint*)((byte*)other + 8));
		}
	}

	/// <summary>
	/// The reference stores a pointer to its vector in its first 4 bytes; this reads it back.
	/// </summary>
	public static boost.numeric.ublas.vector_double* GetVector(boost.numeric.ublas.vector_reference_double* self) {
		return (boost.numeric.ublas.vector_double*)*(int*)self;
	}

	public static boost.numeric.ublas.ublas_expression_vector_ref_double* Construct(boost.numeric.ublas.ublas_expression_vector_ref_double* self) {
		return self;
	}

	/// <summary>
	/// The element count is the 32-bit value at offset 4 of the array.
	/// </summary>
	public static uint Size(boost.numeric.ublas.unbounded_array_double* self) {
		return (uint)*(int*)((byte*)self + 4);
	}

	/// <summary>
	/// Assignment from a vector expression goes element-wise through the dense proxy path and
	/// returns v for chaining.
	/// </summary>
	public static boost.numeric.ublas.vector_double* Assign(boost.numeric.ublas.vector_double* v, boost.numeric.ublas.vector_expression_double* e) {
		VectorAssignDenseProxy(v, e);
		return v;
	}

	/// <summary>
	/// Supplies the dense proxy tag so the tagged overload below performs the element assignment.
	/// </summary>
	public static void VectorAssignDenseProxy(boost.numeric.ublas.vector_double* v, boost.numeric.ublas.vector_expression_scalar2_multiplies* e) {
		VectorAssignDenseProxy(v, e, default(boost.numeric.ublas.dense_proxy_tag));
	}

	/// <summary>
	/// Returns the non-scalar tag, which selects the element-by-element Copy for intersection
	/// points instead of a raw memory move.
	/// </summary>
	public static std._Nonscalar_ptr_iterator_tag PointerCategory(intersection_point** first, intersection_point** second) {
		return default(std._Nonscalar_ptr_iterator_tag);
	}

	/// <summary>
	/// Assigns each 40-byte element in turn, moving both pointers forward, and returns one past the
	/// last written element. With 0 elements it returns _Dest unchanged.
	/// </summary>
	public static intersection_point* Copy(intersection_point* _First, intersection_point* _Last, intersection_point* _Dest, std._Nonscalar_ptr_iterator_tag tag) {
		while (_First != _Last) {
			Assign(_Dest, _First);
			_Dest = (intersection_point*)((byte*)_Dest + 40);
			_First = (intersection_point*)((byte*)_First + 40);
		}
		return _Dest;
	}

	/// <summary>
	/// Block ranges get the non-scalar tag, so copies go through the block Assign member by member.
	/// </summary>
	public static std._Nonscalar_ptr_iterator_tag PointerCategory(block** first, block** second) {
		return default(std._Nonscalar_ptr_iterator_tag);
	}

	/// <summary>
	/// Element-wise copy with a 96-byte stride, so each block's vectors are assigned through their
	/// own overloads. Returns the end of the written range.
	/// </summary>
	public static block* Copy(block* _First, block* _Last, block* _Dest, std._Nonscalar_ptr_iterator_tag tag) {
		while (_First != _Last) {
			Assign(_Dest, _First);
			_Dest = (block*)((byte*)_Dest + 96);
			_First = (block*)((byte*)_First + 96);
		}
		return _Dest;
	}

	/// <summary>
	/// Ints need no construction, so uninitialized fill is a plain fill of _Count values.
	/// </summary>
	public static void UninitializedFill(int* _First, uint _Count, int* _Val, std.allocator_int* allocator, std._Scalar_ptr_iterator_tag tag) {
		Fill(_First, _Count, _Val);
	}

	/// <summary>
	/// Doubles are copied with one memmove of count × 8 bytes, and the end of the destination range
	/// is returned: 3 doubles move 24 bytes and return _Dest + 24 bytes.
	/// </summary>
	public static double* UninitializedCopy(double* _First, double* _Last, double* _Dest, std._Scalar_ptr_iterator_tag tag) {
		uint count = (uint)(_Last - _First);
		byte* end = (byte*)memmove(_Dest, _First, count * 8u) + count * 8u;
		return (double*)end;
	}

	/// <summary>
	/// Same raw move as the uninitialized version; assigning doubles and constructing them cost the
	/// same.
	/// </summary>
	public static double* Copy(double* _First, double* _Last, double* _Dest, std._Scalar_ptr_iterator_tag tag) {
		int count = (int)(_Last - _First);
		byte* end = (byte*)memmove(_Dest, _First, (uint)(count * 8)) + count * 8;
		return (double*)end;
	}

	/// <summary>
	/// Destroys each 40-byte element in place through the allocator; the storage itself is not
	/// freed here.
	/// </summary>
	public static void DestroyRange(intersection_point* _First, intersection_point* _Last, std.allocator_intersection_point* _Al, std._Nonscalar_ptr_iterator_tag tag) {
		while (_First != _Last) {
			Destroy(_Al, _First);
			_First = (intersection_point*)((byte*)_First + 40);
		}
	}

	/// <summary>
	/// Same in-place destruction for 96-byte blocks, leaving the buffer for the caller to release.
	/// </summary>
	public static void DestroyRange(block* _First, block* _Last, std.allocator_block* _Al, std._Nonscalar_ptr_iterator_tag tag) {
		while (_First != _Last) {
			Destroy(_Al, _First);
			_First = (block*)((byte*)_First + 96);
		}
	}

	/// <summary>
	/// Picks the scalar tag from the pointer types so the memmove overload handles the int copy.
	/// </summary>
	public static int* UninitializedCopy(int* _First, int* _Last, int* _Dest, std.allocator_int* _Al) {
		std._Scalar_ptr_iterator_tag category = PointerCategory(_First, _Dest);
		int* result = UninitializedCopy(_First, _Last, _Dest, _Al, category);
		return result;
	}

	/// <summary>
	/// Moves count ints so that they end at _Dest and returns the start of the written range. With
	/// 3 ints the bytes land at _Dest − 12 bytes, which is also the return value. memmove keeps
	/// overlapping ranges correct.
	/// </summary>
	public static int* CopyBackward(int* _First, int* _Last, int* _Dest, std._Scalar_ptr_iterator_tag tag) {
		int count = (int)(_Last - _First);
		void* start = memmove((byte*)_Dest - count * 4, _First, (uint)(count * 4));
		return (int*)start;
	}

	/// <summary>
	/// Copies from the end toward the front: both pointers step back 12 bytes before each
	/// assignment. This order keeps an overlapping range that shifts right from overwriting source
	/// elements not yet read. Returns the new start of the destination.
	/// </summary>
	public static boost.numeric.ublas.vector_double* CopyBackward(boost.numeric.ublas.vector_double* _First, boost.numeric.ublas.vector_double* _Last, boost.numeric.ublas.vector_double* _Dest, std._Nonscalar_ptr_iterator_tag tag) {
		while (_First != _Last) {
			_Last = (boost.numeric.ublas.vector_double*)((byte*)_Last - 12);
			_Dest = (boost.numeric.ublas.vector_double*)((byte*)_Dest - 12);
			Assign(_Dest, _Last);
		}
		return _Dest;
	}

	/// <summary>
	/// Backward element-wise copy with a 16-byte stride, each inner vector assigned through its own
	/// overload.
	/// </summary>
	public static std.vector_int* CopyBackward(std.vector_int* _First, std.vector_int* _Last, std.vector_int* _Dest, std._Nonscalar_ptr_iterator_tag tag) {
		while (_First != _Last) {
			_Last = (std.vector_int*)((byte*)_Last - 16);
			_Dest = (std.vector_int*)((byte*)_Dest - 16);
			Assign(_Dest, _Last);
		}
		return _Dest;
	}

	/// <summary>
	/// Backward copy of 28-byte faces; the returned pointer is the first element written last.
	/// </summary>
	public static face* CopyBackward(face* _First, face* _Last, face* _Dest, std._Nonscalar_ptr_iterator_tag tag) {
		while (_First != _Last) {
			_Last = (face*)((byte*)_Last - 28);
			_Dest = (face*)((byte*)_Dest - 28);
			Assign(_Dest, _Last);
		}
		return _Dest;
	}

	/// <summary>
	/// Backward copy of 40-byte intersection points, assigning from the last element toward the
	/// first.
	/// </summary>
	public static intersection_point* CopyBackward(intersection_point* _First, intersection_point* _Last, intersection_point* _Dest, std._Nonscalar_ptr_iterator_tag tag) {
		while (_First != _Last) {
			_Last = (intersection_point*)((byte*)_Last - 40);
			_Dest = (intersection_point*)((byte*)_Dest - 40);
			Assign(_Dest, _Last);
		}
		return _Dest;
	}

	/// <summary>
	/// Backward copy of 96-byte blocks, each assigned member by member.
	/// </summary>
	public static block* CopyBackward(block* _First, block* _Last, block* _Dest, std._Nonscalar_ptr_iterator_tag tag) {
		while (_First != _Last) {
			_Last = (block*)((byte*)_Last - 96);
			_Dest = (block*)((byte*)_Dest - 96);
			Assign(_Dest, _Last);
		}
		return _Dest;
	}

	/// <summary>
	/// Selects the scalar copy for ints, so the copy reduces to one memmove.
	/// </summary>
	public static int* Copy(int* _First, int* _Last, int* _Dest) {
		std._Scalar_ptr_iterator_tag category = PointerCategory(_First, _Dest);
		int* result = Copy(_First, _Last, _Dest, category);
		return result;
	}

	/// <summary>
	/// Plain three-step exchange of two 32-bit values through a temporary.
	/// </summary>
	public static void Swap(uint* _Left, uint* _Right) {
		uint tmp = *_Left;
		*_Left = *_Right;
		*_Right = tmp;
	}

	/// <summary>
	/// Exchanges two double pointers, not the doubles they point to.
	/// </summary>
	public static void Swap(double** _Left, double** _Right) {
		double* tmp = *_Left;
		*_Left = *_Right;
		*_Right = tmp;
	}

	/// <summary>
	/// The allocator argument is unused; construction in place is done by the element's own
	/// Construct.
	/// </summary>
	public static void Construct(std.allocator_ublas_vector* allocator, boost.numeric.ublas.vector_double* _Ptr, boost.numeric.ublas.vector_double* _Val) {
		Construct(_Ptr, _Val);
	}

	public static void Construct(std.allocator_vector_int* allocator, std.vector_int* _Ptr, std.vector_int* _Val) {
		Construct(_Ptr, _Val);
	}

	public static void Construct(std.allocator_face* allocator, face* _Ptr, face* _Val) {
		Construct(_Ptr, _Val);
	}

	public static void Construct(std.allocator_intersection_point* allocator, intersection_point* _Ptr, intersection_point* _Val) {
		Construct(_Ptr, _Val);
	}

	/// <summary>
	/// Destroys the element in place without freeing its memory.
	/// </summary>
	public static void Destroy(std.allocator_intersection_point* allocator, intersection_point* _Ptr) {
		DestroyAt(_Ptr);
	}

	public static void Construct(std.allocator_block* allocator, block* _Ptr, block* _Val) {
		Construct(_Ptr, _Val);
	}

	/// <summary>
	/// In-place destruction of one block; the buffer stays allocated.
	/// </summary>
	public static void Destroy(std.allocator_block* allocator, block* _Ptr) {
		DestroyAt(_Ptr);
	}

	/// <summary>
	/// Returns a pointer to element i of the referenced vector, so writes through it change that
	/// vector.
	/// </summary>
	public static double* Reference(boost.numeric.ublas.vector_reference_double* self, uint i) {
		double* element = At(GetVector(self), i);
		return element;
	}

	public static boost.numeric.ublas.vector_reference_double* AsClosure(boost.numeric.ublas.vector_expression_ref_double* e) {
		return (boost.numeric.ublas.vector_reference_double*)e;
	}

	/// <summary>
	/// The plus node shares the unknown-op layout, so its size is taken through that overload.
	/// </summary>
	public static uint Size(boost.numeric.ublas.vector_binary_plus* v) {
		uint size = Size((boost.numeric.ublas.vector_binary_unknown_op*)v);
		return size;
	}

	public static boost.numeric.ublas.vector_binary_plus* AsClosure(boost.numeric.ublas.vector_expression_plus* e) {
		return (boost.numeric.ublas.vector_binary_plus*)e;
	}

	/// <summary>
	/// The vector operand is at offset 0 here, so the size is the referenced vector's size.
	/// </summary>
	public static uint Size(boost.numeric.ublas.vector_binary_scalar2_divides* v) {
		uint size = Size((boost.numeric.ublas.vector_reference_double*)v);
		return size;
	}

	public static boost.numeric.ublas.vector_binary_scalar2_divides* AsClosure(boost.numeric.ublas.vector_expression_scalar2_divides* e) {
		return (boost.numeric.ublas.vector_binary_scalar2_divides*)e;
	}

	public static boost.numeric.ublas.vector_binary_minus* AsClosure(boost.numeric.ublas.vector_expression_minus* e) {
		return (boost.numeric.ublas.vector_binary_minus*)e;
	}

	/// <summary>
	/// Element i is located in the vector's storage array; the result is a pointer into that
	/// storage.
	/// </summary>
	public static double* At(boost.numeric.ublas.vector_double* self, uint i) {
		double* element = Element(GetData(self), i);
		return element;
	}

	/// <summary>
	/// The vector reference is read 4 bytes into this expression, unlike the scalar2 forms, which
	/// read it at offset 0.
	/// </summary>
	public static uint Size(boost.numeric.ublas.vector_binary_scalar1_multiplies* e) {
		uint size = Size((boost.numeric.ublas.vector_reference_double*)((byte*)e + 4));
		return size;
	}

	/// <summary>
	/// Adds the dense proxy tag and forwards to the tagged overload for plus expressions.
	/// </summary>
	public static void VectorAssignDenseProxy(boost.numeric.ublas.vector_double* v, boost.numeric.ublas.vector_expression_plus* e) {
		VectorAssignDenseProxy(v, e, default(boost.numeric.ublas.dense_proxy_tag));
	}

	public static void VectorAssignDenseProxy(boost.numeric.ublas.vector_double* v, boost.numeric.ublas.vector_expression_double* e) {
		VectorAssignDenseProxy(v, e, default(boost.numeric.ublas.dense_proxy_tag));
	}

	public static void VectorAssignDenseProxy(boost.numeric.ublas.vector_double* v, boost.numeric.ublas.vector_expression_scalar2_divides* e) {
		VectorAssignDenseProxy(v, e, default(boost.numeric.ublas.dense_proxy_tag));
	}

	public static void VectorAssignDenseProxy(boost.numeric.ublas.vector_double* v, boost.numeric.ublas.vector_expression_minus* e) {
		VectorAssignDenseProxy(v, e, default(boost.numeric.ublas.dense_proxy_tag));
	}

	/// <summary>
	/// Under the dense proxy tag, the scalar2-multiplies result is written into v element by
	/// element.
	/// </summary>
	public static void VectorAssignDenseProxy(boost.numeric.ublas.vector_double* v, boost.numeric.ublas.vector_expression_scalar2_multiplies* e, boost.numeric.ublas.dense_proxy_tag tag) {
		AssignElements(v, e);
	}

	/// <summary>
	/// Iterator-based copies for these containers use the non-scalar tag, so elements are copied by
	/// assignment one at a time.
	/// </summary>
	public static std._Nonscalar_ptr_iterator_tag PointerCategory(std.vector_int.const_iterator* _Iter, int** value) {
		return default(std._Nonscalar_ptr_iterator_tag);
	}

	public static std._Nonscalar_ptr_iterator_tag PointerCategory(std.vector_ublas_vector.const_iterator* _Iter, boost.numeric.ublas.vector_double** value) {
		return default(std._Nonscalar_ptr_iterator_tag);
	}

	public static std._Nonscalar_ptr_iterator_tag PointerCategory(std.vector_vector_int.const_iterator* _Iter, std.vector_int** value) {
		return default(std._Nonscalar_ptr_iterator_tag);
	}

	public static std._Nonscalar_ptr_iterator_tag PointerCategory(std.vector_face.const_iterator* _Iter, face** value) {
		return default(std._Nonscalar_ptr_iterator_tag);
	}

	public static std._Nonscalar_ptr_iterator_tag PointerCategory(std.vector_block.const_iterator* _Iter, block** value) {
		return default(std._Nonscalar_ptr_iterator_tag);
	}

	/// <summary>
	/// Writes *_Val into _Count consecutive ints; a count of 0 writes nothing and leaves _First
	/// untouched.
	/// </summary>
	public static void Fill(int* _First, uint _Count, int* _Val) {
		while (0u < _Count) {
			*_First = *_Val;
			_Count = _Count - 1u;
			++_First;
		}
	}

	/// <summary>
	/// Raw byte move of count × 4 bytes; 5 ints move 20 bytes and return _Dest + 20 bytes. The
	/// allocator is not used.
	/// </summary>
	public static int* UninitializedCopy(int* _First, int* _Last, int* _Dest, std.allocator_int* allocator, std._Scalar_ptr_iterator_tag tag) {
		uint count = (uint)(_Last - _First);
		byte* end = (byte*)memmove(_Dest, _First, count * 4u) + count * 4u;
		return (int*)end;
	}

	/// <summary>
	/// Int copy by memmove, returning the end of the destination.
	/// </summary>
	public static int* Copy(int* _First, int* _Last, int* _Dest, std._Scalar_ptr_iterator_tag tag) {
		int count = (int)(_Last - _First);
		byte* end = (byte*)memmove(_Dest, _First, (uint)(count * 4)) + count * 4;
		return (int*)end;
	}

	/// <summary>
	/// Assigns 12-byte ublas vectors one by one, so each destination keeps or replaces its own
	/// array.
	/// </summary>
	public static boost.numeric.ublas.vector_double* Copy(boost.numeric.ublas.vector_double* _First, boost.numeric.ublas.vector_double* _Last, boost.numeric.ublas.vector_double* _Dest, std._Nonscalar_ptr_iterator_tag tag) {
		while (_First != _Last) {
			Assign(_Dest, _First);
			_Dest = (boost.numeric.ublas.vector_double*)((byte*)_Dest + 12);
			_First = (boost.numeric.ublas.vector_double*)((byte*)_First + 12);
		}
		return _Dest;
	}

	/// <summary>
	/// Element-wise copy of 16-byte inner int vectors through their Assign overload.
	/// </summary>
	public static std.vector_int* Copy(std.vector_int* _First, std.vector_int* _Last, std.vector_int* _Dest, std._Nonscalar_ptr_iterator_tag tag) {
		while (_First != _Last) {
			Assign(_Dest, _First);
			_Dest = (std.vector_int*)((byte*)_Dest + 16);
			_First = (std.vector_int*)((byte*)_First + 16);
		}
		return _Dest;
	}

	/// <summary>
	/// Element-wise copy of 28-byte faces; returns one past the last face written.
	/// </summary>
	public static face* Copy(face* _First, face* _Last, face* _Dest, std._Nonscalar_ptr_iterator_tag tag) {
		while (_First != _Last) {
			Assign(_Dest, _First);
			_Dest = (face*)((byte*)_Dest + 28);
			_First = (face*)((byte*)_First + 28);
		}
		return _Dest;
	}

	/// <summary>
	/// Flags 0 runs the destructor only; the element's memory belongs to the surrounding buffer.
	/// </summary>
	public static void DestroyAt(intersection_point* _Ptr) {
		DeletingDestroy(_Ptr, 0u);
	}

	public static void DestroyAt(block* _Ptr) {
		DeletingDestroy(_Ptr, 0u);
	}

	/// <summary>
	/// Runs the intersection point's destructor, then frees the object only if bit 0 of flags is
	/// set.
	/// </summary>
	public static void* DeletingDestroy(intersection_point* self, uint flags) {
		Destroy(self);
		if ((flags & 1u) != 0u) {
			delete(self);
		}
		return self;
	}

	/// <summary>
	/// Same pattern for a block: always destroy, and free only when bit 0 is set.
	/// </summary>
	public static void* DeletingDestroy(block* self, uint flags) {
		Destroy(self);
		if ((flags & 1u) != 0u) {
			delete(self);
		}
		return self;
	}

	/// <summary>
	/// Int construction forwards with the allocator ignored.
	/// </summary>
	public static void Construct(std.allocator_int* allocator, int* _Ptr, int* _Val) {
		Construct(_Ptr, _Val);
	}

	public static void Destroy(std.allocator_int* allocator, int* _Ptr) {
		Destroy(_Ptr);
	}

	/// <summary>
	/// Advances the stored element address by one 40-byte intersection point.
	/// </summary>
	public static std.vector_intersection_point.iterator* Increment(std.vector_intersection_point.iterator* self) {
		*(int*)self = *(int*)self + 40;
		return self;
	}

	/// <summary>
	/// Moves the iterator back by one 40-byte element.
	/// </summary>
	public static std.vector_intersection_point.iterator* Decrement(std.vector_intersection_point.iterator* self) {
		*(int*)self = *(int*)self - 40;
		return self;
	}

	/// <summary>
	/// Two iterators are equal when they hold the same element address.
	/// </summary>
	public static bool Equal(std.vector_intersection_point.const_iterator* self, std.vector_intersection_point.const_iterator* _Right) {
		return *(int*)self == *(int*)_Right;
	}

	public static bool NotEqual(std.vector_intersection_point.const_iterator* _Left, std.vector_intersection_point.const_iterator* _Right) {
		return !Equal(_Left, _Right);
	}

	/// <summary>
	/// Orders iterators by comparing their addresses as unsigned values.
	/// </summary>
	public static bool Less(std.vector_intersection_point.const_iterator* _Left, std.vector_intersection_point.const_iterator* _Right) {
		return (uint)*(int*)_Left < (uint)*(int*)_Right;
	}

	/// <summary>
	/// Steps the int iterator forward by 4 bytes, one element.
	/// </summary>
	public static std.vector_int.const_iterator* Increment(std.vector_int.const_iterator* self) {
		*(int*)self = *(int*)self + 4;
		return self;
	}

	public static bool NotEqual(std.vector_int.const_iterator* _Left, std.vector_int.const_iterator* _Right) {
		return !Equal(_Left, _Right);
	}

	/// <summary>
	/// Steps forward by one 12-byte ublas vector.
	/// </summary>
	public static std.vector_ublas_vector.const_iterator* Increment(std.vector_ublas_vector.const_iterator* self) {
		*(int*)self = *(int*)self + 12;
		return self;
	}

	/// <summary>
	/// Negation of Equal for ublas-vector iterators.
	/// </summary>
	public static bool NotEqual(std.vector_ublas_vector.const_iterator* _Left, std.vector_ublas_vector.const_iterator* _Right) {
		return !Equal(_Left, _Right);
	}
}
