namespace Milavik.Collecteur
{
    /// <summary>
    /// Etats possibles d'un serveur.
    /// </summary>
    public enum StateServer
    {
        /// <summary>
        /// Déconnecté.
        /// </summary>
        DISCONNECTED,

        /// <summary>
        /// Connecté, au repos.
        /// </summary>
        CONNECTED,

        /// <summary>
        /// En cours d'initialisation.
        /// </summary>
        INITIALIZING,

        /// <summary>
        /// En fonctionnement.
        /// </summary>
        RUNNING,

        /// <summary>
        /// En simulation.
        /// </summary>
        SIMULATING
    }
}
