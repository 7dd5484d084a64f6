/*
 * Holds one AES key as a paired unpadded encryptor and decryptor; every byte and string call ends
 * in Transform, which pipes a buffer through a CryptoStream, with strings converted via UTF-8 and
 * Base64.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Security.Cryptography;

class Crypto
{
    static byte[] iv = new byte[16];
    ICryptoTransform encryptor, decryptor;
    UTF8Encoding encoder;
    /// <summary>
    /// Decrypts the data, reverses its bytes and re-encrypts them; any exception yields null.
    /// </summary>
    public static byte[] Encrypt(byte[] key, byte[] data)
    {
        try
        {
            Crypto crypto = new Crypto(key);
            byte[] reverse = crypto.Decrypt(data).Reverse().ToArray();
            return (crypto.Encrypt(reverse));
        }
        catch
        {
        }
        return null;
    }
    public Crypto(byte[] key)
    {
        Aes aes = Aes.Create();

        // Without padding, buffers must be whole 16-byte blocks, and output matches input length.
        aes.Padding = PaddingMode.None;
        encryptor = aes.CreateEncryptor(key, iv);
        decryptor = aes.CreateDecryptor(key, iv);
        encoder = new UTF8Encoding();
        }

    public string Encrypt(string unencrypted)
    {
        return Convert.ToBase64String(Encrypt(encoder.GetBytes(unencrypted)));
    }
    public string Decrypt(string encrypted)
    {
        return encoder.GetString(Decrypt(Convert.FromBase64String(encrypted)));
    }


    public byte[] Encrypt(byte[] buffer)
    {
        return Transform(buffer, encryptor);
    }
    public byte[] Decrypt(byte[] buffer)

    {
        return Transform(buffer, decryptor);
    }
    protected byte[] Transform(byte[] buffer, ICryptoTransform transform)
    {
        MemoryStream stream = new MemoryStream();
        // Disposing the CryptoStream flushes its final block, so ToArray must come after the using
        // block.
        using (CryptoStream cs = new CryptoStream(stream, transform, CryptoStreamMode.Write))
        {
            cs.Write(buffer, 0, buffer.Length);
        }
        return stream.ToArray();

    }
}
