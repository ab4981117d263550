// Stand-in for the game's archive packer, an outside program that cannot be had here.
// `a <folder> <archive>` packs the folder, with the folder's own name as the root of the
// entries, into a zip archive; the game's own archive format is not rebuilt.
using System;
using System.IO.Compression;

static class Program
{
    static int Main(string[] args)
    {
        if (args.Length != 3 || args[0] != "a")
        {
            Console.Error.WriteLine("usage: bfs2pack_con a <folder> <archive>");
            return 1;
        }
        ZipFile.CreateFromDirectory(args[1], args[2], CompressionLevel.Optimal, true);
        return 0;
    }
}
