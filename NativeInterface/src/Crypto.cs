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
    public static byte[] Encrypt(byte[] key, byte[] data)
    {
        try
        {
            Crypto cr = new Crypto(key);
            byte[] reverse = cr.Decrypt(data).Reverse().ToArray();
            return (cr.Encrypt(reverse));
        }
        catch
        {
        }
        return null;
    }
    public Crypto(byte[] key)
    {
        Aes A_E = Aes.Create();

        A_E.Padding = PaddingMode.None;
        encryptor = A_E.CreateEncryptor(key, iv);
        decryptor = A_E.CreateDecryptor(key, iv);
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
        using (CryptoStream cs = new CryptoStream(stream, transform, CryptoStreamMode.Write))
        {
            cs.Write(buffer, 0, buffer.Length);
        }
        return stream.ToArray();

    }
}
