/*
 * Client for a SOAP service that takes a batch of vehicle reservations and returns one processing
 * result per vehicle. Each reservation carries the vehicle identity plus a salesman code and a
 * lock start date. ReserveVehicleOperation puts the array in a request message and passes it to
 * ChamadaServico.Chama, along with the operation name and a delegate to the explicit interface
 * method. It then returns the response's Result array.
 */
namespace ReserveVehicleService {
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.dealerportal.example/CRMRetail/WSDL/ReserveVehicle", ConfigurationName="ReserveVehicleService.ReserveVehicle")]
    public interface ReserveVehicle {
        /// <summary>
        /// XmlSerializerFormat lets the Xml* attributes on the types below govern how requests and
        /// replies are written and read.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dealerportal.example/CRMRetail/WSDL/Stock/ReserveVehicleOperation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        ReserveVehicleOperationResponse ReserveVehicleOperation(ReserveVehicleOperationRequest request);
    }

    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VehicleReservationType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VehicleProcessingResultType))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dealerportal.example/CRMRetail/Types")]
    public partial class VehicleIdentityType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)] public int DivisionCode { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)] public string VIN { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)] public string DealerCode { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dealerportal.example/CRMRetail/Types")]
    public partial class VehicleReservationType : VehicleIdentityType {
        /// <summary>
        /// The XmlInclude on VehicleIdentityType lets the serializer recognise this subtype. Order
        /// counts within this class only, so SalesmanCode and LockStartDate are written after the
        /// inherited identity elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)] public string SalesmanCode { get; set; }
        /// <summary>
        /// A DateTime with no Specified flag is always written; if left unset, it goes out as
        /// 0001-01-01T00:00:00.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)] public System.DateTime LockStartDate { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dealerportal.example/CRMRetail/Types")]
    public partial class VehicleProcessingResultType : VehicleIdentityType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)] public string Status { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)] public string Message { get; set; }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ReserveVehicleOperationRequest {
        /// <summary>
        /// Sent unwrapped as the body element ReserveVehicleOperation, with one Vehicle child per
        /// reservation. The item type is VehicleReservationType, so every entry carries the
        /// reservation fields.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.dealerportal.example/CRMRetail/Types", Order=0)] [System.Xml.Serialization.XmlArrayItemAttribute("Vehicle", IsNullable=false)] public VehicleReservationType[] ReserveVehicleOperation;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ReserveVehicleOperationResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.dealerportal.example/CRMRetail/Types", Order=0)] [System.Xml.Serialization.XmlArrayItemAttribute("Result", IsNullable=false)] public VehicleProcessingResultType[] ReserveVehicleOperationResponse1;
    }

    public partial class ReserveVehicleClient : System.ServiceModel.ClientBase<ReserveVehicle>, ReserveVehicle {
        public ReserveVehicleClient() { }
        ReserveVehicleOperationResponse ReserveVehicle.ReserveVehicleOperation(ReserveVehicleOperationRequest request) {
            return base.Channel.ReserveVehicleOperation(request);
        }
        /// <summary>
        /// Because retorno is passed by ref to Chama, whatever Chama stores there reaches the
        /// caller; arquivoLog and sobreescreve go through untouched.
        /// </summary>
        public VehicleProcessingResultType[] ReserveVehicleOperation(VehicleReservationType[] ReserveVehicleOperation1, string arquivoLog, bool sobreescreve, ref string retorno) {
            ReserveVehicleOperationRequest inValue = new ReserveVehicleOperationRequest { ReserveVehicleOperation = ReserveVehicleOperation1 };
            return JalneFen.ChamadaServico.Chama("ReserveVehicleOperation", inValue, ((ReserveVehicle)(this)).ReserveVehicleOperation, arquivoLog, sobreescreve, ref retorno).ReserveVehicleOperationResponse1;
        }
    }
}
