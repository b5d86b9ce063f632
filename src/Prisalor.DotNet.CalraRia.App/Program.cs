/*
 * Passes the command-line arguments to CommandLineAction, and its Run result becomes the process
 * exit code.
 */
using Prisalor.DotNet.CalraRia.Action;

namespace Prisalor.DotNet.CalraRia.App;

public class Program
{
    public static int Main( string[] argv )
    {
        return new CommandLineAction( argv).Run();
    }
}
