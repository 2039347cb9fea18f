using System.Runtime.Serialization.Json;
using System.IO;
using System;


namespace AdaptivHonen
{
    public static partial class DateiFunktionen
    {
        /// <summary>
        /// Serializes an object to a json string
        /// </summary>
        /// <typeparam name="T">Type of the object</typeparam>
        /// <param name="obj">The object to serialize</param>
        /// <returns>json string representation of the object</returns>
        public static string JsonSerialisieren<T>(T obj)
        {
            // DataContractJsonSerializer can be used for serializing any CLR object
            DataContractJsonSerializer dataContractJsonSerializer = new DataContractJsonSerializer(typeof(T));
            // The stream has to be rewound after WriteObject, because the writer leaves Position
            // at the end and ReadToEnd would then return an empty string.
            MemoryStream memoryStream = new MemoryStream();
            dataContractJsonSerializer.WriteObject(memoryStream, obj);

            //Get JSON
            StreamReader streamReader = new StreamReader(memoryStream);
            // Position is reset after the reader is made but before it reads, which still works
            // because StreamReader has not buffered anything yet.
            memoryStream.Position = 0;
            // This uses DataContractJsonSerializer, not Newtonsoft, so the JsonProperty names on
            // Einstellungen do not apply here. The output follows data-contract naming instead.
            return streamReader.ReadToEnd();
        }

    }
}
