/*
 * Converts reference-type objects to and from UTF-8 JSON text with DataContractJsonSerializer.
 * Each call builds a new serializer for the type argument T and works through an in-memory stream.
 */
using System.IO;
using System.Runtime.Serialization.Json;
using System.Text;

namespace EXR
{
	public static class JSONHelper
	{
		public static string ToJson<T>(this T obj) where T : class
		{
			var js = new DataContractJsonSerializer(typeof(T));
			using (var m = new MemoryStream())
			{
				js.WriteObject(m, obj);
				return Encoding.UTF8.GetString(m.ToArray());
			}
		}

		public static T FromJson<T>(this T obj, string json) where T : class
		{
			using (var m = new MemoryStream(Encoding.UTF8.GetBytes(json)))
			{
				var js = new DataContractJsonSerializer(typeof(T));
				return js.ReadObject(m) as T;
			}
		}
	}
}
