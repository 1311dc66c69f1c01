namespace BriroBex.Portable.Common.Constants;

public static class RegexConstants
{
    /// <summary>
    /// Macronised vowels in both cases, so Te Reo names pass validation.
    /// </summary>
    private const string MaoriCharacters = "ĀāĒēĪīŌōŪū";

    /// <summary>
    /// The set includes several dash and quote variants, so that names typed with smart punctuation
    /// are accepted.
    /// </summary>
    private const string NameSpecialCharacters = ".&'’‘_\\-—\\-–()";

    /// <summary>
    /// Alpha and numeric characters to support Te-Reo
    /// </summary>
    private const string NameCharacters = $"a-zA-Z0-9{MaoriCharacters}{NameSpecialCharacters}";

    /// <summary>
    /// Letters only, used where a pattern needs at least one letter.
    /// </summary>
    private const string LetterCharacters = $"a-zA-Z{MaoriCharacters}";

    /// <summary>
    /// Multiple sentences - e.g. Address
    /// https://regex101.com/r/UE3mq9/4/
    /// </summary>
    // Also supports multiple lines - Would've preferred to exclude \r and \n unconditionally but AutoMapper can't handle the string transformation
    public const string MultiLineSentenceRegex = @"^([a-zA-Z0-9ĀāĒēĪīŌōŪū" + NameSpecialCharacters + " ,(;:/\r//\n/)!$%*@#<>?]+)$";

    /// <summary>
    /// Regex for sentences like Address that contain inline markdown links
    /// </summary>
    public const string MultiLineSentenceRegexWithMarkdownLinks = @"^([a-zA-Z0-9ĀāĒēĪīŌōŪū" + NameSpecialCharacters + @" ,(;:/\r//\n/)!$%*@#<>?\[\]+=_]+)$";

    /// <summary>
    /// Consisting of letters only OR letters and numbers, name must start with a alphabetical character.
    /// Allows Te-Reo names.
    /// https://regex101.com/r/lbTDJr/4
    /// </summary>
    public const string NameRegex = @"^([" + NameCharacters + @" ]*[" + LetterCharacters + @"][" + NameCharacters + @" ]*)$";

    /// <summary>
    /// Consisting of letters only OR letters and numbers, name must start with a alphabetical character.
    /// Allows Te-Reo names. No white space.
    /// https://regex101.com/r/lbTDJr/4
    /// </summary>
    public const string PersonFirstNameRegex = @"^([" + NameCharacters + @"]*[" + LetterCharacters + @"][" + NameCharacters + @"]*)$";

    /// <summary>
    /// Consisting of letters only OR letters and numbers, name must start with a alphabetical character.
    /// Allows Te-Reo names. Whitespace allowed.
    /// https://regex101.com/r/lbTDJr/4
    /// </summary>
    public const string PersonLastNameRegex = @"^([" + NameCharacters + @" ]*[" + LetterCharacters + @"][" + NameCharacters + @" ]*)$";

    /// <summary>
    /// Needs a first part of 1 to 50 characters with no space, then a space and 1 to 50 more; "Ana
    /// Smith" passes and "Ana" fails.
    /// </summary>
    public const string FullNameLengthRegex = @"^[^ ]{1,50} .{1,50}$";

    /// <summary>
    /// Regex ensuring name contains a space (firstname Lastname)
    /// Each individual substring must start with an alphabetical character - e.g. an address cannot be the only string as it must have a space
    /// but also at least one string in the match group must start with an alphabetical character
    /// Allows Te-Reo names.
    /// </summary>
    public const string FullNameRegex = @"^([" + NameCharacters + @"]{0,25}[" + LetterCharacters + @"][" + NameCharacters + @"]{0,24} [" + NameCharacters + @" ]{0,25}[" + LetterCharacters + @"][" + NameCharacters + @" ]{0,24})$";

    /// <summary>
    /// A leading hyphen inside the class counts as a literal dash.
    /// </summary>
    public const string SentenceRegex = @"^([-a-zA-Z0-9ĀāĒēĪīŌōŪū" + NameSpecialCharacters + @" ,(;:)!$*@#/<>?]+)$";

    /// <summary>
    /// Consisting of numbers only
    /// Optional prefix of + followed by 1 number => number must begin with a number (no + prefix)
    ///
    /// Only currently consider that the number will have a + prefix.
    /// \d{8,15}$ also an option - consider just being a number
    ///
    /// </summary>
    public const string PhoneRegex = @"^([0-9 +()]+)$";

    /// <summary>
    /// Only checks for one @ and a dot in the domain, with no whitespace.
    /// </summary>
    public const string SimpleEmailRegex = @"^[^@\s]+@[^@\s]+\.[^@\s]+$";

    /// <summary>
    /// Regex for generated emails at the staff domain: kiosk bulk users (Kiosk_001), anonymised users, bulk setup, test and dev tool users
    /// </summary>
    public const string FakeEmailRegex = @"^(Kiosk_.*|kiosk_.*|anon.+|.*_bulksetup|test_.*|devTool.*)@staff.example$";

    /// <summary>
    /// Regex for a Segment email
    /// Kept separate from the above regex to maintain a distinction between bulkUser/fake emails vs Segment emails
    /// </summary>
    public const string FakeSegmentEmailRegex = @"^(test_|devTool|anon).*@staff.example$";

    /// <summary>
    /// Regex for generated emails at the staff domain in non-production environments: kiosk bulk users (Kiosk_001), bulk setup and dev tool users
    /// </summary>
    public const string FakeNonProductionEnvironmentEmailRegex = @"^(Kiosk_.*|kiosk_.*|.*_bulksetup|devTool.*)@staff.example$";

    /// <summary>
    /// Matches either staff domain with any local part.
    /// </summary>
    public const string BrirobexEmailRegex = @"^[^@\s]+@(staff.example|staff-mail.example)$";

    public const string InlineMarkdownLinks = @"\[([^]]*)\]\(([^\s^\)]*)\)";

    /// <summary>
    /// The dots are unescaped, so any character may separate the numbers.
    /// </summary>
    public const string VersionNumberRegex = @"\d{1,2}.\d{1,2}.\d{4,5}";

    public const string EnglishLetterRegex = @"^([a-zA-Z]+)$";

    public const string NumberRegex = @"^([0-9]+)$";

    /// <summary>
    /// Matches characters to remove from file names; anything that is not a letter, digit, space,
    /// underscore or hyphen is matched.
    /// </summary>
    public const string FileNameRegex = @"[^a-zA-Z0-9 _ -]";

    public const string UrlRegex = @"^((http|https)\://)?[a-zA-Z0-9\-\.]+\.[a-zA-Z](:[a-zA-Z0-9]*)?/?([a-zA-Z0-9\-\._\?\,\'/\\\+&%\$#\=~])*[^\.\,\)\(\s]$";

    /// <summary>
    /// Matches characters to strip from a URL.
    /// </summary>
    public const string SanitizeUrlRegex = @"[^a-zA-Z0-9\-\/\?\#\!\$\&\+\%\=]";
}
