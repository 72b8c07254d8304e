/// <summary>
/// Declares integer product codes with explicit values 0 to 11, and a WCF service contract whose
/// operations take a product code as a plain int, so an enum member can be cast to fill those
/// parameters.
/// </summary>
public enum ProductId : int {
    
    Oltre3d = 0,
    
    TouchFlow = 1,
    
    PaintPro = 2,
    
    Oltre3dCinquestelle = 3,
    
    ProTech = 4,
    
    CarGest = 5,
    
    Evsavex = 6,
    
    TouchFlowManager = 7,
    
    Collect = 8,
    
    Jigo = 9,
    
    Anonymous = 10,
    
    Cardinalita = 11,
}

/// <summary>
/// With no ConfigurationName given, the contract name defaults to the interface name. Most
/// operations return an int and hand their data back through ref parameters, which WCF carries both
/// to the service and back in the reply.
/// </summary>
[System.ServiceModel.ServiceContractAttribute()]
internal interface IUsSentinelService {
    
    [System.ServiceModel.OperationContractAttribute()]
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    bool IsAlive();
    
    [System.ServiceModel.OperationContractAttribute()]
    int Subscribe(int ProductId, string ComputerName);
    
    [System.ServiceModel.OperationContractAttribute()]
    int SubscribeV2(int ProductId, string ComputerName, string CompanyFiscalId);
    
    [System.ServiceModel.OperationContractAttribute()]
    int Unsubscribe(int ProductId, string ComputerName);
    
    /// <summary>
    /// The looked-up value arrives through Id, separate from the int that the call returns.
    /// </summary>
    [System.ServiceModel.OperationContractAttribute()]
    int getLicenseId(int ProductId, ref int Id);
    
    [System.ServiceModel.OperationContractAttribute()]
    int getExpirationDate(int ProductId, ref System.DateTime ExpirationDate);
    
    [System.ServiceModel.OperationContractAttribute()]
    int getModules(int ProductId, ref ushort modules);
    
    [System.ServiceModel.OperationContractAttribute()]
    int getUserCount(int ProductId, ref byte userCount);
    
    [System.ServiceModel.OperationContractAttribute()]
    int getLicense(int ProductId, ref string License);
    
    /// <summary>
    /// The license data comes back as a single string through the ref parameter, not as the return
    /// value.
    /// </summary>
    [System.ServiceModel.OperationContractAttribute()]
    int getLicenses(ref string Licenses);
    
    [System.ServiceModel.OperationContractAttribute()]
    int getLicensesV2(ref string Licenses);
    
    /// <summary>
    /// Returns a DateTime produced by the service rather than by the local clock.
    /// </summary>
    [System.ServiceModel.OperationContractAttribute()]
    System.DateTime now();
    
    [System.ServiceModel.OperationContractAttribute()]
    System.Collections.Generic.HashSet<string>[] getLicensesUsage();
    
    [System.ServiceModel.OperationContractAttribute()]
    int getLastRunDate(int productId, ref System.DateTime LastRun);
    
    [System.ServiceModel.OperationContractAttribute()]
    int getLicenseV2(ref string License);
}
