using System;
using System.Collections.Generic;

namespace Milavik.Collecteur
{
    /// <summary>
    /// Exemple : chaque argument TIMESTAMP=VALEUR est une requête de lecture, TIMESTAMP seul une
    /// requête dont l'événement n'est pas encore lu ; affiche les données collectées, la plus récente d'abord.
    /// </summary>
    public class Program
    {
        /// <summary>
        /// Point d'entrée.
        /// </summary>
        /// <param name="args">Requêtes TIMESTAMP[=VALEUR].</param>
        public static void Main(string[] args)
        {
            ServerTools.ExtractValue extract = ServerTools.ExtractVal;
            List<Data> datas = new List<Data>();
            foreach (string arg in args)
            {
                string[] parts = arg.Split(new[] { '=' }, 2);
                Evolution evt = parts.Length == 2 ? new Evolution { value = parts[1] } : null;
                ServerTools.ItemToRead request = new ServerTools.ItemToRead(null, long.Parse(parts[0]), evt);
                datas.Add(new Data(request.Item, extract(request.Event), 0, (long)request.Tag));
            }
            datas.Sort();

            foreach (Data data in datas)
                Console.WriteLine(data.TimeStamp + " " + data.DataValue);
        }
    }
}
