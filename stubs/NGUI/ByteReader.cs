// Stands in for NGUI's ByteReader: reads a text (bytes, a TextAsset or a string) line by line, skipping empty lines.
using System.Text;
using UnityEngine;

public class ByteReader
{
    byte[] mBuffer;
    int mOffset = 0;

    public ByteReader(byte[] bytes) { mBuffer = bytes; }

    public ByteReader(TextAsset asset) { mBuffer = asset.bytes; }

    public ByteReader(string text) { mBuffer = Encoding.UTF8.GetBytes(text ?? ""); }

    public bool canRead { get { return mBuffer != null && mOffset < mBuffer.Length; } }

    /// <summary>The next line (without its line break), or null at the end.</summary>
    public string ReadLine()
    {
        if (mBuffer == null) return null;
        int max = mBuffer.Length;

        while (mOffset < max && mBuffer[mOffset] < 32) ++mOffset;
        if (mOffset >= max) return null;

        int end = mOffset;
        while (end < max && mBuffer[end] != '\n' && mBuffer[end] != '\r') ++end;
        string line = Encoding.UTF8.GetString(mBuffer, mOffset, end - mOffset);
        mOffset = end;
        return line;
    }
}
