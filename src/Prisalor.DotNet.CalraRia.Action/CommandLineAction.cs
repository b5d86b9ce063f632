/*
 * Builds a root command named "calraria" whose handler prints the information report. Run parses
 * the stored arguments and returns the command's exit code.
 */
using System.CommandLine;

namespace Prisalor.DotNet.CalraRia.Action
{
    public class CommandLineAction
    {
      private readonly string[] _cliArguments;
      private readonly RootCommand _rootCommand;
      public CommandLineAction(string[] cliArguments)
      {
        _cliArguments = cliArguments;
        _rootCommand = new RootCommand("")
        {
          Name = "calraria",
          Description = ".NET information tool for Prisalor"
        };
        _rootCommand.SetHandler(OnRootHandle);
      }
      private void OnRootHandle()
      {
        new CalraRiaAction().Write();
      }
      public int Run()
      {
        return _rootCommand.Invoke(_cliArguments);
      }
    }
}
