/*
 * Writes the smallest SWF the tests load: the signature, the version, a little-endian file length,
 * then a RECT frame size, the frame rate, the frame count and an End tag. When compressed,
 * everything after the 8-byte header is zlib-wrapped deflate.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;

/// <summary>Writes small SWF files (header and an End tag) for the tests.</summary>
static class SwfFile
{
    public static string Write(string path, bool compressed, int version, int widthPx, int heightPx, int rateWhole, int rateFraction256, int frames)
    {
        var body = new List<byte>();
        // RECT: 5 bits of field size, then Xmin, Xmax, Ymin, Ymax in twips.
        int bits = 16;
        // Twips are 20 per pixel, so 320 px gives 6400. Each field is 16 bits wide.
        long[] values = { 0, widthPx * 20, 0, heightPx * 20 };
        var bitList = new List<bool>();
        // The field size comes first, then 5 + 4 × 16 = 69 bits, padded to 72 bits (9 bytes), most
        // significant bit first.
        for (int i = 4; i >= 0; i--) bitList.Add(((bits >> i) & 1) == 1);
        foreach (long v in values)
            for (int i = bits - 1; i >= 0; i--) bitList.Add(((v >> i) & 1) == 1);
        while (bitList.Count % 8 != 0) bitList.Add(false);
        for (int i = 0; i < bitList.Count; i += 8)
        {
            byte b = 0;
            for (int j = 0; j < 8; j++) b = (byte)((b << 1) | (bitList[i + j] ? 1 : 0));
            body.Add(b);
        }
        // The rate is 8.8 fixed point with the fraction byte first; the frame count is 16-bit
        // little-endian.
        body.Add((byte)rateFraction256);
        body.Add((byte)rateWhole);
        body.Add((byte)(frames & 0xFF));
        body.Add((byte)(frames >> 8));
        body.Add(0); body.Add(0); // End tag
        // The length counts the header and the uncompressed body, even when the body is written
        // compressed.
        uint length = (uint)(8 + body.Count);
        var file = new List<byte> { (byte)(compressed ? 'C' : 'F'), (byte)'W', (byte)'S', (byte)version };
        file.AddRange(BitConverter.GetBytes(length));
        if (compressed)
        {
            var ms = new MemoryStream();
            ms.WriteByte(0x78); ms.WriteByte(0x9C);
            using (var z = new DeflateStream(ms, CompressionMode.Compress, true)) z.Write(body.ToArray(), 0, body.Count);
            file.AddRange(ms.ToArray());
        }
        else file.AddRange(body);
        Directory.CreateDirectory(Path.GetDirectoryName(path));
        File.WriteAllBytes(path, file.ToArray());
        return path;
    }
}
