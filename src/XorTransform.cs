/// <summary>
/// Transforms the data in place, XORing each byte with a linear congruential stream seeded from key
/// bytes 0 to 2 and the length, and chaining on the previous input byte.
/// </summary>
internal static class XorTransform
{
	public static byte[] Scramble(byte[] key, byte[] data)
	{
		byte seed = key[1];
		int num = data.Length;
		byte b = (byte)(num + 11 ^ (int)(seed + 7));
		uint num2 = (uint)((int)key[0] | (int)key[2] << 8) + (uint)((int)b << 3);
		ushort num3 = 0;
		for (int i = 0; i < num; i++)
		{
			if ((i & 1) == 0)
			{
				num2 = num2 * 214013u + 2531011u;
				num3 = (ushort)(num2 >> 16);
			}
			byte b2 = (byte)num3;
			num3 = (ushort)((int)num3 >> 8);
			byte b3 = data[i];
			data[i] = (byte)((int)b3 ^ (int)seed ^ (int)(b + 3) ^ (int)b2);
			b = b3;
		}
		return data;
	}
}
