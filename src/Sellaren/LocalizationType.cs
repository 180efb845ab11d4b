namespace Sellaren
{
    /// <summary>
    /// The text table that a key is translated from.
    /// </summary>
    public enum LocalizationType
    {
        Menu,
        Names,
        Items,
    }
}
