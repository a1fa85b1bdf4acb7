using System;
using System.IO;
using System.Security.Cryptography;

namespace sm64nxBuilder
{
    public static class VerifyRom
    {
        // The MD5 of a file as upper-case hex with no separators.
        public static string CreateMD5Sum(string path)
        {
            using (var md5 = MD5.Create())
            using (var stream = File.OpenRead(path))
            {
                return BitConverter.ToString(md5.ComputeHash(stream)).Replace("-", "");
            }
        }
    }
}
