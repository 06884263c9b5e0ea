/*
 * Builds a SASL factory for the "imap" protocol and a server name, registers client and server
 * mechanism types, and creates a server for PLAIN. It then feeds that server one fixed 10-byte
 * response until the result stops being Challenge.
 */
using System.Collections.Generic;

namespace testServerConsole
{
    class Program
    {
        static void Main(string[] args)
        {
            byte[] serverChallenge = null;
            string authMechanism = "PLAIN";
            string protocol = "imap";
            string serverName = "www.google.com";
            byte[] clientResponseForTesting = new byte[10];
             
            // Mechanisms are added by type here, before the server is created for PLAIN below.
            Sasl.SaslFactory factory = new Sasl.SaslFactory(protocol, serverName);
            factory.AddMechanism(typeof(Sasl.Plain.PlainClientMechanism));
            factory.AddMechanism(typeof(Sasl.Plain.PlainServerMechanism));

            factory.AddMechanism(typeof(Sasl.Digest.DigestClientMechanism));
            factory.AddMechanism(typeof(Sasl.Digest.DigestServerMechanism));

            factory.AddMechanism(typeof(Sasl.Anonymous.AnonymousClientMechanism));

            IList<string> serverMechanism = factory.SupportedServerMechanisms;
            Sasl.SaslServerMechanism server = factory.CreateServer(authMechanism);

            Sasl.SaslServerResult result;
            // Each round resends the same buffer, and the challenge written to serverChallenge is
            // overwritten each time.
            do
            {
                result = server.ProcessResponse(clientResponseForTesting, out serverChallenge);

            } while (result == Sasl.SaslServerResult.Challenge);

            // Any final result other than Complete falls through with no action.
            if (result == Sasl.SaslServerResult.Complete)
            {
                // authentication was completed succesfully ... update state/send response to the client
            }
        }
       
    }
}
