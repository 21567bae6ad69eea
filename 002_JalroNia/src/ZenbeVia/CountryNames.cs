namespace ZenbeVia
{
    /// <summary>
    /// IDs of the countries table that Settings.MainSettings.CountryID holds (as the code compares
    /// them elsewhere: 48 India, 118 Kuwait, 124 Qatar). The IDs of the others are not known here:
    /// they are negative so that they match no stored country.
    /// </summary>
    public enum CountryNames
    {
        India = 48,
        Kuwait = 118,
        Qatar = 124,
        Nigeria = -1,
        Singapore = -2,
        SouthAfrica = -3,
        Srilanka = -4,
        Iraq = -5
    }
}
