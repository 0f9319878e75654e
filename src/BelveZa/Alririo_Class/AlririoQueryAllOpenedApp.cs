namespace BelveZa.Alririo_Class
{
    /// <summary>
    /// The main window keeps one of these and calls none of its members, so it has none.
    /// </summary>
    class AlririoQueryAllOpenedApp
    {
    }
}
