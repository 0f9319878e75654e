namespace BelveZa.Alririo_Class
{
    /// <summary>
    /// The display-mode codes of the modes a profile can be exported from and imported into.
    /// </summary>
    enum VisualMode_Enum
    {
        User = 0,
        Game1 = 5,
        Game2 = 6,
        Game3 = 7
    }
}
