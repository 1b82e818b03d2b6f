namespace Milavik.Collecteur
{
    /// <summary>
    /// Diagnostic d'un serveur ou d'un item.
    /// </summary>
    public class Diagnostic
    {
    }
}
