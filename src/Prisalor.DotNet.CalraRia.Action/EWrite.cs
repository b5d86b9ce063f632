using System;

namespace Prisalor.DotNet.CalraRia.Util
{
    public static class EWrite
    {
      public static void Info(string message)
      {
        Console.Out.WriteLine(message);
      }
      /// <summary>
      /// Writes to the same stream as Info, in yellow, with no prefix added.
      /// </summary>
      public static void Warn(string message)
      {
        Console.ForegroundColor = ConsoleColor.Yellow;
        Console.Out.WriteLine(message);
        Console.ResetColor();
      }
    }
}
