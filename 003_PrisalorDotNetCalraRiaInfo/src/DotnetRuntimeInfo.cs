using System;
using System.Diagnostics;
using System.Runtime.InteropServices;


namespace Prisalor.DotNet.CalraRia.Info
{
	public class DotnetRuntimeInfo
	{
		/// <summary>
		/// Each access returns a new Process object that is not disposed.
		/// </summary>
		private Process CurrentProcess
			=>  Process.GetCurrentProcess()
		;

		public string RuntimeIdentifier =>
			RuntimeInformation.RuntimeIdentifier;

		public string ProcessName
		{
			get
			{
				try
				{
					return CurrentProcess.ProcessName;
				}
				catch ( Exception )
				{
					return null;
				}
			}
		}

		public string ProcessFileName
		{
			get
			{
				try
				{
					// MainModule can throw when module access is denied, giving null.
					return CurrentProcess.MainModule.FileName;
				}
				catch ( Exception )
				{
					return null;
				}
			}
		}

		/// <summary>
		/// Fully qualified to avoid the PlatformAbstractions RuntimeEnvironment type of the same
		/// name.
		/// </summary>
		public string RuntimeDirectory =>
			System
				.Runtime
				.InteropServices
				.RuntimeEnvironment
				.GetRuntimeDirectory();
	}
}
