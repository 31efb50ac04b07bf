/*
 * Collects the static helpers of one partial class in a mixed native and managed image. These
 * helpers are native entry points for the C runtime, the C++ standard library and the Windows
 * kernel, along with thin wrappers around the bundled miniz and tinyexr code. The wrappers cover
 * compression bounds, reversible 16-bit lifting steps, Huffman code packing and error strings. A
 * large family of vector-style helpers limits element counts so byte sizes stay within 64 bits,
 * picks an allocator by size, and indexes raw buffers by fixed strides. The rest is managed load
 * and unload handling, which shares static state: a load message kept in a GCHandle, a counter of
 * successful loads, a once-only unload flag, a reference-counted lock object, and encoded at-exit
 * list pointers. That state requires an order of calls: dlo before dlm or dll and dln last, dlw
 * before the matching dlx, and _initatexit_m or _initatexit_app_domain before any use of the list
 * pointers they fill.
 */
using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;
using System.Threading;
using g;
using j;
using e;
using std;
using tinyexr;
using tinyexr.miniz;

internal partial class Module1
{
	/// <summary>
	/// Once-only flag for the unload handler dlg. Interlocked.Exchange sets it to 1, and only the
	/// caller that saw 0 runs the shutdown work. dkq puts it back to 0. The attribute keeps the
	/// static at one address for its whole lifetime, so native code can hold a pointer to it.
	/// </summary>
	[FixedAddressValueType]
	internal static int btx;

	/// <summary>
	/// Progress marker that dkt resets to NotStarted.
	/// </summary>
	[FixedAddressValueType]
	internal static Progress btz;

	/// <summary>
	/// Progress marker that dkv resets to NotStarted.
	/// </summary>
	[FixedAddressValueType]
	internal static Progress bub;

	/// <summary>
	/// Gate for dlg: while this is 0 the unload handler returns without doing anything. dkp clears
	/// it.
	/// </summary>
	[FixedAddressValueType]
	internal static int buh;

	/// <summary>
	/// Flag that dkr resets to false.
	/// </summary>
	[FixedAddressValueType]
	internal static bool buj;

	/// <summary>
	/// Progress marker that dks resets to NotStarted.
	/// </summary>
	[FixedAddressValueType]
	internal static Progress buk;

	/// <summary>
	/// Progress marker that dku resets to NotStarted.
	/// </summary>
	[FixedAddressValueType]
	internal static Progress bum;

	/// <summary>
	/// End of the app-domain exit list. _initatexit_app_domain sets it equal to the begin pointer,
	/// which marks the list as empty. It holds an encoded value, not a usable address.
	/// </summary>
	[FixedAddressValueType]
	internal unsafe static delegate*<void>* __onexitend_app_domain;

	/// <summary>
	/// Raw GCHandle value. dlq turns it back into a boxed GCHandle when it is non-null, and dlr
	/// sets it to null before passing a new object to dls.
	/// </summary>
	[FixedAddressValueType]
	internal unsafe static void* bwq;

	/// <summary>
	/// Number of dlw calls not yet matched by dlx. When dlx brings it back to 0, it calls dlu.
	/// </summary>
	[FixedAddressValueType]
	internal static int bwr;

	/// <summary>
	/// Capacity of the app-domain exit list in entries. It is 32, because the 256-byte block holds
	/// 32 eight-byte function pointers.
	/// </summary>
	[FixedAddressValueType]
	internal static ulong __exit_list_size_app_domain;

	/// <summary>
	/// Start of the app-domain exit list, stored after EncodePointer. It must go through
	/// DecodePointer before it is dereferenced.
	/// </summary>
	[FixedAddressValueType]
	internal unsafe static delegate*<void>* __onexitbegin_app_domain;

	/// <summary>
	/// Windows API that reverses EncodePointer. A pointer stored by the _initatexit functions must
	/// pass through it before use.
	/// </summary>
	[DllImport("KERNEL32.dll", CallingConvention = CallingConvention.Winapi, CharSet = CharSet.Unicode, ExactSpelling = true, EntryPoint = "DecodePointer", PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	[SecurityCritical]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	public static extern unsafe void* DecodePointer(void* _Ptr);

	/// <summary>
	/// Windows API that obscures a pointer value. The _initatexit functions store the at-exit block
	/// only in this encoded form.
	/// </summary>
	[DllImport("KERNEL32.dll", CallingConvention = CallingConvention.Winapi, CharSet = CharSet.Unicode, ExactSpelling = true, EntryPoint = "EncodePointer", PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[SecurityCritical]
	public static extern unsafe void* EncodePointer(void* _Ptr);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = true, EntryPoint = ".@_Getpuse@?$?0D@ios_base@std@@QEBA_NXZ", PreserveSig = true, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool dmg(ios_base* p0);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = true, EntryPoint = ".@_Stdfx@std@@3HA", PreserveSig = true, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int dmh(ios_base* p0);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = true, EntryPoint = ".@_Stinit@std@@3UIosb@1@A", PreserveSig = true, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe long dmi(ios_base* p0);

	/// <summary>
	/// Second dmi overload, with an extra long argument. Callers pick between the two dmi
	/// declarations by argument count.
	/// </summary>
	[DllImport("", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = true, EntryPoint = ".@ios_base@std@@MEBA_NXZ", PreserveSig = true, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe long dmi(ios_base* p0, long p1);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = true, EntryPoint = ".@base@ios_base@std@@QEAAXXZ", PreserveSig = true, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void dmj(hr* p0);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = true, EntryPoint = ".@operator++@locale@std@@QEAAAEAV012@H@Z", PreserveSig = true, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe gh* dmk(gh* p0, int p1);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = true, EntryPoint = ".@_Init_cats@ios_base@std@@QEAAXXZ", PreserveSig = true, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void dml(ht* p0);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = true, EntryPoint = ".@Init@Init@ios_base@std@@QEAAXXZ", PreserveSig = true, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void dmm(hu* p0);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = true, EntryPoint = ".@ios_base@std@@QEAAAEAU12@AEBU12@AEAPEAX@Z", PreserveSig = true, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe hr* dmn(hr* p0, ht* p1, int p2);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = true, EntryPoint = ".@_Init@locale@std@@CAPEAV_Locimp@12@_N@Z", PreserveSig = true, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe gh* dmo(gh* p0);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = true, EntryPoint = ".@_Locimp@locale@std@@CAPEAV_Locimp@12@PEAV312@_N@Z", PreserveSig = true, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe gh* dmp(gh* p0, sbyte p1);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = true, EntryPoint = ".@_Id_cnt@id@locale@std@@0HA", PreserveSig = true, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe sbyte* dmq(ht* p0);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = true, EntryPoint = ".@_Incref@facet@locale@std@@QEAAXXZ", PreserveSig = true, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void dmr(ht* p0, sbyte* p1, sbyte* p2, sbyte* p3);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = true, EntryPoint = ".@_Id_cnt@id@locale@std@@0HA", PreserveSig = true, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe sbyte* dms(ht* p0);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = true, EntryPoint = ".@Decref@facet@locale@std@@QEAAPEAV123@XZ", PreserveSig = true, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void dmt(ht* p0, sbyte* p1, sbyte* p2, sbyte* p3);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = true, EntryPoint = ".@_Addfac@_Locimp@locale@std@@CAXPEAV312@PEAV_Facet@23@_J@Z", PreserveSig = true, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void dmu(ht* p0, int p1);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = true, EntryPoint = ".@_Id_cnt@id@locale@std@@0HA", PreserveSig = true, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe sbyte* dmv(ht* p0);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = true, EntryPoint = ".@_Id_cnt@id@locale@std@@0HA", PreserveSig = true, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe sbyte* dmw(ht* p0);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = true, EntryPoint = ".@_Id_cnt@id@locale@std@@0HA", PreserveSig = true, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe sbyte* dmx(ht* p0);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = true, EntryPoint = ".@_Id_cnt@id@locale@std@@0HA", PreserveSig = true, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe sbyte* dmy(ht* p0);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = true, EntryPoint = ".@_Getgloballocale@_Locimp@locale@std@@CAPEAV312@XZ", PreserveSig = true, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe long dmz(ht* p0, sbyte* p1, long p2);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = true, EntryPoint = ".@_tidy@Init@ios_base@std@@AEAAXXZ", PreserveSig = true, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int dna(ht* p0, sbyte p1);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = true, EntryPoint = ".@~Init@Init@ios_base@std@@QEAA@XZ", PreserveSig = true, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe hu* dnb(hu* p0);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = true, EntryPoint = ".@_Winit@ios_base@std@@SAXXZ", PreserveSig = true, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe sbyte dnc(hu* p0, sbyte p1);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = true, EntryPoint = ".@_Onstack@Init@ios_base@std@@0_NA", PreserveSig = true, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe sbyte dnd(hu* p0);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = true, EntryPoint = ".@_Init_ctor@ios_base@std@@CAXPEAV123@@Z", PreserveSig = true, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe ht* dne(hu* p0);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = true, EntryPoint = ".@~Init@Init@ios_base@std@@QEAA@XZ", PreserveSig = true, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void dnf(hu* p0, int p1, [MarshalAs(UnmanagedType.U1)] bool p2);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = true, EntryPoint = ".@~locale@std@@QEAA@XZ", PreserveSig = true, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void dng(gh* p0);

	/// <summary>
	/// Three-pointer overload of dmr. The other dmr above takes four pointers.
	/// </summary>
	[DllImport("", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = true, EntryPoint = ".@Clocptr@_Locimp@locale@std@@2PEAV123@EA", PreserveSig = true, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void dmr(ht* p0, sbyte* p1, sbyte* p2);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = true, EntryPoint = ".@Psave@Init@ios_base@std@@0PEAV_Iosarray@23@EA", PreserveSig = true, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe ht* dnh(ht* p0);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = true, EntryPoint = ".@_Init@locale@std@@CAPEAV_Locimp@12@_N@Z", PreserveSig = true, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe gh* dni(hu* p0);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = true, EntryPoint = ".@_Init_cats@ios_base@std@@QEAAXXZ", PreserveSig = true, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe sbyte* dnj(ht* p0);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = true, EntryPoint = ".@_Atexit@system_error@std@@YAXP6AXXZ@Z", PreserveSig = true, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool dnk();

	[DllImport("", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = true, PreserveSig = true, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void __CxxUnregisterExceptionObject(void* p0, int p1);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = true, PreserveSig = true, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int __CxxQueryExceptionSize();

	[DllImport("", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = true, PreserveSig = true, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int __CxxDetectRethrow(void* p0);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = true, PreserveSig = true, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int __CxxRegisterExceptionObject(void* p0, void* p1);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = true, PreserveSig = true, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int __CxxExceptionFilter(void* p0, void* p1, int p2, void* p3);

	/// <summary>
	/// C runtime bounded copy. ceh calls it with a fixed destination size of 256. Following the C
	/// runtime convention, it returns 0 on success.
	/// </summary>
	[DllImport("", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = true, PreserveSig = true, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int strncpy_s(sbyte* p0, ulong p1, sbyte* p2, ulong p3);

	/// <summary>
	/// C runtime block write. It returns how many whole items of size p1 were written, which can be
	/// fewer than p2.
	/// </summary>
	[DllImport("", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = true, PreserveSig = true, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe ulong fwrite(void* p0, ulong p1, ulong p2, _iobuf* p3);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = true, PreserveSig = true, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int fclose(_iobuf* p0);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = true, PreserveSig = true, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe ulong fread(void* p0, ulong p1, ulong p2, _iobuf* p3);

	/// <summary>
	/// C runtime position query. The offset comes back as an int here.
	/// </summary>
	[DllImport("", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = true, PreserveSig = true, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int ftell(_iobuf* p0);

	/// <summary>
	/// C runtime seek. The offset passes as an int, and p2 selects the origin.
	/// </summary>
	[DllImport("", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = true, PreserveSig = true, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int fseek(_iobuf* p0, int p1, int p2);

	/// <summary>
	/// C runtime open. It writes the new FILE pointer through p0 and returns 0 on success.
	/// </summary>
	[DllImport("", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = true, PreserveSig = true, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int fopen_s(_iobuf** p0, sbyte* p1, sbyte* p2);

	/// <summary>
	/// Declared without a DllImport attribute; it binds through MethodImplOptions.Unmanaged alone.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void* dnl(ulong _Bytes);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = true, PreserveSig = true, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe sbyte* _strdup(sbyte* p0);

	/// <summary>
	/// C runtime wide-character assertion report.
	/// </summary>
	[DllImport("", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = true, PreserveSig = true, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void _wassert(char* p0, char* p1, uint p2);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = true, PreserveSig = true, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void* realloc(void* p0, ulong p1);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = true, PreserveSig = true, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void* malloc(ulong p0);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = true, PreserveSig = true, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void dnm(sbyte* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe void dnn(void* p0);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = true, PreserveSig = true, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void* calloc(ulong p0, ulong p1);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = true, PreserveSig = true, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void dno(sbyte* p0);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = true, PreserveSig = true, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void _invoke_watson(char* p0, char* p1, char* p2, uint p3, ulong p4);

	/// <summary>
	/// Native allocation routine. Every size-choosing helper below uses it for byte counts below
	/// 4096 and hands larger counts to dfd.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe void* @new(ulong p0);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = true, PreserveSig = true, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void _CxxThrowException(void* p0, _s__ThrowInfo* p1);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = true, PreserveSig = true, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void __ExceptionPtrCopy(void* p0, void* p1);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = true, PreserveSig = true, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void __ExceptionPtrDestroy(void* p0);

	/// <summary>
	/// Two-argument overload of dnn, taking a pointer and a size.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe void dnn(void* p0, ulong p1);

	/// <summary>
	/// Sized native delete. ddm and ddo call it with 24 to release a 24-byte object after
	/// destroying its contents.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void delete(void* p0, ulong p1);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = true, PreserveSig = true, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void __std_exception_destroy(__std_exception_data* p0);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = true, PreserveSig = true, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void __std_exception_copy(__std_exception_data* p0, __std_exception_data* p1);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = true, PreserveSig = true, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void free(void* p0);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = true, PreserveSig = true, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe ulong strnlen(sbyte* p0, ulong p1);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = true, PreserveSig = true, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void* memmove(void* p0, void* p1, ulong p2);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void* _getFiberPtrId();

	/// <summary>
	/// C runtime cleanup without process exit. dle calls it only while bui is set.
	/// </summary>
	[DllImport("", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = true, PreserveSig = true, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void _cexit();

	[SuppressUnmanagedCodeSecurity]
	[DllImport("", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = true, PreserveSig = true, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern void Sleep(uint p0);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = true, PreserveSig = true, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern void abort();

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void __security_init_cookie();

	[SuppressUnmanagedCodeSecurity]
	[DllImport("", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = true, PreserveSig = true, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);

	[DllImport("", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = true, PreserveSig = true, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void** __current_exception_context();

	[DllImport("", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = true, PreserveSig = true, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern void terminate();

	[DllImport("", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = true, PreserveSig = true, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void** __current_exception();

	internal static unsafe void* @new(ulong _Size, void* _Where)
	{
		return _Where;
	}

	/// <summary>
	/// Always returns int.MaxValue.
	/// </summary>
	internal static int bxw()
	{
		return int.MaxValue;
	}

	/// <summary>
	/// Releases the exception held by the exception_ptr at a through the runtime's destroy routine.
	/// </summary>
	internal static unsafe void byh(exception_ptr* a)
	{
		__ExceptionPtrDestroy(a);
	}

	internal static unsafe void* byo(ulong _Bytes)
	{
		return @new(_Bytes);
	}

	/// <summary>
	/// Has no effect; neither argument is read or written.
	/// </summary>
	internal static unsafe void byq(_Container_base0* a)
	{
	}

	internal static unsafe void byr(_Container_base0* a, _Container_base0* A_0)
	{
	}

	internal static unsafe void bys(_Container_base0* a, _Fake_allocator* A_0)
	{
	}

	internal static unsafe void byt(_Iterator_base0* a, void* A_0)
	{
	}

	/// <summary>
	/// Copies only the first pointer-sized word of _Right into a and returns a, so a then refers to
	/// the same target as _Right.
	/// </summary>
	internal static unsafe _Iterator_base12* byv(_Iterator_base12* a, _Iterator_base12* _Right)
	{
		*(nint*)a = *(nint*)_Right;
		return a;
	}

	/// <summary>
	/// Returns a unchanged; the allocator and container arguments are not used.
	/// </summary>
	internal static unsafe _Fake_proxy_ptr_impl* byw(_Fake_proxy_ptr_impl* a, _Fake_allocator* A_0, _Container_base0* A_1)
	{
		return a;
	}

	internal static unsafe void byx(_Fake_proxy_ptr_impl* a)
	{
	}

	/// <summary>
	/// Assignment-shaped helper that returns a without copying anything from A_0.
	/// </summary>
	[SpecialName]
	internal static unsafe fb* byy(fb* a, fb* A_0)
	{
		return a;
	}

	/// <summary>
	/// miniz release routine; it passes p straight to the C runtime free, which ignores null.
	/// </summary>
	internal static unsafe void mz_free(void* p)
	{
		free(p);
	}

	/// <summary>
	/// Allocation callback in miniz's shape. opaque is ignored and the byte count is items times
	/// size; for example, 4 items of 16 bytes gives malloc(64).
	/// </summary>
	internal static unsafe void* bzx(void* opaque, ulong items, ulong size)
	{
		return malloc(items * size);
	}

	/// <summary>
	/// Matching release callback; opaque is ignored and address goes to free.
	/// </summary>
	internal static unsafe void bzy(void* opaque, void* address)
	{
		free(address);
	}

	/// <summary>
	/// Starts a deflate stream with the given level. The fixed arguments pass method 8, window bits
	/// 15, memory level 9 and strategy 0 to mz_deflateInit2.
	/// </summary>
	internal static unsafe int mz_deflateInit(mz_stream_s* pStream, int level)
	{
		return mz_deflateInit2(pStream, level, 8, 15, 9, 0);
	}

	/// <summary>
	/// Upper bound on compressed size, taken as the larger of two estimates. For source_len 1000,
	/// num is 1000/31744*5 + 1000 + 133 = 1133 and val is 1000*110/100 + 128 = 1228, so 1228 is
	/// returned.
	/// </summary>
	internal static unsafe uint mz_deflateBound(mz_stream_s* pStream, uint source_len)
	{
		// The first estimate adds 5 bytes per whole 31744-byte span of input plus a fixed 133.
		uint num = source_len / 31744 * 5 + source_len + 133;
		// The second estimate is about 110 percent of the input plus 128.
		uint val = source_len * 110 / 100 + 128;
		if (val > num)
		{
			return val;
		}
		return num;
	}

	/// <summary>
	/// One-shot compression at level -1, which mz_compress2 treats as its default level.
	/// </summary>
	internal static unsafe int mz_compress(byte* pDest, uint* pDest_len, byte* pSource, uint source_len)
	{
		return mz_compress2(pDest, pDest_len, pSource, source_len, -1);
	}

	/// <summary>
	/// Passes a null stream, which mz_deflateBound never reads. The int round trip leaves the
	/// 32-bit value unchanged.
	/// </summary>
	internal static unsafe uint mz_compressBound(uint source_len)
	{
		return (uint)(int)mz_deflateBound(null, source_len);
	}

	/// <summary>
	/// Starts an inflate stream with window bits 15.
	/// </summary>
	internal static unsafe int mz_inflateInit(mz_stream_s* pStream)
	{
		return mz_inflateInit2(pStream, 15);
	}

	/// <summary>
	/// Runs cae when static_block is non-zero and cad otherwise; both paths then end with caf,
	/// whose result is returned.
	/// </summary>
	internal static unsafe int cag(tdefl_compressor* d, int static_block)
	{
		if (static_block != 0)
		{
			cae(d);
		}
		else
		{
			cad(d);
		}
		return caf(d);
	}

	/// <summary>
	/// Encodes the image as PNG in memory with level 6 and 0 as the final argument. The encoded
	/// length is written through pLen_out.
	/// </summary>
	internal static unsafe void* tdefl_write_image_to_png_file_in_memory(void* pImage, int w, int h, int num_chans, ulong* pLen_out)
	{
		return tdefl_write_image_to_png_file_in_memory_ex(pImage, w, h, num_chans, pLen_out, 6u, 0);
	}

	/// <summary>
	/// Copies the text of msg into a new C-runtime string and stores it in *err. The copy belongs
	/// to the caller and is meant to be released with FreeEXRErrorMessage. When err is null,
	/// nothing is allocated.
	/// </summary>
	internal static unsafe void cao(fc* msg, sbyte** err)
	{
		if (err != null)
		{
			sbyte* data = cna((ia*)msg);
			*err = _strdup(data);
		}
	}

	/// <summary>
	/// Has no effect on *val; the value is left exactly as given.
	/// </summary>
	internal static unsafe void caq(ushort* val)
	{
	}

	/// <summary>
	/// Has no effect on *val.
	/// </summary>
	internal static unsafe void cas(uint* val)
	{
	}

	/// <summary>
	/// Has no effect on *val.
	/// </summary>
	internal static unsafe void cat(ulong* val)
	{
	}

	/// <summary>
	/// Runs cid on the start of the ChannelInfo, viewed as an fc, and returns the same pointer.
	/// </summary>
	internal static unsafe ChannelInfo* cbb(ChannelInfo* a)
	{
		cid((fc*)a);
		return a;
	}

	/// <summary>
	/// Forward lifting step on two 16-bit values read as signed: l is their floor average and h is
	/// their difference. For a = 10 and b = 4, l = 14 &gt;&gt; 1 = 7 and h = 6; cbm turns (7, 6)
	/// back into (10, 4).
	/// </summary>
	internal static unsafe void cbl(ushort a, ushort b, ushort* l, ushort* h)
	{
		int num = (short)a;
		short num2 = (short)b;
		*(short*)l = (short)((int)num2 + num >> 1);
		*(short*)h = (short)((int)num - (int)num2);
	}

	/// <summary>
	/// Inverse of cbl. The odd bit of h, lost by the shift in cbl, is added back. For l = 3 and h =
	/// 3, a = 1 + 1 + 3 = 5 and b = 5 - 3 = 2, which recovers the pair (5, 2) that cbl encodes as
	/// (3, 3).
	/// </summary>
	internal static unsafe void cbm(ushort l, ushort h, ushort* a, ushort* b)
	{
		int num = (short)h;
		int num2 = (num >> 1) + (num & 1) + (int)(short)l;
		*(short*)a = (short)num2;
		*(short*)b = (short)(num2 - num);
	}

	/// <summary>
	/// Modular variant of cbl that works over the full unsigned 16-bit range. For a = 40000 and b =
	/// 100: val = 7232, the average is (100 + 7232) &gt;&gt; 1 = 3666, and h = 7132, so l = 3666.
	/// </summary>
	internal static unsafe void cbn(ushort a, ushort b, ushort* l, ushort* h)
	{
		// Shifts a down by half the 16-bit range, modulo 65536; for example, 40000 becomes 7232.
		int val = a - 32768 & 0xFFFF;
		int value = b + val >> 1;
		int num = val - b;
		// A negative difference means the shifted values wrapped past each other, so the average
		// is moved by half the range, again modulo 65536, to stay reversible.
		if (num < 0)
		{
			value = value - 32768 & 0xFFFF;
		}
		*(short*)l = (short)value;
		*(short*)h = (short)num;
	}

	/// <summary>
	/// Inverse of cbn. With l = 3666 and h = 7132, b = 3666 - 3566 = 100, and a = 100 + 7132 -
	/// 32768 stored as 16 bits gives back 40000.
	/// </summary>
	internal static unsafe void cbo(ushort l, ushort h, ushort* a, ushort* b)
	{
		int value = l - ((int)h >> 1) & 0xFFFF;
		*(short*)b = (short)value;
		*(short*)a = (short)(value + h - 32768);
	}

	/// <summary>
	/// Low six bits of a packed code. For code 453, the result is 453 &amp; 63 = 5.
	/// </summary>
	internal static long cbr(long code)
	{
		return code & 0x3F;
	}

	/// <summary>
	/// Packed code with its low six bits dropped. For code 453, the result is 453 &gt;&gt; 6 = 7;
	/// together with cbr this splits one long into two fields.
	/// </summary>
	internal static long cbs(long code)
	{
		return code >> 6;
	}

	/// <summary>
	/// Heap predicate that compares the long values the pointers refer to, not the pointers
	/// themselves. It returns true only when *a is strictly greater.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool cbw(FHeapCompare* c, long* a, long* b)
	{
		return *a > *b;
	}

	/// <summary>
	/// Releases a message made by cao. A null msg is skipped.
	/// </summary>
	internal static unsafe void FreeEXRErrorMessage(sbyte* msg)
	{
		if (msg != null)
		{
			free(msg);
		}
	}

	/// <summary>
	/// Has no effect on the range.
	/// </summary>
	internal static unsafe void cdt(sbyte** _First, sbyte** _Last)
	{
	}

	internal static unsafe void cdu(sbyte** _First, sbyte** _Last)
	{
	}

	/// <summary>
	/// Reads the pointer the iterator slot holds.
	/// </summary>
	internal static unsafe sbyte* cdw(sbyte** _It)
	{
		return *_It;
	}

	internal static unsafe byte* cdz(byte** _It)
	{
		return *_It;
	}

	internal static unsafe byte* ceb(byte** _It)
	{
		return *_It;
	}

	/// <summary>
	/// Copies the predicate and passes the range to cji with it.
	/// </summary>
	internal static unsafe void cec(long** _First, long** _Last, FHeapCompare _Pred)
	{
		FHeapCompare predicate = _Pred;
		cji(_First, _Last, predicate);
	}

	internal static unsafe long** ced(long*** _It)
	{
		return *_It;
	}

	/// <summary>
	/// Copies the predicate and passes the range to cjj with it.
	/// </summary>
	internal static unsafe void cef(long** _First, long** _Last, FHeapCompare _Pred)
	{
		FHeapCompare predicate = _Pred;
		cjj(_First, _Last, predicate);
	}

	/// <summary>
	/// Copies at most _Count characters into a destination that is assumed to be 256 bytes long. It
	/// returns strncpy_s's error code.
	/// </summary>
	internal static unsafe int ceh(gg* _Destination, sbyte* _Source, ulong _Count)
	{
		return strncpy_s((sbyte*)_Destination, 256uL, _Source, _Count);
	}

	/// <summary>
	/// Pointer to the smaller of two ints. On a tie it returns _Left.
	/// </summary>
	internal static unsafe int* cek(int* _Left, int* _Right)
	{
		if (*_Right < *_Left)
		{
			return _Right;
		}
		return _Left;
	}

	internal static unsafe sbyte* cen(sbyte** _It)
	{
		return *_It;
	}

	/// <summary>
	/// Reads the byte pointer stored in the first word of the iterator.
	/// </summary>
	internal static unsafe byte* cep(dl* _It)
	{
		return *(byte**)_It;
	}

	/// <summary>
	/// Address of element _Pos in a buffer of 24-byte elements whose data pointer sits in the first
	/// word of a. For example, _Pos 3 is the base plus 72. There is no range check, so _Pos must be
	/// below the element count.
	/// </summary>
	internal static unsafe fv* ceq(gb* a, ulong _Pos)
	{
		return (fv*)(*(long*)a + (long)_Pos * 24L);
	}

	internal static unsafe void cer(gb* a, fv* _Val)
	{
		cjq(a, _Val);
	}

	internal static unsafe void ces(gb* a)
	{
		clt(a);
	}

	/// <summary>
	/// Element address with a 128-byte stride; _Pos 2 is the base plus 256.
	/// </summary>
	internal static unsafe HeaderInfo* ceu(ga* a, ulong _Pos)
	{
		return (HeaderInfo*)(*(long*)a + (long)_Pos * 128L);
	}

	internal static unsafe void cew(ga* a, HeaderInfo* _Val)
	{
		cjs(a, _Val);
	}

	internal static unsafe void cex(ga* a)
	{
		clu(a);
	}

	/// <summary>
	/// Element address with a 4-byte stride, for float data.
	/// </summary>
	internal static unsafe float* cfa(fz* a, ulong _Pos)
	{
		return (float*)(*(long*)a + (long)_Pos * 4L);
	}

	/// <summary>
	/// Returns the first element's address, the start of the float buffer.
	/// </summary>
	internal static unsafe float* cfb(fz* a)
	{
		return *(float**)a;
	}

	internal static unsafe void cfd(fz* a)
	{
		clw(a);
	}

	internal static unsafe gi* cff(gi* a)
	{
		return a;
	}

	/// <summary>
	/// Byte-stride element address; _Pos is added to the base directly.
	/// </summary>
	internal static unsafe sbyte* cfg(fy* a, ulong _Pos)
	{
		return (sbyte*)(*(long*)a + (long)_Pos);
	}

	internal static unsafe void cfh(fy* a)
	{
		clx(a);
	}

	/// <summary>
	/// Element address with a 24-byte stride for fn elements.
	/// </summary>
	internal static unsafe fn* cfj(fx* a, ulong _Pos)
	{
		return (fn*)(*(long*)a + (long)_Pos * 24L);
	}

	internal static unsafe void cfk(fx* a)
	{
		cly(a);
	}

	internal static unsafe gj* cfm(gj* a)
	{
		return a;
	}

	/// <summary>
	/// Element address with an 8-byte stride.
	/// </summary>
	internal static unsafe ulong* cfo(fv* a, ulong _Pos)
	{
		return (ulong*)(*(long*)a + (long)_Pos * 8L);
	}

	/// <summary>
	/// Same computation as cfo, under another name.
	/// </summary>
	internal static unsafe ulong* eax(fv* a, ulong _Pos)
	{
		return (ulong*)(*(long*)a + (long)_Pos * 8L);
	}

	internal static unsafe void cfr(fv* a)
	{
		cmb(a);
	}

	internal static unsafe gk* cft(gk* a)
	{
		return a;
	}

	/// <summary>
	/// Element address with a 32-byte stride for PIZChannelData entries.
	/// </summary>
	internal static unsafe PIZChannelData* cfu(fu* a, ulong _Pos)
	{
		return (PIZChannelData*)(*(long*)a + (long)_Pos * 32L);
	}

	internal static unsafe void cfw(fu* a)
	{
		cmc(a);
	}

	internal static unsafe gl* cfy(gl* a)
	{
		return a;
	}

	internal static unsafe void cga(ft* a)
	{
		cme(a);
	}

	internal static unsafe gm* cgc(gm* a)
	{
		return a;
	}

	/// <summary>
	/// Returns the data pointer stored in the first word of a.
	/// </summary>
	internal static unsafe ushort* cgf(fs* a)
	{
		return (ushort*)(*(long*)a);
	}

	internal static unsafe void cgg(fs* a)
	{
		cmg(a);
	}

	internal static unsafe gn* cgi(gn* a)
	{
		return a;
	}

	/// <summary>
	/// Element address with an 8-byte stride for longs.
	/// </summary>
	internal static unsafe long* cgk(fr* a, ulong _Pos)
	{
		return (long*)(*(long*)a + (long)_Pos * 8L);
	}

	internal static unsafe long* cgl(fr* a)
	{
		return *(long**)a;
	}

	internal static unsafe void cgm(fr* a)
	{
		cmi(a);
	}

	internal static unsafe go* cgo(go* a)
	{
		return a;
	}

	/// <summary>
	/// Element address with an 8-byte stride for pointer entries.
	/// </summary>
	internal static unsafe long** cgp(fq* a, ulong _Pos)
	{
		return (long**)(*(long*)a + (long)_Pos * 8L);
	}

	internal static unsafe void cgq(fq* a)
	{
		cmj(a);
	}

	internal static unsafe gp* cgs(gp* a)
	{
		return a;
	}

	/// <summary>
	/// Element address with a 4-byte stride for ints.
	/// </summary>
	internal static unsafe int* cgu(fp* a, ulong _Pos)
	{
		return (int*)(*(long*)a + (long)_Pos * 4L);
	}

	internal static unsafe void cgw(fp* a)
	{
		cml(a);
	}

	/// <summary>
	/// Element address with a 528-byte stride; _Pos 1 is the base plus 528.
	/// </summary>
	internal static unsafe _EXRAttribute* cgy(gr* a, ulong _Pos)
	{
		return (_EXRAttribute*)(*(long*)a + (long)_Pos * 528L);
	}

	internal static unsafe void chb(gr* a, _EXRAttribute* _Val)
	{
		ckw(a, _Val);
	}

	internal static unsafe void chc(gr* a)
	{
		cmn(a);
	}

	/// <summary>
	/// Element address with a 48-byte stride for ChannelInfo entries.
	/// </summary>
	internal static unsafe ChannelInfo* che(fo* a, ulong _Pos)
	{
		return (ChannelInfo*)(*(long*)a + (long)_Pos * 48L);
	}

	/// <summary>
	/// Same computation as che, under another name.
	/// </summary>
	internal static unsafe ChannelInfo* eay(fo* a, ulong _Pos)
	{
		return (ChannelInfo*)(*(long*)a + (long)_Pos * 48L);
	}

	internal static unsafe void chh(fo* a, ChannelInfo* _Val)
	{
		ckz(a, _Val);
	}

	internal static unsafe void chi(fo* a)
	{
		cmp(a);
	}

	/// <summary>
	/// Byte address at offset _Pos in the fn buffer.
	/// </summary>
	internal static unsafe byte* chm(fn* a, ulong _Pos)
	{
		return (byte*)(*(long*)a + (long)_Pos);
	}

	/// <summary>
	/// Writes the fn data pointer into iterator b and returns b, so b starts at element 0.
	/// </summary>
	internal static unsafe dl* chp(fn* a, dl* b)
	{
		*(long*)b = *(long*)a;
		return b;
	}

	internal static unsafe byte* chq(fn* a)
	{
		return *(byte**)a;
	}

	internal static unsafe byte* eba(fn* a)
	{
		return *(byte**)a;
	}

	internal static unsafe void chs(fn* a, byte* _Val)
	{
		cle(a, _Val);
	}

	internal static unsafe void cht(fn* a)
	{
		cmv(a);
	}

	internal static unsafe gs* chv(gs* a)
	{
		return a;
	}

	/// <summary>
	/// Returns the characters of a through cna.
	/// </summary>
	internal static unsafe sbyte* chy(fc* a)
	{
		return cna((ia*)a);
	}

	/// <summary>
	/// Assignment that first checks for self-assignment. Otherwise cnd would clear a before cnh
	/// copies from the same object.
	/// </summary>
	internal static unsafe fc* cib(fc* a, fc* _Right)
	{
		if (a != _Right)
		{
			cnd(a);
			cnh(a, _Right);
		}
		return a;
	}

	internal static unsafe gf* cin(gf* a)
	{
		return a;
	}

	internal static unsafe gq* cio(gq* a)
	{
		return a;
	}

	internal static unsafe void cip(hw* a)
	{
	}

	/// <summary>
	/// Makes iterator a point at A_0 and returns it. The container argument is unused.
	/// </summary>
	internal static unsafe dl* cir(dl* a, byte* A_0, _Container_base0* A_1)
	{
		*(byte**)a = A_0;
		return a;
	}

	internal static unsafe void ciu(ia* a)
	{
	}

	/// <summary>
	/// Pointer to the smaller of two ulongs. On a tie it returns _Left.
	/// </summary>
	internal static unsafe ulong* civ(ulong* _Left, ulong* _Right)
	{
		if (*_Right < *_Left)
		{
			return _Right;
		}
		return _Left;
	}

	/// <summary>
	/// Returns its argument unchanged.
	/// </summary>
	internal static ulong cix(ulong _Len)
	{
		return _Len;
	}

	internal static unsafe void cjb(byte** _First, byte** _Last)
	{
	}

	internal static unsafe void cje(byte** _First, byte** _Last)
	{
	}

	internal static unsafe void cjh(long*** _First, long*** _Last)
	{
	}

	internal static unsafe long** cjk(long** _Arg)
	{
		return _Arg;
	}

	internal static unsafe fc* cjm(fc* _Arg)
	{
		return _Arg;
	}

	internal static unsafe void cjp(dl* _First, dl* _Last)
	{
	}

	internal static unsafe float* cju(float* _Ptr)
	{
		return _Ptr;
	}

	internal static unsafe ushort* ckl(ushort* _Ptr)
	{
		return _Ptr;
	}

	internal static unsafe long* cko(long* _Ptr)
	{
		return _Ptr;
	}

	internal static unsafe void ckv(_EXRAttribute* _First, _EXRAttribute* _Last, iw* _Al)
	{
	}

	internal static unsafe ja* clb(ja* _Val)
	{
		return _Val;
	}

	internal static unsafe byte* clc(byte* _Ptr)
	{
		return _Ptr;
	}

	internal static unsafe fc* clj(fc* _Val)
	{
		return _Val;
	}

	internal static unsafe void clk(gf* _Left, gf* _Right)
	{
	}

	internal static unsafe gf* cll(gf* _Arg)
	{
		return _Arg;
	}

	internal static unsafe hp* clp(hp* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Pointer to the slot holding the larger address, compared as unsigned values. On a tie it
	/// returns _Left.
	/// </summary>
	internal static unsafe sbyte** clq(sbyte** _Left, sbyte** _Right)
	{
		if ((ulong)(*(long*)_Left) >= (ulong)(*(long*)_Right))
		{
			return _Left;
		}
		return _Right;
	}

	/// <summary>
	/// Allocates *_Count characters through cva.
	/// </summary>
	internal static unsafe sbyte* clr(gf* _Al, ulong* _Count)
	{
		return cva(_Al, (ulong)(*(long*)_Count));
	}

	internal static unsafe sbyte* cls(sbyte* _Ptr)
	{
		return _Ptr;
	}

	internal static unsafe sbyte* clz(sbyte* _Val)
	{
		return _Val;
	}

	internal static unsafe iw* cmm(gr* a)
	{
		return (iw*)a;
	}

	internal static unsafe iy* cmo(fo* a)
	{
		return (iy*)a;
	}

	/// <summary>
	/// Makes a point at _Parg and returns it. The container argument is unused.
	/// </summary>
	internal static unsafe ca* cmq(ca* a, byte* _Parg, _Container_base0* _Pvector)
	{
		*(byte**)a = _Parg;
		return a;
	}

	internal static unsafe byte* cmr(dl* a)
	{
		return *(byte**)a;
	}

	/// <summary>
	/// Moves the iterator by _Off bytes; for example, -3 steps back three bytes.
	/// </summary>
	internal static unsafe dl* cms(dl* a, long _Off)
	{
		*(long*)a = *(long*)a + _Off;
		return a;
	}

	/// <summary>
	/// Writes the fn data pointer plus _Offset into b, so b points at byte _Offset.
	/// </summary>
	internal static unsafe dl* cmt(fn* a, dl* b, ulong _Offset)
	{
		*(long*)b = *(long*)a + (long)_Offset;
		return b;
	}

	internal static unsafe void cmz(ia._Bxty* a)
	{
	}

	internal static unsafe gf* cnb(gf* a, gf* _Al)
	{
		return a;
	}

	internal static unsafe gf* cnc(fc* a)
	{
		return (gf*)a;
	}

	internal static unsafe gf* ebf(fc* a)
	{
		return (gf*)a;
	}

	/// <summary>
	/// End-of-input value used by the character helpers below.
	/// </summary>
	internal static int cnk()
	{
		return -1;
	}

	/// <summary>
	/// Maps the -1 marker to 0 and leaves every other value as it is.
	/// </summary>
	internal static int cnl(int _Meta)
	{
		if (_Meta != -1)
		{
			return _Meta;
		}
		return 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool cnm(int _Left, int _Right)
	{
		return _Left == _Right;
	}

	/// <summary>
	/// Widens through byte, so character 0xFF becomes 255 rather than -1 and can never equal the
	/// marker cnk returns.
	/// </summary>
	internal static int cnn(sbyte _Ch)
	{
		return (byte)_Ch;
	}

	/// <summary>
	/// Keeps only the low 8 bits of _Meta.
	/// </summary>
	internal static sbyte cno(int _Meta)
	{
		return (sbyte)_Meta;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool cnp(sbyte _Left, sbyte _Right)
	{
		return _Left == _Right;
	}

	/// <summary>
	/// Pointer to the larger of two ulongs. On a tie it returns _Left.
	/// </summary>
	internal static unsafe ulong* cnv(ulong* _Left, ulong* _Right)
	{
		if (*_Left >= *_Right)
		{
			return _Left;
		}
		return _Right;
	}

	/// <summary>
	/// Returns a and copies nothing from A_0. The same holds for every SpecialName overload below.
	/// </summary>
	[SpecialName]
	internal static unsafe gf* cin(gf* a, gf* A_0)
	{
		return a;
	}

	[SpecialName]
	internal static unsafe gi* cff(gi* a, gi* A_0)
	{
		return a;
	}

	[SpecialName]
	internal static unsafe gj* cfm(gj* a, gj* A_0)
	{
		return a;
	}

	[SpecialName]
	internal static unsafe gk* cft(gk* a, gk* A_0)
	{
		return a;
	}

	[SpecialName]
	internal static unsafe gl* cfy(gl* a, gl* A_0)
	{
		return a;
	}

	[SpecialName]
	internal static unsafe gm* cgc(gm* a, gm* A_0)
	{
		return a;
	}

	[SpecialName]
	internal static unsafe gn* cgi(gn* a, gn* A_0)
	{
		return a;
	}

	[SpecialName]
	internal static unsafe go* cgo(go* a, go* A_0)
	{
		return a;
	}

	[SpecialName]
	internal static unsafe gp* cgs(gp* a, gp* A_0)
	{
		return a;
	}

	[SpecialName]
	internal static unsafe gq* cio(gq* a, gq* A_0)
	{
		return a;
	}

	[SpecialName]
	internal static unsafe gs* chv(gs* a, gs* A_0)
	{
		return a;
	}

	[SpecialName]
	internal static unsafe ig* cny(ig* a, ig* A_0)
	{
		return a;
	}

	internal static unsafe gf* cnz(gf* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Allocates one character more than *_Capacity to leave room for a terminator, then restores
	/// the count. For a capacity of 15, it allocates 16 bytes and *_Capacity is 15 again
	/// afterwards.
	/// </summary>
	internal static unsafe sbyte* coa(gf* _Al, ulong* _Capacity)
	{
		*(long*)_Capacity = *(long*)_Capacity + 1;
		ulong num = (ulong)(*(long*)_Capacity);
		sbyte* result = cva(_Al, num);
		*(long*)_Capacity = *(long*)_Capacity + -1;
		return result;
	}

	/// <summary>
	/// Copies the pointer in a into _Obj.
	/// </summary>
	internal static unsafe void cob(sbyte** _Obj, sbyte** a)
	{
		*(long*)_Obj = *(long*)a;
	}

	/// <summary>
	/// Allocates *_Count bytes through dde.
	/// </summary>
	internal static unsafe byte* coc(gs* _Al, ulong* _Count)
	{
		return dde(_Al, (ulong)(*(long*)_Count));
	}

	internal static unsafe sbyte** cod(sbyte** _Arg)
	{
		return _Arg;
	}

	internal static unsafe sbyte* cof(sbyte** _It)
	{
		return *_It;
	}

	/// <summary>
	/// Copies [_First, _Last) to _Dest through cvv and returns the address just past the last byte
	/// written. Ten bytes copied to _Dest give _Dest + 10.
	/// </summary>
	internal static unsafe byte* cog(byte* _First, byte* _Last, byte* _Dest, gs* _Al)
	{
		cvv(_First, _Last, _Dest);
		return (byte*)((nint)_Last - (nint)_First + (nint)_Dest);
	}

	internal static unsafe byte* coh(byte** _It)
	{
		return *_It;
	}

	/// <summary>
	/// Forwards the range and destination to cvy.
	/// </summary>
	internal static unsafe byte* coi(byte* _First, byte* _Last, byte* _Dest)
	{
		return cvy(_First, _Last, _Dest);
	}

	internal static unsafe void coj(byte* _First, byte* _Last, gs* _Al)
	{
	}

	/// <summary>
	/// Forwards the range and destination to cvv.
	/// </summary>
	internal static unsafe byte* cok(byte* _First, byte* _Last, byte* _Dest)
	{
		return cvv(_First, _Last, _Dest);
	}

	internal static unsafe byte** col(byte** _Arg)
	{
		return _Arg;
	}

	internal static unsafe byte* con(byte** _It)
	{
		return *_It;
	}

	internal static unsafe byte** coo(byte** _Arg)
	{
		return _Arg;
	}

	internal static unsafe byte* coq(byte** _It)
	{
		return *_It;
	}

	internal static unsafe long** cot(long** _Arg)
	{
		return _Arg;
	}

	internal static unsafe sbyte** cou(sbyte** _Arg)
	{
		return _Arg;
	}

	internal static unsafe sbyte* cow(sbyte** _It)
	{
		return *_It;
	}

	internal static unsafe fv* cox(fv* _Arg)
	{
		return _Arg;
	}

	internal static unsafe HeaderInfo* cpa(HeaderInfo* _Arg)
	{
		return _Arg;
	}

	internal static unsafe void cpd(float* _First, float* _Last, gi* _Al)
	{
	}

	internal static unsafe gi* cpg(gi* _Arg)
	{
		return _Arg;
	}

	internal static unsafe gj* cpi(gj* _Arg)
	{
		return _Arg;
	}

	internal static unsafe void cpk(ulong* _First, ulong* _Last, gk* _Al)
	{
	}

	internal static unsafe gk* cpn(gk* _Arg)
	{
		return _Arg;
	}

	internal static unsafe gl* cpo(gl* _Arg)
	{
		return _Arg;
	}

	internal static unsafe gm* cpq(gm* _Arg)
	{
		return _Arg;
	}

	internal static unsafe gn* cps(gn* _Arg)
	{
		return _Arg;
	}

	internal static unsafe go* cpu(go* _Arg)
	{
		return _Arg;
	}

	internal static unsafe gp* cpw(gp* _Arg)
	{
		return _Arg;
	}

	internal static unsafe gq* cpy(gq* _Arg)
	{
		return _Arg;
	}

	internal static unsafe _EXRAttribute* cqa(_EXRAttribute* _Arg)
	{
		return _Arg;
	}

	internal static unsafe ChannelInfo* cqd(ChannelInfo* _Ptr)
	{
		return _Ptr;
	}

	internal static unsafe ChannelInfo* cqf(ChannelInfo* _Arg)
	{
		return _Arg;
	}

	internal static unsafe byte* cqk(byte* _Arg)
	{
		return _Arg;
	}

	internal static unsafe gs* cqn(gs* _Arg)
	{
		return _Arg;
	}

	internal static unsafe sbyte* cqo(sbyte** _Val)
	{
		return *_Val;
	}

	internal static unsafe gf* cqp(gf* _Arg)
	{
		return _Arg;
	}

	internal static unsafe void cqs(sbyte* _First, sbyte* _Last, gf* _Al)
	{
	}

	internal static unsafe sbyte* cqu(sbyte* _Val)
	{
		return _Val;
	}

	internal static unsafe void cqv(PIZChannelData* _First, PIZChannelData* _Last, gl* _Al)
	{
	}

	internal static unsafe void cqw(HufDec* _First, HufDec* _Last, gm* _Al)
	{
	}

	internal static unsafe void cqx(ushort* _First, ushort* _Last, gn* _Al)
	{
	}

	internal static unsafe void cqy(long* _First, long* _Last, go* _Al)
	{
	}

	internal static unsafe void cqz(long** _First, long** _Last, gp* _Al)
	{
	}

	internal static unsafe void cra(int* _First, int* _Last, gq* _Al)
	{
	}

	internal static unsafe gh* crb(gh* _Val)
	{
		return _Val;
	}

	internal static unsafe ia* cre(ia* _Val)
	{
		return _Val;
	}

	internal static unsafe void crf(sbyte** _Obj, sbyte** a)
	{
		*(long*)_Obj = *(long*)a;
	}

	internal static unsafe jq* cri(gb* a)
	{
		return (jq*)a;
	}

	internal static unsafe jq* crk(jq* a)
	{
		return a;
	}

	internal static unsafe jr* crm(ga* a)
	{
		return (jr*)a;
	}

	internal static unsafe jr* cro(jr* a)
	{
		return a;
	}

	/// <summary>
	/// Treats the first word of a as an owned buffer pointer and calls clw only when it is
	/// non-zero, so an empty holder needs no cleanup.
	/// </summary>
	internal static unsafe void crq(jw* a)
	{
		ulong num = (ulong)(*(long*)a);
		if (num != 0)
		{
			clw(num);
		}
	}

	internal static unsafe gi* crr(fz* a)
	{
		return (gi*)a;
	}

	internal static unsafe void crs(fz* a, float* A_0, float* A_1)
	{
	}

	/// <summary>
	/// Calls dav when the requested capacity exceeds the cap from daz, and then always calls dax
	/// with it.
	/// </summary>
	internal static unsafe void crt(fz* a, ulong _Newcapacity)
	{
		if (_Newcapacity > daz(a))
		{
			dav();
		}
		dax(a, _Newcapacity);
	}

	/// <summary>
	/// Calls clx only when the held pointer is non-zero.
	/// </summary>
	internal static unsafe void crw(jy* a)
	{
		ulong num = (ulong)(*(long*)a);
		if (num != 0)
		{
			clx(num);
		}
	}

	internal static unsafe gf* crx(fy* a)
	{
		return (gf*)a;
	}

	/// <summary>
	/// Calls dbb when _Newcapacity exceeds dbd's cap, then always calls dbc.
	/// </summary>
	internal static unsafe void cry(fy* a, ulong _Newcapacity)
	{
		if (_Newcapacity > dbd(a))
		{
			dbb();
		}
		dbc(a, _Newcapacity);
	}

	/// <summary>
	/// Calls cly only when the held pointer is non-zero.
	/// </summary>
	internal static unsafe void csa(ka* a)
	{
		ulong num = (ulong)(*(long*)a);
		if (num != 0)
		{
			cly(num);
		}
	}

	internal static unsafe gj* csb(fx* a)
	{
		return (gj*)a;
	}

	/// <summary>
	/// Same capacity check against dbh's cap, with dbf and dbg.
	/// </summary>
	internal static unsafe void csc(fx* a, ulong _Newcapacity)
	{
		if (_Newcapacity > dbh(a))
		{
			dbf();
		}
		dbg(a, _Newcapacity);
	}

	/// <summary>
	/// Calls cmb only when the held pointer is non-zero.
	/// </summary>
	internal static unsafe void csf(kc* a)
	{
		ulong num = (ulong)(*(long*)a);
		if (num != 0)
		{
			cmb(num);
		}
	}

	internal static unsafe gk* csg(fv* a)
	{
		return (gk*)a;
	}

	internal static unsafe void csh(fv* a, ulong* A_0, ulong* A_1)
	{
	}

	/// <summary>
	/// Same capacity check against dbo's cap, with dbk and dbm.
	/// </summary>
	internal static unsafe void csi(fv* a, ulong _Newcapacity)
	{
		if (_Newcapacity > dbo(a))
		{
			dbk();
		}
		dbm(a, _Newcapacity);
	}

	internal static unsafe void csl(ke* a)
	{
		ulong num = (ulong)(*(long*)a);
		if (num != 0)
		{
			cmc(num);
		}
	}

	internal static unsafe gl* csm(fu* a)
	{
		return (gl*)a;
	}

	/// <summary>
	/// Same capacity check against dbs's cap, with dbq and dbr.
	/// </summary>
	internal static unsafe void csn(fu* a, ulong _Newcapacity)
	{
		if (_Newcapacity > dbs(a))
		{
			dbq();
		}
		dbr(a, _Newcapacity);
	}

	internal static unsafe void csq(kg* a)
	{
		ulong num = (ulong)(*(long*)a);
		if (num != 0)
		{
			cme(num);
		}
	}

	internal static unsafe gm* csr(ft* a)
	{
		return (gm*)a;
	}

	/// <summary>
	/// Same capacity check against dbw's cap, with dbu and dbv.
	/// </summary>
	internal static unsafe void css(ft* a, ulong _Newcapacity)
	{
		if (_Newcapacity > dbw(a))
		{
			dbu();
		}
		dbv(a, _Newcapacity);
	}

	internal static unsafe void csv(ki* a)
	{
		ulong num = (ulong)(*(long*)a);
		if (num != 0)
		{
			cmg(num);
		}
	}

	internal static unsafe gn* csw(fs* a)
	{
		return (gn*)a;
	}

	/// <summary>
	/// Same capacity check against dca's cap, with dby and dbz.
	/// </summary>
	internal static unsafe void csx(fs* a, ulong _Newcapacity)
	{
		if (_Newcapacity > dca(a))
		{
			dby();
		}
		dbz(a, _Newcapacity);
	}

	internal static unsafe void cta(kk* a)
	{
		ulong num = (ulong)(*(long*)a);
		if (num != 0)
		{
			cmi(num);
		}
	}

	internal static unsafe go* ctb(fr* a)
	{
		return (go*)a;
	}

	/// <summary>
	/// Same capacity check against dce's cap, with dcc and dcd.
	/// </summary>
	internal static unsafe void ctc(fr* a, ulong _Newcapacity)
	{
		if (_Newcapacity > dce(a))
		{
			dcc();
		}
		dcd(a, _Newcapacity);
	}

	internal static unsafe void ctf(km* a)
	{
		ulong num = (ulong)(*(long*)a);
		if (num != 0)
		{
			cmj(num);
		}
	}

	internal static unsafe gp* ctg(fq* a)
	{
		return (gp*)a;
	}

	/// <summary>
	/// Same capacity check against dci's cap, with dcg and dch.
	/// </summary>
	internal static unsafe void cth(fq* a, ulong _Newcapacity)
	{
		if (_Newcapacity > dci(a))
		{
			dcg();
		}
		dch(a, _Newcapacity);
	}

	internal static unsafe void ctk(ko* a)
	{
		ulong num = (ulong)(*(long*)a);
		if (num != 0)
		{
			cml(num);
		}
	}

	internal static unsafe gq* ctl(fp* a)
	{
		return (gq*)a;
	}

	/// <summary>
	/// Same capacity check against dcm's cap, with dck and dcl.
	/// </summary>
	internal static unsafe void ctm(fp* a, ulong _Newcapacity)
	{
		if (_Newcapacity > dcm(a))
		{
			dck();
		}
		dcl(a, _Newcapacity);
	}

	internal static unsafe iw* ctn(ix* a)
	{
		return (iw*)a;
	}

	internal static unsafe iw* ctq(iw* a)
	{
		return a;
	}

	internal static unsafe iy* ctr(iz* a)
	{
		return (iy*)a;
	}

	internal static unsafe iy* ctu(iy* a)
	{
		return a;
	}

	/// <summary>
	/// Moves the iterator by _Off bytes.
	/// </summary>
	internal static unsafe ca* ctv(ca* a, long _Off)
	{
		*(long*)a = *(long*)a + _Off;
		return a;
	}

	/// <summary>
	/// Calls cmv only when the held pointer is non-zero.
	/// </summary>
	internal static unsafe void ctz(kr* a)
	{
		ulong num = (ulong)(*(long*)a);
		if (num != 0)
		{
			cmv(num);
		}
	}

	internal static unsafe gs* cua(fn* a)
	{
		return (gs*)a;
	}

	internal static unsafe void cub(fn* a, byte* A_0, byte* A_1)
	{
	}

	/// <summary>
	/// Calls cuc when _Newcapacity exceeds cug's cap, then always calls ddc.
	/// </summary>
	internal static unsafe void cue(fn* a, ulong _Newcapacity)
	{
		if (_Newcapacity > cug(a))
		{
			cuc();
		}
		ddc(a, _Newcapacity);
	}

	/// <summary>
	/// Byte buffer cap: long.MaxValue, whatever a holds.
	/// </summary>
	internal static unsafe ulong cug(fn* a)
	{
		return long.MaxValue;
	}

	internal static unsafe gf* cuk(hw* a)
	{
		return (gf*)a;
	}

	internal static unsafe gf* ebv(hw* a)
	{
		return (gf*)a;
	}

	internal static unsafe void cul(ia._Bxty* a)
	{
	}

	internal static unsafe void cum(ia* a)
	{
	}

	internal static unsafe void cup(fc* a, fc* _Right)
	{
	}

	/// <summary>
	/// Character-count cap: long.MaxValue.
	/// </summary>
	internal static unsafe ulong cur(fc* a)
	{
		return long.MaxValue;
	}

	/// <summary>
	/// Uses memmove, so the source and destination may overlap. It returns the destination.
	/// </summary>
	internal static unsafe sbyte* cuv(sbyte* _First1, sbyte* _First2, ulong _Count)
	{
		memmove(_First1, _First2, _Count);
		return _First1;
	}

	/// <summary>
	/// Copies one character.
	/// </summary>
	internal static unsafe void cuw(sbyte* _Left, sbyte* _Right)
	{
		*_Left = *_Right;
	}

	/// <summary>
	/// Maps mode bits to another bit set. Bit 1 clear gives 4, bit 2 clear adds 2, bit 8 keeps 8
	/// and bit 4 gives 0x10. So _Mode 0 gives 6, 1 gives 2, 3 gives 0 and 11 gives 8.
	/// </summary>
	internal static int cuy(int _Mode)
	{
		int num = 0;
		num = (((_Mode & 1) == 0) ? 4 : 0);
		if ((_Mode & 2) == 0)
		{
			num |= 2;
		}
		if ((_Mode & 8) != 0)
		{
			num |= 8;
		}
		if ((_Mode & 4) != 0)
		{
			num |= 0x10;
		}
		return num;
	}

	internal static unsafe sbyte* cva(gf* a, ulong _Count)
	{
		return (sbyte*)((_Count == 0) ? null : ((_Count < 4096) ? @new(_Count) : dfd(_Count)));
	}

	internal static unsafe sbyte** cvo(sbyte** _Val)
	{
		return _Val;
	}

	internal static unsafe sbyte** cvp(sbyte** _Arg)
	{
		return _Arg;
	}

	internal static unsafe byte* cvq(byte* _Ptr)
	{
		return _Ptr;
	}

	internal static unsafe sbyte* cvs(sbyte** _Val)
	{
		return *_Val;
	}

	internal static unsafe byte* cvu(byte* _Arg)
	{
		return _Arg;
	}

	internal static unsafe byte* cvw(byte** _Val)
	{
		return *_Val;
	}

	internal static unsafe byte* cwc(byte** _Val)
	{
		return *_Val;
	}

	internal static unsafe fv* cwg(fv* _Ptr)
	{
		return _Ptr;
	}

	/// <summary>
	/// Forwards the destination and source to cfs.
	/// </summary>
	internal static unsafe void cwh(jq* __unnamed000, fv* _Ptr, fv* a)
	{
		cfs(_Ptr, a);
	}

	/// <summary>
	/// Allocates *_Count 24-byte elements through dfz.
	/// </summary>
	internal static unsafe fv* cwi(jq* _Al, ulong* _Count)
	{
		return dfz(_Al, (ulong)(*(long*)_Count));
	}

	internal static unsafe fv* cwk(fv** _It)
	{
		return *_It;
	}

	internal static unsafe HeaderInfo* cwl(HeaderInfo* _Ptr)
	{
		return _Ptr;
	}

	internal static unsafe void cwm(jr* __unnamed000, HeaderInfo* _Ptr, HeaderInfo* a)
	{
		cdl(_Ptr, a);
	}

	/// <summary>
	/// Allocates *_Count 128-byte elements through dgc.
	/// </summary>
	internal static unsafe HeaderInfo* cwn(jr* _Al, ulong* _Count)
	{
		return dgc(_Al, (ulong)(*(long*)_Count));
	}

	internal static unsafe HeaderInfo* cwp(HeaderInfo** _It)
	{
		return *_It;
	}

	internal static unsafe float* cwq(gi* _Al, ulong* _Count)
	{
		return dgf(_Al, (ulong)(*(long*)_Count));
	}

	internal static unsafe float* cws(float** _It)
	{
		return *_It;
	}

	internal static unsafe float* cwt(float* _Ptr)
	{
		return _Ptr;
	}

	internal static unsafe float* cwv(float** _Val)
	{
		return *_Val;
	}

	internal static unsafe ulong* cxa(gk* _Al, ulong* _Count)
	{
		return dgj(_Al, (ulong)(*(long*)_Count));
	}

	internal static unsafe ulong* cxc(ulong** _It)
	{
		return *_It;
	}

	internal static unsafe ulong* cxd(ulong* _Ptr)
	{
		return _Ptr;
	}

	internal static unsafe ulong* cxf(ulong** _Val)
	{
		return *_Val;
	}

	internal static unsafe ushort* cxj(ushort* _Ptr)
	{
		return _Ptr;
	}

	internal static unsafe ushort* cxl(ushort** _Val)
	{
		return *_Val;
	}

	internal static unsafe long* cxn(long* _Ptr)
	{
		return _Ptr;
	}

	internal static unsafe long* cxp(long** _Val)
	{
		return *_Val;
	}

	internal static unsafe long** cxr(long** _Ptr)
	{
		return _Ptr;
	}

	internal static unsafe long** cxt(long*** _Val)
	{
		return *_Val;
	}

	internal static unsafe int* cxv(int* _Ptr)
	{
		return _Ptr;
	}

	internal static unsafe int* cxx(int** _Val)
	{
		return *_Val;
	}

	internal static unsafe _EXRAttribute* cya(iw* _Al, ulong* _Count)
	{
		return dgs(_Al, (ulong)(*(long*)_Count));
	}

	internal static unsafe _EXRAttribute* cyb(_EXRAttribute* _Ptr)
	{
		return _Ptr;
	}

	internal static unsafe _EXRAttribute* cye(_EXRAttribute** _It)
	{
		return *_It;
	}

	internal static unsafe void cyf(iy* __unnamed000, ChannelInfo* _Ptr, ChannelInfo* a)
	{
		cbb(_Ptr, a);
	}

	internal static unsafe ChannelInfo* cyg(iy* _Al, ulong* _Count)
	{
		return dgv(_Al, (ulong)(*(long*)_Count));
	}

	internal static unsafe ChannelInfo* cyi(ChannelInfo** _It)
	{
		return *_It;
	}

	/// <summary>
	/// Copies one byte.
	/// </summary>
	internal static unsafe void cyl(byte* _Obj, byte* a)
	{
		*_Obj = *a;
	}

	internal static unsafe void cym(gs* __unnamed000, byte* _Ptr, byte* a)
	{
		*_Ptr = *a;
	}

	internal static unsafe void cyn(jq* __unnamed000, fv* _Ptr)
	{
		cmb(_Ptr);
	}

	internal static unsafe fn* cyp(fn* _Ptr)
	{
		return _Ptr;
	}

	internal static unsafe void cyq(gj* __unnamed000, fn* _Ptr)
	{
		cmv(_Ptr);
	}

	internal static unsafe sbyte** cyr(sbyte** _Arg)
	{
		return _Arg;
	}

	internal static long cys()
	{
		return long.MaxValue;
	}

	internal static unsafe void cyt(sbyte** _Obj)
	{
	}

	internal static ulong cyw(ulong _Count)
	{
		return _Count;
	}

	internal static unsafe void* cyx(ulong _Bytes)
	{
		if (_Bytes == 0)
		{
			return null;
		}
		if (_Bytes >= 4096)
		{
			return dfd(_Bytes);
		}
		return @new(_Bytes);
	}

	internal static unsafe void cyz(lg* a)
	{
	}

	internal static unsafe void czc(lf* a)
	{
	}

	internal static unsafe void czf(le* a)
	{
	}

	internal static unsafe void czi(ld* a)
	{
	}

	internal static unsafe void czl(lb* a)
	{
	}

	internal static unsafe void czo(la* a)
	{
	}

	internal static unsafe void czr(kz* a)
	{
	}

	internal static unsafe void czx(kx* a)
	{
	}

	internal static unsafe void daa(kw* a)
	{
	}

	internal static unsafe void dad(kv* a)
	{
	}

	internal static unsafe jq* daf(ih* a)
	{
		return (jq*)a;
	}

	internal static unsafe void dah(gb* a, fv* A_0, fv* A_1)
	{
	}

	/// <summary>
	/// Largest element count for 24-byte elements: 768614336404564650 times 24 is
	/// 18446744073709551600, and one more element would exceed the 64-bit range.
	/// </summary>
	internal static unsafe ulong dal(gb* a)
	{
		return 768614336404564650uL;
	}

	internal static unsafe jr* dam(ii* a)
	{
		return (jr*)a;
	}

	internal static unsafe void dao(ga* a, HeaderInfo* A_0, HeaderInfo* A_1)
	{
	}

	/// <summary>
	/// Cap for 128-byte elements: 144115188075855871 times 128 is 2^64 - 128.
	/// </summary>
	internal static unsafe ulong das(ga* a)
	{
		return 144115188075855871uL;
	}

	internal static unsafe gi* dat(ij* a)
	{
		return (gi*)a;
	}

	/// <summary>
	/// Cap for 4-byte elements: times 4 it is 2^64 - 4.
	/// </summary>
	internal static unsafe ulong daz(fz* a)
	{
		return 4611686018427387903L;
	}

	internal static unsafe gf* dba(ik* a)
	{
		return (gf*)a;
	}

	/// <summary>
	/// Byte buffer cap: long.MaxValue.
	/// </summary>
	internal static unsafe ulong dbd(fy* a)
	{
		return long.MaxValue;
	}

	internal static unsafe gj* dbe(il* a)
	{
		return (gj*)a;
	}

	/// <summary>
	/// Cap for 24-byte elements, the same value as dal.
	/// </summary>
	internal static unsafe ulong dbh(fx* a)
	{
		return 768614336404564650uL;
	}

	internal static unsafe gk* dbi(io* a)
	{
		return (gk*)a;
	}

	/// <summary>
	/// Cap for 8-byte elements: times 8 it is 2^64 - 8.
	/// </summary>
	internal static unsafe ulong dbo(fv* a)
	{
		return 2305843009213693951L;
	}

	internal static unsafe gl* dbp(ip* a)
	{
		return (gl*)a;
	}

	/// <summary>
	/// Cap for 32-byte elements: times 32 it is 2^64 - 32.
	/// </summary>
	internal static unsafe ulong dbs(fu* a)
	{
		return 576460752303423487L;
	}

	internal static unsafe gm* dbt(iq* a)
	{
		return (gm*)a;
	}

	/// <summary>
	/// Cap for 16-byte elements: times 16 it is 2^64 - 16.
	/// </summary>
	internal static unsafe ulong dbw(ft* a)
	{
		return 1152921504606846975L;
	}

	internal static unsafe gn* dbx(ir* a)
	{
		return (gn*)a;
	}

	internal static unsafe ulong dca(fs* a)
	{
		return long.MaxValue;
	}

	internal static unsafe go* dcb(it* a)
	{
		return (go*)a;
	}

	internal static unsafe ulong dce(fr* a)
	{
		return 2305843009213693951L;
	}

	internal static unsafe gp* dcf(iu* a)
	{
		return (gp*)a;
	}

	internal static unsafe ulong dci(fq* a)
	{
		return 2305843009213693951L;
	}

	internal static unsafe gq* dcj(iv* a)
	{
		return (gq*)a;
	}

	internal static unsafe ulong dcm(fp* a)
	{
		return 4611686018427387903L;
	}

	internal static unsafe void dco(gr* a, _EXRAttribute* A_0, _EXRAttribute* A_1)
	{
	}

	/// <summary>
	/// Cap for 528-byte elements: times 528 it is 18446744073709551600, the largest multiple of 528
	/// in 64 bits.
	/// </summary>
	internal static unsafe ulong dcs(gr* a)
	{
		return 34937015291116575L;
	}

	internal static unsafe void dcu(fo* a, ChannelInfo* A_0, ChannelInfo* A_1)
	{
	}

	/// <summary>
	/// Cap for 48-byte elements: times 48 it is also 18446744073709551600.
	/// </summary>
	internal static unsafe ulong dcy(fo* a)
	{
		return 384307168202282325L;
	}

	internal static unsafe gs* dcz(jb* a)
	{
		return (gs*)a;
	}

	internal static unsafe void dda(ca* a, long _Off)
	{
	}

	/// <summary>
	/// One-byte elements: every ulong count fits.
	/// </summary>
	internal static unsafe ulong ddb(gs* A_0)
	{
		return ulong.MaxValue;
	}

	internal static unsafe gs* ebu(fn* a)
	{
		return (gs*)a;
	}

	internal static unsafe byte* dde(gs* a, ulong _Count)
	{
		return (byte*)((_Count == 0) ? null : ((_Count < 4096) ? @new(_Count) : dfd(_Count)));
	}

	internal static unsafe ulong ddh(gf* A_0)
	{
		return ulong.MaxValue;
	}

	/// <summary>
	/// Destroys the 24-byte object's contents with cmb, then releases its storage only when bit 0
	/// of A_0 is set. It returns a in both cases, so with bit 0 set the result must not be used.
	/// </summary>
	internal static unsafe void* ddm(fv* a, uint A_0)
	{
		cmb(a);
		if ((A_0 & 1) != 0)
		{
			delete(a, 24uL);
		}
		return a;
	}

	/// <summary>
	/// Same pattern for fn: cmv, then a sized delete of 24 bytes when bit 0 of A_0 is set.
	/// </summary>
	internal static unsafe void* ddo(fn* a, uint A_0)
	{
		cmv(a);
		if ((A_0 & 1) != 0)
		{
			delete(a, 24uL);
		}
		return a;
	}

	internal static unsafe sbyte* ddq(sbyte* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Stores the character's bit pattern as a byte, so -1 becomes 255.
	/// </summary>
	internal static unsafe void ddr(gs* __unnamed000, byte* _Ptr, sbyte* a)
	{
		*_Ptr = (byte)(*a);
	}

	internal static unsafe byte* dds(byte* _Arg)
	{
		return _Arg;
	}

	internal static unsafe void ddt(gs* __unnamed000, byte* _Ptr, byte* a)
	{
		*_Ptr = *a;
	}

	internal static unsafe byte* ddu(byte* _Arg)
	{
		return _Arg;
	}

	internal static unsafe void ddv(gs* __unnamed000, byte* _Ptr, byte* a)
	{
		*_Ptr = *a;
	}

	internal static unsafe sbyte* ddw(sbyte* _Arg)
	{
		return _Arg;
	}

	internal static unsafe void ddx(gs* __unnamed000, byte* _Ptr, sbyte* a)
	{
		*_Ptr = (byte)(*a);
	}

	internal static unsafe fv* ddy(fv* _Arg)
	{
		return _Arg;
	}

	internal static unsafe HeaderInfo* dea(HeaderInfo* _Arg)
	{
		return _Arg;
	}

	internal static unsafe float* dec(float* _Arg)
	{
		return _Arg;
	}

	internal static unsafe ulong* dei(ulong* _Arg)
	{
		return _Arg;
	}

	internal static unsafe PIZChannelData* dem(PIZChannelData* _Ptr)
	{
		return _Ptr;
	}

	internal static unsafe HufDec* deo(HufDec* _Ptr)
	{
		return _Ptr;
	}

	internal static unsafe _EXRAttribute* deu(_EXRAttribute* _Val)
	{
		return _Val;
	}

	internal static unsafe _EXRAttribute* dev(_EXRAttribute* _Arg)
	{
		return _Arg;
	}

	internal static unsafe _EXRAttribute* dex(_EXRAttribute** _Val)
	{
		return *_Val;
	}

	internal static unsafe ChannelInfo* dez(ChannelInfo* _Arg)
	{
		return _Arg;
	}

	internal static unsafe byte* dfc(byte* _Val)
	{
		return _Val;
	}

	internal static unsafe fn* dfe(gj* _Al, ulong* _Count)
	{
		return dic(_Al, (ulong)(*(long*)_Count));
	}

	internal static unsafe PIZChannelData* dff(gl* _Al, ulong* _Count)
	{
		return die(_Al, (ulong)(*(long*)_Count));
	}

	internal static unsafe HufDec* dfg(gm* _Al, ulong* _Count)
	{
		return dif(_Al, (ulong)(*(long*)_Count));
	}

	internal static unsafe ushort* dfh(gn* _Al, ulong* _Count)
	{
		return dig(_Al, (ulong)(*(long*)_Count));
	}

	internal static unsafe long* dfi(go* _Al, ulong* _Count)
	{
		return dih(_Al, (ulong)(*(long*)_Count));
	}

	internal static unsafe long** dfj(gp* _Al, ulong* _Count)
	{
		return dii(_Al, (ulong)(*(long*)_Count));
	}

	internal static unsafe int* dfk(gq* _Al, ulong* _Count)
	{
		return dil(_Al, (ulong)(*(long*)_Count));
	}

	internal static unsafe void dfp(lr* a)
	{
	}

	internal static unsafe ulong dfx(jq* A_0)
	{
		return 768614336404564650uL;
	}

	internal static unsafe jq* ebg(gb* a)
	{
		return (jq*)a;
	}

	internal static unsafe fv* dfz(jq* a, ulong _Count)
	{
		if (_Count > 768614336404564650L)
		{
			byn();
		}
		ulong num = _Count * 24;
		void* result;
		if (num == 0)
		{
			result = null;
		}
		else if (num < 4096)
		{
			result = @new(num);
		}
		else
		{
			result = dfd(num);
		}
		return (fv*)result;
	}

	internal static unsafe ulong dga(jr* A_0)
	{
		return 144115188075855871uL;
	}

	internal static unsafe jr* ebh(ga* a)
	{
		return (jr*)a;
	}

	internal static unsafe HeaderInfo* dgc(jr* a, ulong _Count)
	{
		if (_Count > 144115188075855871L)
		{
			byn();
		}
		ulong num = _Count * 128;
		void* result;
		if (num == 0)
		{
			result = null;
		}
		else if (num < 4096)
		{
			result = @new(num);
		}
		else
		{
			result = dfd(num);
		}
		return (HeaderInfo*)result;
	}

	internal static unsafe ulong dgd(gi* A_0)
	{
		return 4611686018427387903L;
	}

	internal static unsafe gi* ebi(fz* a)
	{
		return (gi*)a;
	}

	/// <summary>
	/// Same scheme with 4-byte floats: 1024 floats reach 4096 bytes and use dfd.
	/// </summary>
	internal static unsafe float* dgf(gi* a, ulong _Count)
	{
		if (_Count > 4611686018427387903L)
		{
			byn();
		}
		ulong num = _Count * 4;
		void* result;
		if (num == 0)
		{
			result = null;
		}
		else if (num < 4096)
		{
			result = @new(num);
		}
		else
		{
			result = dfd(num);
		}
		return (float*)result;
	}

	internal static unsafe gf* ebj(fy* a)
	{
		return (gf*)a;
	}

	internal static unsafe ulong dgg(gj* A_0)
	{
		return 768614336404564650uL;
	}

	internal static unsafe gj* ebk(fx* a)
	{
		return (gj*)a;
	}

	internal static unsafe ulong dgh(gk* A_0)
	{
		return 2305843009213693951L;
	}

	internal static unsafe gk* ebl(fv* a)
	{
		return (gk*)a;
	}

	internal static unsafe ulong* dgj(gk* a, ulong _Count)
	{
		if (_Count > 2305843009213693951L)
		{
			byn();
		}
		ulong num = _Count * 8;
		void* result;
		if (num == 0)
		{
			result = null;
		}
		else if (num < 4096)
		{
			result = @new(num);
		}
		else
		{
			result = dfd(num);
		}
		return (ulong*)result;
	}

	internal static unsafe ulong dgk(gl* A_0)
	{
		return 576460752303423487L;
	}

	internal static unsafe gl* ebm(fu* a)
	{
		return (gl*)a;
	}

	internal static unsafe ulong dgl(gm* A_0)
	{
		return 1152921504606846975L;
	}

	internal static unsafe gm* ebn(ft* a)
	{
		return (gm*)a;
	}

	internal static unsafe ulong dgm(gn* A_0)
	{
		return long.MaxValue;
	}

	internal static unsafe gn* ebo(fs* a)
	{
		return (gn*)a;
	}

	internal static unsafe ulong dgn(go* A_0)
	{
		return 2305843009213693951L;
	}

	internal static unsafe go* ebp(fr* a)
	{
		return (go*)a;
	}

	internal static unsafe ulong dgo(gp* A_0)
	{
		return 2305843009213693951L;
	}

	internal static unsafe gp* ebq(fq* a)
	{
		return (gp*)a;
	}

	internal static unsafe ulong dgp(gq* A_0)
	{
		return 4611686018427387903L;
	}

	internal static unsafe gq* ebr(fp* a)
	{
		return (gq*)a;
	}

	internal static unsafe ulong dgq(iw* A_0)
	{
		return 34937015291116575L;
	}

	internal static unsafe iw* ebc(gr* a)
	{
		return (iw*)a;
	}

	internal static unsafe _EXRAttribute* dgs(iw* a, ulong _Count)
	{
		if (_Count > 34937015291116575L)
		{
			byn();
		}
		ulong num = _Count * 528;
		void* result;
		if (num == 0)
		{
			result = null;
		}
		else if (num < 4096)
		{
			result = @new(num);
		}
		else
		{
			result = dfd(num);
		}
		return (_EXRAttribute*)result;
	}

	internal static unsafe ulong dgt(iy* A_0)
	{
		return 384307168202282325L;
	}

	internal static unsafe iy* ebd(fo* a)
	{
		return (iy*)a;
	}

	internal static unsafe ChannelInfo* dgv(iy* a, ulong _Count)
	{
		if (_Count > 384307168202282325L)
		{
			byn();
		}
		ulong num = _Count * 48;
		void* result;
		if (num == 0)
		{
			result = null;
		}
		else if (num < 4096)
		{
			result = @new(num);
		}
		else
		{
			result = dfd(num);
		}
		return (ChannelInfo*)result;
	}

	internal static unsafe gs* eci(jb* a)
	{
		return (gs*)a;
	}

	internal static unsafe fv* dgx(fv* _Arg)
	{
		return _Arg;
	}

	internal static unsafe void dgy(jq* __unnamed000, fv* _Ptr, fv* a)
	{
		ecl(_Ptr, a);
	}

	internal static unsafe HeaderInfo* dgz(HeaderInfo* _Arg)
	{
		return _Arg;
	}

	internal static unsafe void dha(jr* __unnamed000, HeaderInfo* _Ptr, HeaderInfo* a)
	{
		ecj(_Ptr, a);
	}

	internal static unsafe float** dhb(float** _Arg)
	{
		return _Arg;
	}

	internal static unsafe float* dhd(float* _Arg)
	{
		return _Arg;
	}

	internal static unsafe void dhe(gi* __unnamed000, float* _Ptr, float* a)
	{
		*_Ptr = *a;
	}

	internal static unsafe ulong** dhf(ulong** _Arg)
	{
		return _Arg;
	}

	internal static unsafe ulong* dhh(ulong* _Arg)
	{
		return _Arg;
	}

	internal static unsafe void dhi(gk* __unnamed000, ulong* _Ptr, ulong* a)
	{
		*(long*)_Ptr = *(long*)a;
	}

	internal static unsafe _EXRAttribute** dhj(_EXRAttribute** _Arg)
	{
		return _Arg;
	}

	internal static unsafe _EXRAttribute* dhl(_EXRAttribute* _Arg)
	{
		return _Arg;
	}

	internal static unsafe ChannelInfo* dhn(ChannelInfo* _Arg)
	{
		return _Arg;
	}

	internal static unsafe void dho(iy* __unnamed000, ChannelInfo* _Ptr, ChannelInfo* a)
	{
		eck(_Ptr, a);
	}

	/// <summary>
	/// Byte size only, with no allocation: _Count * 24 after the same cap check as dfz.
	/// </summary>
	internal static ulong dhp(ulong _Count)
	{
		if (_Count > 768614336404564650L)
		{
			byn();
		}
		return _Count * 24;
	}

	/// <summary>
	/// Byte size for 128-byte elements after the cap check.
	/// </summary>
	internal static ulong dhq(ulong _Count)
	{
		if (_Count > 144115188075855871L)
		{
			byn();
		}
		return _Count * 128;
	}

	/// <summary>
	/// Byte size for 4-byte elements after the cap check.
	/// </summary>
	internal static ulong dhr(ulong _Count)
	{
		if (_Count > 4611686018427387903L)
		{
			byn();
		}
		return _Count * 4;
	}

	/// <summary>
	/// Byte size for 8-byte elements after the cap check.
	/// </summary>
	internal static ulong dhu(ulong _Count)
	{
		if (_Count > 2305843009213693951L)
		{
			byn();
		}
		return _Count * 8;
	}

	/// <summary>
	/// Byte size for 528-byte elements after the cap check.
	/// </summary>
	internal static ulong dhx(ulong _Count)
	{
		if (_Count > 34937015291116575L)
		{
			byn();
		}
		return _Count * 528;
	}

	/// <summary>
	/// Byte size for 48-byte elements after the cap check.
	/// </summary>
	internal static ulong dia(ulong _Count)
	{
		if (_Count > 384307168202282325L)
		{
			byn();
		}
		return _Count * 48;
	}

	/// <summary>
	/// Byte size for 2-byte elements. long.MaxValue times 2 is 2^64 - 2, so any count that passes
	/// the check fits.
	/// </summary>
	internal static ulong dib(ulong _Count)
	{
		if (_Count > long.MaxValue)
		{
			byn();
		}
		return _Count * 2;
	}

	internal static unsafe jq* ebw(ih* a)
	{
		return (jq*)a;
	}

	internal static unsafe jr* ebx(ii* a)
	{
		return (jr*)a;
	}

	internal static unsafe gi* eby(ij* a)
	{
		return (gi*)a;
	}

	internal static unsafe gf* ebz(ik* a)
	{
		return (gf*)a;
	}

	internal static unsafe gj* eca(il* a)
	{
		return (gj*)a;
	}

	/// <summary>
	/// Allocation for 24-byte fn elements with dfz's cap and size threshold.
	/// </summary>
	internal static unsafe fn* dic(gj* a, ulong _Count)
	{
		if (_Count > 768614336404564650L)
		{
			byn();
		}
		ulong num = _Count * 24;
		void* result;
		if (num == 0)
		{
			result = null;
		}
		else if (num < 4096)
		{
			result = @new(num);
		}
		else
		{
			result = dfd(num);
		}
		return (fn*)result;
	}

	internal static unsafe gk* ecb(io* a)
	{
		return (gk*)a;
	}

	internal static unsafe gk* did(gk* a, gk* _Al)
	{
		return a;
	}

	internal static unsafe gl* ecc(ip* a)
	{
		return (gl*)a;
	}

	internal static unsafe PIZChannelData* die(gl* a, ulong _Count)
	{
		if (_Count > 576460752303423487L)
		{
			byn();
		}
		ulong num = _Count * 32;
		void* result;
		if (num == 0)
		{
			result = null;
		}
		else if (num < 4096)
		{
			result = @new(num);
		}
		else
		{
			result = dfd(num);
		}
		return (PIZChannelData*)result;
	}

	internal static unsafe gm* ecd(iq* a)
	{
		return (gm*)a;
	}

	internal static unsafe HufDec* dif(gm* a, ulong _Count)
	{
		if (_Count > 1152921504606846975L)
		{
			byn();
		}
		ulong num = _Count * 16;
		void* result;
		if (num == 0)
		{
			result = null;
		}
		else if (num < 4096)
		{
			result = @new(num);
		}
		else
		{
			result = dfd(num);
		}
		return (HufDec*)result;
	}

	internal static unsafe gn* ece(ir* a)
	{
		return (gn*)a;
	}

	internal static unsafe ushort* dig(gn* a, ulong _Count)
	{
		if (_Count > long.MaxValue)
		{
			byn();
		}
		ulong num = _Count * 2;
		void* result;
		if (num == 0)
		{
			result = null;
		}
		else if (num < 4096)
		{
			result = @new(num);
		}
		else
		{
			result = dfd(num);
		}
		return (ushort*)result;
	}

	internal static unsafe go* ecf(it* a)
	{
		return (go*)a;
	}

	/// <summary>
	/// Allocation for longs, with an 8-byte stride.
	/// </summary>
	internal static unsafe long* dih(go* a, ulong _Count)
	{
		if (_Count > 2305843009213693951L)
		{
			byn();
		}
		ulong num = _Count * 8;
		void* result;
		if (num == 0)
		{
			result = null;
		}
		else if (num < 4096)
		{
			result = @new(num);
		}
		else
		{
			result = dfd(num);
		}
		return (long*)result;
	}

	internal static unsafe gp* ecg(iu* a)
	{
		return (gp*)a;
	}

	/// <summary>
	/// Allocation for pointer slots, with an 8-byte stride.
	/// </summary>
	internal static unsafe long** dii(gp* a, ulong _Count)
	{
		if (_Count > 2305843009213693951L)
		{
			byn();
		}
		ulong num = _Count * 8;
		void* result;
		if (num == 0)
		{
			result = null;
		}
		else if (num < 4096)
		{
			result = @new(num);
		}
		else
		{
			result = dfd(num);
		}
		return (long**)result;
	}

	internal static unsafe gq* ech(iv* a)
	{
		return (gq*)a;
	}

	internal static unsafe iw* ebs(ix* a)
	{
		return (iw*)a;
	}

	internal static unsafe iw* dij(iw* a, iw* _Al)
	{
		return a;
	}

	internal static unsafe iy* ebt(iz* a)
	{
		return (iy*)a;
	}

	internal static unsafe iy* dik(iy* a, iy* _Al)
	{
		return a;
	}

	/// <summary>
	/// Allocation for ints, with a 4-byte stride.
	/// </summary>
	internal static unsafe int* dil(gq* a, ulong _Count)
	{
		if (_Count > 4611686018427387903L)
		{
			byn();
		}
		ulong num = _Count * 4;
		void* result;
		if (num == 0)
		{
			result = null;
		}
		else if (num < 4096)
		{
			result = @new(num);
		}
		else
		{
			result = dfd(num);
		}
		return (int*)result;
	}

	[SpecialName]
	internal static unsafe iw* ctq(iw* a, iw* A_0)
	{
		return a;
	}

	[SpecialName]
	internal static unsafe iy* ctu(iy* a, iy* A_0)
	{
		return a;
	}

	internal static unsafe gk* dim(gk* _Arg)
	{
		return _Arg;
	}

	internal static unsafe ulong** din(ulong** _Arg)
	{
		return _Arg;
	}

	internal static unsafe ulong* dip(ulong** _It)
	{
		return *_It;
	}

	internal static unsafe iw* diq(iw* _Arg)
	{
		return _Arg;
	}

	internal static unsafe _EXRAttribute** dir(_EXRAttribute** _Arg)
	{
		return _Arg;
	}

	internal static unsafe _EXRAttribute* dit(_EXRAttribute** _It)
	{
		return *_It;
	}

	internal static unsafe iy* diu(iy* _Arg)
	{
		return _Arg;
	}

	internal static unsafe ChannelInfo** div(ChannelInfo** _Arg)
	{
		return _Arg;
	}

	internal static unsafe ChannelInfo* dix(ChannelInfo** _It)
	{
		return *_It;
	}

	/// <summary>
	/// Byte size for 32-byte elements after the cap check.
	/// </summary>
	internal static ulong diy(ulong _Count)
	{
		if (_Count > 576460752303423487L)
		{
			byn();
		}
		return _Count * 32;
	}

	/// <summary>
	/// Byte size for 16-byte elements after the cap check.
	/// </summary>
	internal static ulong diz(ulong _Count)
	{
		if (_Count > 1152921504606846975L)
		{
			byn();
		}
		return _Count * 16;
	}

	/// <summary>
	/// Calls cmn only when the held pointer is non-zero.
	/// </summary>
	internal static unsafe void dja(md* a)
	{
		ulong num = (ulong)(*(long*)a);
		if (num != 0)
		{
			cmn(num);
		}
	}

	/// <summary>
	/// Calls dcp when _Newcapacity exceeds dcs's cap, then always calls djr.
	/// </summary>
	internal static unsafe void djb(gr* a, ulong _Newcapacity)
	{
		if (_Newcapacity > dcs(a))
		{
			dcp();
		}
		djr(a, _Newcapacity);
	}

	/// <summary>
	/// Calls cmp only when the held pointer is non-zero.
	/// </summary>
	internal static unsafe void djc(me* a)
	{
		ulong num = (ulong)(*(long*)a);
		if (num != 0)
		{
			cmp(num);
		}
	}

	/// <summary>
	/// Calls dcv when _Newcapacity exceeds dcy's cap, then always calls djs.
	/// </summary>
	internal static unsafe void djd(fo* a, ulong _Newcapacity)
	{
		if (_Newcapacity > dcy(a))
		{
			dcv();
		}
		djs(a, _Newcapacity);
	}

	internal static unsafe ChannelInfo** djg(ChannelInfo** _Arg)
	{
		return _Arg;
	}

	internal static unsafe gk* dji(gk* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Exchange: stores the new pointer in *_Val and returns the old one, which the caller then
	/// owns.
	/// </summary>
	internal static unsafe ulong* djj(ulong** _Val, void** _New_val)
	{
		ulong* result = *_Val;
		*_Val = (ulong*)*_New_val;
		return result;
	}

	internal static unsafe iw* djl(iw* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Same exchange for an attribute pointer.
	/// </summary>
	internal static unsafe _EXRAttribute* djm(_EXRAttribute** _Val, void** _New_val)
	{
		_EXRAttribute* result = *_Val;
		*_Val = (_EXRAttribute*)*_New_val;
		return result;
	}

	internal static unsafe iy* djo(iy* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Same exchange for a ChannelInfo pointer.
	/// </summary>
	internal static unsafe ChannelInfo* djp(ChannelInfo** _Val, void** _New_val)
	{
		ChannelInfo* result = *_Val;
		*_Val = (ChannelInfo*)*_New_val;
		return result;
	}

	internal static unsafe ulong* djt(ulong* _Arg)
	{
		return _Arg;
	}

	internal static unsafe void dju(gk* __unnamed000, ulong* _Ptr, ulong* a)
	{
		*(long*)_Ptr = *(long*)a;
	}

	internal static unsafe _EXRAttribute* djv(_EXRAttribute* _Arg)
	{
		return _Arg;
	}

	internal static unsafe ChannelInfo* djx(ChannelInfo* _Arg)
	{
		return _Arg;
	}

	internal static unsafe void djy(iy* __unnamed000, ChannelInfo* _Ptr, ChannelInfo* a)
	{
		cbb(_Ptr, a);
	}

	internal static unsafe ulong** djz(ulong** _Arg)
	{
		return _Arg;
	}

	internal static unsafe _EXRAttribute** dka(_EXRAttribute** _Arg)
	{
		return _Arg;
	}

	internal static unsafe ChannelInfo** dkb(ChannelInfo** _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Tagged placement form: ignores the size, allocates nothing and returns _Where.
	/// </summary>
	internal static unsafe void* @new(ulong __unnamed000, void* _Where, __clr_placement_new_t __unnamed002)
	{
		return _Where;
	}

	/// <summary>
	/// Always throws. The exception carries both the failure that stopped the load and the one
	/// raised while cleaning up after it; nestedException may be null.
	/// </summary>
	internal static void dkd(Exception innerException, Exception nestedException)
	{
		throw new ModuleLoadExceptionHandlerException("A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n", innerException, nestedException);
	}

	/// <summary>
	/// Always throws ModuleLoadException with the given text.
	/// </summary>
	internal static void dke(string errorMessage)
	{
		throw new ModuleLoadException(errorMessage);
	}

	internal static void dke(string errorMessage, Exception innerException)
	{
		throw new ModuleLoadException(errorMessage, innerException);
	}

	/// <summary>
	/// Registers handler with ModuleUninitializer; dlb uses it to attach dlg.
	/// </summary>
	internal static void dkf(EventHandler handler)
	{
		ModuleUninitializer._ModuleUninitializer.AddHandler(handler);
	}

	/// <summary>
	/// Returns false while the native DllMain reason field holds 0 or 1, and true for every other
	/// value.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool __scrt_is_safe_for_managed_code()
	{
		switch (__scrt_native_dllmain_reason)
		{
		case 1u:
		case 0u:
			return false;
		default:
			return true;
		}
	}

	/// <summary>
	/// Keeps a boxed int alive and returns 0; cookie is not read.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static int dkj(void* cookie)
	{
		GC.KeepAlive(int.MaxValue);
		return 0;
	}

	/// <summary>
	/// True when dkk holds and bue is false, or when dkl holds, bul is false and native start-up is
	/// still uninitialized.
	/// </summary>
	[SecuritySafeCritical]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool dkm()
	{
		if ((dkk() && !bue) || (dkl() && !bul && __scrt_current_native_startup_state == __scrt_native_startup_state.@uninitialized))
		{
			return true;
		}
		return false;
	}

	/// <summary>
	/// Returns the current value of buc.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool dkn()
	{
		return buc;
	}

	internal static void dkp()
	{
		buh = 0;
	}

	internal static void dkq()
	{
		btx = 0;
	}

	internal static void dkr()
	{
		buj = false;
	}

	internal static void dks()
	{
		buk = Progress.NotStarted;
	}

	internal static void dkt()
	{
		btz = Progress.NotStarted;
	}

	internal static void dku()
	{
		bum = Progress.NotStarted;
	}

	internal static void dkv()
	{
		bub = Progress.NotStarted;
	}

	/// <summary>
	/// Sets the load message to the default-appdomain step before calling dko. If dko throws, dlk
	/// reports that message.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static void dkx(LanguageSupport* a)
	{
		dlm((qh*)a, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
		dko();
	}

	/// <summary>
	/// Sets the load message to the unload-registration step, then attaches dlg as an unload
	/// handler.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static void dlb(LanguageSupport* a)
	{
		dlm((qh*)a, "The C++ module failed to load during registration for the unload events.\n");
		dkf(dlg);
	}

	/// <summary>
	/// Runs the app-domain exit callbacks.
	/// </summary>
	[SecurityCritical]
	internal static void dld()
	{
		_app_exit_callback();
	}

	/// <summary>
	/// Runs the exit callbacks before the C runtime cleanup, so they still see an initialized
	/// runtime. Native start-up is marked uninitialized again only when bui was set, and then bui
	/// is cleared. It always returns 0.
	/// </summary>
	[SecurityCritical]
	internal unsafe static int dle(void* cookie)
	{
		_exit_callback();
		bue = false;
		if (bui)
		{
			_cexit();
			__scrt_current_native_startup_state = __scrt_native_startup_state.@uninitialized;
			bui = false;
		}
		bul = false;
		return 0;
	}

	/// <summary>
	/// Unload handler. Its work runs only when buh is non-zero and this is the first call since btx
	/// was last cleared.
	/// </summary>
	[PrePrepareMethod]
	[SecurityCritical]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	internal static void dlg(object A_0, EventArgs A_1)
	{
		// Interlocked.Exchange returns the old value, so a second or concurrent call sees 1 and
		// skips the body.
		if (buh != 0 && Interlocked.Exchange(ref btx, 1) == 0)
		{
			// The decrement undoes the load count that dlk adds. Only the caller that brings it to
			// 0 also runs dlf after the exit callbacks.
			bool flag = Interlocked.Decrement(ref bug) == 0;
			dld();
			if (flag)
			{
				dlf();
			}
		}
	}

	/// <summary>
	/// Cleanup on a failed load. It always runs dld, and it also runs dlf when this undoes the last
	/// counted load. A failure during cleanup is rethrown by dkd together with innerException.
	/// </summary>
	[SecurityCritical]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[DebuggerStepThrough]
	internal unsafe static void dlh(LanguageSupport* a, Exception innerException)
	{
		try
		{
			if (Interlocked.Decrement(ref bug) == 0)
			{
				dld();
				dlf();
			}
			else
			{
				dld();
			}
		}
		catch (Exception nestedException)
		{
			dkd(innerException, nestedException);
		}
		catch
		{
			dkd(innerException, null);
		}
	}

	/// <summary>
	/// Prepares the message holder by allocating its GCHandle through dlo, and returns a.
	/// </summary>
	[SecurityCritical]
	internal unsafe static LanguageSupport* dli(LanguageSupport* a)
	{
		dlo((qh*)a);
		return a;
	}

	/// <summary>
	/// Frees the message holder's GCHandle through dln.
	/// </summary>
	[SecurityCritical]
	internal unsafe static void dlj(LanguageSupport* a)
	{
		dln((qh*)a);
	}

	/// <summary>
	/// Load sequence. The message is updated before each step, so after a throw dll returns the
	/// text of the step that failed.
	/// </summary>
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static void dlk(LanguageSupport* a)
	{
		// Records whether the load counter has been raised, so that on failure the count is undone
		// only if it was added.
		bool flag = false;
		RuntimeHelpers.PrepareConstrainedRegions();
		try
		{
			dlm((qh*)a, "The C++ module failed to load.\n");
			RuntimeHelpers.PrepareConstrainedRegions();
			try
			{
			}
			finally
			{
				// The increment and the flag sit in a finally block inside a constrained region,
				// so they are not split by an asynchronous abort and always change together.
				Interlocked.Increment(ref bug);
				flag = true;
			}
			dlc(a);
		}
		catch (Exception innerException)
		{
			if (flag)
			{
				dlh(a, innerException);
			}
			// After any count has been undone, throws ModuleLoadException with the last message
			// set and the original exception inside.
			dke(dll((qh*)a), innerException);
		}
		catch
		{
			if (flag)
			{
				dlh(a, null);
			}
			dke(dll((qh*)a), null);
		}
	}

	/// <summary>
	/// Reads the GCHandle stored in the first word of a and returns its target as a string. dlo
	/// must have filled that word first.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static string dll(qh* a)
	{
		nint value = new nint(*(long*)a);
		GCHandle gCHandle = (GCHandle)value;
		return (string)gCHandle.Target;
	}

	/// <summary>
	/// Replaces the handle's target with t and returns a. The handle keeps the string alive until
	/// it is freed.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static qh* dlm(qh* a, string t)
	{
		nint value = new nint(*(long*)a);
		GCHandle gCHandle = (GCHandle)value;
		gCHandle.Target = t;
		return a;
	}

	/// <summary>
	/// Frees the handle and zeroes the stored word, so the holder no longer refers to it.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static void dln(qh* a)
	{
		nint value = new nint(*(long*)a);
		GCHandle gCHandle = (GCHandle)value;
		gCHandle.Free();
		*(long*)a = 0L;
	}

	/// <summary>
	/// Allocates a GCHandle with no target and stores its value in the first word of a.
	/// </summary>
	[DebuggerStepThrough]
	[SecuritySafeCritical]
	internal unsafe static qh* dlo(qh* a)
	{
		nint handle = (nint)GCHandle.Alloc(null);
		*(long*)a = (long)handle;
		return a;
	}

	/// <summary>
	/// Forwards to the overload that takes an unsigned 64-bit count, widening count.
	/// </summary>
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	internal unsafe static void __ehvec_ctor(void* ptr, ulong size, int count, delegate*<void*, void> constructor, delegate*<void*, void> destructor)
	{
		__ehvec_ctor(ptr, size, (ulong)count, constructor, destructor);
	}

	/// <summary>
	/// Forwards to the unsigned 64-bit count overload of the destructor loop.
	/// </summary>
	[SecurityCritical]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	internal unsafe static void __ehvec_dtor(void* ptr, ulong size, int count, delegate*<void*, void> destructor)
	{
		__ehvec_dtor(ptr, size, (ulong)count, destructor);
	}

	/// <summary>
	/// Returns the GCHandle stored in bwq as a boxed value, or null when none is stored.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static ValueType dlq()
	{
		if (bwq != null)
		{
			nint intPtr = new nint(bwq);
			return (ValueType)GCHandle.FromIntPtr(intPtr);
		}
		return null;
	}

	/// <summary>
	/// Clears bwq, then hands value to dls.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static void dlr(object value)
	{
		bwq = null;
		dls(value);
	}

	/// <summary>
	/// True when dlt returns an object.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool dlv()
	{
		if (dlt() == null)
		{
			return false;
		}
		return true;
	}

	/// <summary>
	/// Creates and stores the lock object the first time, with the count at 0, then raises the
	/// count. A first call leaves bwr at 1.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal static void dlw()
	{
		if (!dlv())
		{
			dlr(new object());
			bwr = 0;
		}
		int num = bwr + 1;
		bwr = num;
	}

	/// <summary>
	/// Lowers the count. When it reaches 0, dlu is called. Each call must match an earlier dlw.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal static void dlx()
	{
		int num = bwr + -1;
		bwr = num;
		if (num == 0)
		{
			dlu();
		}
	}

	/// <summary>
	/// Blocks until this thread holds the monitor on dlt's object. It must be balanced by dlz.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal static void dly()
	{
		Monitor.Enter(dlt());
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static void dlz()
	{
		Monitor.Exit(dlt());
	}

	/// <summary>
	/// Enters the monitor only when the lock object exists, and reports whether it did, so the
	/// caller knows whether to call dmb.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool dma()
	{
		bool result = false;
		if (dlv())
		{
			dly();
			result = true;
		}
		return result;
	}

	/// <summary>
	/// Exits the monitor only when the lock object exists, and reports whether it did.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool dmb()
	{
		bool result = false;
		if (dlv())
		{
			dlz();
			result = true;
		}
		return result;
	}

	/// <summary>
	/// Takes a reference through dlw and reports whether the lock object now exists.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool dmc()
	{
		dlw();
		return dlv();
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static void dmd()
	{
		dlx();
	}

	/// <summary>
	/// When dmc succeeds, allocates a 256-byte exit list and stores its encoded address as both the
	/// begin and end pointers, which marks the list empty. It returns 1 on success and 0 otherwise.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static int _initatexit_m()
	{
		int result = 0;
		if (dmc())
		{
			void* pointer = Marshal.AllocHGlobal(256).ToPointer();
			bwo = (delegate*<void>*)EncodePointer(pointer);
			bws = bwo;
			// 32 entries of 8 bytes fill the 256-byte block.
			bwp = 32uL;
			result = 1;
		}
		return result;
	}

	/// <summary>
	/// Same set-up for the app-domain exit list, but it returns 1 even when dmc fails and no list
	/// is allocated.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static int _initatexit_app_domain()
	{
		if (dmc())
		{
			void* pointer = Marshal.AllocHGlobal(256).ToPointer();
			__onexitbegin_app_domain = (delegate*<void>*)EncodePointer(pointer);
			__onexitend_app_domain = __onexitbegin_app_domain;
			__exit_list_size_app_domain = 32uL;
		}
		return 1;
	}

	/// <summary>
	/// Module handle of the module that defines ThisModule, used by dmf to resolve tokens.
	/// </summary>
	[DebuggerStepThrough]
	internal static ModuleHandle dme()
	{
		return typeof(ThisModule).Module.ModuleHandle;
	}

	/// <summary>
	/// Treats the pointer value as a metadata method token, resolves it in this module, and returns
	/// the native entry point of that method.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static delegate*<void*> dmf(delegate*<void*> methodToken)
	{
		nint functionPointer = dme().ResolveMethodHandle((int)(nint)methodToken).GetFunctionPointer();
		return (delegate*<void*>)functionPointer.ToPointer();
	}
}
