/*
 * Reads Linux kernel limits from /proc and returns the first line of each file. If the file is
 * missing or unreadable, as on other systems, the result is null.
 */
using System;
using System.IO;
using System.Linq;

namespace Prisalor.DotNet.CalraRia.Info
{
	public class LimitsSystemInfo
	{
		public string MaxDescriptors
		{
			get
			{
				try
				{
					return File
						.ReadLines("/proc/sys/fs/file-max")
						.First();
				}
				catch ( Exception )
				{
					return null;
				}
			}
		}

		public string MaxPid
		{
			get
			{
				try
				{
					return File
						.ReadLines("/proc/sys/kernel/pid_max")
						.First();
				}
				catch ( Exception )
				{
					return null;
				}
			}
		}
	}
}
