/*
 * Converts an object to a byte array with DataContractSerializer and back again. SetState must be
 * given the same type that GetState used for the bytes.
 */
using System;
using System.Linq;

namespace DXApp.Helpers
{
    internal static class SerializationHelpers
    {
        internal static byte[] GetState(Type type, object objectToSerialize)
        {
            var ms = new System.IO.MemoryStream();
            var serializer = new System.Runtime.Serialization.DataContractSerializer(type);
            serializer.WriteObject(ms, objectToSerialize);
            var state = ms.ToArray();
            return state;
        }
        internal static object SetState(Type type, byte[] state)
        {
            var ms = new System.IO.MemoryStream(state);
            var serializer = new System.Runtime.Serialization.DataContractSerializer(type);
            return serializer.ReadObject(ms);
        }
    }
}
