namespace Sasl.Anonymous
{
    public class AnonymousClientMechanism
    {
    }
}
