using System.Collections.Generic;
using System.Xml;


namespace Milavik.Collecteur
{
    ///<summary>
    /// Interface IServeur.
    ///</summary>
    public interface IServeur : System.IDisposable
    {
        ///<summary>
        /// Définition du diagnostic.
        ///</summary>
        ///<param name="diag">Diagnostic.</param>
        void DefineDiagnostique(Diagnostic diag);

        ///<summary>
        /// Retourne un diagnostic.
        ///</summary>
        ///<return>Diagnostic.</return>
        Diagnostic GetDiagnostique();

        /// <summary>
        /// Connexion.
        /// </summary>
        /// <returns>Booléen de réussite.</returns>
        bool Connect();

        /// <summary>
        /// Déconnexion.
        /// </summary>
        void Deconnect();

        /// <summary>
        /// Simulation.
        /// </summary>
        void Simule();

        /// <summary>
        /// Vérifie si connecté.
        /// </summary>
        /// <returns>Booléen de la vérification.</returns>
        bool IsConnected();

        /// <summary>
        /// Récupère état du serveur.
        /// </summary>
        /// <returns>Etat du serveur.</returns>
        StateServer GetState();

        /// <summary>
        /// Récupère id.
        /// </summary>
        /// <returns>Id.</returns>
        string GetId();

        /// <summary>
        /// Récupère nom.
        /// </summary>
        /// <returns>Nom.</returns>
        string GetName();

        /// <summary>
        /// Récupère description.
        /// </summary>
        /// <returns>Description.</returns>
        string GetDescription();

        /// <summary>
        /// Récupère fichier de remède.
        /// </summary>
        /// <returns>Fichier de remède.</returns>
        string GetFileRemede();

        ///<summary>
        /// Definition des informations.
        ///</summary>
        ///<param name="n">informations du server.</param>
        void LoadInfoXml(XmlNode n);

        ///<summary>
        /// Comparaison.
        ///</summary>
        bool CompareTo(IServeur serv);

        ///<summary>
        /// Ajout Item.
        ///</summary>
        ///<param name="xmlNode">Noeud base.</param>
        ///<param name="diagItem">Diagnostic.</param>
        IItemSource AddItem(XmlNode xmlNode, Diagnostic diagItem);

        ///<summary>
        /// Lire les dernières valeurs.
        ///</summary>
        ///<param name="listItemVal">Liste des items.</param>
        ///<return>Booléen de la vérification.</return>
        bool ReadLastEvents(List<ServerTools.ItemToRead> listItemVal);

        ///<summary>
        /// Ecrire les valeurs.
        ///</summary>
        ///<param name="listItemVal">Liste des items.</param>
        ///<return>Booléen de la vérification.</return>
        bool WriteValues(Dictionary<IItemSource, object> listItemVal);
    }
}
