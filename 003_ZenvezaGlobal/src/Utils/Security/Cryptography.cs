/*
 * Static helpers for an MD5 text digest, a random Base64 salt, and Rijndael encryption of strings
 * and byte arrays using the provider's defaults of CBC mode, PKCS7 padding and 128-bit blocks.
 * Each public Encrypt and Decrypt passes the RijndaelIV constant as the IV to a private overload,
 * which turns the password into a key with Convert2Key. The string forms encrypt the UTF-8 text
 * and return Base64, while the byte forms work on raw bytes. Data must be decrypted with the same
 * password, and through the same form, that was used to encrypt it.
 */
using System;
using System.Collections;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Zenveza.Global.Utils.Security
{
    public class Cryptography
    {
        /// <summary>
        /// Serves as the IV for every call and as the PBKDF2 salt in Convert2Key, so changing it
        /// makes everything encrypted so far undecryptable.
        /// </summary>
        private const string RijndaelIV = "OverwhelmingPower";

        public static string Hash(string valueToEncrypt)
        {
            HashAlgorithm hash = new MD5CryptoServiceProvider();

            byte[] textBytes = Encoding.UTF8.GetBytes(valueToEncrypt);

            hash.ComputeHash(textBytes);

            // The return of ComputeHash is ignored; the 16-byte digest is read from Hash and
            // decoded as UTF-8 text rather than hex or Base64. Stored hashes can therefore only be
            // compared with output of this same method.
            return Encoding.UTF8.GetString(hash.Hash);
        }

        /// <summary>
        /// Creates a random salt of the specified size for use in password hashing.
        /// </summary>
        /// <param name="size">The size.</param>
        /// <returns></returns>
        public static string CreateSalt(int size)
        {
            var rng = new RNGCryptoServiceProvider();

            var buff = new Byte[size];
            rng.GetBytes(buff);
            // The result is the Base64 form of size random bytes, e.g. size 16 gives 24 characters
            // and size 0 gives an empty string.
            return Convert.ToBase64String(buff);
        }

        private static byte[] Convert2ByteArray(string pInput)
        {
            // UTF-8 counts bytes, not characters, so a non-ASCII letter such as é adds two bytes,
            // which matters for the key-length test in Convert2Key.
            var encoding = new UTF8Encoding();
            return encoding.GetBytes(pInput);
        }

        /// <summary>
        /// A password whose UTF-8 length is a key size (16, 24 or 32 bytes) is the key itself; any
        /// other password is turned into a 32-byte key by PBKDF2.
        /// </summary>
        private static byte[] Convert2Key(string password)
        {
            byte[] key = Convert2ByteArray(password);
            // For example, a 16-character ASCII password is used as a 128-bit key as it stands,
            // while an 8- or 20-character one goes to PBKDF2.
            if (key.Length == 16 || key.Length == 24 || key.Length == 32) return key;
            // PBKDF2 with 10000 iterations and a fixed salt is deterministic, so the same password
            // always yields the same 32-byte key for both encryption and decryption.
            return new Rfc2898DeriveBytes(password, Convert2ByteArray(RijndaelIV), 10000).GetBytes(32);
        }

        public static string Encrypt(string pString, string password)
        {
            return Encrypt(pString, password, RijndaelIV);
        }

        public static byte[] Encrypt(byte[] pString, string password)
        {
            return Encrypt(pString, password, RijndaelIV);
        }

        /// <summary>
        /// Passing null throws, since the private overload calls Equals on the input before
        /// anything else.
        /// </summary>
        public static string Decrypt(string pString, string password)
        {
            return Decrypt(pString, password, RijndaelIV);
        }

        public static byte[] Decrypt(byte[] pString, string password)
        {
            return Decrypt(pString, password, RijndaelIV);
        }

        #region RijndaelManaged区
        /// <summary>定義された文字コードで対称暗号化された文字列を復号して返す</summary>
        /// <param name="pEncryptedString">暗号化された文字とBase64でエンコードされた文字RijndaelEnc</param>
        /// <param name="pRijndaelKEY">対称暗号化KEY</param>
        /// <param name="pRijndaelIV">対称暗号化IV</param>
        /// <returns>復号化された文字</returns>
        private static string Decrypt(string pEncryptedString, string pRijndaelKEY, string pRijndaelIV)
        {
            // 戻り値、作業用変数
            string ret;

            // 暗号化文字が""の場合には""を返す
            if (!pEncryptedString.Equals(String.Empty))
            {
                // 作業用対称暗号化インスタンス作成 RijndaelManaged
                var rijndael = new RijndaelManaged();

                // Base64でエンコードされた暗号化文字配列をバイト配列に変換する
                byte[] encryptedBytes = Convert.FromBase64String(pEncryptedString);

                // 文字列で渡されたKeyとIVをバイト配列に変換する
                ICryptoTransform decryptor = rijndael.CreateDecryptor(Convert2Key(pRijndaelKEY), Convert2ByteArray(pRijndaelIV));

                //メモリストリームのインスタンスを生成
                var inMemory = new MemoryStream(encryptedBytes);

                //検索対象ストリームのインスタンスを生成
                var stream = new CryptoStream(inMemory, decryptor, CryptoStreamMode.Read);

                //ストリーム読み込み用インスタンスを生成
                StreamReader body = new StreamReader(stream);
                // The decrypted bytes are read back as UTF-8 text, matching the StreamWriter in
                // the string Encrypt. A wrong key or altered data usually fails here, when the
                // padding of the last block is checked.
                ret = body.ReadToEnd();
            }
            else
            {
                ret = String.Empty;
            }
            return ret;
        }

        /// <summary>定義された文字コードで対称暗号化を行った文字列を返す</summary>
        /// <param name="pString">暗号化する文字列</param>
        /// <param name="pRijndaelKEY">対称暗号化KEY</param>
        /// <param name="pRijndaelIV">対称暗号化IV</param>
        /// <returns>暗号化された文字とBase64でエンコードされた文字</returns>
        private static string Encrypt(string pString, string pRijndaelKEY, string pRijndaelIV)
        {
            // ---------対称暗号化オブジェクト生成---------------
            // 対称暗号化ライブラリのインスタンス作成
            var rijndael = new RijndaelManaged();
            // 作成されたインスタンスにKeyとIVを設定する
            ICryptoTransform encryptor = rijndael.CreateEncryptor(Convert2Key(pRijndaelKEY), Convert2ByteArray(pRijndaelIV));
            // ---------暗号化ストリーム生成---------------
            // メモリストリーム生成
            var inMemoryCpt = new MemoryStream();
            // 暗号化ストリーム生成
            var stream = new CryptoStream(inMemoryCpt, encryptor, CryptoStreamMode.Write);
            // ストリームライター生成
            var body = new StreamWriter(stream);
            
            // Writeをメソッドで引数の文字列をCryptoStreamに出力して暗号化する
            body.Write(pString);
            
            // Flushメソッドでバッファのフラッシュ（取り残し防止）
            body.Flush();
            // FlushFinalBlockメソッドで最終ブロック（取り残し防止）
            // Writeメソッドにより、出力された平文は、CryptoStreamにより、ブロック単位に（今回はRijindel使っているからブロックサイズ128bit固定）ＫＥＹに基づき
            // 暗号化されてMemoryStreamに送られる。
            // ブロック単位に平文を暗号化をしていると、文字数や、バイト数の都合により暗号化できない部分が出てくる。
            // そのような部分に対してパディング（特定の文字で空白を埋める）などの方法を使って最後の部分の暗号化をFlushFinalBlockメソッドで行う。
            stream.FlushFinalBlock();
            // MemoryStreamのBufferにある暗号文の取り出し（MemoryStream使っている由来が現れてでるちょっとわかりにくいコード。MemoryStreamに出力ということだから）
            inMemoryCpt.Flush();
            // ---------返却用文字列に変換---------------
            // 暗号化バイト配列をBase64で文字列にエンコードする
            return Convert.ToBase64String(inMemoryCpt.GetBuffer(), 0, Convert.ToInt32(inMemoryCpt.Length));
        }
        /// <summary>
        /// Encrypts the bytes as given, with no text encoding or Base64. PKCS7 always adds padding,
        /// so n input bytes give 16 × (n / 16 + 1) bytes: 20 bytes give 32, and an empty array
        /// gives 16. ToArray returns only those written bytes.
        /// </summary>
        private static byte[] Encrypt(byte[] pString, string pRijndaelKEY, string pRijndaelIV)
        {
            // ---------対称暗号化オブジェクト生成---------------
            // 対称暗号化ライブラリのインスタンス作成
            var rijndael = new RijndaelManaged();
            // 作成されたインスタンスにKeyとIVを設定する
            ICryptoTransform encryptor = rijndael.CreateEncryptor(Convert2Key(pRijndaelKEY), Convert2ByteArray(pRijndaelIV));
            // ---------暗号化ストリーム生成---------------
            // メモリストリーム生成
            var inMemoryCpt = new MemoryStream();
            // 暗号化ストリーム生成
            var stream = new CryptoStream(inMemoryCpt, encryptor, CryptoStreamMode.Write);

            // Writeをメソッドで引数のバイト配列をCryptoStreamに出力して暗号化する
            stream.Write(pString, 0, pString.Length);

            // FlushFinalBlockメソッドで最終ブロック（取り残し防止）
            // Writeメソッドにより、出力された平文は、CryptoStreamにより、ブロック単位に（今回はRijindel使っているからブロックサイズ128bit固定）ＫＥＹに基づき
            // 暗号化されてMemoryStreamに送られる。
            // ブロック単位に平文を暗号化をしていると、文字数や、バイト数の都合により暗号化できない部分が出てくる。
            // そのような部分に対してパディング（特定の文字で空白を埋める）などの方法を使って最後の部分の暗号化をFlushFinalBlockメソッドで行う。
            stream.FlushFinalBlock();
            // MemoryStreamのBufferにある暗号文の取り出し（MemoryStream使っている由来が現れてでるちょっとわかりにくいコード。MemoryStreamに出力ということだから）
            inMemoryCpt.Flush();
            // ---------返却用バイト配列に変換---------------
            return inMemoryCpt.ToArray();
        }

        private static byte[] Decrypt(byte[] pEncryptedString, string pRijndaelKEY, string pRijndaelIV)
        {
            byte[] ret;

            // 暗号化データが空の場合にはnullを返す
            if (pEncryptedString.Length != 0)
            {
                // 作業用対称暗号化インスタンス作成 RijndaelManaged
                // ---------対称暗号化オブジェクト生成---------------
                // 対称暗号化ライブラリのインスタンス作成
                var rijndael = new RijndaelManaged();
                // 作成されたインスタンスにKeyとIVを設定する
                ICryptoTransform decryptor = rijndael.CreateDecryptor(Convert2Key(pRijndaelKEY), Convert2ByteArray(pRijndaelIV));
                // ---------暗号化ストリーム生成---------------
                // メモリストリーム生成
                var inMemoryCpt = new MemoryStream(pEncryptedString);
                // 暗号化ストリーム生成
                var stream = new CryptoStream(inMemoryCpt, decryptor, CryptoStreamMode.Read);

                // Divide Chunk
                var bintoread = new ArrayList();
                // Decrypted bytes, with padding already stripped by the CryptoStream, are read one
                // at a time until ReadByte returns -1 at the end of the stream.
                int temp = -1;
                while ((temp = stream.ReadByte()) != -1)
                {
                    bintoread.Add(Convert.ToByte(temp));
                }
                // ArrayList.ToArray with typeof(byte) builds a byte[], which the as cast exposes
                // unchanged.
                ret = bintoread.ToArray(typeof(byte)) as byte[];
            }
            else
            {
                ret = null;
            }
            return ret;
        }
        #endregion
    }
}
