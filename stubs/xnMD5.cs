// Stand-in for the COM component (Windows-only outside code, not here): its MD5 object. The hash is
// .NET's own MD5 of the string's UTF-8 bytes, as 32 lower-case hex digits.
using System;
using System.Security.Cryptography;
using System.Text;
using WelraVan;

namespace Stubs
{
    public sealed class xnMD5 : _xnMD5
    {
        string _xnMD5.xnMD5(ref string sValue)
        {
            return Convert.ToHexStringLower(MD5.HashData(Encoding.UTF8.GetBytes(sValue)));
        }
    }
}
