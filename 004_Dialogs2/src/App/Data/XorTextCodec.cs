namespace App.Data
{
    /// <summary>
    /// The reversible encoding RegistryLicenseGuard keeps its registry value in: each character is
    /// XORed with the key's character at the same position, the key repeating. Applying it twice
    /// with the same key gives the text back.
    /// </summary>
    static class XorTextCodec
    {
        public static string XorText(string text, string key)
        {
            char[] result = text.ToCharArray();
            for (int i = 0; i < result.Length; i++)
            {
                result[i] = (char)(result[i] ^ key[i % key.Length]);
            }
            return new string(result);
        }
    }
}
