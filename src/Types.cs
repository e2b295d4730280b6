// The records and the std, boost and ublas types that the Module reaches by offset. Each is
// laid out as 32-bit MSVC lays it out; only the size is declared, no fields.
using System.Runtime.InteropServices;

/// <summary>
/// Each circle takes 32 bytes, the stride of vector_circle.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 32)] public struct circle { }
/// <summary>
/// Vectors of face copy each 28-byte record as it stands, byte for byte.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 28)] public struct face { }
/// <summary>
/// Forty-byte records; vector_intersection_point iterators hold an element's address, so element k
/// of storage at p sits at p + 40 * k.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 40)] public struct intersection_point { }
[StructLayout(LayoutKind.Sequential, Size = 96)] public struct block { }
[StructLayout(LayoutKind.Sequential, Size = 168)] public struct fault { }
/// <summary>
/// Eight bytes whose first field is a double; Greater orders two sortobj by it and holds only when
/// the left one is strictly larger, so equal values compare false.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)] public struct sortobj { }
/// <summary>
/// A struct with no declared Size is empty, one byte in C#; it carries no layout to read by offset
/// and serves as a pointer target or as a tag argument passed as default.
/// </summary>
public struct sortobj_descending { }
[StructLayout(LayoutKind.Sequential, Size = 16)] public struct complex_double { }
[StructLayout(LayoutKind.Sequential, Size = 16)] public struct _Ctypevec { }
public struct _iobuf { }

namespace boost {
	namespace algorithm {
		namespace detail {
			public struct is_any_ofF { }
			[StructLayout(LayoutKind.Sequential, Size = 8)] public struct is_classifiedF { }
		}
	}
	public struct bad_function_call { }
	[StructLayout(LayoutKind.Sequential, Size = 8)] public struct function_base { }
	namespace numeric {
		namespace ublas {
			/// <summary>
			/// Count at +4 and the address of the doubles at +8, with the first 4 bytes left alone
			/// by the tests. Each vector_double owns its array: copying a vector of them gives
			/// every copy a new array with equal values.
			/// </summary>
			[StructLayout(LayoutKind.Sequential, Size = 12)] public struct vector_double { }
			public struct vector_container_double { }
			public struct vector_expression_double { }
			[StructLayout(LayoutKind.Sequential, Size = 12)] public struct unbounded_array_double { }
			public struct vector_binary_scalar1_multiplies { }
			public struct vector_binary_unknown_op { }
			public struct vector_binary_plus { }
			public struct dense_proxy_tag { }
			public struct dense_random_access_iterator_tag { }
			public struct vector_binary_scalar2_divides { }
			public struct vector_binary_minus { }
			public struct vector_binary_scalar2_multiplies { }
			public struct vector_expression_scalar1_multiplies { }
			/// <summary>
			/// Four-byte references hold only the address of what they refer to.
			/// </summary>
			[StructLayout(LayoutKind.Sequential, Size = 4)] public struct vector_reference_double { }
			public struct vector_expression_unknown_op { }
			public struct vector_expression_plus { }
			public struct vector_expression_scalar2_divides { }
			public struct vector_expression_minus { }
			public struct vector_expression_scalar2_multiplies { }
			/// <summary>
			/// Norm2 and InnerProduct read their vectors through this address wrapper.
			/// </summary>
			[StructLayout(LayoutKind.Sequential, Size = 4)] public struct vector_expression_ref_double { }
			public struct ublas_expression_scalar1_multiplies { }
			public struct ublas_expression_vector_ref_double { }
			public struct ublas_expression_unknown_op { }
			public struct ublas_expression_plus { }
			public struct ublas_expression_scalar2_divides { }
			public struct ublas_expression_minus { }
			public struct ublas_expression_scalar2_multiplies { }
			public struct vector_scalar_binary_inner_prod { }
			public struct scalar_expression_inner_prod { }
			public struct ublas_expression_inner_prod { }
			public struct scalar_expression_norm_2_double { }
			public struct ublas_expression_norm_2_double { }
			public struct iterator1_tag { }
			/// <summary>
			/// Laid out like vector_double with 4-byte floats, so an unbounded_array_float can be
			/// passed where one is expected.
			/// </summary>
			[StructLayout(LayoutKind.Sequential, Size = 12)] public struct vector_float { }
			public struct vector_container_float { }
			public struct vector_expression_float { }
			/// <summary>
			/// Row count at +0, column count at +4, then a 12-byte float array at +8 whose element
			/// (i, j) is at index i * columns + j: in a 2x3 matrix, row 1, column 0 is index 3.
			/// </summary>
			[StructLayout(LayoutKind.Sequential, Size = 20)] public struct matrix_float { }
			public struct matrix_container_float { }
			public struct matrix_expression_float { }
			/// <summary>
			/// Built by Construct from two matrices; GetElement(i, j) gives row i of the left times
			/// column j of the right.
			/// </summary>
			[StructLayout(LayoutKind.Sequential, Size = 8)] public struct matrix_matrix_binary_double { }
			/// <summary>
			/// Built from a matrix and a vector; GetElement(i) is row i dotted with the vector.
			/// </summary>
			[StructLayout(LayoutKind.Sequential, Size = 8)] public struct matrix_vector_binary1_double { }
			/// <summary>
			/// Joins a matrix–vector product with a vector of its length, for AssignElements to
			/// write A x + w into a target.
			/// </summary>
			[StructLayout(LayoutKind.Sequential, Size = 12)] public struct vector_binary_prod_plus { }
			[StructLayout(LayoutKind.Sequential, Size = 20)] public struct matrix_double { }
			public struct matrix_container_double { }
			public struct matrix_expression_prod_double { }
			[StructLayout(LayoutKind.Sequential, Size = 4)] public struct matrix_reference_double { }
			public struct vector_expression_prod_double { }
			public struct vector_expression_prod_plus { }
			public struct matrix_expression_double { }
			[StructLayout(LayoutKind.Sequential, Size = 4)] public struct matrix_expression_ref_double { }
			/// <summary>
			/// No size is declared; the tests lay one out with the row count at +0, the column
			/// count at +4 that Size2 reports, and at +8 the row MakeIterator1 gives its iterator.
			/// </summary>
			public struct identity_matrix {
				[StructLayout(LayoutKind.Sequential, Size = 12)] public struct const_iterator1 { }
				/// <summary>
				/// Matrix address at +0, row at +4, column at +8. Begin2 and End2 keep a
				/// const_iterator1's row and set the column to 0 or to Size2, so a row's columns
				/// form the half-open range from 0 to the column count.
				/// </summary>
				[StructLayout(LayoutKind.Sequential, Size = 12)] public struct const_iterator2 { }
			}
			[StructLayout(LayoutKind.Sequential, Size = 8)] public struct matrix_vector_binary1_float { }
			[StructLayout(LayoutKind.Sequential, Size = 8)] public struct vector_binary_scalar2_multiplies_float { }
			public struct matrix_container_identity { }
			public struct vector_expression_prod_float { }
			[StructLayout(LayoutKind.Sequential, Size = 4)] public struct matrix_reference_const_float { }
			[StructLayout(LayoutKind.Sequential, Size = 4)] public struct vector_reference_float { }
			public struct vector_expression_scalar2_multiplies_float { }
			public struct matrix_expression_identity { }
			[StructLayout(LayoutKind.Sequential, Size = 4)] public struct matrix_expression_ref_const_float { }
			[StructLayout(LayoutKind.Sequential, Size = 4)] public struct vector_expression_ref_float { }
			[StructLayout(LayoutKind.Sequential, Size = 8)] public struct matrix_unary2_trans_float { }
			public struct matrix_expression_trans_float { }
			[StructLayout(LayoutKind.Sequential, Size = 4)] public struct matrix_reference_float { }
			public struct matrix_expression_ref_float { }
			public struct ublas_expression_vector_float { }
			/// <summary>
			/// Count at +4, data address at +8. Resize keeps the leading elements; it keeps the
			/// data block when the count is unchanged and gave a new block on shrinking.
			/// </summary>
			[StructLayout(LayoutKind.Sequential, Size = 12)] public struct unbounded_array_float { }
			public struct ublas_expression_matrix_float { }
			public struct ublas_expression_matrix_double { }
			public struct ublas_expression_matrix_prod_double { }
			public struct ublas_expression_matrix_ref_double { }
			public struct ublas_expression_vector_prod_double { }
			public struct ublas_expression_prod_plus { }
			public struct ublas_expression_identity { }
			public struct ublas_expression_vector_prod_float { }
			public struct ublas_expression_matrix_ref_const_float { }
			public struct ublas_expression_vector_ref_float { }
			public struct ublas_expression_scalar2_multiplies_float { }
			public struct ublas_expression_trans_float { }
			public struct ublas_expression_matrix_ref_float { }
			public struct container_reference { }
			public struct vector_scalar_unary_norm_2_float { }
			public struct scalar_expression_norm_2_float { }
			public struct ublas_expression_norm_2_float { }
			[StructLayout(LayoutKind.Sequential, Size = 4)] public struct container_const_reference_identity { }
			public struct identity_iterator1_base { }
			public struct identity_iterator2_base { }
			public struct vector_scalar_unary_norm_2_double { }
			public struct indexed_iterator { }
			public struct iterator_base { }
			namespace nonassignable_ {
				public struct nonassignable { }
			}
			public struct row_major_tag { }
			public struct unknown_orientation_tag { }
			public struct unknown_storage_tag { }
		}
	}
}
namespace std {
	[StructLayout(LayoutKind.Sequential, Size = 28)] public struct _DebugHeapString { }
	public struct _Nonscalar_ptr_iterator_tag { }
	public struct _Scalar_ptr_iterator_tag { }
	public struct _String_base { }
	public struct basic_istream {
		public struct _Sentry_base { }
		[StructLayout(LayoutKind.Sequential, Size = 8)] public struct sentry { }
	}
	public struct allocator_char { }
	public struct debug_heap_allocator { }
	/// <summary>
	/// Shares basic_string's 28 bytes: a 16-byte buffer at +4 holds up to 15 characters plus the
	/// terminator, and longer text moves to its own block whose address takes the buffer's place;
	/// length at +20, capacity at +24, which reads 15 while the text is inline.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 28)] public struct basic_string_debug_heap {
		[StructLayout(LayoutKind.Sequential, Size = 4)] public struct const_iterator { }
		[StructLayout(LayoutKind.Sequential, Size = 4)] public struct iterator { }
	}
	[StructLayout(LayoutKind.Sequential, Size = 24)] public struct fpos { }
	public struct basic_ios { }
	public struct basic_streambuf { }
	public struct allocator_int { }
	/// <summary>
	/// First element's address at +4, the address past the last at +8, end of storage at +12; Size
	/// counts elements from +4 to +8 and Capacity from +4 to +12.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 16)] public struct vector_int {
		[StructLayout(LayoutKind.Sequential, Size = 4)] public struct const_iterator { }
	}
	public struct allocator_ublas_vector { }
	/// <summary>
	/// Its elements are 12-byte vector_double records.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 16)] public struct vector_ublas_vector {
		[StructLayout(LayoutKind.Sequential, Size = 4)] public struct const_iterator { }
	}
	public struct allocator_vector_int { }
	[StructLayout(LayoutKind.Sequential, Size = 16)] public struct vector_vector_int {
		[StructLayout(LayoutKind.Sequential, Size = 4)] public struct const_iterator { }
	}
	public struct allocator_face { }
	[StructLayout(LayoutKind.Sequential, Size = 16)] public struct vector_face {
		[StructLayout(LayoutKind.Sequential, Size = 4)] public struct const_iterator { }
	}
	public struct codecvt_base { }
	[StructLayout(LayoutKind.Sequential, Size = 8)] public struct pair_uint { }
	[StructLayout(LayoutKind.Sequential, Size = 16)] public struct vector_intersection_point {
		[StructLayout(LayoutKind.Sequential, Size = 4)] public struct const_iterator { }
		[StructLayout(LayoutKind.Sequential, Size = 4)] public struct iterator { }
	}
	[StructLayout(LayoutKind.Sequential, Size = 16)] public struct vector_fault {
		[StructLayout(LayoutKind.Sequential, Size = 4)] public struct const_iterator { }
		[StructLayout(LayoutKind.Sequential, Size = 4)] public struct iterator { }
	}
	[StructLayout(LayoutKind.Sequential, Size = 16)] public struct vector_block {
		[StructLayout(LayoutKind.Sequential, Size = 4)] public struct const_iterator { }
	}
	[StructLayout(LayoutKind.Sequential, Size = 8)] public struct pair_int { }
	public struct allocator_intersection_point { }
	public struct allocator_block { }
	public struct tree_value { }
	public struct _Tree_nod {
		public struct _Node { }
	}
	[StructLayout(LayoutKind.Sequential, Size = 28)] public struct basic_string {
		[StructLayout(LayoutKind.Sequential, Size = 4)] public struct const_iterator { }
		[StructLayout(LayoutKind.Sequential, Size = 4)] public struct iterator { }
	}
	[StructLayout(LayoutKind.Sequential, Size = 16)] public struct vector_string {
		[StructLayout(LayoutKind.Sequential, Size = 4)] public struct const_iterator { }
		[StructLayout(LayoutKind.Sequential, Size = 4)] public struct iterator { }
	}
	public struct basic_ifstream { }
	public struct set_char { }
	/// <summary>
	/// Allocate(n) fills the three addresses of a vector of 32-byte elements: all zero for n of 0,
	/// which returns false, and otherwise equal first and last with the end 32 * n bytes on.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 16)] public struct vector_circle {
		[StructLayout(LayoutKind.Sequential, Size = 4)] public struct const_iterator { }
		[StructLayout(LayoutKind.Sequential, Size = 4)] public struct iterator { }
	}
	public struct allocator_fault { }
	[StructLayout(LayoutKind.Sequential, Size = 92)] public struct basic_filebuf { }
	public struct allocator_string { }
	public struct tree_set_char { }
	public struct vector_val_fault { }
	public struct codecvt { }
	public struct vector_val_string { }
	public struct allocator_circle { }
	[StructLayout(LayoutKind.Sequential, Size = 40)] public struct ios_base { }
	public struct allocator_float { }
	public struct vector_val_circle { }
	[StructLayout(LayoutKind.Sequential, Size = 4)] public struct locale { }
	/// <summary>
	/// Tidy reads a table address at +16 and a flag at +20, and gives the table back when the flag
	/// is nonzero, whatever its sign.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 24)] public struct ctype { }
	public struct random_access_iterator_tag { }
	[StructLayout(LayoutKind.Sequential, Size = 40)] public struct runtime_error { }
	public struct basic_ostream { }
}
