/*
 * Asks for a licence, shows the licence wizard with no parent window only when refused, then
 * unlocks, printing each result.
 */
#:project ../src/LicenseInterface.csproj
using Melradex.Software.Shared.Cad.Tools.LicenseInterface;

using var licenseInterface = new CMelradexCliLicenseInterface();
bool licensed = licenseInterface.RequestForLicense();
Console.WriteLine($"RequestForLicense: {licensed}");
if (!licensed)
	Console.WriteLine($"ShowLicenseWizard: {licenseInterface.ShowLicenseWizard(IntPtr.Zero)}");
Console.WriteLine($"UnlockLicense: {licenseInterface.UnlockLicense()}");
