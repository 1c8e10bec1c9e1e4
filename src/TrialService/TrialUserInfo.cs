namespace ProjectApp.TrialService
{
    /// <summary>
    /// 试用服务的用户信息
    /// </summary>
    [System.Runtime.Serialization.DataContract(Name = "TrialUserInfo")]
    public class TrialUserInfo
    {
        /// <summary>
        /// 会员帐号
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string UserName
        {
            get;
            set;
        }
    }
}
