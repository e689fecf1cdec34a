/*
 * Turns objects into bytes with BinaryFormatter or into XML text with XmlSerializer, and back
 * again. The generic overloads pass typeof(T) and cast the result. The non-generic ones do the
 * work on in-memory streams.
 */
using System.Runtime.Serialization.Formatters.Binary;

namespace Wellario.Common.Utilities
{
  public static partial class SerializeEnhanced
  {
    public static byte[] SerializeToBin<T>(T aObj)
    {
      return SerializeToBin(typeof(T), (object)aObj);
    }

    public static T DeSerializeFromBin<T>(byte[] aBytes)
    {
      // The cast throws InvalidCastException if the bytes hold a different type.
      return (T)DeSerializeFromBin(aBytes);
    }

    public static string SerializeToXml<T>(T aObj)
    {
      return SerializeToXml(typeof(T), (object)aObj);
    }

    public static T DeSerializeFromXml<T>(string aXml)
    {
      return (T)DeSerializeFromXml(typeof(T), aXml);
    }

    public static byte[] SerializeToBin(System.Type aType, object aObj)
    {
      using (var lStream = new System.IO.MemoryStream())
      {
        // The object graph must be marked serializable, or Serialize throws. The output records
        // the runtime type, so deserializing needs no type argument.
        new BinaryFormatter().Serialize(lStream, aObj);
        return lStream.ToArray();
      }
    }

    public static object DeSerializeFromBin(byte[] aBytes)
    {
      using (var lStream = new System.IO.MemoryStream(aBytes))
        return new BinaryFormatter().Deserialize(lStream);
    }

    public static string SerializeToXml(System.Type aType, object aObj)
    {
      using (var lWriter = new System.IO.StringWriter())
      {
        // XmlSerializer writes public read/write members and needs a public parameterless
        // constructor. Because StringWriter reports UTF-16, the XML declaration names that
        // encoding.
        new System.Xml.Serialization.XmlSerializer(aType).Serialize(lWriter, aObj);
        return lWriter.ToString();
      }
    }

    public static object DeSerializeFromXml(System.Type aType, string aXml)
    {
      using (var lReader = new System.IO.StringReader(aXml))
        return new System.Xml.Serialization.XmlSerializer(aType).Deserialize(lReader);
    }

    static SerializeEnhanced()
    {
      HappyToLogMsg.Startup();
    }
  }
}
