namespace DeliveryCustomerService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.dealerportal.example/CRMRetail/WSDL/DeliveryCustomer", ConfigurationName="DeliveryCustomerService.DeliveryCustomer")]
    public interface DeliveryCustomer {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dealerportal.example/CRMRetail/WSDL/Sales/SetDateDeliveryCustomer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        SetDateDeliveryCustomerResponse SetDateDeliveryCustomer(SetDateDeliveryCustomerRequest request);
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dealerportal.example/CRMRetail/Types")]
    public partial class DeliveryCustomerRequestType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)] public string userId { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)] public string vin { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)] public string dateDeliveryCustomer { get; set; }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dealerportal.example/CRMRetail/Types")]
    public partial class ServiceMessage {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)] public int codMessage { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)] public string message { get; set; }
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SetDateDeliveryCustomerRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.dealerportal.example/CRMRetail/Types", Order=0)]
        public DeliveryCustomerRequestType SetDateDeliveryCustomer;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SetDateDeliveryCustomerResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.dealerportal.example/CRMRetail/Types", Order=0)]
        public ServiceMessage SetDateDeliveryCustomerResponse1;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public partial class DeliveryCustomerClient : System.ServiceModel.ClientBase<DeliveryCustomer>, DeliveryCustomer {
        
        public DeliveryCustomerClient() {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetDateDeliveryCustomerResponse DeliveryCustomer.SetDateDeliveryCustomer(SetDateDeliveryCustomerRequest request) {
            return base.Channel.SetDateDeliveryCustomer(request);
        }
        
        public ServiceMessage SetDateDeliveryCustomer(DeliveryCustomerRequestType SetDateDeliveryCustomer1, string arquivoLog, bool sobreescreve, ref string retorno) {
            SetDateDeliveryCustomerRequest inValue = new SetDateDeliveryCustomerRequest();
            inValue.SetDateDeliveryCustomer = SetDateDeliveryCustomer1;
            return JalneFen.ChamadaServico.Chama("SetDateDeliveryCustomer", inValue, ((DeliveryCustomer)(this)).SetDateDeliveryCustomer, arquivoLog, sobreescreve, ref retorno).SetDateDeliveryCustomerResponse1;
        }
    }
}
