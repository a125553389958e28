/*
 * Returns strings by id from an embedded resource stream that is opened on first use and shared by
 * all lookups, with each result cached. The id is XORed with a constant to give the record's
 * offset. A record may hold its own key, then a masked length whose top bit marks one byte per
 * character, then the data. The data passes through XorTransform.Scramble and, if the assembly has
 * a public key token, a further token-based XOR. After 44 entries are cached, the reader and key
 * material are released, and the reader would be reopened for an uncached id.
 */
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;

internal static class StringDecoder
{
	private static BinaryReader reader;

	private static byte[] fixedKey;

	private static short keyLength;

	private static bool hashMode;

	private static byte[] publicKeyToken;

	private static readonly Dictionary<int, string> cache = new Dictionary<int, string>(44);

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static string GetString(int id)
	{
		string text;
		// One lock guards both the cache and the shared reader, whose position is moved for every
		// record.
		lock (StringDecoder.cache)
		{
			if (StringDecoder.cache.TryGetValue(id, out text))
			{
				return text;
			}
			if (StringDecoder.reader == null)
			{
				Assembly executingAssembly = Assembly.GetExecutingAssembly();
				Assembly callingAssembly = Assembly.GetCallingAssembly();
				StringDecoder.hashMode = false;
				StringDecoder.reader = new BinaryReader(executingAssembly.GetManifestResourceStream("\u2008\u2007\u2001\u2006\u2003\u200A\u2005\u2007\u2003\u2007"));
				// A nonzero header value is the length of one key shared by all records. Zero
				// means a key-length field follows instead.
				short num = (short)((int)StringDecoder.reader.ReadInt16() ^ -15552);
				if (num == 0)
				{
					StringDecoder.keyLength = (short)((int)StringDecoder.reader.ReadInt16() ^ -26783);
				}
				else
				{
					StringDecoder.fixedKey = StringDecoder.reader.ReadBytes((int)num);
				}
				callingAssembly = executingAssembly;
				AssemblyName name = callingAssembly.GetName();
				StringDecoder.publicKeyToken = name.GetPublicKeyToken();
				if (StringDecoder.publicKeyToken != null && StringDecoder.publicKeyToken.Length == 0)
				{
					StringDecoder.publicKeyToken = null;
				}
			}
			int position = id ^ -886608249;
			StringDecoder.reader.BaseStream.Position = (long)position;
			byte[] key;
			if (StringDecoder.fixedKey != null)
			{
				key = StringDecoder.fixedKey;
			}
			else
			{
				short length;
				// A key length of -1 means each record stores its own key length.
				if (StringDecoder.keyLength == -1)
				{
					length = (short)((int)StringDecoder.reader.ReadInt16() ^ -12869 ^ position);
				}
				else
				{
					length = StringDecoder.keyLength;
				}
				if (length == 0)
				{
					key = null;
				}
				else
				{
					key = StringDecoder.reader.ReadBytes((int)length);
				}
			}
			int count = StringDecoder.reader.ReadInt32() ^ position ^ 974893005;
			// The top bit flags one byte per character and is cleared to leave the byte count.
			bool isAnsi = (count & -2147483648) != 0;
			if (isAnsi)
			{
				count &= 2147483647;
			}
			byte[] data = XorTransform.Scramble(key, StringDecoder.reader.ReadBytes(count));
			// hashMode is set false on first load and is not changed in this class, so this step
			// runs whenever a token exists.
			if ((StringDecoder.publicKeyToken != null) != StringDecoder.hashMode)
			{
				for (int i = 0; i < count; i++)
				{
					byte tokenByte = StringDecoder.publicKeyToken[i & 7];
					// Rotates the token byte left by three bits, so 0x81 becomes 0x0C.
					tokenByte = (byte)((int)tokenByte << 3 | tokenByte >> 5);
					data[i] ^= tokenByte;
				}
			}
			if (isAnsi && !StringDecoder.hashMode)
			{
				char[] chars = new char[count];
				for (int i = 0; i < count; i++)
				{
					chars[i] = (char)data[i];
				}
				text = new string(chars);
			}
			else
			{
				text = Encoding.Unicode.GetString(data, 0, data.Length);
			}
			if (StringDecoder.hashMode)
			{
				text = (id + count ^ 936568).ToString("X");
			}
			text = string.Intern(text);
			StringDecoder.cache.Add(id, text);
			// 44 matches the cache's initial capacity.
			if (StringDecoder.cache.Count == 44)
			{
				StringDecoder.reader.Close();
				StringDecoder.reader = null;
				StringDecoder.publicKeyToken = null;
				StringDecoder.fixedKey = null;
			}
		}
		return text;
	}
}
