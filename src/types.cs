// The records and the std, boost and ublas types that the Module reaches by offset. Each is
// laid out as 32-bit MSVC lays it out; only the size is declared, no fields.
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 32)] public struct circle { }
[StructLayout(LayoutKind.Sequential, Size = 28)] public struct face { }
[StructLayout(LayoutKind.Sequential, Size = 40)] public struct intersection_point { }
[StructLayout(LayoutKind.Sequential, Size = 96)] public struct block { }
[StructLayout(LayoutKind.Sequential, Size = 168)] public struct fault { }
[StructLayout(LayoutKind.Sequential, Size = 8)] public struct sortobj { }
public struct sortobj_descending { }
[StructLayout(LayoutKind.Sequential, Size = 16)] public struct azpl { }
[StructLayout(LayoutKind.Sequential, Size = 16)] public struct _Ctypevec { }
public struct _iobuf { }

namespace boost {
	namespace algorithm {
		namespace detail {
			public struct gm { }
			[StructLayout(LayoutKind.Sequential, Size = 8)] public struct is_classifiedF { }
		}
	}
	public struct bad_function_call { }
	[StructLayout(LayoutKind.Sequential, Size = 8)] public struct function_base { }
	namespace numeric {
		namespace ublas {
			[StructLayout(LayoutKind.Sequential, Size = 12)] public struct af { }
			public struct ag { }
			public struct ah { }
			[StructLayout(LayoutKind.Sequential, Size = 12)] public struct ay { }
			public struct cz { }
			public struct da { }
			public struct db { }
			public struct dense_proxy_tag { }
			public struct dense_random_access_iterator_tag { }
			public struct dh { }
			public struct di { }
			public struct dl { }
			public struct dp { }
			[StructLayout(LayoutKind.Sequential, Size = 4)] public struct dq { }
			public struct dr { }
			public struct ds { }
			public struct dt { }
			public struct du { }
			public struct dv { }
			[StructLayout(LayoutKind.Sequential, Size = 4)] public struct dw { }
			public struct eg { }
			public struct eh { }
			public struct ei { }
			public struct ej { }
			public struct ek { }
			public struct el { }
			public struct em { }
			public struct fl { }
			public struct fm { }
			public struct fo { }
			public struct gu { }
			public struct hd { }
			public struct iterator1_tag { }
			[StructLayout(LayoutKind.Sequential, Size = 12)] public struct jo { }
			public struct jp { }
			public struct jq { }
			[StructLayout(LayoutKind.Sequential, Size = 20)] public struct jr { }
			public struct js { }
			public struct jt { }
			[StructLayout(LayoutKind.Sequential, Size = 8)] public struct jw { }
			[StructLayout(LayoutKind.Sequential, Size = 8)] public struct jx { }
			[StructLayout(LayoutKind.Sequential, Size = 12)] public struct jy { }
			[StructLayout(LayoutKind.Sequential, Size = 20)] public struct jz { }
			public struct ka { }
			public struct kb { }
			[StructLayout(LayoutKind.Sequential, Size = 4)] public struct kc { }
			public struct kd { }
			public struct ke { }
			public struct kf { }
			[StructLayout(LayoutKind.Sequential, Size = 4)] public struct kg { }
			public struct kh {
				[StructLayout(LayoutKind.Sequential, Size = 12)] public struct const_iterator1 { }
				[StructLayout(LayoutKind.Sequential, Size = 12)] public struct const_iterator2 { }
			}
			[StructLayout(LayoutKind.Sequential, Size = 8)] public struct ki { }
			[StructLayout(LayoutKind.Sequential, Size = 8)] public struct kj { }
			public struct kk { }
			public struct kl { }
			[StructLayout(LayoutKind.Sequential, Size = 4)] public struct km { }
			[StructLayout(LayoutKind.Sequential, Size = 4)] public struct kn { }
			public struct ko { }
			public struct kp { }
			[StructLayout(LayoutKind.Sequential, Size = 4)] public struct kq { }
			[StructLayout(LayoutKind.Sequential, Size = 4)] public struct kr { }
			[StructLayout(LayoutKind.Sequential, Size = 8)] public struct ks { }
			public struct kt { }
			[StructLayout(LayoutKind.Sequential, Size = 4)] public struct ku { }
			public struct kv { }
			public struct kx { }
			[StructLayout(LayoutKind.Sequential, Size = 12)] public struct ky { }
			public struct kz { }
			public struct la { }
			public struct lb { }
			public struct lc { }
			public struct ld { }
			public struct le { }
			public struct lf { }
			public struct lg { }
			public struct lh { }
			public struct li { }
			public struct lj { }
			public struct lk { }
			public struct ll { }
			public struct lm { }
			public struct lq { }
			public struct lr { }
			public struct ls { }
			[StructLayout(LayoutKind.Sequential, Size = 4)] public struct lt { }
			public struct lv { }
			public struct lw { }
			public struct mc { }
			public struct md { }
			public struct me { }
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
	public struct aa {
		public struct _Sentry_base { }
		[StructLayout(LayoutKind.Sequential, Size = 8)] public struct sentry { }
	}
	public struct ai { }
	public struct aj { }
	[StructLayout(LayoutKind.Sequential, Size = 28)] public struct ak {
		[StructLayout(LayoutKind.Sequential, Size = 4)] public struct const_iterator { }
		[StructLayout(LayoutKind.Sequential, Size = 4)] public struct iterator { }
	}
	[StructLayout(LayoutKind.Sequential, Size = 24)] public struct an { }
	public struct ao { }
	public struct ap { }
	public struct au { }
	[StructLayout(LayoutKind.Sequential, Size = 16)] public struct av {
		[StructLayout(LayoutKind.Sequential, Size = 4)] public struct const_iterator { }
	}
	public struct az { }
	[StructLayout(LayoutKind.Sequential, Size = 16)] public struct ba {
		[StructLayout(LayoutKind.Sequential, Size = 4)] public struct const_iterator { }
	}
	public struct bb { }
	[StructLayout(LayoutKind.Sequential, Size = 16)] public struct bc {
		[StructLayout(LayoutKind.Sequential, Size = 4)] public struct const_iterator { }
	}
	public struct bd { }
	[StructLayout(LayoutKind.Sequential, Size = 16)] public struct be {
		[StructLayout(LayoutKind.Sequential, Size = 4)] public struct const_iterator { }
	}
	public struct codecvt_base { }
	[StructLayout(LayoutKind.Sequential, Size = 8)] public struct dc { }
	[StructLayout(LayoutKind.Sequential, Size = 16)] public struct dj {
		[StructLayout(LayoutKind.Sequential, Size = 4)] public struct const_iterator { }
		[StructLayout(LayoutKind.Sequential, Size = 4)] public struct iterator { }
	}
	[StructLayout(LayoutKind.Sequential, Size = 16)] public struct dm {
		[StructLayout(LayoutKind.Sequential, Size = 4)] public struct const_iterator { }
		[StructLayout(LayoutKind.Sequential, Size = 4)] public struct iterator { }
	}
	[StructLayout(LayoutKind.Sequential, Size = 16)] public struct dn {
		[StructLayout(LayoutKind.Sequential, Size = 4)] public struct const_iterator { }
	}
	[StructLayout(LayoutKind.Sequential, Size = 8)] public struct dx { }
	public struct dz { }
	public struct ee { }
	public struct ep { }
	public struct eu {
		public struct _Node { }
	}
	[StructLayout(LayoutKind.Sequential, Size = 28)] public struct g {
		[StructLayout(LayoutKind.Sequential, Size = 4)] public struct const_iterator { }
		[StructLayout(LayoutKind.Sequential, Size = 4)] public struct iterator { }
	}
	[StructLayout(LayoutKind.Sequential, Size = 16)] public struct gn {
		[StructLayout(LayoutKind.Sequential, Size = 4)] public struct const_iterator { }
		[StructLayout(LayoutKind.Sequential, Size = 4)] public struct iterator { }
	}
	public struct gp { }
	public struct gq { }
	[StructLayout(LayoutKind.Sequential, Size = 16)] public struct gy {
		[StructLayout(LayoutKind.Sequential, Size = 4)] public struct const_iterator { }
		[StructLayout(LayoutKind.Sequential, Size = 4)] public struct iterator { }
	}
	public struct gz { }
	[StructLayout(LayoutKind.Sequential, Size = 92)] public struct ha { }
	public struct hb { }
	public struct hc { }
	public struct he { }
	public struct hf { }
	public struct hg { }
	public struct hj { }
	[StructLayout(LayoutKind.Sequential, Size = 40)] public struct ios_base { }
	public struct kw { }
	public struct ln { }
	[StructLayout(LayoutKind.Sequential, Size = 4)] public struct locale { }
	[StructLayout(LayoutKind.Sequential, Size = 24)] public struct n { }
	public struct random_access_iterator_tag { }
	[StructLayout(LayoutKind.Sequential, Size = 40)] public struct runtime_error { }
	public struct u { }
}
