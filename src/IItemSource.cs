using System;

namespace Milavik.Collecteur
{
    /// <summary>
    /// Interface IItemSource.
    /// </summary>
    public interface IItemSource
    {
        /// <summary>
        /// Récupère diagnostic.
        /// </summary>
        /// <returns>Diagnostic.</returns>
        Diagnostic GetDiagnostique();

        /// <summary>
        /// Récupère serveur.
        /// </summary>
        /// <returns>Serveur.</returns>
        IServeur GetServeur();

        /// <summary>
        /// Récupère donnée.
        /// </summary>
        /// <returns>Type de donnée.</returns>
        Type GetTypeData();
    }


}
