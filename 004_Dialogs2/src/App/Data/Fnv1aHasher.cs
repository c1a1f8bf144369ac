/*
 * Computes the 32-bit FNV-1a hash of a string, one UTF-16 char at a time; null input returns 0
 * instead of the offset basis.
 */
using System.Security.Cryptography;

namespace App.Data
{
        sealed class Fnv1aHasher {
	internal static uint ComputeFnv1aHash(string text) {
            uint result = 0u;
            if (text != null) {
                result = 2166136261u;
                for (int i = 0; i < text.Length; i++) {
                    result = ((uint)text[i] ^ result) * 16777619u;
                }
            }
            return result;
        }

	}
}
