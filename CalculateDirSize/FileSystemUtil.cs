/*
 * Sums the lengths of a directory's files and, when asked, adds the recursive totals of its
 * subdirectories.
 */
using System;
using System.IO;

public class FileSystemUtil
{
    public static Int64 CalculateDirectorySize
        (DirectoryInfo directory, bool includeSubdirectories)
    {
        Int64 totalSize = 0;

        FileInfo[] files = directory.GetFiles();
        foreach (FileInfo file in files)
            totalSize += file.Length;

        if (includeSubdirectories)
        {
            DirectoryInfo[] dirs = directory.GetDirectories();
            foreach (DirectoryInfo dir in dirs)
                totalSize += CalculateDirectorySize(dir, true);
        }

        return (totalSize);
    }
}
