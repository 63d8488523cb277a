namespace BlockVehicleService {
    
    
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VehicleBlockType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VehicleProcessingResultType))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dealerportal.example/CRMRetail/Types")]
    public partial class VehicleIdentityType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)] public int DivisionCode { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)] public string VIN { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)] public string DealerCode { get; set; }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dealerportal.example/CRMRetail/Types")]
    public partial class VehicleBlockType : VehicleIdentityType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)] public string SalesmanCode { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)] public System.DateTime LockStartDate { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)] public System.DateTime LockEndDate { get; set; }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dealerportal.example/CRMRetail/Types")]
    public partial class VehicleProcessingResultType : VehicleIdentityType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)] public string Status { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)] public string Message { get; set; }
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class BlockVehicleOperationRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.dealerportal.example/CRMRetail/Types", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Vehicle", IsNullable=false)]
        public VehicleBlockType[] BlockVehicleOperation;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class BlockVehicleOperationResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.dealerportal.example/CRMRetail/Types", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Result", IsNullable=false)]
        public VehicleProcessingResultType[] BlockVehicleOperationResponse1;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public partial class BlockVehicleClient : System.ServiceModel.ClientBase<BlockVehicle>, BlockVehicle {
        
        public BlockVehicleClient() {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BlockVehicleOperationResponse BlockVehicle.BlockVehicleOperation(BlockVehicleOperationRequest request) {
            return base.Channel.BlockVehicleOperation(request);
        }
        
        public VehicleProcessingResultType[] BlockVehicleOperation(VehicleBlockType[] BlockVehicleOperation1, string arquivoLog, bool sobreescreve, ref string retorno) {
            BlockVehicleOperationRequest inValue = new BlockVehicleOperationRequest();
            inValue.BlockVehicleOperation = BlockVehicleOperation1;
            return JalneFen.ChamadaServico.Chama("BlockVehicleOperation", inValue, ((BlockVehicle)(this)).BlockVehicleOperation, arquivoLog, sobreescreve, ref retorno).BlockVehicleOperationResponse1;
        }
    }
}
