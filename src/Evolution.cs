namespace Milavik.Collecteur
{
    /// <summary>
    /// Evénement lu sur un serveur.
    /// </summary>
    public class Evolution
    {
        /// <summary>
        /// Valeur de l'événement.
        /// </summary>
        public object value;
    }
}
