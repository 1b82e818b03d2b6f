using System;

namespace Milavik.Collecteur
{
    /// <summary>
    /// Classe de gestion des données individuelles à stocker, avec leur état et leur horodatage.
    /// </summary>
    public class Data : IComparable
    {
        ///<summary>
        /// Objet Item.
        ///</summary>
        public IItemSource Item;

        ///<summary>
        /// Valeur de données.
        ///</summary>
        public object DataValue;

        ///<summary>
        /// Etat de la données.
        ///</summary>
        public Int16 Quality;

        ///<summary>
        /// Horodatage des données.
        ///</summary>
        public Int64 TimeStamp;

        ///<summary>
        /// Constructeur Data qui prend en paramètre quatre valeurs.
        ///</summary>
        ///<param name="item">Item.</param>
        ///<param name="dataValue">Valeur de données.</param>
        ///<param name="quality">Etat de données.</param>
        ///<param name="timeStamp">Horodatage des données.</param>
        public Data(IItemSource item, object dataValue, Int16 quality, Int64 timeStamp)
        {
            Item = item;
            DataValue = dataValue;
            Quality = quality;
            TimeStamp = timeStamp;
        }

        ///<summary>
        /// Compare deux objets.
        ///</summary>
        ///<param name="obj">Objet à comparer.</param>
        ///<return>Entier.</return>
        public int CompareTo(object obj)
        {
            // Anything that is not a Data, including null, compares as equal (0) instead of
            // throwing.
            Data ox = obj as Data;
            if (ox == null) return 0;
            // The operands are reversed so sorting puts the newest first: timestamps 200 and 100
            // give -1 for the 200 entry, which sorts ahead.
            return ox.TimeStamp.CompareTo(TimeStamp);
        }

        /// <summary>
        /// Vérifie une égalité.
        /// </summary>
        /// <param name="obj">Données à comparer.</param>
        /// <returns>Booléen de la vérification.</returns>
        public bool Equals(Data obj)
        {
            // Throws if obj, its DataValue or its Item is null. This overload does not override
            // Object.Equals, so hash-based collections ignore it.
            return (
                        obj.DataValue.Equals(this.DataValue)
                    && obj.Quality.Equals(this.Quality)
                    && obj.TimeStamp.Equals(this.TimeStamp)
                    && obj.Item.Equals(this.Item)
                    );
        }
    }
}
