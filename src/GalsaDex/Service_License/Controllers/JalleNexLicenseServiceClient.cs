#pragma warning disable 1591

namespace GalsaDex.Service_License.Controllers {
    
    
    /// <summary>
    /// Represents the client for the IJalleNexLicenseService service.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class JalleNexLicenseServiceClient : System.ServiceModel.ClientBase<IJalleNexLicenseService>, IJalleNexLicenseService {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="JalleNexLicenseServiceClient"/> class.
        /// </summary>
        public JalleNexLicenseServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="JalleNexLicenseServiceClient"/> class.
        /// </summary>
        public JalleNexLicenseServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="JalleNexLicenseServiceClient"/> class.
        /// </summary>
        public JalleNexLicenseServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="JalleNexLicenseServiceClient"/> class.
        /// </summary>
        public JalleNexLicenseServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="JalleNexLicenseServiceClient"/> class.
        /// </summary>
        public JalleNexLicenseServiceClient() : 
                base() {
        }
        
        public string getLicense(string input) {
            return base.Channel.getLicense(input);
        }

        public System.Threading.Tasks.Task<string> getLicenseAsync(string input)
        {
            return base.Channel.getLicenseAsync(input);
        }
        
        public string getLicenseV2(int serial, string input) {
            return base.Channel.getLicenseV2(serial, input);
        }

        public System.Threading.Tasks.Task<string> getLicenseV2Async(int serial, string input)
        {
            return base.Channel.getLicenseV2Async(serial, input);
        }

        public string getLicenseV2ByKeyInfoV2(int serial, string input)
        {
            return base.Channel.getLicenseV2ByKeyInfoV2(serial, input);
        }

        public System.Threading.Tasks.Task<string> getLicenseV2ByKeyInfoV2Async(int serial, string input)
        {
            return base.Channel.getLicenseV2ByKeyInfoV2Async(serial, input);
        }

        public string getLicenseV3(string input) {
            return base.Channel.getLicenseV3(input);
        }
        
        public System.Threading.Tasks.Task<string> getLicenseV3Async(string input) {
            return base.Channel.getLicenseV3Async(input);
        }

        public string getLicenseV2ByFingerprint(string input)
        {
            return base.Channel.getLicenseV2ByFingerprint(input);
        }

        public System.Threading.Tasks.Task<string> getLicenseV2ByFingerprintAsync(string input) {
            return base.Channel.getLicenseV2ByFingerprintAsync(input);
        }

        public string getLicenseV4(int serial) {
            return base.Channel.getLicenseV4(serial);
        }

        public System.Threading.Tasks.Task<string> getLicenseV4Async(int serial) {
            return base.Channel.getLicenseV4Async(serial);
        }

        public string getLicenseV5(int serial) {
            return base.Channel.getLicenseV5(serial);
        }

        public System.Threading.Tasks.Task<string> getLicenseV5Async(int serial) {
            return base.Channel.getLicenseV5Async(serial);
        }
        
        public void ErrorLog(int serial, string error) {
            base.Channel.ErrorLog(serial, error);
        }
        
        public System.Threading.Tasks.Task ErrorLogAsync(int serial, string error) {
            return base.Channel.ErrorLogAsync(serial, error);
        }
    }
}
#pragma warning restore 1591
