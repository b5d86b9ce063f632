/*
 * Returns platform type, name and version strings from the PlatformAbstractions
 * RuntimeEnvironment, which differs from the InteropServices one used for RuntimeDirectory.
 */
using Microsoft.DotNet.PlatformAbstractions;


namespace Prisalor.DotNet.CalraRia.Info
{
	public class PlatformInfo
	{
		public string PlatformType
			=>  RuntimeEnvironment.OperatingSystemPlatform.ToString();

		public string PlatformName
			=>  RuntimeEnvironment.OperatingSystem;

		public string PlatformVersion
			=>  RuntimeEnvironment.OperatingSystemVersion;
	}
}
