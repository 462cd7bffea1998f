/*
 * xUnit tests expecting each licence call on a new interface to return false, and a disposed
 * interface to return false and accept a second Dispose without throwing.
 */
using System;
using Melradex.Software.Shared.Cad.Tools.LicenseInterface;
using Xunit;

public class CMelradexCliLicenseInterfaceTests
{
	[Fact]
	public void RequestForLicenseIsRefused()
	{
		using var licenseInterface = new CMelradexCliLicenseInterface();
		Assert.False(licenseInterface.RequestForLicense());
	}

	[Fact]
	public void ShowLicenseWizardIsRefused()
	{
		using var licenseInterface = new CMelradexCliLicenseInterface();
		Assert.False(licenseInterface.ShowLicenseWizard(IntPtr.Zero));
	}

	[Fact]
	public void UnlockLicenseIsRefused()
	{
		using var licenseInterface = new CMelradexCliLicenseInterface();
		Assert.False(licenseInterface.UnlockLicense());
	}

	[Fact]
	public void CallAfterDisposeReturnsFalseAndSecondDisposePasses()
	{
		// Created without using so it can still be called and disposed again after the first
		// Dispose.
		var licenseInterface = new CMelradexCliLicenseInterface();
		licenseInterface.Dispose();
		Assert.False(licenseInterface.RequestForLicense());
		licenseInterface.Dispose();
	}
}
