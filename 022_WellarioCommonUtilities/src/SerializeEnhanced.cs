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

    static SerializeEnhanced()
    {
      HappyToLogMsg.Startup();
    }
  }
}
