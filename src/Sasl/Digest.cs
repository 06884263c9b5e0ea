namespace Sasl.Digest
{
    public class DigestClientMechanism
    {
    }

    public class DigestServerMechanism : SaslServerMechanism
    {
        public const string Name = "DIGEST-MD5";

        public override SaslServerResult ProcessResponse(byte[] response, out byte[] challenge)
        {
            // No password store to check the digest with.
            challenge = new byte[0];
            return SaslServerResult.Failure;
        }
    }
}
