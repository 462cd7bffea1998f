/*
 * Wraps a native license-interface object, whose pointer the instance owns, in a managed,
 * disposable class. The constructor allocates and initialises the native object, and each public
 * method forwards to it, turning a nonzero native result into true. Every call returns false once
 * the pointer is null, whether creation got no memory or the object was already released. Dispose
 * and the finalizer both release it through the same path.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;

namespace Melradex.Software.Shared.Cad.Tools.LicenseInterface
{
	public partial class CMelradexCliLicenseInterface : IDisposable
	{
		private unsafe CMelradexLicenseInterface* m_unmanagedInterface;

		public unsafe CMelradexCliLicenseInterface()
		{
			// Allocates a 12-byte block; the second and third ints are zeroed before __CliCreate
			// fills in the rest.
			CMelradexLicenseInterface* unmanagedInterface = (CMelradexLicenseInterface*)FormsWinMain.@new(12u);
			bool pending = false;
			try
			{
				CMelradexLicenseInterface* result;
				if (unmanagedInterface != null)
				{
					((int*)unmanagedInterface)[1] = 0;
					((int*)unmanagedInterface)[2] = 0;
					// If __CliCreate throws, pending stays false and the finally block frees the
					// raw allocation.
					result = CMelradexLicenseInterface.__CliCreate(unmanagedInterface);
					pending = true;
				}
				else
				{
					result = null;
					pending = true;
				}
				m_unmanagedInterface = result;
			}
			finally
			{
				if (!pending)
				{
					FormsWinMain.delete(unmanagedInterface);
				}
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool ShowLicenseWizard(IntPtr parent)
		{
			if (m_unmanagedInterface == null)
			{
				return false;
			}
			// The IntPtr is passed through as the native window handle.
			return CMelradexLicenseInterface.ShowLicenseWizard(m_unmanagedInterface, (HWND__*)(void*)parent) != 0;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool RequestForLicense()
		{
			CMelradexLicenseInterface* unmanagedInterface = m_unmanagedInterface;
			if (unmanagedInterface == null)
			{
				return false;
			}
			return CMelradexLicenseInterface.RequestLicense(unmanagedInterface) != 0;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool UnlockLicense()
		{
			CMelradexLicenseInterface* unmanagedInterface = m_unmanagedInterface;
			if (unmanagedInterface == null)
			{
				return false;
			}
			return CMelradexLicenseInterface.UnlockLicense(unmanagedInterface) != 0;
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// Both branches reach __finalize_, so the native object is released the same way
			// either way.
			if (disposing)
			{
				__dtor_();
				return;
			}
			__finalize_();
		}

		public void Dispose()
		{
			Dispose(disposing: true);
			// Stops the finalizer from running after an explicit Dispose.
			GC.SuppressFinalize(this);
		}

		private unsafe void __finalize_()
		{
			FormsWinMain.delete(m_unmanagedInterface);
			// Nulling the pointer makes the forwarding methods return false afterwards.
			m_unmanagedInterface = null;
		}

		private void __dtor_()
		{
			__finalize_();
		}

		~CMelradexCliLicenseInterface()
		{
			Dispose(disposing: false);
		}
	}
}
