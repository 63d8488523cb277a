/*
 * Client for a SOAP service that takes a batch of vehicle identities and returns one processing
 * result per vehicle. Callers use the public ReceiveVehicleOperation overload. It wraps the array
 * in an unwrapped request message and passes it to ChamadaServico.Chama, together with the
 * operation name and a delegate to the explicit interface method. That delegate, when invoked,
 * sends the request over the WCF channel. The Result array is then read from the returned response
 * and given back.
 */
namespace ReceiveVehicleService {
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.dealerportal.example/CRMRetail/WSDL/ReceiveVehicle", ConfigurationName="ReceiveVehicleService.ReceiveVehicle")]
    public interface ReceiveVehicle {
        /// <summary>
        /// XmlSerializerFormat makes WCF serialize the contract types with XmlSerializer, so their
        /// Xml* attributes decide the wire format. ReplyAction "*" means the reply's action header
        /// is not checked against a fixed value.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dealerportal.example/CRMRetail/WSDL/Stock/ReceiveVehicleOperation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        ReceiveVehicleOperationResponse ReceiveVehicleOperation(ReceiveVehicleOperationRequest request);
    }

    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VehicleProcessingResultType))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dealerportal.example/CRMRetail/Types")]
    public partial class VehicleIdentityType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)] public int DivisionCode { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)] public string VIN { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)] public string DealerCode { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dealerportal.example/CRMRetail/Types")]
    public partial class VehicleProcessingResultType : VehicleIdentityType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)] public string Status { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)] public string Message { get; set; }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ReceiveVehicleOperationRequest {
        /// <summary>
        /// IsWrapped=false puts this array directly into the SOAP body as an element named
        /// ReceiveVehicleOperation, with one Vehicle child per entry.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.dealerportal.example/CRMRetail/Types", Order=0)] [System.Xml.Serialization.XmlArrayItemAttribute("Vehicle", IsNullable=false)] public VehicleIdentityType[] ReceiveVehicleOperation;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ReceiveVehicleOperationResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.dealerportal.example/CRMRetail/Types", Order=0)] [System.Xml.Serialization.XmlArrayItemAttribute("Result", IsNullable=false)] public VehicleProcessingResultType[] ReceiveVehicleOperationResponse1;
    }

    public partial class ReceiveVehicleClient : System.ServiceModel.ClientBase<ReceiveVehicle>, ReceiveVehicle {
        public ReceiveVehicleClient() { }
        ReceiveVehicleOperationResponse ReceiveVehicle.ReceiveVehicleOperation(ReceiveVehicleOperationRequest request) {
            return base.Channel.ReceiveVehicleOperation(request);
        }
        /// <summary>
        /// arquivoLog, sobreescreve and retorno are passed to Chama unchanged. Because retorno is
        /// by ref, whatever Chama stores there reaches the caller.
        /// </summary>
        public VehicleProcessingResultType[] ReceiveVehicleOperation(VehicleIdentityType[] ReceiveVehicleOperation1, string arquivoLog, bool sobreescreve, ref string retorno) {
            ReceiveVehicleOperationRequest inValue = new ReceiveVehicleOperationRequest { ReceiveVehicleOperation = ReceiveVehicleOperation1 };
            return JalneFen.ChamadaServico.Chama("ReceiveVehicleOperation", inValue, ((ReceiveVehicle)(this)).ReceiveVehicleOperation, arquivoLog, sobreescreve, ref retorno).ReceiveVehicleOperationResponse1;
        }
    }
}
