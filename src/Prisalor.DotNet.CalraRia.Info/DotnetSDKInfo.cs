/*
 * Exposes the runtime version number and the descriptive framework text as strings.
 */
using System;
using System.Runtime.InteropServices;


namespace Prisalor.DotNet.CalraRia.Info
{
	public class DotnetSDKInfo
	{
		public string FrameworkVersion =>
			Environment.Version.ToString();

		public string FrameworkDescription =>
			RuntimeInformation.FrameworkDescription;
	}
}
