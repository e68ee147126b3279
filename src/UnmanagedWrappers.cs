/*
 * Declares interop types for enumerating assemblies through fusion.dll: CreateAssemblyEnum fills
 * an IAssemblyEnum reference, filtered by an IAssemblyName and cache flags, and its
 * GetNextAssembly then yields IAssemblyName objects one at a time.
 */
namespace FusionInterop
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;


	internal sealed class FusionFunctions
	{
		// Methods
		[DllImport("fusion.dll", EntryPoint="CreateAssemblyEnum")]
		[MethodImpl(MethodImplOptions.ForwardRef)]
		public static extern int CreateAssemblyEnum([In, Out] ref IAssemblyEnum ppEnum, [In] IntPtr pUnkReserved, [In] IAssemblyName pName, [In] AssemblyCacheFlags flags, [In] IntPtr pvReserved);
	}

	/// <summary>
	/// Values are distinct powers of two, so they combine with bitwise OR, e.g. GAC | ZAP gives 3.
	/// </summary>
	[Flags]
	internal enum AssemblyCacheFlags
	{
		// Fields
		/// <summary>Download</summary>
		DOWNLOAD = 4,
		/// <summary>GAC</summary>
		GAC = 2,
		/// <summary>ZAP</summary>
		ZAP = 1
	}

	/// <summary>
	/// PreserveSig keeps the int return, so a failure comes back as a code rather than an
	/// exception.
	/// </summary>
	[ComImport, Guid("21B8916C-F28E-11D2-A473-00C04F8EF448"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	internal interface IAssemblyEnum
	{
		// Methods
		[PreserveSig] int GetNextAssembly(IntPtr pvReserved, out IAssemblyName ppName, int dwFlags);
	}

	[ComImport, Guid("CD193BC0-B4BC-11D2-9833-00C04FC31D2E"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	internal interface IAssemblyName
	{
	}
}


/// <summary>
/// The explicit Size fixes the struct at 36 bytes, more than its single int field needs.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size=36)]
[System.Runtime.CompilerServices.NativeCppClass]
[Microsoft.VisualC.DebugInfoInPDB]
[Microsoft.VisualC.MiscellaneousBits(65)]
internal struct _s__RTTICompleteObjectLocator2
{
	// Fields
	private int value;
}
