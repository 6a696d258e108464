/*
 * Blittable-style record layouts for passing data to native code. Structs without an attribute get
 * the C# default of sequential layout with the Ansi character set. Their IntPtr fields are 4 bytes
 * in a 32-bit process and 8 in a 64-bit one, so sizes and offsets depend on bitness. Only two
 * structs declare StructLayout explicitly.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// The byte, byte and short fields fill 4 bytes. Pointer is then aligned, giving 8 bytes in total
/// in a 32-bit process and 16 in a 64-bit one, where 4 bytes of padding follow Size.
/// </summary>
internal struct PackedHeader
{
	public byte Tag;
	public byte Flags;
	public short Size;
	public IntPtr Pointer;
}

internal struct ResourceEntry
{
	public IntPtr Handle;
	public int Count;
	public int Offset;
	public IntPtr Owner;
}

internal struct HandleRecord
{
	public int Count;
	public IntPtr Handle;
}

internal struct WideRecord
{
	public int Size;
	public int Reserved;
	public IntPtr DesktopPointer;
	public IntPtr TitlePointer;
	public int Flags;
	public IntPtr DataPointer;
	public int Count;
	public IntPtr ExtraPointer;
	/// <summary>
	/// Alignment for these longs is 8 bytes on 64-bit, so padding can fall before them depending on
	/// the preceding fields.
	/// </summary>
	public long StartTime;
	public long EndTime;
	public int Width;
	public IntPtr BufferPointer;
	public IntPtr Height;
	public int Depth;
	public IntPtr NamePointer;
	public int Kind;
	public IntPtr StatePointer;
	public int Index;
	public int Mode;
	public IntPtr ItemPointer;
	public int Level;
	public int Limit;
	public IntPtr OwnerPointer;
	public int Priority;
	public int Version;
	public IntPtr ContextPointer;
}

internal struct TwoHandleRecord
{
	public int Kind;
	public IntPtr FirstHandle;
	public int Count;
	public IntPtr SecondHandle;
	public IntPtr Extra;
}

internal struct HandleSizeRecord
{
	public int Kind;
	public IntPtr Handle;
}

internal struct ChannelRecord
{
	public IntPtr Handle;
	public int Count;
	public int Flags;
	public IntPtr Pointer;
}

internal struct PairRecord
{
	public int First;
	public int Second;
	public IntPtr Pointer;
}

internal struct HandleRecordB
{
	public int Kind;
	public IntPtr Handle;
}

internal struct HandleRecordC
{
	public int Kind;
	public IntPtr Handle;
}

internal struct ChannelRecordB
{
	public IntPtr Handle;
	public int Count;
	public int Flags;
	public IntPtr Pointer;
}

internal struct QuadRecord
{
	public int First;
	public int Second;
	public int Third;
	public IntPtr Pointer;
}

internal struct QuintRecord
{
	public int First;
	public int Second;
	public int Third;
	public int Fourth;
	public IntPtr Pointer;
}

internal struct TripleRecord
{
	public int Kind;
	public int Count;
	public IntPtr Pointer;
}

internal struct TripleRecordB
{
	public int Kind;
	public int Count;
	public int Flags;
	public IntPtr Pointer;
}

/// <summary>
/// LPWStr fields travel as pointers to separately marshalled UTF-16 strings, not as inline text.
/// </summary>
[StructLayout(LayoutKind.Sequential, CharSet=CharSet.Unicode)]
internal struct WideStringRecord
{
	[MarshalAs(UnmanagedType.LPWStr)]
	public string Name;
	[MarshalAs(UnmanagedType.LPWStr)]
	public string Title;
	public int Width;
	public int Height;
	public int Flags;
	public IntPtr Data;
	public int Length;
}

/// <summary>
/// Holds no string or char fields, so the Unicode character set does not change the layout:
/// 1+1+2+4×4 gives 20 bytes on any bitness.
/// </summary>
[StructLayout(LayoutKind.Sequential, CharSet=CharSet.Unicode)]
internal struct HeaderRecord
{
	public byte Major;
	public byte Minor;
	public short Build;
	public int Reserved;
	public int Platform;
	public int Flags;
	public int Extra;
}

internal struct FixedStringRecord
{
	public int Bias;
	public int StandardBias;
	public int StandardYear;
	public int StandardMonth;
	public int DaylightYear;
	public int DaylightMonth;
	/// <summary>
	/// ByValTStr stores the text inline in a fixed buffer whose length counts the terminating null,
	/// so at most 19 characters fit here and 39 in DaylightName. It uses the struct's default Ansi
	/// character set.
	/// </summary>
	[MarshalAs(UnmanagedType.ByValTStr, SizeConst=20)]
	public string StandardName;
	public int DaylightBias;
	[MarshalAs(UnmanagedType.ByValTStr, SizeConst=40)]
	public string DaylightName;
}
