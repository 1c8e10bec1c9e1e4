// Stand-in for the WCF client of the trial web service (IBimProductTrialService).
// No trial service is reachable here: a trial can never be applied for and is always refused.
namespace ProjectApp.TrialService
{
    public class BimProductTrialServiceClient : IBimProductTrialService
    {
        public int ApplyTrial(TrialUserInfo userInfo, string productCode, string version)
        {
            return 0;
        }

        public bool CanApplyTrial(string productCode, string version)
        {
            return false;
        }

        public TrialUserInfo GetTrialUserInfoByUserName(string userName)
        {
            return null;
        }
    }
}
