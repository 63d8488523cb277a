/*
 * Client for two CVVG queries: one by a list of vehicles, one by a date plus a list of dealers.
 * Both answer with CVVGType rows. Each public method fills its request message and passes it, with
 * the log file name, the overwrite flag and retorno, to JalneFen.ChamadaServico.Chama. Chama logs,
 * calls the matching explicit interface method over the WCF channel, and catches a failed call.
 * Only the array inside the reply is returned; it is null after a failure, because Chama then
 * builds an empty response and sets retorno to the exception message instead of "OK".
 */
namespace QueryCVVGService {


    /// <summary>
    /// The parameterless QueryCVVGClient constructor finds its endpoint in configuration by this
    /// ConfigurationName.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.dealerportal.example/CRMRetail/WSDL/QueryCVVG", ConfigurationName="QueryCVVGService.QueryCVVG")]
    public interface QueryCVVG {

        [System.ServiceModel.OperationContractAttribute(Action="http://www.dealerportal.example/CRMRetail/WSDL/Sales/QueryCVVGOperation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        QueryCVVGOperationResponse QueryCVVGOperation(QueryCVVGOperationRequest request);

        /// <summary>
        /// The two operations are told apart by their SOAP actions; XmlSerializerFormat makes the
        /// XmlSerializer attributes on the message classes below govern the XML.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dealerportal.example/CRMRetail/WSDL/Sales/QueryCVVGByDateOperation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        QueryCVVGByDateOperationResponse QueryCVVGByDateOperation(QueryCVVGByDateOperationRequest request);
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dealerportal.example/CRMRetail/Types")]
    public partial class DealerIdentityType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)] public int DivisionCode { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)] public string DealerCode { get; set; }
    }

    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CVVGType))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dealerportal.example/CRMRetail/Types")]
    public partial class VehicleIdentityType {
        /// <summary>
        /// XmlInclude on this class lets the serializer read or write a CVVGType wherever a
        /// VehicleIdentityType is declared; CVVGType reuses these three identity fields.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)] public int DivisionCode { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)] public string VIN { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)] public string DealerCode { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dealerportal.example/CRMRetail/Types")]
    public partial class CVVGType : VehicleIdentityType {
        /// <summary>
        /// Date and InvoiceDate are non-nullable, so an element missing from the reply leaves
        /// DateTime.MinValue rather than null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)] public System.DateTime Date { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)] public string ErrorId { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)] public string ErrorSamis { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)] public System.DateTime InvoiceDate { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)] public string InvoiceNumber { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=5)] public string SalesmanDOC1 { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=6)] public string SalesmanName { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=7)] public string Status { get; set; }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class QueryCVVGOperationRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.dealerportal.example/CRMRetail/Types", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Vehicle", IsNullable=false)]
        public VehicleIdentityType[] QueryCVVGOperation;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class QueryCVVGOperationResponse {
        /// <summary>
        /// Reply rows come as CVVG elements, and the same CVVGType serves the replies of both
        /// operations.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.dealerportal.example/CRMRetail/Types", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("CVVG", IsNullable=false)]
        public CVVGType[] QueryCVVGOperationResponse1;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class QueryCVVGByDateOperationRequest {
        /// <summary>
        /// Both body members sit directly in the SOAP body with no wrapper, in Order: the Date
        /// element first, then the dealer list with Dealer items.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.dealerportal.example/CRMRetail/Types", Order=0)]
        public System.DateTime Date;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.dealerportal.example/CRMRetail/Types", Order=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Dealer", IsNullable=false)]
        public DealerIdentityType[] QueryCVVGByDateOperation;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class QueryCVVGByDateOperationResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.dealerportal.example/CRMRetail/Types", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("CVVG", IsNullable=false)]
        public CVVGType[] QueryCVVGByDateOperationResponse1;
    }

    public partial class QueryCVVGClient : System.ServiceModel.ClientBase<QueryCVVG>, QueryCVVG {

        public QueryCVVGClient() {
        }

        QueryCVVGOperationResponse QueryCVVG.QueryCVVGOperation(QueryCVVGOperationRequest request) {
            return base.Channel.QueryCVVGOperation(request);
        }

        QueryCVVGByDateOperationResponse QueryCVVG.QueryCVVGByDateOperation(QueryCVVGByDateOperationRequest request) {
            return base.Channel.QueryCVVGByDateOperation(request);
        }

        /// <summary>
        /// Chama receives the interface method as a Func, so its call goes through the explicit
        /// implementation above to base.Channel.
        /// </summary>
        public CVVGType[] QueryCVVGOperation(VehicleIdentityType[] QueryCVVGOperation1, string arquivoLog, bool sobreescreve, ref string retorno) {
            QueryCVVGOperationRequest inValue = new QueryCVVGOperationRequest();
            inValue.QueryCVVGOperation = QueryCVVGOperation1;
            return JalneFen.ChamadaServico.Chama("QueryCVVGOperation", inValue, ((QueryCVVG)(this)).QueryCVVGOperation, arquivoLog, sobreescreve, ref retorno).QueryCVVGOperationResponse1;
        }

        /// <summary>
        /// Date is a value type, so it is always sent; a caller that leaves it at its default sends
        /// DateTime.MinValue.
        /// </summary>
        public CVVGType[] QueryCVVGByDateOperation(System.DateTime Date, DealerIdentityType[] QueryCVVGByDateOperation1, string arquivoLog, bool sobreescreve, ref string retorno) {
            QueryCVVGByDateOperationRequest inValue = new QueryCVVGByDateOperationRequest();
            inValue.Date = Date;
            inValue.QueryCVVGByDateOperation = QueryCVVGByDateOperation1;
            // An exception while writing the request log is raised before Chama's try block and
            // reaches the caller. arquivoLog must not be null, and an empty string turns logging
            // off.
            return JalneFen.ChamadaServico.Chama("QueryCVVGByDateOperation", inValue, ((QueryCVVG)(this)).QueryCVVGByDateOperation, arquivoLog, sobreescreve, ref retorno).QueryCVVGByDateOperationResponse1;
        }
    }
}
