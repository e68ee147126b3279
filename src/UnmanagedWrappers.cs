namespace FusionInterop
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using NationalInstruments.LabVIEW;


	/// <summary>
	/// CreateAssemblyEnum returns an HRESULT as int; a caller checks it before using ppEnum.
	/// </summary>
	internal sealed class FusionFunctions
	{
		// Methods
		[DllImport("fusion.dll", EntryPoint="CreateAssemblyEnum")]
		[MethodImpl(MethodImplOptions.ForwardRef)]
		public static extern int CreateAssemblyEnum([In, Out] ref IAssemblyEnum ppEnum, [In] IntPtr pUnkReserved, [In] IAssemblyName pName, [In] AssemblyCacheFlags flags, [In] IntPtr pvReserved);
	}

	/// <summary>
	/// Each value is a distinct bit, so cache kinds can be OR-ed together to search several caches
	/// in one enumeration call.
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
}


/// <summary>
/// Sequential layout with Size=36 reserves 36 bytes while declaring only one int field, so the rest
/// of the record stays opaque to managed code.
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
