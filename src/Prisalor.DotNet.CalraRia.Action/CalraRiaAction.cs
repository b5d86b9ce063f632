/*
 * Collects operating-system, limit, platform and .NET details from five info objects and prints
 * them as grouped, labeled lines. Write first reads every value into locals and then prints each
 * section heading followed by its indented entries through ShowVariable. ShowVariable turns a null
 * value into an "unknown" warning instead of failing.
 */
using Prisalor.DotNet.CalraRia.Info;
using Prisalor.DotNet.CalraRia.Util;

namespace Prisalor.DotNet.CalraRia.Action
{
    public class CalraRiaAction
    {
      /// <summary>
      /// The info objects are created once with each action instance, and Write only reads their
      /// properties.
      /// </summary>
      private readonly OperatingSystemInfo _operatingSystemInfo = new OperatingSystemInfo();
      private readonly LimitsSystemInfo _limitsSystemInfo = new LimitsSystemInfo();
      private readonly PlatformInfo _platformInfo = new PlatformInfo();
      private readonly DotnetSDKInfo _dotnetSDKInfo = new DotnetSDKInfo();
      private readonly DotnetRuntimeInfo _dotnetRuntimeInfo = new DotnetRuntimeInfo();

      /// <summary>
      /// For example, the label "  Locale" with null prints "  Locale: unknown" through the warning
      /// output, and with "en-US" it prints "  Locale: en-US" as info. The callers' two leading
      /// spaces indent each entry under its heading.
      /// </summary>
      private void ShowVariable(string variableLabel, string? variableValue)
      {
        if (variableValue is null)
          EWrite.Warn(variableLabel +": unknown");
        else
          EWrite.Info(variableLabel +": "+ variableValue);
      }
      public void Write()
      {
        // Every property is read before the first heading is printed, so no value lookup happens
        // between output lines.
        string? idProcessArchitecture = _operatingSystemInfo.OSProcessArchitecture;
        string? idProcessorCount = _operatingSystemInfo.OSProcessorCount;
        string? idOSVersion = _operatingSystemInfo.OSVersion;
        string? idLocale = _operatingSystemInfo.Locale;

        string? idMaxDescriptors = _limitsSystemInfo.MaxDescriptors;
        string? idMaxPid = _limitsSystemInfo.MaxPid;

        string? idPlatformType = _platformInfo.PlatformType;
        string? idPlatformName = _platformInfo.PlatformName;
        string? idPlatformVersion = _platformInfo.PlatformVersion;

        string? idDotnetFrameworkVersion = _dotnetSDKInfo.FrameworkVersion;
        string? idDotnetFrameworkDescription = _dotnetSDKInfo.FrameworkDescription;

        string? idRuntimeIdentifier = _dotnetRuntimeInfo.RuntimeIdentifier;
        string? idRuntimeProcessName = _dotnetRuntimeInfo.ProcessName;
        string? idRuntimeProcessFileName = _dotnetRuntimeInfo.ProcessFileName;
        string? idRuntimeDirectory = _dotnetRuntimeInfo.RuntimeDirectory;

        EWrite.Info("Operating System:");
        ShowVariable("  Process Architecture", idProcessArchitecture);
        ShowVariable("  Processor Count", idProcessorCount);
        ShowVariable("  OS Version", idOSVersion);
        ShowVariable("  Locale", idLocale);
        EWrite.Info("Limits:");
        ShowVariable("  Descriptors", idMaxDescriptors);
        ShowVariable("  PIDs", idMaxPid);

        EWrite.Info("Platform:");
        ShowVariable("  Type", idPlatformType);
        ShowVariable("  Name", idPlatformName);
        ShowVariable("  Version", idPlatformVersion);

        EWrite.Info("Dotnet SDK:");
        // Under the SDK heading, the "Version" label shows FrameworkVersion, which is separate
        // from the runtime values printed below.
        ShowVariable("  Version", idDotnetFrameworkVersion);
        ShowVariable("  Framework Description", idDotnetFrameworkDescription);

        EWrite.Info("Dotnet Runtime:");
        ShowVariable("  Identifier", idRuntimeIdentifier);
        ShowVariable("  Process Name", idRuntimeProcessName);
        ShowVariable("  Process File Name", idRuntimeProcessFileName);
        ShowVariable("  Runtime Directory", idRuntimeDirectory);
      }
    }
}
