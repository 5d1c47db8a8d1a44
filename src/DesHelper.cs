/*
 * Encrypts and decrypts strings with DES, using the key's UTF-8 bytes as both key and IV. Encode
 * turns text into UTF-8 bytes, encrypts them and returns Base64; Decode reverses those steps. Both
 * methods log any exception and return null. The key must encode to exactly 8 bytes, because DES
 * keys and IVs are 64 bits and any other length makes the setter throw.
 */
using UnityEngine;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System;
using XLua;

[Hotfix]
public class DesHelper
{
    /// <summary>
    /// Default key offered to callers; nothing inside this class reads it.
    /// </summary>
    public static string CLientDesKey = "CHANGEME";
    public static string Encode(string strData, string strKey)
    {
        // Null or empty input returns null rather than an encrypted empty string.
        if (string.IsNullOrEmpty(strData))
        {
            return null;
        }
        try
        {
            var byt = Encoding.UTF8.GetBytes(strData);

            //创建密匙和初始化向量
            DESCryptoServiceProvider des = new DESCryptoServiceProvider();
            des.Key = Encoding.UTF8.GetBytes(strKey);
            des.IV = Encoding.UTF8.GetBytes(strKey);

            MemoryStream msBuf = new MemoryStream();
            //加密流，将流写入内存当中
            CryptoStream cs = new CryptoStream(msBuf, des.CreateEncryptor(), CryptoStreamMode.Write);

            cs.Write(byt, 0, byt.Length);
            // FlushFinalBlock writes the last padded block; without it the tail of the data would
            // be lost. With PKCS7 padding, 5 input bytes become 8 cipher bytes, which is 12 Base64
            // characters.
            cs.FlushFinalBlock();
            cs.Close();
            msBuf.Close();
            // MemoryStream.ToArray still returns the data after Close.
            string strRes = Convert.ToBase64String(msBuf.ToArray());
            return strRes;
        }
        catch (Exception ex)
        {
            Debug.LogError(ex.Message);
            return null;
        }


    }



    public static string Decode(string DesData, string strKey)
    {
        try
        {
            // Text that is not valid Base64 throws here and ends in null.
            byte[] res = Convert.FromBase64String(DesData);
            DESCryptoServiceProvider des = new DESCryptoServiceProvider();
            des.Key = Encoding.UTF8.GetBytes(strKey);
            des.IV = Encoding.UTF8.GetBytes(strKey);
            MemoryStream msBuf = new MemoryStream();
            using (CryptoStream cs = new CryptoStream(msBuf, des.CreateDecryptor(), CryptoStreamMode.Write))
            {
                cs.Write(res, 0, res.Length);
                // A padding mismatch during decryption throws here and also makes the method
                // return null.
                cs.FlushFinalBlock();
                cs.Close();
            }
            string str = Encoding.UTF8.GetString(msBuf.ToArray());
            msBuf.Close();
            return str;
        }
        catch (Exception ex)
        {
            Debug.LogError(ex.Message);
            return null;
        }
    }
}
