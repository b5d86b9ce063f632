/*
 * Reports facts about the running .NET process and runtime as strings. The two process lookups
 * return null instead of throwing.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;


namespace Prisalor.DotNet.CalraRia.Info
{
	public class DotnetRuntimeInfo
	{
		/// <summary>
		/// Each access returns a new Process object, which the caller disposes.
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
					// The using disposes the Process object from CurrentProcess once the name has
					// been read.
					using var process = CurrentProcess;
					return process.ProcessName;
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
					using var process = CurrentProcess;
					// Reading MainModule can throw, and the catch below turns any such failure
					// into null.
					return process.MainModule.FileName;
				}
				catch ( Exception )
				{
					return null;
				}
			}
		}

		public string RuntimeDirectory =>
			System
				.Runtime
				.InteropServices
				.RuntimeEnvironment
				.GetRuntimeDirectory();
	}
}
