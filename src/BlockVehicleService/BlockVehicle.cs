namespace BlockVehicleService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.dealerportal.example/CRMRetail/WSDL/BlockVehicle", ConfigurationName="BlockVehicleService.BlockVehicle")]
    public interface BlockVehicle {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dealerportal.example/CRMRetail/WSDL/Stock/BlockVehicleOperat" +
            "ion", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(string), Action="http://www.dealerportal.example/CRMRetail/WSDL/Stock/BlockVehicleOperat" +
            "ion", Name="Fault", Namespace="http://www.dealerportal.example/CRMRetail/Types")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(VehicleIdentityType))]
        BlockVehicleOperationResponse BlockVehicleOperation(BlockVehicleOperationRequest request);
    }
}
