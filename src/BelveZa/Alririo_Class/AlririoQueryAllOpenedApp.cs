namespace BelveZa.Alririo_Class
{
    /// <summary>
    /// The main window keeps one of these; it has no members yet.
    /// </summary>
    class AlririoQueryAllOpenedApp
    {
    }
}
