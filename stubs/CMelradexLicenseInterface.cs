// Stand-in for the native licence interface and the licence server behind it, which cannot be had.
// The licence server always refuses: every call but __CliCreate returns 0.
namespace Melradex.Software.Shared.Cad.Tools.LicenseInterface
{
	internal struct HWND__
	{
	}

	internal unsafe struct CMelradexLicenseInterface
	{
		internal static CMelradexLicenseInterface* __CliCreate(CMelradexLicenseInterface* self)
		{
			return self;
		}

		internal static int ShowLicenseWizard(CMelradexLicenseInterface* self, HWND__* parent)
		{
			return 0;
		}

		internal static int RequestLicense(CMelradexLicenseInterface* self)
		{
			return 0;
		}

		internal static int UnlockLicense(CMelradexLicenseInterface* self)
		{
			return 0;
		}
	}
}
