/*
 * Client for two stock queries over WCF. One lists VehicleType rows for given dealers; the other
 * looks up given vehicles and answers with the same VehicleType rows. The public methods build the
 * request with an object initializer and pass it to JalneFen.ChamadaServico.Chama, together with
 * the matching explicit interface method that forwards to the channel. Chama writes the XML log,
 * sets retorno and absorbs a failed call. Callers see only the response array, which is null after
 * a failure because Chama returns a newly constructed response.
 */
namespace QueryStockService {
    /// <summary>
    /// The parameterless QueryStockClient constructor reads its endpoint from configuration by this
    /// ConfigurationName.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.dealerportal.example/CRMRetail/WSDL/QueryStock", ConfigurationName="QueryStockService.QueryStock")]
    public interface QueryStock {
        /// <summary>
        /// These SOAP actions tell the two operations apart; ReplyAction "*" leaves the reply's
        /// action unchecked.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dealerportal.example/CRMRetail/WSDL/Stock/QueryStockOperationByDealer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        QueryStockOperationByDealerResponse QueryStockOperationByDealer(QueryStockOperationByDealerRequest request);
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dealerportal.example/CRMRetail/WSDL/Stock/QueryStockOperation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        QueryStockOperationResponse QueryStockOperation(QueryStockOperationRequest request);
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dealerportal.example/CRMRetail/Types")]
    public partial class DealerIdentityType {
        /// <summary>
        /// These are distinct CLR types from the same-named classes in other service namespaces, so
        /// request arrays must be built from this namespace's classes.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)] public int DivisionCode { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)] public string DealerCode { get; set; }
    }

    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VehicleType))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dealerportal.example/CRMRetail/Types")]
    public partial class VehicleIdentityType {
        /// <summary>
        /// XmlInclude lets the serializer handle a VehicleType wherever this base is declared, so a
        /// caller of QueryStockOperation may also pass VehicleType entries.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)] public int DivisionCode { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)] public string VIN { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)] public string DealerCode { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dealerportal.example/CRMRetail/Types")]
    public partial class VehicleType : VehicleIdentityType {
        /// <summary>
        /// Every field here is a string, so the reply's values reach the caller as text, with no
        /// parsing or range check.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)] public string Status { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)] public string ModelCode { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)] public string Version { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)] public string Catalog { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)] public string ExternalColor { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=5)] public string InternalColor { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=6)] public string ProductionYear { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=7)] public string ModelYear { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=8)] public string Fuel { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=9)] public string Engine { get; set; }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class QueryStockOperationByDealerRequest {
        /// <summary>
        /// Unwrapped, so the dealer array is a direct child element of the SOAP body, each entry
        /// written as a Dealer element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.dealerportal.example/CRMRetail/Types", Order=0)] [System.Xml.Serialization.XmlArrayItemAttribute("Dealer", IsNullable=false)] public DealerIdentityType[] QueryStockOperationByDealer;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class QueryStockOperationByDealerResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.dealerportal.example/CRMRetail/Types", Order=0)] [System.Xml.Serialization.XmlArrayItemAttribute("Vehicle", IsNullable=false)] public VehicleType[] QueryStockOperationByDealerResponse1;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class QueryStockOperationRequest {
        /// <summary>
        /// The request carries vehicle identities only, while the reply returns full VehicleType
        /// rows; both name their items Vehicle.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.dealerportal.example/CRMRetail/Types", Order=0)] [System.Xml.Serialization.XmlArrayItemAttribute("Vehicle", IsNullable=false)] public VehicleIdentityType[] QueryStockOperation;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class QueryStockOperationResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.dealerportal.example/CRMRetail/Types", Order=0)] [System.Xml.Serialization.XmlArrayItemAttribute("Vehicle", IsNullable=false)] public VehicleType[] QueryStockOperationResponse1;
    }

    public partial class QueryStockClient : System.ServiceModel.ClientBase<QueryStock>, QueryStock {
        public QueryStockClient() { }
        /// <summary>
        /// Reachable only through the interface; the wrappers cast this to QueryStock to hand the
        /// method to Chama as a Func.
        /// </summary>
        QueryStockOperationByDealerResponse QueryStock.QueryStockOperationByDealer(QueryStockOperationByDealerRequest request) {
            return base.Channel.QueryStockOperationByDealer(request);
        }
        QueryStockOperationResponse QueryStock.QueryStockOperation(QueryStockOperationRequest request) {
            return base.Channel.QueryStockOperation(request);
        }
        /// <summary>
        /// Chama overwrites retorno with "OK" once the reply arrives, or with the exception
        /// message. If only the logging of the reply fails, the rows still come back and retorno
        /// stays "OK".
        /// </summary>
        public VehicleType[] QueryStockOperationByDealer(DealerIdentityType[] QueryStockOperationByDealer1, string arquivoLog, bool sobreescreve, ref string retorno) {
            QueryStockOperationByDealerRequest inValue = new QueryStockOperationByDealerRequest { QueryStockOperationByDealer = QueryStockOperationByDealer1 };
            return JalneFen.ChamadaServico.Chama("QueryStockOperationByDealer", inValue, ((QueryStock)(this)).QueryStockOperationByDealer, arquivoLog, sobreescreve, ref retorno).QueryStockOperationByDealerResponse1;
        }
        /// <summary>
        /// sobreescreve only decides whether the request log starts a new file; the reply is always
        /// appended after it.
        /// </summary>
        public VehicleType[] QueryStockOperation(VehicleIdentityType[] QueryStockOperation1, string arquivoLog, bool sobreescreve, ref string retorno) {
            QueryStockOperationRequest inValue = new QueryStockOperationRequest { QueryStockOperation = QueryStockOperation1 };
            return JalneFen.ChamadaServico.Chama("QueryStockOperation", inValue, ((QueryStock)(this)).QueryStockOperation, arquivoLog, sobreescreve, ref retorno).QueryStockOperationResponse1;
        }
    }
}
