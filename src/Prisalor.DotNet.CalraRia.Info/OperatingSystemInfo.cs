/*
 * Describes the host OS, CPU architecture, processor count and current culture as strings. OS
 * version and locale become null on failure.
 */
using System;
using System.Globalization;
using System.Runtime.InteropServices;


namespace Prisalor.DotNet.CalraRia.Info
{
	public class OperatingSystemInfo
	{
		public string OSProcessArchitecture
			=>  RuntimeInformation.ProcessArchitecture.ToString();

		public string OSProcessorCount
			=>  Environment.ProcessorCount.ToString();

		public string OSVersion
		{
			get
			{
				try
				{
					return Environment.OSVersion.ToString();
				}
				catch ( Exception )
				{
					return null;
				}
			}
		}

		public string Locale
		{
			get
			{
				try
				{
					var locale = CultureInfo
						.CurrentCulture
						.Name
						.Trim()
					;
					// The invariant culture has an empty Name, so a blank name gives null rather
					// than an empty string.
					return   locale == ""
						?    null
						:    locale
					;
				}
				catch ( Exception )
				{
					return null;
				}
			}
		}
	}
}
