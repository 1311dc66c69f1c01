/*
 * Splits, masks and abbreviates personal names. The first-name and last-name methods share
 * SplitFullName, which throws ArgumentException for blank or one-word input. MaskName and the
 * GetInitials pair do not throw for blank input; they return the input unchanged or an empty
 * string.
 */
namespace BriroBex.Portable.Common.Utils;

public class NameUtils
{
    public static void GetFirstAndLastFromFullName(string fullName, out string firstName, out string lastName)
    {
        string[] nameParts = SplitFullName(fullName);

        firstName = nameParts[0];
        // Splitting on whitespace leaves empty pieces where spaces repeat, so they are dropped
        // here. "A  B C" splits into A, "", B and C, giving first name A and last name "B C".
        lastName = string.Join(" ", nameParts.Skip(1).Where(x => !string.IsNullOrWhiteSpace(x)));
    }
    
    public static string GetFirstNameFromFullName(string fullName)
    {
        string[] nameParts = SplitFullName(fullName);

        return nameParts[0];
    }
    
    public static string GetLastNameFromFullName(string fullName)
    {
        string[] nameParts = SplitFullName(fullName);

        return string.Join(" ", nameParts.Skip(1).Where(x => !string.IsNullOrWhiteSpace(x)));
    }
    
    public static string MaskName(string name)
    {
        if (string.IsNullOrWhiteSpace(name))
        {
            return name;
        }
        
        // Names of one or two characters are returned unmasked; "abcd" becomes "a**d".
        if (name.Length < 3)
        {
            return name;
        }
        
        char firstChar = name[0];
        char lastChar = name[name.Length - 1];
        
        string stars = new string('*', name.Length - 2);
        
        return $"{firstChar}{stars}{lastChar}";
    }
    
    public static string GetInitials(string fullName)
    {
        if (string.IsNullOrWhiteSpace(fullName))
        {
            return "";
        }
        
        // Unlike SplitFullName, this splits on single spaces and does not throw for one word: "a b
        // c" gives "ac" and "a" gives "a".
        string[] nameParts = fullName.Trim().Split(' ');
        
        string firstName = nameParts[0];
        string lastName = nameParts.Length > 1 ? nameParts[nameParts.Length - 1] : string.Empty;
        
        return GetInitials(firstName, lastName);
    }

    public static string GetInitials(string firstName, string lastName)
    {
        string firstInitial = !string.IsNullOrWhiteSpace(firstName) ? firstName[0].ToString() : string.Empty;
        string lastInitial = !string.IsNullOrWhiteSpace(lastName) ? lastName[0].ToString() : string.Empty;
        
        return firstInitial + lastInitial;
    }

    private static string[] SplitFullName(string fullName)
    {
        if (string.IsNullOrWhiteSpace(fullName))
        {
            throw new ArgumentException("Full name cannot be null or empty");
        }
        
        // An empty separator array makes Split break on any whitespace character. The input was
        // trimmed, so the first piece is never empty.
        string[] nameParts = fullName.Trim().Split(new char[] {});
        
        if (nameParts.Length < 2)
        {
            throw new ArgumentException("Full name needs first name and last name");
        }

        return nameParts;
    }
}
