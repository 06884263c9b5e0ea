using System.Text;

namespace Sasl.Plain
{
    public class PlainClientMechanism
    {
    }

    public class PlainServerMechanism : SaslServerMechanism
    {
        public const string Name = "PLAIN";

        public override SaslServerResult ProcessResponse(byte[] response, out byte[] challenge)
        {
            challenge = new byte[0];
            string[] parts = Encoding.UTF8.GetString(response).Split('\0');
            if (parts.Length == 3 && parts[1].Length > 0 && parts[2].Length > 0)
            {
                return SaslServerResult.Complete;
            }
            return SaslServerResult.Failure;
        }
    }
}
