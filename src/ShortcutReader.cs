using System;
using System.IO;
using System.Text;

/// <summary>
/// Reads a Windows shortcut (.lnk, also when renamed .dis) by the Shell Link binary format: the
/// header, the target's ID list (skipped), the link info with the target's local path, and the
/// string data with the arguments.
/// </summary>
public sealed class ShortcutReader : IDisposable
{
    private const int HasLinkTargetIdList = 0x1;
    private const int HasLinkInfo = 0x2;
    private const int HasName = 0x4;
    private const int HasRelativePath = 0x8;
    private const int HasWorkingDir = 0x10;
    private const int HasArguments = 0x20;
    private const int IsUnicode = 0x80;
    private const int HeaderSize = 0x4C;

    private BinaryReader reader;
    private string target = string.Empty;
    private string arguments = string.Empty;

    /// <summary>
    /// A file that is not a whole shortcut throws, and is closed again first.
    /// </summary>
    public ShortcutReader(string path)
    {
        reader = new BinaryReader(File.OpenRead(path));
        try
        {
            if (reader.ReadInt32() != HeaderSize)
            {
                throw new InvalidDataException(path + " is not a shortcut.");
            }
            reader.BaseStream.Position = 20;
            int flags = reader.ReadInt32();
            reader.BaseStream.Position = HeaderSize;
            if ((flags & HasLinkTargetIdList) != 0)
            {
                int idListSize = reader.ReadUInt16();
                reader.BaseStream.Position += idListSize;
            }
            if ((flags & HasLinkInfo) != 0)
            {
                ReadLinkInfo();
            }
            bool unicode = (flags & IsUnicode) != 0;
            if ((flags & HasName) != 0)
            {
                ReadStringData(unicode);
            }
            string relativePath = (flags & HasRelativePath) != 0 ? ReadStringData(unicode) : null;
            if ((flags & HasWorkingDir) != 0)
            {
                ReadStringData(unicode);
            }
            if ((flags & HasArguments) != 0)
            {
                arguments = ReadStringData(unicode);
            }
            if (target.Length == 0 && relativePath != null)
            {
                target = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(Path.GetFullPath(path)), relativePath));
            }
        }
        catch
        {
            Dispose();
            throw;
        }
    }

    /// <summary>
    /// The link info gives the target as a local base path and a common path suffix, as ANSI
    /// strings or, where its header is 0x24 bytes or more, as Unicode strings.
    /// </summary>
    private void ReadLinkInfo()
    {
        long start = reader.BaseStream.Position;
        int size = reader.ReadInt32();
        int headerSize = reader.ReadInt32();
        int linkInfoFlags = reader.ReadInt32();
        reader.ReadInt32();
        int localBasePath = reader.ReadInt32();
        reader.ReadInt32();
        int commonPathSuffix = reader.ReadInt32();
        if ((linkInfoFlags & 0x1) != 0)
        {
            if (headerSize >= 0x24)
            {
                int localBasePathUnicode = reader.ReadInt32();
                int commonPathSuffixUnicode = reader.ReadInt32();
                target = ReadTerminated(start + localBasePathUnicode, true) + ReadTerminated(start + commonPathSuffixUnicode, true);
            }
            else
            {
                target = ReadTerminated(start + localBasePath, false) + ReadTerminated(start + commonPathSuffix, false);
            }
        }
        reader.BaseStream.Position = start + size;
    }

    private string ReadTerminated(long position, bool unicode)
    {
        reader.BaseStream.Position = position;
        StringBuilder text = new StringBuilder();
        while (true)
        {
            char c = unicode ? (char)reader.ReadUInt16() : (char)reader.ReadByte();
            if (c == '\0')
            {
                return text.ToString();
            }
            text.Append(c);
        }
    }

    private string ReadStringData(bool unicode)
    {
        int count = reader.ReadUInt16();
        byte[] bytes = reader.ReadBytes(unicode ? count * 2 : count);
        return unicode ? Encoding.Unicode.GetString(bytes) : Encoding.Default.GetString(bytes);
    }

    /// <summary>
    /// The shortcut's target.
    /// </summary>
    public string GetPathExecutableFile()
    {
        return target;
    }

    public string GetPathArgument()
    {
        return arguments;
    }

    public void Dispose()
    {
        if (reader != null)
        {
            reader.Close();
            reader = null;
        }
    }
}
