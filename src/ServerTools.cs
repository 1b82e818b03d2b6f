using System;

namespace Milavik.Collecteur
{
    /// <summary>
    /// Quelques outils et méthodes de vérification pour l'état d'un composant.
    /// </summary>
    public class ServerTools
    {
        /// <summary>
        /// Vérifie si le serveur a un état occupé.
        /// </summary>
        /// <param name="server"></param>
        /// <returns></returns>
        public static bool isBusy(IServeur server)
        {
            // The server counts as busy while initializing, running or simulating; any other
            // state, including a connected idle one, returns false. GetState is called up to three
            // times, so a state change between calls can give a mixed answer.
            return ((server.GetState() == StateServer.INITIALIZING)
                || (server.GetState() == StateServer.RUNNING)
                || (server.GetState() == StateServer.SIMULATING)
                );
        }

        /// <summary>
        /// Delegate ExtractValue.
        /// </summary>
        /// <param name="e">e.</param>
        /// <returns>objet.</returns>
        public delegate object ExtractValue(Evolution e);
        /// <summary>
        /// Extraction de la valeur.
        /// </summary>
        /// <param name="e">évolution.</param>
        /// <returns>objet.</returns>
        public static object ExtractVal(Evolution e)
        {
            // A null evolution yields null instead of throwing, so callers can pass events that
            // have not been read yet.
            if (e == null) return null;
            return e.value;
        }

        /// <summary>
        /// Extraction de l'événement.
        /// </summary>
        /// <param name="e">événement.</param>
        /// <returns>renvoie une évolution.</returns>
        public static object ExtractEvol(Evolution e)
        {
            // Returns the whole evolution so it fits the ExtractValue delegate alongside
            // ExtractVal; a null input passes through as null.
            return e;
        }

        /// <summary>
        /// Classe item to read.
        /// </summary>
        public class ItemToRead
        {
            /// <summary>
            /// Objet.
            /// </summary>
            public IItemSource Item;
            /// <summary>
            /// Étiquette.
            /// </summary>
            public object Tag;
            /// <summary>
            /// Évolution.
            /// </summary>
            public Evolution Event;

            /// <summary>
            /// Constructeur qui prend en paramètre trois valeurs.
            /// </summary>
            /// <param name="item">objet.</param>
            /// <param name="tag">étiquette.</param>
            /// <param name="evt">évolution.</param>
            public ItemToRead(IItemSource item, object tag, Evolution evt)
            {
                // Event may be filled in later by ReadLastEvents; Tag is carried unchanged for the
                // caller.
                Item = item;
                Tag = tag;
                Event = evt;
            }
        }
    }
}
