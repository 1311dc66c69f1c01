/*
 * Encodes a long id as the letter o followed by the decimal form of the id XORed with a fixed
 * constant, and decodes it back. XOR with the same constant undoes itself, so one helper serves
 * both directions.
 */
namespace BriroBex.Portable.Common.Utils;

public static class InsecureIdObfuscator
{
    public static string Obfuscate(long id)
    {
        return $"o{ObfuscateOrDeobfuscate(id)}";
    }

    public static long? Deobfuscate(string? obfuscatedId)
    {
        if (string.IsNullOrWhiteSpace(obfuscatedId))
        {
            return null;
        }

        var firstChar = obfuscatedId[0];
        if (firstChar != 'o')
        {
            return null;
        }

        var withoutO = obfuscatedId.Remove(0, 1);
        // A rest that is not a valid long gives null rather than throwing.
        if (long.TryParse(withoutO, out var obfuscated))
        {
            return ObfuscateOrDeobfuscate(obfuscated);
        }

        return null;
    }

    private static long ObfuscateOrDeobfuscate(long id)
    {
        return id ^ 104893;
    }
}
