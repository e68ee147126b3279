/*
 * Counts the assemblies in the cache chosen by the flag name in args[0] and prints the total; if
 * creating the enumerator fails, it prints the code and returns 1.
 */
namespace FusionInterop
{
	using System;

	internal static class Example
	{
		// Methods
		private static int Main(string[] args)
		{
			IAssemblyEnum assemblies = null;
			int hr = FusionFunctions.CreateAssemblyEnum(ref assemblies, IntPtr.Zero, null, (AssemblyCacheFlags) Enum.Parse(typeof(AssemblyCacheFlags), args[0]), IntPtr.Zero);
			if (hr != 0)
			{
				Console.WriteLine("CreateAssemblyEnum failed: 0x{0:X8}", hr);
				return 1;
			}
			int count = 0;
			// Any nonzero result, whether the end or an error, stops counting.
			while (assemblies.GetNextAssembly(IntPtr.Zero, out _, 0) == 0)
				count++;
			Console.WriteLine("assemblies: " + count);
			return 0;
		}
	}
}
