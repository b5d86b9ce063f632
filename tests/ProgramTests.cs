/*
 * Runs Program.Main in-process with chosen arguments and checks its exit code and console text.
 * Run swaps Console.Out and Console.Error for string writers, calls Main, and puts the originals
 * back, so each test reads exactly what one call printed. The tests cover the default report, the
 * locale line, help, version, and the refusal of an unknown argument.
 */
using System;
using System.Globalization;
using System.IO;
using Prisalor.DotNet.CalraRia.App;
using Xunit;

namespace Prisalor.DotNet.CalraRia.Tests
{
    // Console is process-wide, so every test that captures it stays in this one class.
    public class ProgramTests
    {
      private static (int Code, string Out, string Error) Run(params string[] argv)
      {
        // The originals are saved first so the finally block can restore them even if Main throws.
        TextWriter outBefore = Console.Out, errorBefore = Console.Error;
        var output = new StringWriter();
        var error = new StringWriter();
        Console.SetOut(output);
        Console.SetError(error);
        try
        {
          return (Program.Main(argv), output.ToString(), error.ToString());
        }
        finally
        {
          Console.SetOut(outBefore);
          Console.SetError(errorBefore);
        }
      }

      [Fact]
      public void NoArgumentsPrintsTheReport()
      {
        var (code, output, _) = Run();

        Assert.Equal(0, code);
        // Each heading must appear at or after the previous one; a missing heading makes IndexOf
        // return -1, which fails the next >= at check.
        int at = 0;
        foreach (string heading in new[] { "Operating System:", "Limits:", "Platform:", "Dotnet SDK:", "Dotnet Runtime:" })
        {
          int next = output.IndexOf(heading + Environment.NewLine, at, StringComparison.Ordinal);
          Assert.True(next >= at, heading + " missing or out of order");
          at = next;
        }
        Assert.Contains("  Processor Count: " + Environment.ProcessorCount + Environment.NewLine, output);
        // Blank lines are dropped, so the report must have exactly 20 non-empty lines.
        Assert.Equal(20, output.Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries).Length);
      }

      [Theory]
      [InlineData("", "  Locale: unknown")]
      [InlineData("en-US", "  Locale: en-US")]
      public void LocaleIsShownKnownOrAsUnknown(string culture, string line)
      {
        CultureInfo before = CultureInfo.CurrentCulture;
        // The empty name gives the invariant culture, whose name is empty, and the report should
        // then print "unknown".
        CultureInfo.CurrentCulture = new CultureInfo(culture);
        try
        {
          var (code, output, _) = Run();

          Assert.Equal(0, code);
          Assert.Contains(Environment.NewLine + line + Environment.NewLine, output);
        }
        finally
        {
          // Culture is per-thread state, so it is restored for the tests that run after this one.
          CultureInfo.CurrentCulture = before;
        }
      }

      [Fact]
      public void HelpPrintsTheUsage()
      {
        var (code, output, _) = Run("--help");

        Assert.Equal(0, code);
        Assert.Contains("calraria [options]", output);
        Assert.Contains(".NET information tool for Prisalor", output);
        Assert.DoesNotContain("Operating System:", output);
      }

      [Fact]
      public void VersionPrintsTheVersion()
      {
        var (code, output, _) = Run("--version");

        Assert.Equal(0, code);
        Assert.Matches(@"^\d+\.\d+", output);
        Assert.DoesNotContain("Operating System:", output);
      }

      [Fact]
      public void UnknownArgumentIsRefused()
      {
        var (code, output, error) = Run("bogus");

        Assert.NotEqual(0, code);
        Assert.Contains("Unrecognized command or argument 'bogus'", error);
        // The refusal goes to the error stream, while the usage text still goes to standard
        // output.
        Assert.Contains("calraria [options]", output);
        Assert.DoesNotContain("Operating System:", output);
      }
    }
}
