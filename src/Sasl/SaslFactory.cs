using System;
using System.Collections.Generic;

namespace Sasl
{
    public enum SaslServerResult
    {
        Challenge,
        Complete,
        Failure
    }

    public abstract class SaslServerMechanism
    {
        public abstract SaslServerResult ProcessResponse(byte[] response, out byte[] challenge);
    }

    public class SaslFactory
    {
        Dictionary<string, Type> servers = new Dictionary<string, Type>();

        public SaslFactory(string protocol, string serverName)
        {
        }

        public IList<string> SupportedServerMechanisms
        {
            get
            {
                return new List<string>(servers.Keys);
            }
        }

        public void AddMechanism(Type mechanism)
        {
            if (typeof(SaslServerMechanism).IsAssignableFrom(mechanism))
            {
                servers[(string)mechanism.GetField("Name").GetValue(null)] = mechanism;
            }
        }

        public SaslServerMechanism CreateServer(string name)
        {
            return (SaslServerMechanism)Activator.CreateInstance(servers[name]);
        }
    }
}
