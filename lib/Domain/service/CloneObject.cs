// Framework: deep copies of an object through its serialized form.
using System.Collections;
using Newtonsoft.Json;

namespace Domain.service
{
    public static class CloneObject<T>
    {
        public static T Clone(T objeto) => JsonConvert.DeserializeObject<T>(JsonConvert.SerializeObject(objeto));

        /// <summary>Copies the source's contents into the target, so that whoever holds the target sees them.</summary>
        public static void Clone(T origem, ref T destino)
        {
            if (destino is IList lista)
            {
                lista.Clear();
                foreach (var item in (IList)Clone(origem)) lista.Add(item);
            }
            else
                JsonConvert.PopulateObject(JsonConvert.SerializeObject(origem), destino);
        }
    }
}
