/*
 * Declares the client side of a SOAP unlock-vehicle call made through WCF: a service contract,
 * XmlSerializer types for a vehicle identity and its processing result, unwrapped request and
 * response messages that each carry one array, and a ClientBase client. The client's public
 * overload wraps the given identities in a request and hands it to JalneFen.ChamadaServico.Chama
 * along with the contract's channel call. It then returns the result array taken from the response
 * that Chama gives back.
 */
namespace UnlockVehicleService {
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.dealerportal.example/CRMRetail/WSDL/UnlockVehicle", ConfigurationName="UnlockVehicleService.UnlockVehicle")]
    public interface UnlockVehicle {
        /// <summary>
        /// The SOAP action header is sent with this Action, and ReplyAction "*" makes WCF accept a
        /// reply whatever its action.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dealerportal.example/CRMRetail/WSDL/Stock/UnlockVehicleOperation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        UnlockVehicleOperationResponse UnlockVehicleOperation(UnlockVehicleOperationRequest request);
    }

    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VehicleProcessingResultType))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dealerportal.example/CRMRetail/Types")]
    public partial class VehicleIdentityType {
        /// <summary>
        /// Order fixes the element sequence: DivisionCode, then VIN, then DealerCode.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)] public int DivisionCode { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)] public string VIN { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)] public string DealerCode { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dealerportal.example/CRMRetail/Types")]
    public partial class VehicleProcessingResultType : VehicleIdentityType {
        /// <summary>
        /// Order restarts at 0 here because XmlSerializer writes the base class's elements first.
        /// The sequence is therefore DivisionCode, VIN, DealerCode, Status, Message.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)] public string Status { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)] public string Message { get; set; }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UnlockVehicleOperationRequest {
        /// <summary>
        /// With an unwrapped message this array is the body element itself, and each identity is
        /// written as a Vehicle element inside it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.dealerportal.example/CRMRetail/Types", Order=0)] [System.Xml.Serialization.XmlArrayItemAttribute("Vehicle", IsNullable=false)] public VehicleIdentityType[] UnlockVehicleOperation;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UnlockVehicleOperationResponse {
        /// <summary>
        /// Each processing result is read from a Result element of the body's array.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.dealerportal.example/CRMRetail/Types", Order=0)] [System.Xml.Serialization.XmlArrayItemAttribute("Result", IsNullable=false)] public VehicleProcessingResultType[] UnlockVehicleOperationResponse1;
    }

    public partial class UnlockVehicleClient : System.ServiceModel.ClientBase<UnlockVehicle>, UnlockVehicle {
        /// <summary>
        /// The parameterless form makes ClientBase take its endpoint from configuration, so exactly
        /// one client endpoint with contract UnlockVehicleService.UnlockVehicle must be configured.
        /// </summary>
        public UnlockVehicleClient() { }
        /// <summary>
        /// This explicit implementation sends the request over the channel, and the public overload
        /// below reaches it through an interface cast.
        /// </summary>
        UnlockVehicleOperationResponse UnlockVehicle.UnlockVehicleOperation(UnlockVehicleOperationRequest request) {
            return base.Channel.UnlockVehicleOperation(request);
        }
        /// <summary>
        /// arquivoLog, sobreescreve and retorno go unchanged to Chama, and retorno is passed by ref
        /// so Chama can set it.
        /// </summary>
        public VehicleProcessingResultType[] UnlockVehicleOperation(VehicleIdentityType[] UnlockVehicleOperation1, string arquivoLog, bool sobreescreve, ref string retorno) {
            UnlockVehicleOperationRequest inValue = new UnlockVehicleOperationRequest { UnlockVehicleOperation = UnlockVehicleOperation1 };
            // The cast to UnlockVehicle selects the explicit single-request implementation rather
            // than this overload, so the method group fits the request-to-response call Chama is
            // given.
            return JalneFen.ChamadaServico.Chama("UnlockVehicleOperation", inValue, ((UnlockVehicle)(this)).UnlockVehicleOperation, arquivoLog, sobreescreve, ref retorno).UnlockVehicleOperationResponse1;
        }
    }
}
