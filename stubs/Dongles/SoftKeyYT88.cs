// Stand-in for the YT88 licence dongle's vendor library. No dongle is ever found: FindPort and
// every read and write give an error code, so the licence check stays in force.
using System.Text;

public class SoftKeyYT88
{
    /// <summary>The vendor's "no dongle found" error code.</summary>
    const int NoDongle = -92;

    public int FindPort(int start, ref string outPath) => NoDongle;

    public int YReadEx(byte[] buffer, short address, short length, string hKey, string lKey, string path) => NoDongle;

    public int YReadString(ref string text, int address, int length, string hKey, string lKey, string path) => NoDongle;

    public int YWriteEx(byte[] buffer, int address, int length, string hKey, string lKey, string path) => NoDongle;

    public int YWriteString(string text, int address, string hKey, string lKey, string path) => NoDongle;

    /// <summary>The length in bytes of the text in the system's ANSI code page.</summary>
    public static int lstrlenA(string text) => Encoding.Default.GetByteCount(text);
}
