using System;
using System.Runtime.InteropServices;

namespace Melradex.Software.Shared.Cad.Tools.LicenseInterface
{
	// The module's global operator new and delete, handed on to the runtime's native heap.
	internal static unsafe class FormsWinMain
	{
		internal static void* @new(uint size)
		{
			return (void*)Marshal.AllocHGlobal((int)size);
		}

		internal static void delete(void* block)
		{
			Marshal.FreeHGlobal((IntPtr)block);
		}
	}
}
