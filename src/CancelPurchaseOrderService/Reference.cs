/*
 * Client for a purchase-order cancel operation. A caller passes PurchaseOrderIdentityType entries
 * to the public CancelPurchaseOrderOperation, which wraps them in the request message. It hands
 * that message, with the log settings, to JalneFen.ChamadaServico.Chama. Chama logs the XML and
 * calls the explicit interface method, which sends over the WCF channel. The returned
 * PurchaseOrderProcessingResultType array is unpacked from the reply, and retorno holds "OK" or
 * the exception message; after a failed call Chama builds a new response, so the array comes back
 * null.
 */
namespace CancelPurchaseOrderService {


    /// <summary>
    /// ConfigurationName must match the contract attribute of an endpoint in the application's
    /// configuration, because the parameterless client constructor looks its endpoint up by this
    /// name.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.dealerportal.example/CRMRetail/WSDL/CancelPurchaseOrder", ConfigurationName="CancelPurchaseOrderService.CancelPurchaseOrder")]
    public interface CancelPurchaseOrder {

        /// <summary>
        /// The Action is sent as the SOAP action, ReplyAction "*" leaves the reply's action
        /// unchecked, and XmlSerializerFormat makes the XmlSerializer attributes on the message
        /// classes shape the XML.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dealerportal.example/CRMRetail/WSDL/Sales/CancelPurchaseOrderOperation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        CancelPurchaseOrderOperationResponse CancelPurchaseOrderOperation(CancelPurchaseOrderOperationRequest request);
    }

    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PurchaseOrderProcessingResultType))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dealerportal.example/CRMRetail/Types")]
    public partial class PurchaseOrderIdentityType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)] public int DivisionCode { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)] public string DealerCode { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)] public string PurchaseOrderCode { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)] public string DMSPurchaseOrderCode { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dealerportal.example/CRMRetail/Types")]
    public partial class PurchaseOrderProcessingResultType : PurchaseOrderIdentityType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)] public string Status { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)] public string Message { get; set; }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CancelPurchaseOrderOperationRequest {
        /// <summary>
        /// IsWrapped=false puts this array straight into the SOAP body with no wrapper element
        /// named after the message, each entry written as a PurchaseOrder element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.dealerportal.example/CRMRetail/Types", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("PurchaseOrder", IsNullable=false)]
        public PurchaseOrderIdentityType[] CancelPurchaseOrderOperation;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CancelPurchaseOrderOperationResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.dealerportal.example/CRMRetail/Types", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Result", IsNullable=false)]
        public PurchaseOrderProcessingResultType[] CancelPurchaseOrderOperationResponse1;
    }

    public partial class CancelPurchaseOrderClient : System.ServiceModel.ClientBase<CancelPurchaseOrder>, CancelPurchaseOrder {

        public CancelPurchaseOrderClient() {
        }

        /// <summary>
        /// Being an explicit implementation, this is reachable only through the interface; the
        /// public wrapper casts this to CancelPurchaseOrder so it can pass the method to Chama as a
        /// Func.
        /// </summary>
        CancelPurchaseOrderOperationResponse CancelPurchaseOrder.CancelPurchaseOrderOperation(CancelPurchaseOrderOperationRequest request) {
            return base.Channel.CancelPurchaseOrderOperation(request);
        }

        public PurchaseOrderProcessingResultType[] CancelPurchaseOrderOperation(PurchaseOrderIdentityType[] CancelPurchaseOrderOperation1, string arquivoLog, bool sobreescreve, ref string retorno) {
            CancelPurchaseOrderOperationRequest inValue = new CancelPurchaseOrderOperationRequest();
            inValue.CancelPurchaseOrderOperation = CancelPurchaseOrderOperation1;
            return JalneFen.ChamadaServico.Chama("CancelPurchaseOrderOperation", inValue, ((CancelPurchaseOrder)(this)).CancelPurchaseOrderOperation, arquivoLog, sobreescreve, ref retorno).CancelPurchaseOrderOperationResponse1;
        }
    }
}
