/*
 * Compresses or decompresses one file into another with bzip2, choosing by the first argument; bad
 * usage prints a message and exits 1, otherwise it exits 0.
 */
using System;
using System.IO;
using ICSharpCode.SharpZipLib.BZip2;

namespace BZip2Example
{
    /// <summary>
    /// BZip2Example compress IN OUT, or BZip2Example decompress IN OUT.
    /// </summary>
    static class Program
    {
        static int Main(string[] args)
        {
            if (args.Length != 3 || (args[0] != "compress" && args[0] != "decompress"))
            {
                Console.Error.WriteLine("usage: BZip2Example compress|decompress IN OUT");
                return 1;
            }
            // The input is opened first, so a missing input throws before File.Create creates or
            // truncates the output.
            using (FileStream instream = File.OpenRead(args[1]))
            using (FileStream outstream = File.Create(args[2]))
            {
                if (args[0] == "compress")
                {
                    BZip2.Compress(instream, outstream, 9);
                }
                else
                {
                    BZip2.Decompress(instream, outstream);
                }
            }
            return 0;
        }
    }
}
