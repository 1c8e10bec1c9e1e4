namespace ProjectApp.TrialService {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="TrialService.IBimProductTrialService")]
    public interface IBimProductTrialService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBimProductTrialService/ApplyTrial", ReplyAction="http://tempuri.org/IBimProductTrialService/ApplyTrialResponse")]
        int ApplyTrial(ProjectApp.TrialService.TrialUserInfo userInfo, string productCode, string version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBimProductTrialService/CanApplyTrial", ReplyAction="http://tempuri.org/IBimProductTrialService/CanApplyTrialResponse")]
        bool CanApplyTrial(string productCode, string version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBimProductTrialService/GetTrialUserInfoByUserName", ReplyAction="http://tempuri.org/IBimProductTrialService/GetTrialUserInfoByUserNameResponse")]
        ProjectApp.TrialService.TrialUserInfo GetTrialUserInfoByUserName(string userName);
    }
}
