/*
 * Static registry from protocol id to message type, used by SocketHandler to create message
 * objects.
 */
using System;
using System.Collections.Generic;
using Framework;

namespace Scripts.Network
{
    public class ProtocolHandler
    {
        private static Dictionary<int, Type> _protocoTypes = new Dictionary<int, Type>();

        public ProtocolHandler()
        {

        }

        public static void RegisterProtocol(int protocolID, Type type)
        {
            // Dictionary.Add throws ArgumentException if the same id is registered twice.
            _protocoTypes.Add(protocolID, type);
        }

        public static IProtocol CreateNewProtocol(int protocolID)
        {
            Type type;
            if (_protocoTypes.TryGetValue(protocolID, out type))
            {
                // Activator.CreateInstance needs a public parameterless constructor on the type.
                return (IProtocol)Activator.CreateInstance(type);
            }
            // Returns null for ids that were never registered.
            return null;
        }

        public static void Init()
        {
        }
    }
}
