/*
 * Converts between JSON text and objects with two different serializers: Newtonsoft.Json reads a
 * JSON array into a list, and DataContractJsonSerializer writes an object out using its runtime
 * type.
 */
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Json;

namespace CustomClassLibrary
{
    public class JsonClass
    {
        /// <summary>
        /// 解析json、安卓、苹果传递json 无sid
        /// </summary>
        /// <param name="json"></param>
        /// <returns></returns>
        public static List<object> AnalysisJson(string json)
        {
            List<object> jsons = new List<object>();
            // Only exactly "" short-circuits; the JSON literal null yields a null list, and
            // non-array JSON throws from the deserializer.
            if (json == "")
                return jsons;

            jsons = Newtonsoft.Json.JsonConvert.DeserializeObject<List<object>>(json);
            return jsons;
        }

        /// <summary>
        /// 对象序列化为 Json
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static string PackingJson(object obj)
        {
            DataContractJsonSerializer serializer = new DataContractJsonSerializer(obj.GetType());
            Stream m = new MemoryStream();
            serializer.WriteObject(m, obj);
            // Rewinds so the reader starts at the bytes just written.
            m.Position = 0;
            StreamReader sr = new StreamReader(m);
            return sr.ReadToEnd();
        }
    }
}
