// Stand-in for the vendor's activation service, which checks an activation code of the Macro connector
// against the Kofax Express ID and answers whether it activates the connector (or starts a trial, expiring
// or expired). This stand-in refuses every code: no key, setting or date makes it accept one.
namespace Activation
{
    public class ActivationAnswer
    {
        public bool Activated;
        public bool Expiring;
        public bool Expired;
        public string Message;
    }

    public static class ActivationService
    {
        public static ActivationAnswer Check(string expressId, string activationCode)
        {
            return new ActivationAnswer { Message = string.Format("The activation code '{0}' is not valid for this Kofax Express ID.", activationCode) };
        }
    }
}
