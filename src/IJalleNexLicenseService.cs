#pragma warning disable 1591

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ServiceModel.ServiceContractAttribute(ConfigurationName="IJalleNexLicenseService")]
public interface IJalleNexLicenseService {
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IJalleNexLicenseService/getLicense", ReplyAction="http://tempuri.org/IJalleNexLicenseService/getLicenseResponse")]
    string getLicense(string input);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IJalleNexLicenseService/getLicense", ReplyAction="http://tempuri.org/IJalleNexLicenseService/getLicenseResponse")]
    System.Threading.Tasks.Task<string> getLicenseAsync(string input);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IJalleNexLicenseService/getLicenseV2", ReplyAction="http://tempuri.org/IJalleNexLicenseService/getLicenseV2Response")]
    string getLicenseV2(int serial, string input);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IJalleNexLicenseService/getLicenseV2", ReplyAction="http://tempuri.org/IJalleNexLicenseService/getLicenseV2Response")]
    System.Threading.Tasks.Task<string> getLicenseV2Async(int serial, string input);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IJalleNexLicenseService/getLicenseV2ByKeyInfoV2", ReplyAction="http://tempuri.org/IJalleNexLicenseService/getLicenseV2ByKeyInfoV2Response")]
    string getLicenseV2ByKeyInfoV2(int serial, string input);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IJalleNexLicenseService/getLicenseV2ByKeyInfoV2", ReplyAction="http://tempuri.org/IJalleNexLicenseService/getLicenseV2ByKeyInfoV2Response")]
    System.Threading.Tasks.Task<string> getLicenseV2ByKeyInfoV2Async(int serial, string input);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IJalleNexLicenseService/getLicenseV3", ReplyAction="http://tempuri.org/IJalleNexLicenseService/getLicenseV3Response")]
    string getLicenseV3(string input);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IJalleNexLicenseService/getLicenseV3", ReplyAction="http://tempuri.org/IJalleNexLicenseService/getLicenseV3Response")]
    System.Threading.Tasks.Task<string> getLicenseV3Async(string input);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IJalleNexLicenseService/getLicenseV2ByFingerprint", ReplyAction="http://tempuri.org/IJalleNexLicenseService/getLicenseV2ByFingerprintResponse")]
    string getLicenseV2ByFingerprint(string input);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IJalleNexLicenseService/getLicenseV2ByFingerprint", ReplyAction="http://tempuri.org/IJalleNexLicenseService/getLicenseV2ByFingerprintResponse")]
    System.Threading.Tasks.Task<string> getLicenseV2ByFingerprintAsync(string input);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IJalleNexLicenseService/getLicenseV4", ReplyAction="http://tempuri.org/IJalleNexLicenseService/getLicenseV4Response")]
    string getLicenseV4(int serial);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IJalleNexLicenseService/getLicenseV4", ReplyAction="http://tempuri.org/IJalleNexLicenseService/getLicenseV4Response")]
    System.Threading.Tasks.Task<string> getLicenseV4Async(int serial);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IJalleNexLicenseService/getLicenseV5", ReplyAction="http://tempuri.org/IJalleNexLicenseService/getLicenseV5Response")]
    string getLicenseV5(int serial);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IJalleNexLicenseService/getLicenseV5", ReplyAction="http://tempuri.org/IJalleNexLicenseService/getLicenseV5Response")]
    System.Threading.Tasks.Task<string> getLicenseV5Async(int serial);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IJalleNexLicenseService/ErrorLog", ReplyAction="http://tempuri.org/IJalleNexLicenseService/ErrorLogResponse")]
    void ErrorLog(int serial, string error);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IJalleNexLicenseService/ErrorLog", ReplyAction="http://tempuri.org/IJalleNexLicenseService/ErrorLogResponse")]
    System.Threading.Tasks.Task ErrorLogAsync(int serial, string error);
}

#pragma warning restore 1591
