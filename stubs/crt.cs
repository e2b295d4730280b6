// Stand-in for the Microsoft C runtime that the program was built against: the members of it that
// the Module calls, written for Mono on Linux. Memory comes from one region mapped below 2 GB,
// because the Module keeps every address in a 4-byte field; the stdio calls go on to libc.
using System;
using System.Runtime.InteropServices;

internal partial class Module
{
    [DllImport("libc", EntryPoint = "mmap")]
    private static extern unsafe void* mmap(void* addr, UIntPtr length, int prot, int flags, int fd, IntPtr offset);

    /// <summary>
    /// The region: its start, the first byte never handed out, and its end. A block has an 8-byte
    /// header before it: its size at -8 and, while it is free, the next free block at -4.
    /// </summary>
    private static unsafe byte* heap_start, heap_top, heap_end;
    private static unsafe byte* heap_free;
    private static readonly object heap_lock = new object();

    /// <summary>
    /// Maps 512 MB read-write at the first free hint from 0x10000000 up, never above 2 GB.
    /// MAP_FIXED_NOREPLACE (0x100000) refuses a hint that is taken instead of moving elsewhere.
    /// </summary>
    private static unsafe void heap_map()
    {
        const uint size = 0x20000000;
        for (long hint = 0x10000000; hint + size <= 0x80000000L; hint += 0x4000000) {
            byte* p = (byte*)mmap((void*)hint, (UIntPtr)size, 3, 0x02 | 0x20 | 0x4000 | 0x100000, -1, IntPtr.Zero);
            if (p == (byte*)hint) {
                heap_start = heap_top = p;
                heap_end = p + size;
                return;
            }
        }
        throw new OutOfMemoryException("no address range below 2 GB is free");
    }

    /// <summary>
    /// Hands out a block of at least _Size bytes, 8-aligned and zeroed: the first free block that
    /// is large enough, else fresh bytes from the top of the region.
    /// </summary>
    public static unsafe void* @new(uint _Size)
    {
        uint size = (_Size + 7u) & ~7u;
        lock (heap_lock) {
            if (heap_start == null) {
                heap_map();
            }
            byte* prev = null;
            for (byte* p = heap_free; p != null; prev = p, p = (byte*)*(int*)(p - 4)) {
                if (size <= *(uint*)(p - 8)) {
                    if (prev == null)
                        heap_free = (byte*)*(int*)(p - 4);
                    else
                        *(int*)(prev - 4) = *(int*)(p - 4);
                    memset(p, *(uint*)(p - 8));
                    return p;
                }
            }
            if ((ulong)(heap_end - heap_top) < size + 8u) {
                throw new OutOfMemoryException();
            }
            byte* block = heap_top + 8;
            heap_top = block + size;
            *(uint*)(block - 8) = size;
            return block;
        }
    }

    public static unsafe void* @new(uint _Size, void* _Where)
    {
        return _Where;
    }

    /// <summary>
    /// Gives a block back to the region for @new to reuse. A null pointer does nothing.
    /// </summary>
    public static unsafe void delete(void* _Ptr)
    {
        if (_Ptr != null) {
            lock (heap_lock) {
                *(int*)((byte*)_Ptr - 4) = (int)heap_free;
                heap_free = (byte*)_Ptr;
            }
        }
    }

    public static unsafe void free(void* _Ptr)
    {
        delete(_Ptr);
    }

    public static unsafe void delete_array(void* _Ptr)
    {
        delete(_Ptr);
    }

    private static unsafe void memset(byte* _Dst, uint _Size)
    {
        for (uint i = 0; i < _Size; i++) {
            _Dst[i] = 0;
        }
    }

    public static unsafe void* memmove(void* _Dst, void* _Src, uint _Size)
    {
        Buffer.MemoryCopy(_Src, _Dst, _Size, _Size);
        return _Dst;
    }

    public static unsafe void* memcpy(void* _Dst, void* _Src, uint _Size)
    {
        return memmove(_Dst, _Src, _Size);
    }

    public static unsafe int memcmp(void* _Buf1, void* _Buf2, uint _Size)
    {
        for (uint i = 0; i < _Size; i++) {
            int d = ((byte*)_Buf1)[i] - ((byte*)_Buf2)[i];
            if (d != 0) {
                return d;
            }
        }
        return 0;
    }

    public static unsafe void* memchr(void* _Buf, int _Val, uint _Size)
    {
        for (uint i = 0; i < _Size; i++) {
            if (((byte*)_Buf)[i] == (byte)_Val) {
                return (byte*)_Buf + i;
            }
        }
        return null;
    }

    public static unsafe uint strlen(sbyte* _Str)
    {
        uint n = 0;
        while (_Str[n] != 0) {
            n++;
        }
        return n;
    }

    [DllImport("libc")]
    public static extern unsafe int fgetc(_iobuf* _File);

    [DllImport("libc")]
    public static extern unsafe int fputc(int _Ch, _iobuf* _File);

    [DllImport("libc")]
    public static extern unsafe int ungetc(int _Ch, _iobuf* _File);

    [DllImport("libc", EntryPoint = "setvbuf")]
    private static extern unsafe int libc_setvbuf(_iobuf* _File, sbyte* _Buf, int _Mode, UIntPtr _Size);

    /// <summary>
    /// The Microsoft modes _IOFBF 0, _IOLBF 0x40 and _IONBF 4 are glibc's 0, 1 and 2.
    /// </summary>
    public static unsafe int setvbuf(_iobuf* _File, sbyte* _Buf, int _Mode, uint _Size)
    {
        int mode = _Mode == 4 ? 2 : _Mode == 0x40 ? 1 : _Mode;
        return libc_setvbuf(_File, _Buf, mode, (UIntPtr)_Size);
    }

    public static float abs(float _X)
    {
        return Math.Abs(_X);
    }

    public static double abs(double _X)
    {
        return Math.Abs(_X);
    }

    public static float sqrt(float _X)
    {
        return (float)Math.Sqrt(_X);
    }

    public static double sqrt(double _X)
    {
        return Math.Sqrt(_X);
    }

    public static void exit(int _Code)
    {
        Environment.Exit(_Code);
    }

    /// <summary>
    /// Case of one byte in the C locale; the table at _Ctype is not read there.
    /// </summary>
    public static unsafe int _Tolower(int _Ch, _Ctypevec* _Ctype)
    {
        return 'A' <= _Ch && _Ch <= 'Z' ? _Ch + 32 : _Ch;
    }

    public static unsafe int _Toupper(int _Ch, _Ctypevec* _Ctype)
    {
        return 'a' <= _Ch && _Ch <= 'z' ? _Ch - 32 : _Ch;
    }
}
