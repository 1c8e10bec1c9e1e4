// Stand-in for the dongle library HmLic (HmLic.dll). There is no dongle here; the
// program only creates an instance (NetDogManager) and calls nothing on it.
namespace ProjectApp.LoginAPI
{
    public class HmLic
    {
    }
}
